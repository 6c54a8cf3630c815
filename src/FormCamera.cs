/*
 * A camera window that shows a live preview, saves JPEG snapshots, records video, switches a flash
 * light and opens a settings dialog. Settings are kept in the registry through QuabeDorRegistry:
 * the constructor fills in missing keys and loads the resolution and quality, and the Load event
 * then opens the preview device. The preview and snapshot path uses a QuabeDorCamera drawing into
 * panelReview, while recording uses the QuabeDorDLL filter graph on the same device index. Each
 * handler that moves between these paths disposes the current owner before creating the next one.
 * A single instance is held in a static field that Dispose clears, and
 * FormMain.IsInitializingCamera is shared with the main form as a busy flag.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using DirectShowLib;
using GUIComponentLib;

namespace QuabeDor
{
    public class FormCamera : BGForm
    {
        /// <summary>
        /// Window message and hit-test codes; a non-client button-down tagged HT_CAPTION makes the
        /// window treat a press as a title-bar drag.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int WM_LBUTTONDOWN = 0x201;
        private const int WM_NCHITTEST = 0x0084;
        private const int HT_CAPTION = 0x2;
        private const int HT_CLIENT = 0x0001;

        /// <summary>
        /// Device index passed both to QuabeDorCamera and to QuabeDorDLL.InitFilterGraph, so
        /// preview and recording open the same camera.
        /// </summary>
        private const int VIDEODEVICE = 0;
        private bool isTurnOnCameraFlash = false;
        /// <summary>
        /// Matches PixelFormat.Format24bppRgb, which the snapshot uses to wrap the grabbed frame.
        /// </summary>
        private const int VIDEOBITSPERPIXEL = 24;

        /// <summary>
        /// Drives bgBoxRecord_Click: it starts as empty, becomes record when recording starts and
        /// play when it stops.
        /// </summary>
        private playmode currentStatus;
        private QuabeDorRegistry registryHandler;

        /// <summary>
        /// Single instance used by SwitchFormCamera; Dispose resets it to null, so the next call
        /// builds a fresh window.
        /// </summary>
        private static FormCamera formCamera = null;
        /// <summary>
        /// Defaults that InitializePicResolution and InitializePicQuality overwrite from the
        /// registry during construction and again after the settings dialog closes.
        /// </summary>
        private int VIDEOWIDTH = 640;
        private int VIDEOHEIGHT = 480;
        /// <summary>
        /// JPEG quality from 0 to 100, passed to the encoder when a snapshot is saved.
        /// </summary>
        private int VIDEOQUALITY = 80;

        public static Bitmap bitmap = null;

        //預覽時間
        public static int PreviewSecond = -1;
        /// <summary>
        /// The modeless or modal preview of the last snapshot; it is disposed before that
        /// snapshot's unmanaged buffer is freed.
        /// </summary>
        private Preview pre;

        //擷取框的物件
        private QuabeDorCamera cam;
        //存儲拍照圖片的檔名
        public static string pictureName;

        //存儲圖片用到的類
        ImageCodecInfo myImageCodecInfo;  //编码器相关信息
        System.Drawing.Imaging.Encoder myEncoder; //枚举图象品质      
        EncoderParameter myEncoderParameter; //设置质量的对象
        EncoderParameters myEncoderParameters;    //设置质量对象使用的类      

        //进行拍照操作所用的指针
        IntPtr m_ip = IntPtr.Zero;

        private System.ComponentModel.IContainer components;
        private BGBox bgBoxMainRecord;
        private BGBox bgBoxMainSnapshot;
        private BGBox bgBoxMainFlashLight;
        private BGBox bgBoxMainExit;
        private Panel panelReview;
        private BGBox bgBoxMainSetting;
        private BGPanel bgPanelMainCamera;
        private BGPanel bgPanelRecord;
        private BGBox bgBoxRecordReturn;
        private BGBox bgBoxRecordFlashLight;
        private BGPanelGroup bgPanelGroup;
        /// <summary>
        /// Ticks every 1000 ms, so PreviewSecond counts whole seconds of preview display.
        /// </summary>
        public System.Windows.Forms.Timer timer_HidePreview;

        /// <summary>
        /// Works as a toggle: the first call creates, centers and shows the window, with Visible =
        /// true raising Load and so opening the camera, then blocks the UI thread for 800 ms. A
        /// later call releases the camera and disposes the form. Dispose clears formCamera, so in
        /// that case the method returns null. Both paths clear FormMain.IsInitializingCamera.
        /// </summary>
        public static FormCamera SwitchFormCamera(QuabeDorRegistry registry)
        {
            if (formCamera == null)
            {
                formCamera = new FormCamera(registry);
                formCamera.Location = new Point((Screen.PrimaryScreen.Bounds.Width - formCamera.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - formCamera.Height) / 2);
                formCamera.Invalidate();
                formCamera.Visible = true;
                System.Threading.Thread.Sleep(800);
            }
            else
            {
                if (formCamera.cam != null)
                {
                    formCamera.cam.Dispose();
                }
                formCamera.Dispose();
            }
            FormMain.IsInitializingCamera = false;
            return formCamera;
        }

        /// <summary>
        /// Controls are built before settings are read; the camera itself is only opened later, in
        /// FormCamera_Load.
        /// </summary>
        public FormCamera(QuabeDorRegistry registry)
        {
            InitializeComponent();
            InitializeAttribute(registry);
        }

        /// <summary>
        /// Shows the main toolbar the same way as the default branch of ApplyCameraStateChange,
        /// then opens the preview device.
        /// </summary>
        private void FormCamera_Load(object sender, EventArgs e)
        {
            bgPanelGroup.SendUnselected(null);
            bgPanelMainCamera.Visible = true;    //使主界面面板显示出来
            InitializeCameraDevice();   //禁止删除
        }

        /// <summary>
        /// Releases the grabber first; Dispose then switches the flash off and tears down any
        /// recording graph.
        /// </summary>
        private void FormCamera_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cam != null)
            {
                cam.Dispose();
            }
            Dispose();
        }

        /// <summary>
        /// Writes a default for every missing setting. For both storage folders, a missing key or a
        /// value of exactly "C:\\" is replaced with C:\Webcam, and that folder is created. The
        /// preview keys are only defaulted here and are parsed later, at snapshot time.
        /// </summary>
        private void InitializeAttribute(QuabeDorRegistry registry)
        {
            string temp = ""; string defaultvidvalue = @"C:\Webcam";
            string defaultconfirm = "True"; string defaultpreview = "-1";

            currentStatus = playmode.empty;
            isTurnOnCameraFlash = false;
            registryHandler = registry;
            
            if (!(registryHandler.RegistryRead("CameraVideoStored", ref temp)))
            {
                registryHandler.RegistryWrite("CameraVideoStored", defaultvidvalue);
                if (!Directory.Exists(defaultvidvalue))
                {
                    Directory.CreateDirectory(defaultvidvalue);
                }
            }
            if (temp == "C:\\")
            {
                registryHandler.RegistryWrite("CameraVideoStored", defaultvidvalue);
                if (!Directory.Exists(defaultvidvalue))
                {
                    Directory.CreateDirectory(defaultvidvalue);
                }
            }
            if (!(registryHandler.RegistryRead("CameraPictureStored", ref temp)))
            {
                registryHandler.RegistryWrite("CameraPictureStored", defaultvidvalue);
                if (!Directory.Exists(defaultvidvalue))
                {
                    Directory.CreateDirectory(defaultvidvalue);
                }
            }
            if (temp == "C:\\")
            {
                registryHandler.RegistryWrite("CameraPictureStored", defaultvidvalue);
                if (!Directory.Exists(defaultvidvalue))
                {
                    Directory.CreateDirectory(defaultvidvalue);
                }
            }
            if (!(registryHandler.RegistryRead("CameraPreviewSecond", ref temp)))
            {
                registryHandler.RegistryWrite("CameraPreviewSecond", defaultpreview);
            }
            if (!(registryHandler.RegistryRead("CameraShowPreview", ref temp)))
            {
                registryHandler.RegistryWrite("CameraShowPreview", defaultconfirm);
            }
   
            // Loads the capture size and JPEG quality, so the camera created in Load uses the
            // stored values.
            InitializePicResolution();
            InitializePicQuality();
        }

        /// <summary>
        /// The value is split on 'x', so "640 x 480" gives "640 " and " 480", and int.Parse accepts
        /// the surrounding spaces. A value without an 'x' or with non-numeric parts throws here,
        /// during construction or after the settings dialog.
        /// </summary>
        private void InitializePicResolution()
        {
            string resolution = "";
            if (!(registryHandler.RegistryRead("CameraPictureResolution", ref resolution)))
            {
                resolution = "640 x 480";
                registryHandler.RegistryWrite("CameraPictureResolution", resolution);
            }
            string[] widthAndHeight = resolution.Split('x');
            VIDEOWIDTH = int.Parse(widthAndHeight[0]);
            VIDEOHEIGHT = int.Parse(widthAndHeight[1]);
        }

        /// <summary>
        /// Maps the stored name to an encoder quality: Low 30, Medium 50, High 80, Best 100. Any
        /// other text falls back to 80.
        /// </summary>
        private void InitializePicQuality()
        {
            string quality = "";
            int qualityLevel = 80; //default (80) is high
            if (!(registryHandler.RegistryRead("CameraPictureQuality", ref quality)))
            {
                quality = "High";
                registryHandler.RegistryWrite("CameraPictureQuality", quality);
            }
            if (quality == "Low") //30
            {
                qualityLevel = 30;
            }
            else if (quality == "Medium") //50
            {
                qualityLevel = 50;
            }
            else if (quality == "High") // 80
            {
                qualityLevel = 80;
            }
            else if (quality == "Best") //100
            {
                qualityLevel = 100;
            }
            else
            {
                qualityLevel = 80;
            }
            VIDEOQUALITY = qualityLevel;
        }

        /// <summary>
        /// On failure the error is shown and cam stays null, so a snapshot does nothing and the
        /// settings dialog still tries to build a camera afterwards.
        /// </summary>
        private void InitializeCameraDevice()
        {
            try
            {
                cam = new QuabeDorCamera(VIDEODEVICE, VIDEOWIDTH, VIDEOHEIGHT, VIDEOBITSPERPIXEL, panelReview);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Initialize Camera Error");
                FormMain.IsInitializingCamera = false;
            }
        }

        /// <summary>
        /// Builds a file name from the local time, with every part padded to two digits.
        /// Milliseconds keep one to three digits, so 14:05:09.007 ends in "14050907" and
        /// 14:05:09.123 ends in "140509123", and names vary in length.
        /// </summary>
        private string Getname()
        {
            return DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Day.ToString().PadLeft(2, '0') + DateTime.Now.Hour.ToString().PadLeft(2, '0') + DateTime.Now.Minute.ToString().PadLeft(2, '0') + DateTime.Now.Second.ToString().PadLeft(2, '0') + DateTime.Now.Millisecond.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Record state shows the toolbar with the return and flash buttons; every other state
        /// shows the main toolbar.
        /// </summary>
        private void ApplyCameraStateChange()
        {
            switch (currentStatus)
            {
                case playmode.record:
                    bgPanelGroup.SendUnselected(null);
                    bgPanelRecord.Visible = true;
                    break;
                default:
                    bgPanelGroup.SendUnselected(null);
                    bgPanelMainCamera.Visible = true;    //使主界面面板显示出来
                    break;
            }
        }

        /// <summary>
        /// Releases mouse capture and feeds the window its own non-client button-down on the
        /// caption, so a drag anywhere on the form moves it.
        /// </summary>
        private void FormCamera_MouseDown(object sender, MouseEventArgs e)
        {
            //拖动程序界面
            Capture = false;
            Message msg = Message.Create(Handle, FormCamera.WM_NCLBUTTONDOWN, (IntPtr)FormCamera.HT_CAPTION, IntPtr.Zero);
            this.WndProc(ref msg);
        }

        /// <summary>
        /// Same pattern for the toolbar panels, sending a client button-down tagged with HT_CAPTION
        /// instead.
        /// </summary>
        private void bgPanelCamera_MouseDown(object sender, MouseEventArgs e)
        {
            //拖动程序界面
            Capture = false;
            Message msg = Message.Create(Handle, FormCamera.WM_LBUTTONDOWN, (IntPtr)FormCamera.HT_CAPTION, IntPtr.Zero);
            this.WndProc(ref msg);
        }

        /// <summary>
        /// Both the main record button and the record toolbar's return button are wired here, so
        /// each click either starts or stops recording, depending on currentStatus.
        /// </summary>
        private void bgBoxRecord_Click(object sender, EventArgs e)
        {
            if (cam != null)
            {
                // The grabber must release the device before InitFilterGraph opens the same device
                // for recording, and is dropped so that no snapshot uses it. Stopping a recording
                // rebuilds cam below once the graph has been torn down.
                cam.Dispose(); // <-- *** 這就是關鍵：先停止 Grabber，釋放鏡頭
                cam = null;
            }
            if (FormMain.IsInitializingCamera)
            {
                return;
            }
            // QuabeDorDLL calls report success as 0; any other value is treated as an error.
            uint rt = 0;
            string vidStore = "";
            Cursor.Current = Cursors.WaitCursor;
            FormMain.IsInitializingCamera = true;
            // Play, stop and empty all start a new recording; only the record state stops one.
            switch (currentStatus)
            {
                case playmode.play:  //播放
                case playmode.stop:  //停止
                case playmode.empty:  //準備
                    // The graph renders into panelReview, so the preview stays visible while
                    // recording.
                    QuabeDorDLL.InitFilterGraph(panelReview.Handle, VIDEODEVICE);
                    registryHandler.RegistryRead("CameraVideoStored", ref vidStore);
                    if (!Directory.Exists(vidStore))
                    {
                        Directory.CreateDirectory(vidStore);
                    }
                    // The file goes into the stored video folder, for example
                    // C:\Webcam\<Getname()>.wmv.
                    rt = QuabeDorDLL.VideoRecordStart(vidStore + @"\" + Getname() + ".wmv"); // 0:穩定的AVI,但是佔空間,1:選取其一,採用WMV(不穩)
                    if (rt != 0)
                    {
                        MessageBox.Show("Video Record Start Error");
                        // Nothing records, so the preview comes back as after a stop and the
                        // state stays as it was.
                        QuabeDorDLL.DeinitFilterGraph();
                        cam = new QuabeDorCamera(VIDEODEVICE, VIDEOWIDTH, VIDEOHEIGHT, VIDEOBITSPERPIXEL, panelReview);
                        break;
                    }
                    currentStatus = playmode.record;  //正在錄像 
                    break;
                case playmode.record:
                    rt = QuabeDorDLL.VideoRecordStop();
                    if (rt != 0)
                    {
                        MessageBox.Show("Video Record Stop Error");
                    }
                    // The recording graph has to be released before a new QuabeDorCamera can claim
                    // the device for preview again.
                    QuabeDorDLL.DeinitFilterGraph();
                    cam = new QuabeDorCamera(VIDEODEVICE, VIDEOWIDTH, VIDEOHEIGHT, VIDEOBITSPERPIXEL, panelReview);
                    // After a stop the state is play, so the next click starts a new recording.
                    currentStatus = playmode.play;  //暫停
                    break;
            }
            // The flag is cleared on every path that reaches here, and the toolbar is then
            // switched to match the new state.
            FormMain.IsInitializingCamera = false;
            ApplyCameraStateChange();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reads the picture folder and creates it if needed, grabs a frame into an unmanaged
        /// buffer and wraps it in a Bitmap. The frame goes through the clipboard and is saved as a
        /// timestamped JPEG at VIDEOQUALITY, and a preview may follow. Nothing is captured when cam
        /// is null.
        /// </summary>
        private void bgBoxSnapshot_Click(object sender, EventArgs e)
        {
            string pictureFolder = "";
            string pictureFilename = "";
            registryHandler.RegistryRead("CameraPictureStored", ref pictureFolder);
            pictureFilename = Getname() + ".jpg";

            bgBoxMainSnapshot.Selected = true;
            if (!Directory.Exists(pictureFolder))
            {
                Directory.CreateDirectory(pictureFolder);
            }
            
            if (cam != null)
            {
                Cursor.Current = Cursors.WaitCursor;

                // The buffer from the previous snapshot is freed only now. The Bitmap built on
                // m_ip reads that memory directly, so a preview still showing that Bitmap is
                // closed first.
                if (m_ip != IntPtr.Zero)
                {
                    timer_HidePreview.Stop();
                    if (pre != null)
                    {
                        pre.Dispose();
                    }
                    Marshal.FreeCoTaskMem(m_ip);
                    m_ip = IntPtr.Zero;
                }

                //拍照核心代碼
                m_ip = cam.Click();
                // This Bitmap constructor uses the memory at m_ip directly, which is why the
                // buffer is freed only at the next snapshot, after its preview is closed.
                Bitmap b = new Bitmap(cam.Width, cam.Height, cam.Stride, PixelFormat.Format24bppRgb, m_ip);
                // Rotate180FlipX is the same as a vertical flip: rows are mirrored top to bottom,
                // and columns stay as they are.
                b.RotateFlip(RotateFlipType.Rotate180FlipX);

                cam.CurrentImage = b;
                pictureName = Path.Combine(pictureFolder, pictureFilename);

                // The frame replaces the current clipboard content and is read back from there for
                // saving.
                Clipboard.SetDataObject(cam.CurrentImage);
                myEncoderParameters = new EncoderParameters(1);
                myImageCodecInfo = GetEncoderInfo("image/jpeg");
                myEncoder = System.Drawing.Imaging.Encoder.Quality;
                myEncoderParameter = new EncoderParameter(myEncoder, VIDEOQUALITY);
                myEncoderParameters.Param[0] = myEncoderParameter;
                // GetEncoderInfo returns null when no JPEG encoder is installed; that value is
                // passed straight to Save.
                Clipboard.GetImage().Save(pictureName, myImageCodecInfo, myEncoderParameters);

                Cursor.Current = Cursors.Default;

                #region 顯示預覽
                try
                {
                    string showPreview = "";
                    string previewSeconds = "";
                    registryHandler.RegistryRead("CameraShowPreview", ref showPreview);
                    registryHandler.RegistryRead("CameraPreviewSecond", ref previewSeconds);
                    // CameraShowPreview must parse as "True" or "False", and CameraPreviewSecond
                    // must parse as an integer. A parse failure lands in the catch below after the
                    // file has already been saved.
                    if (bool.Parse(showPreview)) //如果為true
                    {
                        pre = new Preview(b);
                        pre.Location = Location;
                        // A negative value, the default "-1", shows a modal preview whose delete
                        // choice removes the saved file. Zero or more shows a modeless preview
                        // that the timer closes.
                        if (Convert.ToInt32(previewSeconds) < 0)
                        {
                            pre.ShowDialog();
                            if (pre.GetIsdelete == true)
                            {
                                if (File.Exists(pictureName))
                                {
                                    File.Delete(pictureName);
                                }
                            }
                        }
                        else
                        {
                            pre.Show();
                            // With "3", ticks leave 2 and 1 and restart the timer, and the third
                            // tick reaches 0 and closes the preview, after about three seconds.
                            PreviewSecond = Convert.ToInt32(previewSeconds);
                            timer_HidePreview.Start();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                #endregion
            }
            // Runs whether or not a frame was captured, so the button always returns to
            // unselected.
            bgBoxMainSnapshot.Selected = false;
        }

        //取得JPEG編碼解碼器信息
        private static ImageCodecInfo GetEncoderInfo(string mimeType)
        {
            // Linear search of the GDI+ encoders by MIME type; returns the first match, or null if
            // none matches.
            ImageCodecInfo[] encoders;
            encoders = ImageCodecInfo.GetImageEncoders(); //GetImageEncoders　取得所有GDI+支援的編碼解碼器訊息
            for (int i = 0; i < encoders.Length; i++)
            {
                if (encoders[i].MimeType == mimeType)
                {
                    return encoders[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Flips the flag and mirrors it on both flash buttons, so the toolbar shown after a record
        /// toggle reflects the same state.
        /// </summary>
        private void bgBoxFlashLight_Click(object sender, EventArgs e)
        {
            isTurnOnCameraFlash = !isTurnOnCameraFlash;
            switch (isTurnOnCameraFlash)
            {
                case false:
                    bgBoxMainFlashLight.Selected = false;
                    bgBoxRecordFlashLight.Selected = false;
                    QuabeDorDLL.WinIO_CameraFlashOff();
                    break;
                case true:
                    bgBoxMainFlashLight.Selected = true;
                    bgBoxRecordFlashLight.Selected = true;
                    QuabeDorDLL.WinIO_CameraFlashOn();
                    break;
            }
        }

        /// <summary>
        /// The camera is released while the dialog is open, then the size and quality are reloaded
        /// and a new camera is built at the possibly changed size. The new camera is created even
        /// when cam was null before.
        /// </summary>
        private void bgBoxSetting_Click(object sender, EventArgs e)
        {
            FormCameraSetting dlgCameraSetting = new FormCameraSetting(registryHandler);
            bgBoxMainSetting.Selected = true;
            if (cam != null)  //不能刪除,否則影像會沒有
                cam.Dispose();
            dlgCameraSetting.ShowDialog();
            bgBoxMainSetting.Selected = false;
            InitializePicResolution();
            InitializePicQuality();
            cam = new QuabeDorCamera(VIDEODEVICE, VIDEOWIDTH, VIDEOHEIGHT, VIDEOBITSPERPIXEL, panelReview);
        }

        /// <summary>
        /// Close raises FormClosing, which disposes the camera and the form.
        /// </summary>
        private void bgBoxExit_Click(object sender, EventArgs e)
        {
            FormMain.IsInitializingCamera = false;
            Close();
        }

        /// <summary>
        /// Hover highlight for whichever BGBox raised the event.
        /// </summary>
        private void bgBoxExit_MouseEnter(object sender, EventArgs e)
        {
            BGBox bgbox = (BGBox)sender;
            bgbox.Selected = true;
        }

        private void bgBoxExit_MouseLeave(object sender, EventArgs e)
        {
            BGBox bgbox = (BGBox)sender;
            bgbox.Selected = false;
        }

        /// <summary>
        /// The timer is stopped before the count is checked and restarted only while seconds
        /// remain. Starting at 0, the first tick gives -1 and closes the preview after one second.
        /// </summary>
        private void timer_HidePreview_Tick(object sender, EventArgs e)
        {
            timer_HidePreview.Stop();
            PreviewSecond--;
            try
            {
                if (PreviewSecond > 0)
                {
                    timer_HidePreview.Start();
                }
                else
                {
                    pre.bgBoxReturn_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Can run from FormClosing, SwitchFormCamera and the form's own close. Each run switches
        /// the flash off and tears down the graph, with DLL exceptions swallowed so that disposal
        /// goes on and the singleton is still cleared.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                //物件消滅之前，將閃光燈設定成關閉
                QuabeDorDLL.WinIO_CameraFlashOff();
                QuabeDorDLL.DeinitFilterGraph();
            }catch{}
            FormCamera.formCamera = null;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 460 x 400 client area: two 460 x 55 toolbars both at the top, sharing
        /// bgPanelGroup, and the 460 x 345 preview panel below them. Which toolbar shows is decided
        /// by SendUnselected and Visible in the handlers. It also wires the events and sets the
        /// one-second preview timer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCamera));
            this.panelReview = new System.Windows.Forms.Panel();
            this.bgPanelGroup = new GUIComponentLib.BGPanelGroup();
            this.bgPanelRecord = new GUIComponentLib.BGPanel();
            this.bgBoxRecordFlashLight = new GUIComponentLib.BGBox();
            this.bgBoxRecordReturn = new GUIComponentLib.BGBox();
            this.bgPanelMainCamera = new GUIComponentLib.BGPanel();
            this.bgBoxMainExit = new GUIComponentLib.BGBox();
            this.bgBoxMainSetting = new GUIComponentLib.BGBox();
            this.bgBoxMainRecord = new GUIComponentLib.BGBox();
            this.bgBoxMainSnapshot = new GUIComponentLib.BGBox();
            this.bgBoxMainFlashLight = new GUIComponentLib.BGBox();
            this.timer_HidePreview = new System.Windows.Forms.Timer(this.components);
            this.bgPanelRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxRecordFlashLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxRecordReturn)).BeginInit();
            this.bgPanelMainCamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainSnapshot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainFlashLight)).BeginInit();
            this.SuspendLayout();
            // 
            // panelReview
            // 
            this.panelReview.Location = new System.Drawing.Point(0, 55);
            this.panelReview.Name = "panelReview";
            this.panelReview.Size = new System.Drawing.Size(460, 345);
            this.panelReview.TabIndex = 4;
            // 
            // bgPanelRecord
            // 
            this.bgPanelRecord.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelRecord.BackgroundImage = global::QuabeDor.Properties.Resources.EN_Background_Camera;
            this.bgPanelRecord.ControlHide = false;
            this.bgPanelRecord.Controls.Add(this.bgBoxRecordFlashLight);
            this.bgPanelRecord.Controls.Add(this.bgBoxRecordReturn);
            this.bgPanelRecord.Location = new System.Drawing.Point(0, 0);
            this.bgPanelRecord.Name = "bgPanelRecord";
            this.bgPanelRecord.PanelGroup = this.bgPanelGroup;
            this.bgPanelRecord.Size = new System.Drawing.Size(460, 55);
            this.bgPanelRecord.TabIndex = 7;
            this.bgPanelRecord.UseBackgroundCutting = false;
            this.bgPanelRecord.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bgPanelCamera_MouseDown);
            // 
            // bgBoxRecordFlashLight
            // 
            this.bgBoxRecordFlashLight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBoxRecordFlashLight.BackgroundImage")));
            this.bgBoxRecordFlashLight.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
            this.bgBoxRecordFlashLight.BoxGroup = null;
            this.bgBoxRecordFlashLight.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxRecordFlashLight.Image")));
            this.bgBoxRecordFlashLight.Index = 0;
            this.bgBoxRecordFlashLight.Location = new System.Drawing.Point(80, 10);
            this.bgBoxRecordFlashLight.Name = "bgBoxRecordFlashLight";
            this.bgBoxRecordFlashLight.Selected = false;
            this.bgBoxRecordFlashLight.SelectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_CameraLight_ON;
            this.bgBoxRecordFlashLight.Size = new System.Drawing.Size(54, 36);
            this.bgBoxRecordFlashLight.TabIndex = 1;
            this.bgBoxRecordFlashLight.TabStop = false;
            this.bgBoxRecordFlashLight.UnselectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_CameraLight_OFF;
            this.bgBoxRecordFlashLight.Click += new System.EventHandler(this.bgBoxFlashLight_Click);
            // 
            // bgBoxRecordReturn
            // 
            this.bgBoxRecordReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBoxRecordReturn.BackgroundImage")));
            this.bgBoxRecordReturn.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
            this.bgBoxRecordReturn.BoxGroup = null;
            this.bgBoxRecordReturn.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxRecordReturn.Image")));
            this.bgBoxRecordReturn.Index = 0;
            this.bgBoxRecordReturn.Location = new System.Drawing.Point(10, 10);
            this.bgBoxRecordReturn.Name = "bgBoxRecordReturn";
            this.bgBoxRecordReturn.Selected = false;
            this.bgBoxRecordReturn.SelectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_Camera_Return;
            this.bgBoxRecordReturn.Size = new System.Drawing.Size(54, 36);
            this.bgBoxRecordReturn.TabIndex = 0;
            this.bgBoxRecordReturn.TabStop = false;
            this.bgBoxRecordReturn.UnselectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_Camera_Return;
            this.bgBoxRecordReturn.Click += new System.EventHandler(this.bgBoxRecord_Click);
            // 
            // bgPanelMainCamera
            // 
            this.bgPanelMainCamera.BackColor = System.Drawing.Color.Transparent;
            this.bgPanelMainCamera.BackgroundImage = global::QuabeDor.Properties.Resources.EN_Background_Camera;
            this.bgPanelMainCamera.ControlHide = false;
            this.bgPanelMainCamera.Controls.Add(this.bgBoxMainExit);
            this.bgPanelMainCamera.Controls.Add(this.bgBoxMainSetting);
            this.bgPanelMainCamera.Controls.Add(this.bgBoxMainRecord);
            this.bgPanelMainCamera.Controls.Add(this.bgBoxMainSnapshot);
            this.bgPanelMainCamera.Controls.Add(this.bgBoxMainFlashLight);
            this.bgPanelMainCamera.Location = new System.Drawing.Point(0, 0);
            this.bgPanelMainCamera.Name = "bgPanelMainCamera";
            this.bgPanelMainCamera.PanelGroup = this.bgPanelGroup;
            this.bgPanelMainCamera.Size = new System.Drawing.Size(460, 55);
            this.bgPanelMainCamera.TabIndex = 6;
            this.bgPanelMainCamera.UseBackgroundCutting = false;
            this.bgPanelMainCamera.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bgPanelCamera_MouseDown);
            // 
            // bgBoxMainExit
            // 
            this.bgBoxMainExit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBoxMainExit.BackgroundImage")));
            this.bgBoxMainExit.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
            this.bgBoxMainExit.BoxGroup = null;
            this.bgBoxMainExit.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxMainExit.Image")));
            this.bgBoxMainExit.Index = 0;
            this.bgBoxMainExit.Location = new System.Drawing.Point(290, 10);
            this.bgBoxMainExit.Name = "bgBoxMainExit";
            this.bgBoxMainExit.Selected = false;
            this.bgBoxMainExit.SelectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_Camera_Close;
            this.bgBoxMainExit.Size = new System.Drawing.Size(54, 36);
            this.bgBoxMainExit.TabIndex = 3;
            this.bgBoxMainExit.TabStop = false;
            this.bgBoxMainExit.UnselectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_Camera_Close;
            this.bgBoxMainExit.MouseLeave += new System.EventHandler(this.bgBoxExit_MouseLeave);
            this.bgBoxMainExit.Click += new System.EventHandler(this.bgBoxExit_Click);
            this.bgBoxMainExit.MouseEnter += new System.EventHandler(this.bgBoxExit_MouseEnter);
            // 
            // bgBoxMainSetting
            // 
            this.bgBoxMainSetting.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxMainSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBoxMainSetting.BackgroundImage")));
            this.bgBoxMainSetting.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
            this.bgBoxMainSetting.BoxGroup = null;
            this.bgBoxMainSetting.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxMainSetting.Image")));
            this.bgBoxMainSetting.Index = 0;
            this.bgBoxMainSetting.Location = new System.Drawing.Point(220, 10);
            this.bgBoxMainSetting.Name = "bgBoxMainSetting";
            this.bgBoxMainSetting.Selected = false;
            this.bgBoxMainSetting.SelectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_CameraSetting;
            this.bgBoxMainSetting.Size = new System.Drawing.Size(54, 36);
            this.bgBoxMainSetting.TabIndex = 5;
            this.bgBoxMainSetting.TabStop = false;
            this.bgBoxMainSetting.UnselectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_CameraSetting;
            this.bgBoxMainSetting.Click += new System.EventHandler(this.bgBoxSetting_Click);
            // 
            // bgBoxMainRecord
            // 
            this.bgBoxMainRecord.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxMainRecord.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBoxMainRecord.BackgroundImage")));
            this.bgBoxMainRecord.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
            this.bgBoxMainRecord.BoxGroup = null;
            this.bgBoxMainRecord.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxMainRecord.Image")));
            this.bgBoxMainRecord.Index = 0;
            this.bgBoxMainRecord.Location = new System.Drawing.Point(10, 10);
            this.bgBoxMainRecord.Name = "bgBoxMainRecord";
            this.bgBoxMainRecord.Selected = false;
            this.bgBoxMainRecord.SelectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_CameraVideo;
            this.bgBoxMainRecord.Size = new System.Drawing.Size(54, 36);
            this.bgBoxMainRecord.TabIndex = 0;
            this.bgBoxMainRecord.TabStop = false;
            this.bgBoxMainRecord.UnselectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_CameraVideo;
            this.bgBoxMainRecord.Click += new System.EventHandler(this.bgBoxRecord_Click);
            // 
            // bgBoxMainSnapshot
            // 
            this.bgBoxMainSnapshot.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxMainSnapshot.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBoxMainSnapshot.BackgroundImage")));
            this.bgBoxMainSnapshot.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
            this.bgBoxMainSnapshot.BoxGroup = null;
            this.bgBoxMainSnapshot.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxMainSnapshot.Image")));
            this.bgBoxMainSnapshot.Index = 0;
            this.bgBoxMainSnapshot.Location = new System.Drawing.Point(80, 10);
            this.bgBoxMainSnapshot.Name = "bgBoxMainSnapshot";
            this.bgBoxMainSnapshot.Selected = false;
            this.bgBoxMainSnapshot.SelectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_CameraPicture;
            this.bgBoxMainSnapshot.Size = new System.Drawing.Size(54, 36);
            this.bgBoxMainSnapshot.TabIndex = 1;
            this.bgBoxMainSnapshot.TabStop = false;
            this.bgBoxMainSnapshot.UnselectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_CameraPicture;
            this.bgBoxMainSnapshot.Click += new System.EventHandler(this.bgBoxSnapshot_Click);
            // 
            // bgBoxMainFlashLight
            // 
            this.bgBoxMainFlashLight.BackColor = System.Drawing.Color.Transparent;
            this.bgBoxMainFlashLight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bgBoxMainFlashLight.BackgroundImage")));
            this.bgBoxMainFlashLight.BackgroundImageMode = GUIComponentLib.ImageOperationMode.Stretch;
            this.bgBoxMainFlashLight.BoxGroup = null;
            this.bgBoxMainFlashLight.Image = ((System.Drawing.Image)(resources.GetObject("bgBoxMainFlashLight.Image")));
            this.bgBoxMainFlashLight.Index = 0;
            this.bgBoxMainFlashLight.Location = new System.Drawing.Point(150, 10);
            this.bgBoxMainFlashLight.Name = "bgBoxMainFlashLight";
            this.bgBoxMainFlashLight.Selected = false;
            this.bgBoxMainFlashLight.SelectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_CameraLight_ON;
            this.bgBoxMainFlashLight.Size = new System.Drawing.Size(54, 36);
            this.bgBoxMainFlashLight.TabIndex = 2;
            this.bgBoxMainFlashLight.TabStop = false;
            this.bgBoxMainFlashLight.UnselectedBackgroundPicture = global::QuabeDor.Properties.Resources.EN_CameraLight_OFF;
            this.bgBoxMainFlashLight.Click += new System.EventHandler(this.bgBoxFlashLight_Click);
            // 
            // timer_HidePreview
            // 
            this.timer_HidePreview.Interval = 1000;
            this.timer_HidePreview.Tick += new System.EventHandler(this.timer_HidePreview_Tick);
            // 
            // FormCamera
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(460, 400);
            this.Controls.Add(this.bgPanelRecord);
            this.Controls.Add(this.bgPanelMainCamera);
            this.Controls.Add(this.panelReview);
            this.Name = "FormCamera";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Camera";
            this.Load += new System.EventHandler(this.FormCamera_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormCamera_MouseDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCamera_FormClosing);
            this.bgPanelRecord.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxRecordFlashLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxRecordReturn)).EndInit();
            this.bgPanelMainCamera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainSnapshot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgBoxMainFlashLight)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
