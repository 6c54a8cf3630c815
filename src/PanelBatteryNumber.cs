/*
 * Shows a battery percentage as a row of image boxes, one per character of a coded string. Setting
 * BatteryPercent turns the number into that code. The private BatteryString setter then disposes
 * the old boxes and creates one BGBox per character, holding a digit, percent-sign or error
 * picture or a blank spacer. It lays them out left to right and resizes the panel to fit, while
 * the box array holds the current row between updates.
 */
using System;
using System.Windows.Forms;
using GUIComponentLib;
using System.Drawing;

namespace QuabeDor
{
    /// <summary>
    /// 電池残量を数値表記で表す
    /// 画像に数値表記された枠を貼り付けるので、
    /// そのための数値群。
    /// </summary>
    public class PanelBatteryNumber : BGPanel
    {
        /// <summary>
        /// Last value given to BatteryPercent, kept even when it maps to no new string.
        /// </summary>
        private int batteryPercent;
        /// <summary>
        /// 電池残量を数値で取得/設定する
        /// それに合わせた画像で表示する
        /// </summary>
        public int BatteryPercent
        {
            get
            {
                return batteryPercent;
            }
            set
            {
                batteryPercent = value;
                // 255 is treated as a special reading and shown with the single E picture.
                // Otherwise blank N spacers pad the number to three digit slots so it
                // right-aligns: 7 becomes NN7P, 45 becomes N45P and 100 becomes 100P. Values above
                // 100 other than 255 leave the previous string and pictures unchanged.
                if(batteryPercent == 255)
                {
                    this.BatteryString = "E";
                }
                else if(batteryPercent < 10)
                {
                    this.BatteryString = "NN" + batteryPercent + "P";
                }
                else if(batteryPercent < 100)
                {
                    this.BatteryString = "N" + batteryPercent + "P";
                }
                else if(batteryPercent == 100)
                {
                    this.BatteryString = batteryPercent + "P";
                }
            }
        }

        private string batteryString;
        /// <summary>
        /// 電池の値を文字列で取得/設定する
        /// </summary>
        private string BatteryString
        {
            get
            {
                return batteryString;
            }
            set
            {
                // An unchanged string returns early, so repeated updates with the same percentage
                // do not rebuild the boxes. A null string is stored but leaves the existing boxes
                // in place.
                if (batteryString != null && batteryString.Equals(value)) return;
                batteryString = value;
                if (batteryString == null) return;

                // The old row is disposed before a new one is built, so every update fully
                // replaces the displayed characters.
                if(box != null)
                {
                    foreach(BGBox b in box)
                    {
                        b.Dispose();
                    }
                    box = null;
                }

                box = new BGBox[batteryString.Length];
                // Width and height restart at zero and grow box by box in the loop, so the panel
                // ends exactly as wide as the row and as tall as its tallest box.
                this.Width = 0;
                this.Height = 0;
                for(int i=0; i<batteryString.Length; i++)
                {
                    box[i] = new BGBox();
                    box[i].BackgroundImageMode = ImageOperationMode.SCALE;
                    switch(batteryString[i])
                    {
                        case '0':
                            box[i].UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_BatteryNumber_0;
                            break;
                        case '1':
                            box[i].UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_BatteryNumber_1;
                            break;
                        case '2':
                            box[i].UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_BatteryNumber_2;
                            break;
                        case '3':
                            box[i].UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_BatteryNumber_3;
                            break;
                        case '4':
                            box[i].UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_BatteryNumber_4;
                            break;
                        case '5':
                            box[i].UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_BatteryNumber_5;
                            break;
                        case '6':
                            box[i].UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_BatteryNumber_6;
                            break;
                        case '7':
                            box[i].UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_BatteryNumber_7;
                            break;
                        case '8':
                            box[i].UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_BatteryNumber_8;
                            break;
                        case '9':
                            box[i].UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_BatteryNumber_9;
                            break;
                        case 'P':
                            box[i].UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_BatteryNumber_P;
                            break;
                        // N has no picture; it is a transparent box with a fixed 31 by 37 size
                        // that fills one digit slot.
                        case 'N':
                            box[i].BackColor = Color.Transparent;
                            box[i].Width = 31;
                            box[i].Height = 37;
                            break;
                        // E uses the resource named EN_BatteryNumber_N.
                        case 'E':
                            box[i].UnselectedBackgroundPicture = QuabeDor.Properties.Resources.EN_BatteryNumber_N;
                            break;
                        case 'O':
                            break;
                    }
                    // Each box starts where the previous one ended. For NN7P, the two 31-pixel
                    // spacers sit at x 0 and 31, the 7 at 62, and the P right after the 7's own
                    // width.
                    box[i].Location = new Point(this.Width, 0);
                    this.Width += box[i].Width;
                    this.Height = (this.Height < box[i].Height) ? box[i].Height : this.Height;
                    this.Controls.Add(box[i]);
                    box[i].Visible = true;
                }
            }
        }
        /// <summary>
        /// Boxes currently on the panel, in display order; null until the first string is set.
        /// </summary>
        private BGBox[] box;

        private System.ComponentModel.IContainer components;

        public PanelBatteryNumber()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Size = new System.Drawing.Size(128, 60);
            this.ResumeLayout(false);

        }
    }
}
