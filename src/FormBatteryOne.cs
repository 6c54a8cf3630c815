/*
 * Shows a small window that stays on top with one battery reading. ShowBattery takes a list of
 * percentage strings and a selection code. It sets the level picture through ChangeBatteryPicture,
 * then the percentage label and the caption image, and only then makes the form visible. HideForm
 * only hides the window, so the controls keep their last content until the next ShowBattery call.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeDor
{
    public partial class FormBatteryOne : GUIComponentLib.BGForm
    {
        public FormBatteryOne()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the window without disposing it, so ShowBattery can show the same instance again.
        /// </summary>
        public void HideForm()
        {
            this.Visible = false;
        }

        /// <summary>
        /// Called as the last step of ShowBattery, so the picture, label and caption are already
        /// updated when the form appears.
        /// </summary>
        private void ShowForm()
        {
            this.Visible = true;
            this.TopMost = true;
        }

        public void ShowBattery(int select, List<string> listBattery)
        {
            int batteryAmount;
            int batteryPercent = 0;

            // Only the first list entry is ever read, so a count of 1 or 2 gives the same display.
            // Counts above 2 match no case, so the picture and label keep the values from the
            // previous call.
            batteryAmount = listBattery.Count;

            switch (batteryAmount)
            {
                case 0:
                    // 255 is the value ChangeBatteryPicture treats as the no-battery state.
                    ChangeBatteryPicture(this.bgBoxBatteryPicture, 255);
                    this.label1.Text = "No Battery";
                    // The smaller 14-point font fits the longer text; a percentage uses 28 points
                    // instead.
                    this.label1.Font = new Font("Arial", 14, FontStyle.Bold | FontStyle.Italic);
                    break;
                case 1:
                case 2:
                    // int.Parse throws on text that is not an integer. Readings of 100 or more are
                    // capped, so "255" shows as 100 % rather than reaching the no-battery value.
                    batteryPercent = int.Parse(listBattery[0]);
                    if (batteryPercent >= 100)
                    {
                        batteryPercent = 100;
                    }
                    ChangeBatteryPicture(this.bgBoxBatteryPicture, batteryPercent);
                    this.label1.Text = batteryPercent.ToString() + " %";
                    this.label1.Font = new Font("Arial", 28, FontStyle.Bold | FontStyle.Italic);
                    break;
            }

            // A select of 0, 1 or 2 picks the caption image; any other value leaves the caption
            // from the previous call.
            switch (select) 
            {
                case 0:
                    this.bgBoxBatteryWord.UnselectedBackgroundPicture = Properties.Resources.EN_BatteryWord_Battery;
                    break;
                case 1:
                    this.bgBoxBatteryWord.UnselectedBackgroundPicture = Properties.Resources.EN_BatteryWord_MainBattery;
                    break;
                case 2:
                    this.bgBoxBatteryWord.UnselectedBackgroundPicture = Properties.Resources.EN_BatteryWord_SecondBattery;
                    break;
            }

            this.ShowForm();
        }

        /// <summary>
        /// Maps a percent to a level image: below 50 gives A, 50 to 74 gives B, 75 to 99 gives C,
        /// exactly 100 gives D, and 255 clears the image. Example: 62 is not below 50 but is below
        /// 75, so it gets B. Negative values fall into A, and values above 100 other than 255 keep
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
                // sets the box to 46 by 21 pixels, replacing the 49 by 20 size set in the
                // designer.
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
