using System.Drawing;
using System.Windows.Forms;
using GUIComponentLib;

namespace QuabeDor
{
    /// <summary>
    /// The screen lock: covers the whole primary screen with the lock background and holds the
    /// slide bar that unlocks it.
    /// </summary>
    public class ScreenUnlockBarForm : BGForm
    {
        private System.ComponentModel.IContainer components = null;
        public ScreenUnlockBar screenUnlockBar;

        public ScreenUnlockBarForm()
        {
            InitializeComponent();
            // The lock covers the screen whatever its picture's size, so the form keeps its
            // whole area instead of the picture's shape.
            this.BackgroundImageChanged -= this.BackgroundForm_BackgroundImageChanged;
            this.Bounds = Screen.PrimaryScreen.Bounds;
            this.screenUnlockBar.Location = new Point((this.ClientSize.Width - this.screenUnlockBar.Width) / 2, this.ClientSize.Height * 3 / 4);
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
            this.screenUnlockBar = new ScreenUnlockBar();
            this.SuspendLayout();
            // 
            // screenUnlockBar
            // 
            this.screenUnlockBar.Name = "screenUnlockBar";
            // 
            // ScreenUnlockBarForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.screenUnlockBar);
            this.Name = "ScreenUnlockBarForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ScreenUnlockBarForm";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        public void SetTabBitmap(Bitmap bitmap)
        {
            this.screenUnlockBar.SetTabBitmap(bitmap);
        }

        /// <summary>
        /// Disposes the bar and the form.
        /// </summary>
        public void DisposeAll()
        {
            this.screenUnlockBar.Dispose();
            this.Dispose();
        }
    }
}
