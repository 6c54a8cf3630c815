/*
 * Shows a captured photo in a borderless 460x400 form, with a Delete button and a Return button in
 * a strip above it. Both buttons clear the shared IsCameraPreviewing flag, dispose
 * FormCamera.bitmap and close the form. Delete also removes the file named by
 * FormCamera.pictureName and sets the flag that callers read back through GetIsdelete.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using GUIComponentLib;
using System.IO;

namespace QuabeDor
{
    /// <summary>
    /// Borderless photo preview with a return button and a delete button.
    /// </summary>
    public class Preview : Form
    {
        PictureBox pictureBox1;   // control for displaying the bitmap
        BGBox bgBoxReturn;
        BGBox bgBoxDelete;
        /// <summary>
        /// Static, so one value is shared by every Preview; only the bitmap constructor sets it
        /// true, and either button sets it false.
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

        /// <summary>
        /// Builds the controls only; no image is shown and IsCameraPreviewing is left unchanged.
        /// </summary>
        public Preview()
        {
            // Initialize all the controls
            this.InitializeComponent();
        }
        public Preview(Bitmap bitmap)
        {
            // Initialize all the controls
            this.InitializeComponent();
            // The picture box stretches the bitmap to 460x345, filling the area below the 55-pixel
            // button strip.
            pictureBox1.Image = bitmap;
            IsCameraPreviewing = true;
        }

        public void bgBoxReturn_Click(object sender, EventArgs e)
        {
            IsCameraPreviewing = false;
            if (FormCamera.bitmap != null)
            {
                FormCamera.bitmap.Dispose();
            }
            this.Close();
        }

        public void bgBoxDelete_Click(object sender, EventArgs e)
        {
            IsCameraPreviewing = false;
            isdelete = true;
            if (FormCamera.bitmap != null)
            {
                FormCamera.bitmap.Dispose();
            }
            // The saved photo is deleted only when a file exists at FormCamera.pictureName.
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
            this.bgBoxReturn = new GUIComponentLib.BGBox();
            this.bgBoxDelete = new GUIComponentLib.BGBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxDelete)).BeginInit();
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
            // bgBoxReturn
            // 
            this.bgBoxReturn.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBoxReturn.BackgroundImage")));
            this.bgBoxReturn.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
            this.bgBoxReturn.BoxGroup = null;
            this.bgBoxReturn.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxReturn.Image")));
            this.bgBoxReturn.Index = 0;
            this.bgBoxReturn.Location = new System.Drawing.Point(80, 10);
            this.bgBoxReturn.Name = "bgBoxReturn";
            this.bgBoxReturn.Selected = false;
            this.bgBoxReturn.SelectedBackgroundPicture = null;
            this.bgBoxReturn.Size = new System.Drawing.Size(54, 36);
            this.bgBoxReturn.TabIndex = 3;
            this.bgBoxReturn.TabStop = false;
            this.bgBoxReturn.UnselectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_Camera_Return;
            this.bgBoxReturn.Click += new System.EventHandler(this.bgBoxReturn_Click);
            // 
            // bgBoxDelete
            // 
            this.bgBoxDelete.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBoxDelete.BackgroundImage")));
            this.bgBoxDelete.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
            this.bgBoxDelete.BoxGroup = null;
            this.bgBoxDelete.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxDelete.Image")));
            this.bgBoxDelete.Index = 0;
            this.bgBoxDelete.Location = new System.Drawing.Point(10, 10);
            this.bgBoxDelete.Name = "bgBoxDelete";
            this.bgBoxDelete.Selected = false;
            this.bgBoxDelete.SelectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_Camera_Delete;
            this.bgBoxDelete.Size = new System.Drawing.Size(54, 36);
            this.bgBoxDelete.TabIndex = 4;
            this.bgBoxDelete.TabStop = false;
            this.bgBoxDelete.UnselectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_Camera_Delete;
            this.bgBoxDelete.Click += new System.EventHandler(this.bgBoxDelete_Click);
            // 
            // Preview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::QuabeDor.Properties.Resources.EN_Background_Camera;
            this.ClientSize = new System.Drawing.Size(460, 400);
            this.Controls.Add(this.bgBoxDelete);
            this.Controls.Add(this.bgBoxReturn);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Preview";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Image Preview";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxDelete)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
