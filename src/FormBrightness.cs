/*
 * Shows a nine-level brightness bar, levels 0 to 8, in a small topmost window, and lets the user
 * press or drag on it to pick a level. ShowBrightness and ChangeAdjustBarLevel only redraw the
 * bar. While a mouse button is held on the bar, the pointer's X position becomes a level, which
 * goes to QuabeDorDLL.SetBrightness before the bar is redrawn. The isPress flag is set on mouse
 * down and cleared on mouse up, and mouse moves act only while it is set.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using GUIComponentLib;

namespace QuabeDor
{
    public partial class FormBrightness : BGForm
    {
        /// <summary>
        /// True only between MouseDown and MouseUp on the bar. MouseMove ignores the pointer while
        /// it is false.
        /// </summary>
        private bool isPress;

        public FormBrightness()
        {
            InitializeComponent();
            this.isPress = false;
        }

        public void HideForm()
        {
            this.Visible = false;
        }

        private void ShowForm()
        {
            this.Visible = true;
            this.TopMost = true;
        }

        /// <summary>
        /// Sets the bar to the given level before the window appears, so it never shows a stale
        /// image. Nothing is sent to QuabeDorDLL.
        /// </summary>
        public void ShowBrightness(int brightness)
        {
            ChangeAdjustBarLevel(this.bgBoxBrightnessBar, brightness);
            this.ShowForm();
        }

        /// <summary>
        /// Redraws the bar without changing visibility and without calling QuabeDorDLL.
        /// </summary>
        public void ChangeAdjustBarLevel(int brightness)
        {
            ChangeAdjustBarLevel(this.bgBoxBrightnessBar, brightness);
        }

        private void ChangeAdjustBarLevel(GUIComponentLib.BGBox box, int index)
        {
            // Index starts at -1, so the first level passed in always gets past this check.
            // Repeating the current level skips the image swap and the refresh.
            if (box.Index == index)
            {
                return;
            }

            box.Index = index;
            // Levels 0 to 8 each have their own image. Any other value is still stored in Index,
            // but the old image stays before the refresh.
            switch (index)
            {
                case 0:
                    box.Image = QuabeDor.Properties.Resources.EN_AdjustBarLevel_0;
                    break;
                case 1:
                    box.Image = QuabeDor.Properties.Resources.EN_AdjustBarLevel_1;
                    break;
                case 2:
                    box.Image = QuabeDor.Properties.Resources.EN_AdjustBarLevel_2;
                    break;
                case 3:
                    box.Image = QuabeDor.Properties.Resources.EN_AdjustBarLevel_3;
                    break;
                case 4:
                    box.Image = QuabeDor.Properties.Resources.EN_AdjustBarLevel_4;
                    break;
                case 5:
                    box.Image = QuabeDor.Properties.Resources.EN_AdjustBarLevel_5;
                    break;
                case 6:
                    box.Image = QuabeDor.Properties.Resources.EN_AdjustBarLevel_6;
                    break;
                case 7:
                    box.Image = QuabeDor.Properties.Resources.EN_AdjustBarLevel_7;
                    break;
                case 8:
                    box.Image = QuabeDor.Properties.Resources.EN_AdjustBarLevel_8;
                    break;
            }
            box.Refresh();
        }

        private void bgBoxBrightnessBar_MouseMove(object sender, MouseEventArgs e)
        {
            BGBox box = (BGBox)sender;

            // Plain hovering with no button held changes nothing.
            if (isPress == false)
            {
                return;
            }

            // After a first band of 10 pixels, each band is 16 pixels wide, and X of 122 or more
            // gives 8. For example, X = 50 fails the test against 42 and passes the one against
            // 58, so the level is 3. Each branch calls the library before ChangeAdjustBarLevel,
            // because that call stores the new Index and would make the inequality check false.
            if (e.X < 10)
            {
                if (box.Index != 0)
                {
                    QuabeDorDLL.SetBrightness(0);
                }
                ChangeAdjustBarLevel(box, 0);
            }
            else if (e.X < 26)
            {
                if (box.Index != 1)
                {
                    QuabeDorDLL.SetBrightness(1);
                }
                ChangeAdjustBarLevel(box, 1);
            }
            else if (e.X < 42)
            {
                if (box.Index != 2)
                {
                    QuabeDorDLL.SetBrightness(2);
                }
                ChangeAdjustBarLevel(box, 2);
            }
            else if (e.X < 58)
            {
                if (box.Index != 3)
                {
                    QuabeDorDLL.SetBrightness(3);
                }
                ChangeAdjustBarLevel(box, 3);
            }
            else if (e.X < 74)
            {
                if (box.Index != 4)
                {
                    QuabeDorDLL.SetBrightness(4);
                }
                ChangeAdjustBarLevel(box, 4);
            }
            else if (e.X < 90)
            {
                if (box.Index != 5)
                {
                    QuabeDorDLL.SetBrightness(5);
                }
                ChangeAdjustBarLevel(box, 5);
            }
            else if (e.X < 106)
            {
                if (box.Index != 6)
                {
                    QuabeDorDLL.SetBrightness(6);
                }
                ChangeAdjustBarLevel(box, 6);
            }
            else if (e.X < 122)
            {
                if (box.Index != 7)
                {
                    QuabeDorDLL.SetBrightness(7);
                }
                ChangeAdjustBarLevel(box, 7);
            }
            else
            {
                if (box.Index != 8)
                {
                    QuabeDorDLL.SetBrightness(8);
                }
                ChangeAdjustBarLevel(box, 8);
            }
        }

        private void bgBoxBrightnessBar_MouseDown(object sender, MouseEventArgs e)
        {
            this.isPress = true;
            // isPress must be set before this call, since MouseMove returns at once when it is
            // false. This lets a single click set the level under the pointer.
            this.bgBoxBrightnessBar_MouseMove(sender, e);
        }

        private void bgBoxBrightnessBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.isPress = false;
        }
    }
}
