/*
 * Shows a side-by-side window with a main and a secondary battery slot, each with its own level
 * picture and percentage label. ShowBattery first marks the selected slot's background. It then
 * fills the slots from the list of percentage strings, using ChangeBatteryPicture for the level
 * images, and finally makes the form visible. HideForm only hides the window, so the last readings
 * stay in the controls until ShowBattery is called again.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeDor
{
    public partial class FormBatteryTwo : GUIComponentLib.BGForm
    {
        public FormBatteryTwo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the window without disposing it, so later ShowBattery calls reuse the same
        /// instance.
        /// </summary>
        public void HideForm()
        {
            this.Visible = false;
        }

        /// <summary>
        /// Called as the last step of ShowBattery, so labels and pictures are already updated when
        /// the form appears.
        /// </summary>
        private void ShowForm()
        {
            this.Visible = true;
            this.TopMost = true;
        }

        public void ShowBattery(int select, List<string> listBattery)
        {
            int batteryAmount;
            int batteryPercentOne = 0, batteryPercentTwo = 0;

            batteryAmount = listBattery.Count;

            // Both backgrounds are reset to unselected first, so a highlight from an earlier call
            // does not remain. A select of 1 then marks the main slot and 2 marks the secondary
            // slot; any other value leaves both unselected.
            this.bgPanelMainBattery.BackgroundImage = Properties.Resources.EN_Background_MainBattery_Unselected;
            this.bgPanelSecondBattery.BackgroundImage = Properties.Resources.EN_Background_SecondBattery_Unselected;
            switch (select)
            {
                case 1:
                    this.bgPanelMainBattery.BackgroundImage = Properties.Resources.EN_Background_MainBattery_Selected;
                    break;
                case 2:
                    this.bgPanelSecondBattery.BackgroundImage = Properties.Resources.EN_Background_SecondBattery_Selected;
                    break;
            }

            // Counts above 2 match no case, so pictures and labels keep the values from the
            // previous call even though the backgrounds were already updated above.
            switch (batteryAmount)
            {
                case 0:
                    // 255 is the value that ChangeBatteryPicture turns into the no-battery state.
                    ChangeBatteryPicture(this.bgBoxMainBatteryPicture, 255);
                    ChangeBatteryPicture(this.bgBoxSecondBatteryPicture, 255);
                    this.label1.Text = "No Battery";
                    this.label2.Text = "No Battery";
                    // The 14-point font fits the longer No Battery text, while percentages use 28
                    // points.
                    this.label1.Font = new Font("Arial", 14, FontStyle.Bold | FontStyle.Italic);
                    this.label2.Font = new Font("Arial", 14, FontStyle.Bold | FontStyle.Italic);
                    break;
                case 1:
                    // With one reading, select decides which slot receives it, and the other slot
                    // shows No Battery. A select other than 1 or 2 matches no case, so with one
                    // entry neither slot is updated.
                    switch (select) 
                    {
                        case 1:
                            // int.Parse throws on text that is not an integer. Readings of 100 or
                            // more are capped at 100, which also keeps a parsed value from
                            // reaching the 255 no-battery value.
                            batteryPercentOne = int.Parse(listBattery[0]);
                            if (batteryPercentOne >= 100)
                            {
                                batteryPercentOne = 100;
                            }
                            ChangeBatteryPicture(this.bgBoxMainBatteryPicture, batteryPercentOne);
                            ChangeBatteryPicture(this.bgBoxSecondBatteryPicture, 255);
                            this.label1.Text = batteryPercentOne.ToString() + " %";
                            this.label2.Text = "No Battery";
                            this.label1.Font = new Font("Arial", 28, FontStyle.Bold | FontStyle.Italic);
                            this.label2.Font = new Font("Arial", 14, FontStyle.Bold | FontStyle.Italic);
                            break;
                        case 2:
                            batteryPercentOne = int.Parse(listBattery[0]);
                            if (batteryPercentOne >= 100)
                            {
                                batteryPercentOne = 100;
                            }
                            ChangeBatteryPicture(this.bgBoxMainBatteryPicture, 255);
                            ChangeBatteryPicture(this.bgBoxSecondBatteryPicture, batteryPercentOne);
                            this.label1.Text = "No Battery";
                            this.label2.Text = batteryPercentOne.ToString() + " %";
                            this.label1.Font = new Font("Arial", 14, FontStyle.Bold | FontStyle.Italic);
                            this.label2.Font = new Font("Arial", 28, FontStyle.Bold | FontStyle.Italic);
                            break;
                    }
                    break;
                case 2:
                    // With two readings the list order decides the slots: the first entry goes to
                    // the main slot and the second to the secondary slot, whatever select is.
                    batteryPercentOne = int.Parse(listBattery[0]);
                    if (batteryPercentOne >= 100)
                    {
                        batteryPercentOne = 100;
                    }
                    batteryPercentTwo = int.Parse(listBattery[1]);
                    if (batteryPercentTwo >= 100)
                    {
                        batteryPercentTwo = 100;
                    }
                    ChangeBatteryPicture(this.bgBoxMainBatteryPicture, batteryPercentOne);
                    ChangeBatteryPicture(this.bgBoxSecondBatteryPicture, batteryPercentTwo);
                    this.label1.Text = batteryPercentOne.ToString() + " %";
                    this.label2.Text = batteryPercentTwo.ToString() + " %";
                    this.label1.Font = new Font("Arial", 28, FontStyle.Bold | FontStyle.Italic);
                    this.label2.Font = new Font("Arial", 28, FontStyle.Bold | FontStyle.Italic);
                    break;
            }

            this.ShowForm();
        }

        /// <summary>
        /// Maps a percent to a level image: below 50 gives A, 50 to 74 gives B, 75 to 99 gives C,
        /// exactly 100 gives D, and 255 clears the image. Example: 80 is not below 75 but is below
        /// 100, so it gets C. Negative values land in A, and values above 100 other than 255 keep
        /// the default D.
        /// </summary>
        private void ChangeBatteryPicture(GUIComponentLib.BGBox box, int percent)
        {
            char pictureLevel = 'D';

            if (percent == 255)
            {
                pictureLevel = 'E';
            }
            else if (percent < 50)
            {
                pictureLevel = 'A';
            }
            else if (percent < 75)
            {
                pictureLevel = 'B';
            }
            else if (percent < 100)
            {
                pictureLevel = 'C';
            }
            else if (percent == 100)
            {
                pictureLevel = 'D';
            }

            switch (pictureLevel) 
            {
                case 'A':
                    box.UnselectedBackgroundPicture = Properties.Resources.EN_BatteryPicture_A;
                    break;
                case 'B':
                    box.UnselectedBackgroundPicture = Properties.Resources.EN_BatteryPicture_B;
                    break;
                case 'C':
                    box.UnselectedBackgroundPicture = Properties.Resources.EN_BatteryPicture_C;
                    break;
                case 'D':
                    box.UnselectedBackgroundPicture = Properties.Resources.EN_BatteryPicture_D;
                    break;
                // The no-battery state removes the image, makes the background transparent and
                // resizes the box to 46 by 21 pixels instead of the designer's 49 by 20.
                case 'E':
                    box.UnselectedBackgroundPicture = null;
                    box.BackColor = Color.Transparent;
                    box.Width = 46;
                    box.Height = 21;
                    break;
            }
        }
    }
}
