using System;
using GUIComponentLib;

namespace QuabeDor
{
    /// <summary>
    /// Shows the program's, the BIOS's and the EC's versions and the serial number. A click on
    /// the serial number opens the serial number dialog.
    /// </summary>
    public class FormVersion : BGForm
    {
        private System.ComponentModel.IContainer components = null;
        private QuabeDorRegistry registryHandler;

        private PanelVersion panelVersionQuabeDor;
        private PanelVersion panelVersionBIOS;
        private PanelVersion panelVersionEC;
        private System.Windows.Forms.Label labelSerialNumber;

        public FormVersion(QuabeDorRegistry registry)
        {
            InitializeComponent();
            this.registryHandler = registry;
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
            this.panelVersionQuabeDor = new PanelVersion();
            this.panelVersionBIOS = new PanelVersion();
            this.panelVersionEC = new PanelVersion();
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // panelVersionQuabeDor
            // 
            this.panelVersionQuabeDor.BackColor = System.Drawing.Color.Transparent;
            this.panelVersionQuabeDor.Location = new System.Drawing.Point(120, 16);
            this.panelVersionQuabeDor.Name = "panelVersionQuabeDor";
            // 
            // panelVersionBIOS
            // 
            this.panelVersionBIOS.BackColor = System.Drawing.Color.Transparent;
            this.panelVersionBIOS.Location = new System.Drawing.Point(120, 48);
            this.panelVersionBIOS.Name = "panelVersionBIOS";
            // 
            // panelVersionEC
            // 
            this.panelVersionEC.BackColor = System.Drawing.Color.Transparent;
            this.panelVersionEC.Location = new System.Drawing.Point(120, 80);
            this.panelVersionEC.Name = "panelVersionEC";
            // 
            // labelSerialNumber
            // 
            this.labelSerialNumber.AutoSize = true;
            this.labelSerialNumber.BackColor = System.Drawing.Color.Transparent;
            this.labelSerialNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSerialNumber.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelSerialNumber.ForeColor = System.Drawing.Color.White;
            this.labelSerialNumber.Location = new System.Drawing.Point(120, 116);
            this.labelSerialNumber.MinimumSize = new System.Drawing.Size(160, 24);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Click += new System.EventHandler(this.labelSerialNumber_Click);
            // 
            // FormVersion
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::QuabeDor.Properties.Resources.EN_Background_Version;
            this.ClientSize = new System.Drawing.Size(300, 160);
            this.Controls.Add(this.panelVersionQuabeDor);
            this.Controls.Add(this.panelVersionBIOS);
            this.Controls.Add(this.panelVersionEC);
            this.Controls.Add(this.labelSerialNumber);
            this.DoubleBuffered = true;
            this.Name = "FormVersion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormVersion";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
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
        /// info holds the program's, the BIOS's and the EC's version digits ("309") and the
        /// serial number. Each version shows as "V" and its digits joined by dots ("V3.0.9").
        /// </summary>
        public void ShowVersion(string[] info)
        {
            // info needs at least four entries; fewer throw IndexOutOfRangeException before
            // anything is shown, and a null version string throws in VersionText.
            this.panelVersionQuabeDor.VersionString = VersionText(info[0]);
            this.panelVersionBIOS.VersionString = VersionText(info[1]);
            this.panelVersionEC.VersionString = VersionText(info[2]);
            this.labelSerialNumber.Text = info[3];
            this.ShowForm();
        }

        private static string VersionText(string digits)
        {
            return "V" + String.Join(".", Array.ConvertAll(digits.ToCharArray(), c => c.ToString()));
        }

        private void labelSerialNumber_Click(object sender, EventArgs e)
        {
            // The dialog gets the registry handler that was passed to this form's constructor.
            FormSerialNumber.SwitchFormSerialNumber(this.registryHandler);
        }
    }
}
