namespace QuabeDor
{
    partial class FormVolume
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.bgPanelVolume = new GUIComponentLib.BGPanel();
            this.bgBoxVolumeBar = new GUIComponentLib.BGBox();
            this.bgPanelVolume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxVolumeBar)).BeginInit();
            this.SuspendLayout();
            // 
            // bgPanelVolume
            // 
            this.bgPanelVolume.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelVolume.BackgroundImage = global::QuabeDor.Properties.Resources.EN_Background_Volume;
            this.bgPanelVolume.ControlHide = false;
            this.bgPanelVolume.Controls.Add(this.bgBoxVolumeBar);
            this.bgPanelVolume.Location = new System.Drawing.Point(0, 0);
            this.bgPanelVolume.Name = "bgPanelVolume";
            this.bgPanelVolume.PanelGroup = null;
            this.bgPanelVolume.Size = new System.Drawing.Size(222, 93);
            this.bgPanelVolume.TabIndex = 1;
            this.bgPanelVolume.UseBackgroundCutting = false;
            // 
            // bgBoxVolumeBar
            // 
            this.bgBoxVolumeBar.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Normal;
            this.bgBoxVolumeBar.BoxGroup = null;
            this.bgBoxVolumeBar.Index = -1;
            this.bgBoxVolumeBar.Location = new System.Drawing.Point(73, 34);
            this.bgBoxVolumeBar.Name = "bgBoxVolumeBar";
            this.bgBoxVolumeBar.Selected = false;
            this.bgBoxVolumeBar.SelectedBackgroundPicture = null;
            this.bgBoxVolumeBar.Size = new System.Drawing.Size(139, 25);
            this.bgBoxVolumeBar.TabIndex = 0;
            this.bgBoxVolumeBar.TabStop = false;
            this.bgBoxVolumeBar.UnselectedBackgroundPicture = null;
            this.bgBoxVolumeBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bgBoxVolumeBar_MouseMove);
            this.bgBoxVolumeBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bgBoxVolumeBar_MouseDown);
            this.bgBoxVolumeBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bgBoxVolumeBar_MouseUp);
            // 
            // FormVolume
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::QuabeDor.Properties.Resources.EN_Background_Volume;
            this.ClientSize = new System.Drawing.Size(222, 93);
            this.Controls.Add(this.bgPanelVolume);
            this.DoubleBuffered = true;
            this.Name = "FormVolume";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormVolume";
            this.TopMost = true;
            this.bgPanelVolume.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxVolumeBar)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private GUIComponentLib.BGPanel bgPanelVolume;
        private GUIComponentLib.BGBox bgBoxVolumeBar;
    }
}
