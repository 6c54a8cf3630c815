using GUIComponentLib;

namespace QuabeDor
{
    /// <summary>
    /// Shows the wireless LAN or Bluetooth switch that a hardware key turned off or on.
    /// </summary>
    public class FormWLBT : BGForm
    {
        private System.ComponentModel.IContainer components = null;

        public FormWLBT()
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
            // FormWLBT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::QuabeDor.Properties.Resources.EN_Background_WirelessOn;
            this.ClientSize = new System.Drawing.Size(222, 93);
            this.DoubleBuffered = true;
            this.Name = "FormWLBT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormWLBT";
            this.TopMost = true;
            this.ResumeLayout(false);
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
        /// 0 wireless LAN off, 1 on, 2 Bluetooth off, 3 on.
        /// </summary>
        public void ShowWLBT(int state)
        {
            // Any other state keeps the previous call's picture, or wireless LAN on if none was
            // set yet, and the form still shows.
            switch (state)
            {
                case 0:
                    this.BackgroundImage = Properties.Resources.EN_Background_WirelessOff;
                    break;
                case 1:
                    this.BackgroundImage = Properties.Resources.EN_Background_WirelessOn;
                    break;
                case 2:
                    this.BackgroundImage = Properties.Resources.EN_Background_BluetoothOff;
                    break;
                case 3:
                    this.BackgroundImage = Properties.Resources.EN_Background_BluetoothOn;
                    break;
            }
            this.ShowForm();
        }
    }
}
