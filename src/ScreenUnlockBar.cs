using System;
using System.Drawing;
using System.Windows.Forms;
using GUIComponentLib;

namespace QuabeDor
{
    /// <summary>
    /// Slide-to-unlock bar. Letting go of the tab at the bar's right end raises UnlockEvent;
    /// letting go earlier puts the tab back at the left end.
    /// </summary>
    public class ScreenUnlockBar : BGPanel
    {
        private System.ComponentModel.IContainer components = null;
        private BGBox bgBoxTab;

        private bool isTabPress;
        private int mouseXInTab;

        public event EventHandler UnlockEvent;

        public ScreenUnlockBar()
        {
            InitializeComponent();
        }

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
            this.bgBoxTab = new GUIComponentLib.BGBox();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxTab)).BeginInit();
            this.SuspendLayout();
            // 
            // bgBoxTab
            // 
            this.bgBoxTab.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
            this.bgBoxTab.Location = new System.Drawing.Point(0, 0);
            this.bgBoxTab.Name = "bgBoxTab";
            this.bgBoxTab.Size = new System.Drawing.Size(64, 64);
            this.bgBoxTab.TabStop = false;
            this.bgBoxTab.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bgBoxTab_MouseDown);
            this.bgBoxTab.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bgBoxTab_MouseMove);
            this.bgBoxTab.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bgBoxTab_MouseUp);
            // 
            // ScreenUnlockBar
            // 
            this.BackgroundImage = global::QuabeDor.Properties.Resources.EN_ScreenUnlockBar_Bar;
            this.Controls.Add(this.bgBoxTab);
            this.Name = "ScreenUnlockBar";
            this.Size = new System.Drawing.Size(400, 64);
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxTab)).EndInit();
            this.ResumeLayout(false);
        }

        public void SetTabBitmap(Bitmap bitmap)
        {
            this.bgBoxTab.UnselectedBackgroundPicture = bitmap;
        }

        private void bgBoxTab_MouseDown(object sender, MouseEventArgs e)
        {
            isTabPress = true;
            // The offset of the press inside the tab, kept under the cursor while dragging.
            mouseXInTab = e.X;
        }

        /// <summary>
        /// The tab follows the cursor along the bar, between its two ends.
        /// </summary>
        private void bgBoxTab_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isTabPress)
            {
                return;
            }
            // e.X is relative to the tab, which itself moves: tab at 100, pressed at 20, cursor
            // now at 35 in the tab gives 115.
            int left = bgBoxTab.Left + e.X - mouseXInTab;
            // With the default sizes the tab's left edge stays within 0 to 336 (400 minus 64).
            bgBoxTab.Left = Math.Max(0, Math.Min(left, this.Width - bgBoxTab.Width));
        }

        private void bgBoxTab_MouseUp(object sender, MouseEventArgs e)
        {
            isTabPress = false;
            // Only the clamped right end counts, since the move never goes past it; with the
            // default sizes that is left 336.
            if (bgBoxTab.Left >= this.Width - bgBoxTab.Width)
            {
                if (UnlockEvent != null)
                {
                    UnlockEvent(this, EventArgs.Empty);
                }
            }
            else
            {
                bgBoxTab.Left = 0;
            }
        }
    }
}
