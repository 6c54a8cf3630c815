namespace QuabeDor
{
    partial class FormBatteryTwo
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBatteryTwo));
            this.bgPanelTwoBattery = new GUIComponentLib.BGPanel();
            this.bgPanelSecondBattery = new GUIComponentLib.BGPanel();
            this.bgBoxSecondBatteryPicture = new GUIComponentLib.BGBox();
            this.label2 = new System.Windows.Forms.Label();
            this.batteryNumberPanelSecondBattery = new PanelBatteryNumber();
            this.bgPanelMainBattery = new GUIComponentLib.BGPanel();
            this.bgBoxMainBatteryPicture = new GUIComponentLib.BGBox();
            this.label1 = new System.Windows.Forms.Label();
            this.batteryNumberPanelMainBattery = new PanelBatteryNumber();
            this.bgPanelTwoBattery.SuspendLayout();
            this.bgPanelSecondBattery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxSecondBatteryPicture)).BeginInit();
            this.bgPanelMainBattery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainBatteryPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // bgPanelTwoBattery
            // 
            this.bgPanelTwoBattery.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelTwoBattery.ControlHide = false;
            this.bgPanelTwoBattery.Controls.Add(this.bgPanelSecondBattery);
            this.bgPanelTwoBattery.Controls.Add(this.bgPanelMainBattery);
            this.bgPanelTwoBattery.Location = new System.Drawing.Point(0, 0);
            this.bgPanelTwoBattery.Name = "bgPanelTwoBattery";
            this.bgPanelTwoBattery.PanelGroup = null;
            this.bgPanelTwoBattery.Size = new System.Drawing.Size(444, 93);
            this.bgPanelTwoBattery.TabIndex = 6;
            this.bgPanelTwoBattery.UseBackgroundCutting = false;
            // 
            // bgPanelSecondBattery
            // 
            this.bgPanelSecondBattery.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelSecondBattery.BackgroundImage = global::QuabeDor.Properties.Resources.EN_Background_SecondBattery_Unselected;
            this.bgPanelSecondBattery.ControlHide = false;
            this.bgPanelSecondBattery.Controls.Add(this.bgBoxSecondBatteryPicture);
            this.bgPanelSecondBattery.Controls.Add(this.label2);
            this.bgPanelSecondBattery.Controls.Add(this.batteryNumberPanelSecondBattery);
            this.bgPanelSecondBattery.Location = new System.Drawing.Point(222, 0);
            this.bgPanelSecondBattery.Name = "bgPanelSecondBattery";
            this.bgPanelSecondBattery.PanelGroup = null;
            this.bgPanelSecondBattery.Size = new System.Drawing.Size(222, 93);
            this.bgPanelSecondBattery.TabIndex = 1;
            this.bgPanelSecondBattery.UseBackgroundCutting = false;
            // 
            // bgBoxSecondBatteryPicture
            // 
            this.bgBoxSecondBatteryPicture.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
            this.bgBoxSecondBatteryPicture.BoxGroup = null;
            this.bgBoxSecondBatteryPicture.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxSecondBatteryPicture.Image")));
            this.bgBoxSecondBatteryPicture.Index = 0;
            this.bgBoxSecondBatteryPicture.Location = new System.Drawing.Point(36, 29);
            this.bgBoxSecondBatteryPicture.Name = "bgBoxSecondBatteryPicture";
            this.bgBoxSecondBatteryPicture.Selected = false;
            this.bgBoxSecondBatteryPicture.SelectedBackgroundPicture = null;
            this.bgBoxSecondBatteryPicture.Size = new System.Drawing.Size(49, 20);
            this.bgBoxSecondBatteryPicture.TabIndex = 1;
            this.bgBoxSecondBatteryPicture.TabStop = false;
            this.bgBoxSecondBatteryPicture.UnselectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_BatteryPicture_A;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(104, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 19);
            this.label2.TabIndex = 2;
            this.label2.Text = "label2";
            // 
            // batteryNumberPanelSecondBattery
            // 
            this.batteryNumberPanelSecondBattery.BackColor = System.Drawing.Color.Transparent;
            this.batteryNumberPanelSecondBattery.BatteryPercent = 255;
            this.batteryNumberPanelSecondBattery.ControlHide = false;
            this.batteryNumberPanelSecondBattery.Location = new System.Drawing.Point(102, 73);
            this.batteryNumberPanelSecondBattery.Name = "batteryNumberPanelSecondBattery";
            this.batteryNumberPanelSecondBattery.PanelGroup = null;
            this.batteryNumberPanelSecondBattery.Size = new System.Drawing.Size(108, 20);
            this.batteryNumberPanelSecondBattery.TabIndex = 0;
            this.batteryNumberPanelSecondBattery.UseBackgroundCutting = false;
            this.batteryNumberPanelSecondBattery.Visible = false;
            // 
            // bgPanelMainBattery
            // 
            this.bgPanelMainBattery.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelMainBattery.BackgroundImage = global::QuabeDor.Properties.Resources.EN_Background_MainBattery_Unselected;
            this.bgPanelMainBattery.ControlHide = false;
            this.bgPanelMainBattery.Controls.Add(this.bgBoxMainBatteryPicture);
            this.bgPanelMainBattery.Controls.Add(this.label1);
            this.bgPanelMainBattery.Controls.Add(this.batteryNumberPanelMainBattery);
            this.bgPanelMainBattery.Location = new System.Drawing.Point(0, 0);
            this.bgPanelMainBattery.Name = "bgPanelMainBattery";
            this.bgPanelMainBattery.PanelGroup = null;
            this.bgPanelMainBattery.Size = new System.Drawing.Size(222, 93);
            this.bgPanelMainBattery.TabIndex = 0;
            this.bgPanelMainBattery.UseBackgroundCutting = false;
            // 
            // bgBoxMainBatteryPicture
            // 
            this.bgBoxMainBatteryPicture.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
            this.bgBoxMainBatteryPicture.BoxGroup = null;
            this.bgBoxMainBatteryPicture.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxMainBatteryPicture.Image")));
            this.bgBoxMainBatteryPicture.Index = 0;
            this.bgBoxMainBatteryPicture.Location = new System.Drawing.Point(36, 29);
            this.bgBoxMainBatteryPicture.Name = "bgBoxMainBatteryPicture";
            this.bgBoxMainBatteryPicture.Selected = false;
            this.bgBoxMainBatteryPicture.SelectedBackgroundPicture = null;
            this.bgBoxMainBatteryPicture.Size = new System.Drawing.Size(49, 20);
            this.bgBoxMainBatteryPicture.TabIndex = 1;
            this.bgBoxMainBatteryPicture.TabStop = false;
            this.bgBoxMainBatteryPicture.UnselectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_BatteryPicture_A;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(106, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 18);
            this.label1.TabIndex = 2;
            this.label1.Text = "label1";
            // 
            // batteryNumberPanelMainBattery
            // 
            this.batteryNumberPanelMainBattery.BackColor = System.Drawing.Color.Transparent;
            this.batteryNumberPanelMainBattery.BatteryPercent = 255;
            this.batteryNumberPanelMainBattery.ControlHide = false;
            this.batteryNumberPanelMainBattery.Location = new System.Drawing.Point(100, 73);
            this.batteryNumberPanelMainBattery.Name = "batteryNumberPanelMainBattery";
            this.batteryNumberPanelMainBattery.PanelGroup = null;
            this.batteryNumberPanelMainBattery.Size = new System.Drawing.Size(116, 20);
            this.batteryNumberPanelMainBattery.TabIndex = 0;
            this.batteryNumberPanelMainBattery.UseBackgroundCutting = false;
            this.batteryNumberPanelMainBattery.Visible = false;
            // 
            // FormBatteryTwo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::QuabeDor.Properties.Resources.EN_Background_TwoBattery;
            this.ClientSize = new System.Drawing.Size(444, 93);
            this.Controls.Add(this.bgPanelTwoBattery);
            this.DoubleBuffered = true;
            this.Name = "FormBatteryTwo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormBatteryTwo";
            this.TopMost = true;
            this.bgPanelTwoBattery.ResumeLayout(false);
            this.bgPanelSecondBattery.ResumeLayout(false);
            this.bgPanelSecondBattery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxSecondBatteryPicture)).EndInit();
            this.bgPanelMainBattery.ResumeLayout(false);
            this.bgPanelMainBattery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainBatteryPicture)).EndInit();
            this.ResumeLayout(false);
        }

        private GUIComponentLib.BGPanel bgPanelTwoBattery;
        private GUIComponentLib.BGPanel bgPanelSecondBattery;
        private GUIComponentLib.BGPanel bgPanelMainBattery;
        private PanelBatteryNumber batteryNumberPanelSecondBattery;
        private PanelBatteryNumber batteryNumberPanelMainBattery;
        private GUIComponentLib.BGBox bgBoxMainBatteryPicture;
        private GUIComponentLib.BGBox bgBoxSecondBatteryPicture;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
