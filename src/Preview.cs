using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using GUIComponentLib;
using System.IO;

namespace QuabeDor
{
    /// <summary>
    /// Borderless photo preview with a return button (bgBox1) and a delete button (bgBox2).
    /// </summary>
    public class Preview : Form
    {
        PictureBox pictureBox1;   // control for displaying the bitmap
        BGBox bgBox1;
        BGBox bgBox2;
        /// <summary>
        /// Static, so other forms can check it. Only the bitmap constructor sets it, and either
        /// button clears it.
        /// </summary>
        public static bool IsCameraPreviewing = false;
        private bool isdelete = false;

        /// <summary>
        /// Lets the caller tell a delete from a return once the form has been closed.
        /// </summary>
        public bool GetIsdelete
        {
            get 
            { 
                return isdelete; 
            }
        }

        public Preview()
        {
            // Initialize all the controls
            this.InitializeComponent();
        }
        public Preview(Bitmap bitmap)
        {
            // Initialize all the controls
            this.InitializeComponent();
            // The picture box sits below the 55-pixel button strip and stretches the photo to
            // 460x345.
            pictureBox1.Image = bitmap;
            IsCameraPreviewing = true;
        }

        public void button1_Click(object sender, EventArgs e)
        {
            IsCameraPreviewing = false;
            if (FormCamera.bitmap != null)
            {
                FormCamera.bitmap.Dispose();
            }
            this.Close();
        }

        public void button2_Click(object sender, EventArgs e)
        {
            IsCameraPreviewing = false;
            isdelete = true;
            if (FormCamera.bitmap != null)
            {
                FormCamera.bitmap.Dispose();
            }
            // The existence check means a file that is already gone does not throw here.
            if (File.Exists(FormCamera.pictureName))
            {
                File.Delete(FormCamera.pictureName);
            }
            // Closing ends the modal preview, and disposes a preview that was opened with Show.
            this.Close();
        }
        /// <summary>
        /// Dispose the components
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Preview));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bgBox1 = new GUIComponentLib.BGBox();
            this.bgBox2 = new GUIComponentLib.BGBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 55);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(460, 345);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // bgBox1
            // 
            this.bgBox1.BackColor = System.Drawing.Color.Transparent;
            this.bgBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBox1.BackgroundImage")));
            this.bgBox1.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
            this.bgBox1.BoxGroup = null;
            this.bgBox1.Image = ((System.Drawing.Image)(resources.GetObject("bgBox1.Image")));
            this.bgBox1.Index = 0;
            this.bgBox1.Location = new System.Drawing.Point(80, 10);
            this.bgBox1.Name = "bgBox1";
            this.bgBox1.Selected = false;
            this.bgBox1.SelectedBackgroundPicture = null;
            this.bgBox1.Size = new System.Drawing.Size(54, 36);
            this.bgBox1.TabIndex = 3;
            this.bgBox1.TabStop = false;
            this.bgBox1.UnselectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_Camera_Return;
            this.bgBox1.Click += new System.EventHandler(this.button1_Click);
            // 
            // bgBox2
            // 
            this.bgBox2.BackColor = System.Drawing.Color.Transparent;
            this.bgBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBox2.BackgroundImage")));
            this.bgBox2.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
            this.bgBox2.BoxGroup = null;
            this.bgBox2.Image = ((System.Drawing.Image)(resources.GetObject("bgBox2.Image")));
            this.bgBox2.Index = 0;
            this.bgBox2.Location = new System.Drawing.Point(10, 10);
            this.bgBox2.Name = "bgBox2";
            this.bgBox2.Selected = false;
            this.bgBox2.SelectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_Camera_Delete;
            this.bgBox2.Size = new System.Drawing.Size(54, 36);
            this.bgBox2.TabIndex = 4;
            this.bgBox2.TabStop = false;
            this.bgBox2.UnselectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_Camera_Delete;
            this.bgBox2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Preview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::QuabeDor.Properties.Resources.EN_Background_Camera;
            this.ClientSize = new System.Drawing.Size(460, 400);
            this.Controls.Add(this.bgBox2);
            this.Controls.Add(this.bgBox1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Preview";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Image Preview";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBox2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
