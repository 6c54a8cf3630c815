/*
 * Shows a small fixed dialog where a serial number is typed and, after a Yes/No confirmation,
 * saved both as the registry value named by serialNumber and as the single line of
 * _SerialNumber.txt. One instance at a time is kept in a static field. SwitchFormSerialNumber
 * opens it when none exists and otherwise disposes it. HideForm runs after a save or when the form
 * closes; it disposes the instance and clears the field so the next switch builds a fresh form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GUIComponentLib;
using Microsoft.Win32;


using System.IO;

using System.Text;
using System.Management;



namespace QuabeDor
{
    /// <summary>
    /// シリアル番号書き換え用フォーム
    /// </summary>
    public class FormSerialNumber : BGForm
    {
        /// <summary>
        /// Name of the registry value that the Set button writes through registryHandler.
        /// </summary>
        public const string serialNumber = "SerialNumber";
        private QuabeDorRegistry registryHandler;

        /// <summary>
        /// The single shown instance. It is null whenever no dialog is open, which is what
        /// SwitchFormSerialNumber tests to decide between opening and disposing.
        /// </summary>
        static private FormSerialNumber formSerialNumber;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBoxSerialNumber;
        private System.Windows.Forms.Button buttonSerialNumber;
        private System.Windows.Forms.Label labelSerialNumber;

        // コンポーネントを使っているかチェックする
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.textBoxSerialNumber = new System.Windows.Forms.TextBox();
            this.buttonSerialNumber = new System.Windows.Forms.Button();
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // シリアル番号を入力するテキストボックスの設定
            // 
            this.textBoxSerialNumber.Location = new System.Drawing.Point(27, 49);
            this.textBoxSerialNumber.Name = "textBoxSerialNumber";
            this.textBoxSerialNumber.Size = new System.Drawing.Size(208, 22);
            this.textBoxSerialNumber.TabIndex = 0;
            // 
            // 入力したシリアル番号をストレージに書き込むボタンの設定
            // 
            this.buttonSerialNumber.Location = new System.Drawing.Point(160, 91);
            this.buttonSerialNumber.Name = "buttonSerialNumber";
            this.buttonSerialNumber.Size = new System.Drawing.Size(75, 23);
            this.buttonSerialNumber.TabIndex = 1;
            this.buttonSerialNumber.Text = "Set";
            this.buttonSerialNumber.UseVisualStyleBackColor = true;
            this.buttonSerialNumber.Click += new System.EventHandler(this.buttonSerialNumber_Click);
            // 
            // テキストボックスに書き込むことを促すラベルの設定
            // 
            this.labelSerialNumber.AutoSize = true;
            this.labelSerialNumber.Location = new System.Drawing.Point(25, 19);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Size = new System.Drawing.Size(142, 12);
            this.labelSerialNumber.TabIndex = 2;
            this.labelSerialNumber.Text = "Please enter the serial number";
            // 
            // シリアルナンバー画面の設定
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 126);
            this.Controls.Add(this.labelSerialNumber);
            this.Controls.Add(this.buttonSerialNumber);
            this.Controls.Add(this.textBoxSerialNumber);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormSerialNumber";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormSerialNumber";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSerialNumber_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// コンストラクタ．new時にやっておくと良いならここに
        /// </summary>
        /// <param name="registry">HotTab用のレジストリハンドラ</param>
        public FormSerialNumber(QuabeDorRegistry registry)
        {
            InitializeComponent();
            initializeAttribute(registry);
        }

        /// <summary>
        /// 外部からシリアルナンバーフォームにアクセスするための関数
        /// 未生成なら生成して表示し，生成済みなら破棄する
        /// </summary>
        /// <param name="registry">HotTab用のレジストリハンドラ</param>
        /// <returns>現在のFormSerialNumberのインスタンス</returns>
        public static FormSerialNumber SwitchFormSerialNumber(QuabeDorRegistry registry)
        {
            // Works as a toggle: a call while the dialog is open disposes it and returns null, so
            // callers receive null after a close.
            if (formSerialNumber == null)
            {
                formSerialNumber = new FormSerialNumber(registry);
                formSerialNumber.Visible = true;
            }
            else
            {
                formSerialNumber.Dispose();
                formSerialNumber = null;
            }

            return formSerialNumber;
        }

        /// <summary>
        /// 今回のインスタンスに欲しいやつはここでコンストラクタから呼ぶことにしている
        /// </summary>
        /// <param name="registry">HotTab用のレジストリハンドラ</param>
        private void initializeAttribute(QuabeDorRegistry registry)
        {
            registryHandler = registry;
        }

        /// <summary>
        /// Setボタンをクリックしたらレジストリとテキストファイルに書き込みをする。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSerialNumber_Click(object sender, EventArgs e)
        {
            String message = "";
            String caption = "Information";

            message = String.Format("Serial Number : {0:0}", textBoxSerialNumber.Text);

            string folderPath;
            // On VISTA the file goes to the Documents folder under the path in the PUBLIC
            // environment variable; on other OS names it goes next to the executable. The path is
            // worked out before asking but is only used after a Yes.
            if (QuabeDorDLL.OSName.Equals("VISTA"))
            {
                folderPath = Path.Combine(Environment.GetEnvironmentVariable("PUBLIC"), "Documents");
            }
            else
            {
                folderPath = Application.StartupPath;
            }

            // Nothing is written on No, and the dialog stays open for another try.
            if (System.Windows.Forms.MessageBox.Show(message, caption, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The registry is written first, so a later file error still leaves the registry
                // value set.
                registryHandler.RegistryWrite(serialNumber, textBoxSerialNumber.Text);

                try
                {
                    // FileMode.Create replaces any earlier file, so it holds only the latest
                    // serial number, written in the system default encoding.
                    FileStream fileStream = File.Open(folderPath + "\\_SerialNumber.txt", FileMode.Create);
                    StreamWriter streamWriter = new StreamWriter(fileStream, Encoding.Default);

                    streamWriter.WriteLine(textBoxSerialNumber.Text);

                    streamWriter.Close();
                }
                catch (Exception ex)
                {
                    // File errors are reported to the user, but the dialog is still closed below.
                    MessageBox.Show(ex.Message);
                }

                HideForm();
            }
        }

        /// <summary>
        /// このフォームを破棄する。
        /// 外部から実行するときに使ったりする
        /// </summary>
        public void HideForm()
        {
            try
            {
                // Works on the static instance and clears it so SwitchFormSerialNumber creates a
                // new form next time. The empty catch swallows the exception raised when the field
                // is already null.
                formSerialNumber.Visible = false;
                formSerialNumber.Dispose();
                formSerialNumber = null;
            }
            catch { }
        }

        /// <summary>
        /// 最前面表示する
        /// </summary>
        public void ShowForm()
        {
            try
            {
                formSerialNumber.Visible = true;
                // TopMost keeps the dialog above other windows.
                formSerialNumber.TopMost = true;
            }
            catch { }
        }

        /// <summary>
        /// タスクバーなどからか閉じたときに実行する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSerialNumber_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing from the title bar or taskbar also clears the static instance, so the toggle
            // does not keep a closed form.
            HideForm();
        }
    }
}
