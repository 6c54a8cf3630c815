/*
 * Shows a nine-level volume bar, levels 0 to 8, in a small topmost window that the user can press
 * or drag to set the volume. ShowVolume only redraws the bar and shows the window. While a mouse
 * button is held on the bar, the pointer's X position becomes a level, which is sent with
 * QuabeDorDLL.Volume_SetVolume. The bar is then redrawn and QuabeDorDLL.WinIO_ShowVolume is
 * called. The isPress flag, set by MouseDown and cleared by MouseUp, gates every such update.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GUIComponentLib;

namespace QuabeDor
{
    public partial class FormVolume : BGForm
    {
        /// <summary>
        /// True only while a mouse button is held on the bar after MouseDown. MouseMove does
        /// nothing while it is false.
        /// </summary>
        private bool isPress;

        public FormVolume()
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
        /// Draws the given level first and then shows the window. No volume is sent to QuabeDorDLL
        /// here.
        /// </summary>
        public void ShowVolume(int volume)
        {
            ChangeAdjustBarLevel(this.bgBoxVolumeBar, volume);
            this.ShowForm();
        }

        private void ChangeAdjustBarLevel(GUIComponentLib.BGBox box, int index)
        {
            // Index starts at -1, so the first call always draws. A repeated level skips both the
            // image change and the refresh.
            if (box.Index == index)
            {
                return;
            }

            box.Index = index;
            // Only 0 to 8 select an image. Other values are stored in Index but keep the previous
            // picture.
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

        private void bgBoxVolumeBar_MouseMove(object sender, MouseEventArgs e)
        {
            BGBox box = (BGBox)sender;

            // Ends before any library call, WinIO_ShowVolume included, when no button is held.
            if (isPress == false)
            {
                return;
            }

            // The first band is X 0–9, then bands are 16 pixels wide, and 122 or more gives 8. For
            // example, X = 100 passes the test against 106 but not the one against 90, so the
            // level is 6. Volume_SetVolume runs before ChangeAdjustBarLevel because that call
            // updates Index and would hide the change.
            if (e.X < 10)
            {
                if (box.Index != 0)
                {
                    QuabeDorDLL.Volume_SetVolume(0);
                }
                ChangeAdjustBarLevel(box, 0);
            }
            else if (e.X < 26)
            {
                if (box.Index != 1)
                {
                    QuabeDorDLL.Volume_SetVolume(1);
                }
                ChangeAdjustBarLevel(box, 1);
            }
            else if (e.X < 42)
            {
                if (box.Index != 2)
                {
                    QuabeDorDLL.Volume_SetVolume(2);
                }
                ChangeAdjustBarLevel(box, 2);
            }
            else if (e.X < 58)
            {
                if (box.Index != 3)
                {
                    QuabeDorDLL.Volume_SetVolume(3);
                }
                ChangeAdjustBarLevel(box, 3);
            }
            else if (e.X < 74)
            {
                if (box.Index != 4)
                {
                    QuabeDorDLL.Volume_SetVolume(4);
                }
                ChangeAdjustBarLevel(box, 4);
            }
            else if (e.X < 90)
            {
                if (box.Index != 5)
                {
                    QuabeDorDLL.Volume_SetVolume(5);
                }
                ChangeAdjustBarLevel(box, 5);
            }
            else if (e.X < 106)
            {
                if (box.Index != 6)
                {
                    QuabeDorDLL.Volume_SetVolume(6);
                }
                ChangeAdjustBarLevel(box, 6);
            }
            else if (e.X < 122)
            {
                if (box.Index != 7)
                {
                    QuabeDorDLL.Volume_SetVolume(7);
                }
                ChangeAdjustBarLevel(box, 7);
            }
            else            
            {
                if (box.Index != 8)
                {
                    QuabeDorDLL.Volume_SetVolume(8);
                }
                ChangeAdjustBarLevel(box, 8);
            }
            // Runs on every move while the button is held, even when the level did not change.
            QuabeDorDLL.WinIO_ShowVolume();
        }

        private void bgBoxVolumeBar_MouseDown(object sender, MouseEventArgs e)
        {
            this.isPress = true;
            // The flag must be set first or MouseMove would return at once. This way a plain click
            // also applies the level under the pointer.
            this.bgBoxVolumeBar_MouseMove(sender, e);
        }

        private void bgBoxVolumeBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.isPress = false;
        }

    }
}
