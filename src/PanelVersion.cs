/*
 * Shows a version string such as "V1.2" as a row of picture tiles, one tile per character, laid
 * out left to right. Setting VersionString rebuilds the row: earlier tiles are disposed, each
 * character gets a new BGBox whose picture comes from a fixed character-to-resource mapping, and
 * the panel is resized to fit the row. The constructor only creates the component container that
 * Dispose releases.
 */
using System;
using System.Windows.Forms;
using GUIComponentLib;
using QuabeDor.Properties;
using System.ComponentModel;

namespace QuabeDor
{
    public class PanelVersion : BGPanel
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        private string versionString;
        /// <summary>
        /// One tile per character of versionString, in the same order; null until a non-null string
        /// is first assigned.
        /// </summary>
        private BGBox[] box;
        public string VersionString
        {
            get
            {
                return this.versionString;
            }
            set
            {
                // Assigning equal text returns before anything is rebuilt, so repeated sets keep
                // the existing tiles.
                if (this.versionString != null && this.versionString.Equals(value))
                {
                    return;
                }
                this.versionString = value;
                // A null value is stored, but the current tiles stay as they are, because the
                // rebuild below needs a length.
                if (this.versionString == null)
                {
                    return;
                }

                // Tiles from the previous string are disposed before the array that references
                // them is replaced.
                if (this.box != null)
                {
                    foreach (BGBox b in box)
                    {
                        b.Dispose();
                    }
                    this.box = null;
                }

                this.box = new BGBox[this.versionString.Length];

                // The size is reset and then grown tile by tile, so the panel ends as wide as all
                // tiles together and as tall as the tallest one.
                this.Width = 0;
                this.Height = 0;

                for ( int i=0; i<this.versionString.Length; ++i)
                {
                    this.box[i] = new BGBox();
                    this.box[i].BackgroundImageMode = ImageOperationMode.Normal;
                    // Digits, '.' and 'V' get their own picture; '/' and any other character leave
                    // the tile without an unselected picture, yet the tile still takes a place and
                    // its width in the row.
                    switch (this.versionString[i])
                    {
                        case '0':
                            this.box[i].UnselectedBackgroundPicture = Resources.EN_SystemVersionLabel_0;
                            break;
                        case '1':
                            this.box[i].UnselectedBackgroundPicture = Resources.EN_SystemVersionLabel_1;
                            break;
                        case '2':
                            this.box[i].UnselectedBackgroundPicture = Resources.EN_SystemVersionLabel_2;
                            break;
                        case '3':
                            this.box[i].UnselectedBackgroundPicture = Resources.EN_SystemVersionLabel_3;
                            break;
                        case '4':
                            this.box[i].UnselectedBackgroundPicture = Resources.EN_SystemVersionLabel_4;
                            break;
                        case '5':
                            this.box[i].UnselectedBackgroundPicture = Resources.EN_SystemVersionLabel_5;
                            break;
                        case '6':
                            this.box[i].UnselectedBackgroundPicture = Resources.EN_SystemVersionLabel_6;
                            break;
                        case '7':
                            this.box[i].UnselectedBackgroundPicture = Resources.EN_SystemVersionLabel_7;
                            break;
                        case '8':
                            this.box[i].UnselectedBackgroundPicture = Resources.EN_SystemVersionLabel_8;
                            break;
                        case '9':
                            this.box[i].UnselectedBackgroundPicture = Resources.EN_SystemVersionLabel_9;
                            break;
                        case '.':
                            this.box[i].UnselectedBackgroundPicture = Resources.EN_SystemVersionLabel_Dot;
                            break;
                        case 'V':
                            this.box[i].UnselectedBackgroundPicture = Resources.EN_SystemVersionLabel_V;
                            break;
                        case '/':
                            break;
                    }

                    // Each tile starts where the row currently ends: for "V1.2" the V sits at x 0,
                    // the 1 at the width of V, the dot after both, and the 2 last, and Width ends
                    // as the sum of the four widths.
                    this.box[i].Location = new System.Drawing.Point(this.Width, 0);
                    this.Width += this.box[i].Width;
                    this.Height = (this.Height < this.box[i].Height) ? this.box[i].Height : this.Height;
                    this.Controls.Add(this.box[i]);
                    this.box[i].Visible = true;
                }
            }
        }

        public PanelVersion()
        {
            InitializeComponent();
        }
    }
}
