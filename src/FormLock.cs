using GUIComponentLib;

namespace QuabeDor
{
    /// <summary>
    /// Shows whether the menu button is locked.
    /// </summary>
    public class FormLock : BGForm
    {
        private System.ComponentModel.IContainer components = null;

        public FormLock()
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
            this.SuspendLayout();
            // 
            // FormLock
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::QuabeDor.Properties.Resources.EN_Background_MenuLock;
            this.ClientSize = new System.Drawing.Size(222, 93);
            this.DoubleBuffered = true;
            this.Name = "FormLock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormLock";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Hides rather than closes, so the same instance can be shown again by ShowMenuLock.
        /// </summary>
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
        /// true shows the menu button locked, false unlocked.
        /// </summary>
        public void ShowMenuLock(bool isLock)
        {
            if (isLock)
            {
                this.BackgroundImage = Properties.Resources.EN_Background_MenuLock;
            }
            else
            {
                this.BackgroundImage = Properties.Resources.EN_Background_MenuUnlock;
            }
            // The picture is set before the form shows, so it never appears with the previous
            // state's picture.
            this.ShowForm();
        }
    }
}
