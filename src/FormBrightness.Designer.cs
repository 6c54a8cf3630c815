namespace QuabeDor
{
    partial class FormBrightness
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
            this.bgPanelBrightness = new GUIComponentLib.BGPanel();
            this.bgBoxBrightnessBar = new GUIComponentLib.BGBox();
            this.bgPanelBrightness.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxBrightnessBar)).BeginInit();
            this.SuspendLayout();
            // 
            // bgPanelBrightness
            // 
            this.bgPanelBrightness.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelBrightness.BackgroundImage = global::QuabeDor.Properties.Resources.EN_Background_Brightness;
            this.bgPanelBrightness.ControlHide = false;
            this.bgPanelBrightness.Controls.Add(this.bgBoxBrightnessBar);
            this.bgPanelBrightness.Location = new System.Drawing.Point(0, 0);
            this.bgPanelBrightness.Name = "bgPanelBrightness";
            this.bgPanelBrightness.PanelGroup = null;
            this.bgPanelBrightness.Size = new System.Drawing.Size(222, 93);
            this.bgPanelBrightness.TabIndex = 0;
            this.bgPanelBrightness.UseBackgroundCutting = false;
            // 
            // bgBoxBrightnessBar
            // 
            this.bgBoxBrightnessBar.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Normal;
            this.bgBoxBrightnessBar.BoxGroup = null;
            this.bgBoxBrightnessBar.Index = -1;
            this.bgBoxBrightnessBar.Location = new System.Drawing.Point(73, 34);
            this.bgBoxBrightnessBar.Name = "bgBoxBrightnessBar";
            this.bgBoxBrightnessBar.Selected = false;
            this.bgBoxBrightnessBar.SelectedBackgroundPicture = null;
            this.bgBoxBrightnessBar.Size = new System.Drawing.Size(139, 25);
            this.bgBoxBrightnessBar.TabIndex = 0;
            this.bgBoxBrightnessBar.TabStop = false;
            this.bgBoxBrightnessBar.UnselectedBackgroundPicture = null;
            this.bgBoxBrightnessBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bgBoxBrightnessBar_MouseMove);
            this.bgBoxBrightnessBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bgBoxBrightnessBar_MouseDown);
            this.bgBoxBrightnessBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bgBoxBrightnessBar_MouseUp);
            // 
            // FormBrightness
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::QuabeDor.Properties.Resources.EN_Background_Brightness;
            this.ClientSize = new System.Drawing.Size(222, 93);
            this.Controls.Add(this.bgPanelBrightness);
            this.DoubleBuffered = true;
            this.Name = "FormBrightness";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormBrightness";
            this.TopMost = true;
            this.bgPanelBrightness.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxBrightnessBar)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private GUIComponentLib.BGPanel bgPanelBrightness;
        private GUIComponentLib.BGBox bgBoxBrightnessBar;
    }
}
