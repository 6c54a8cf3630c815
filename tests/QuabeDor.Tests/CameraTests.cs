using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GUIComponentLib;
using Xunit;

namespace QuabeDor.Tests
{
    public class CameraTests : ProgramTest
    {
        private readonly string pictures = Path.Combine(Work, "pictures");

        public CameraTests()
        {
            // Cleared so Snapshots counts only the files this test makes.
            if (Directory.Exists(pictures))
            {
                Directory.Delete(pictures, true);
            }
            // The default video folder, C:\Webcam, is made in the working directory.
            Directory.SetCurrentDirectory(Work);
            Registry.RegistryWrite("F1L", "WebcamSplash");
            Registry.RegistryWrite("CameraPictureStored", pictures);
            // Tests that need a preview or a timeout overwrite these defaults before OpenCamera.
            Registry.RegistryWrite("CameraShowPreview", "False");
            Registry.RegistryWrite("CameraPreviewSecond", "-1");
        }

        private FormCamera OpenCamera()
        {
            Start();
            // The same message sent again closes the camera, as the first test checks, so each
            // test opens it once.
            Send(32819);
            return OpenForm<FormCamera>();
        }

        private static BGBox Box(FormCamera camera, string name)
        {
            return Get<BGBox>(camera, name);
        }

        private string[] Snapshots()
        {
            return Directory.Exists(pictures) ? Directory.GetFiles(pictures, "*.jpg") : new string[0];
        }

        [Fact]
        public void WebcamSplashOpensTheCameraWithItsPreviewAndClosesIt()
        {
            FormCamera camera = OpenCamera();
            Assert.True(camera.Visible);
            Assert.NotNull(Get<Panel>(camera, "panelReview").BackgroundImage);
            Assert.False(FormMain.IsInitializingCamera);

            Send(32819);
            Assert.True(camera.IsDisposed);
            // Once the camera is disposed, OpenForm finds no camera form.
            Assert.Null(OpenForm<FormCamera>());
        }

        [Fact]
        public void SnapshotSavesAnUprightJpegAtTheQualitySet()
        {
            string frame = Path.Combine(Work, "frame.png");
            using (Bitmap b = new Bitmap(64, 48))
            using (Graphics g = Graphics.FromImage(b))
            {
                g.FillRectangle(Brushes.Red, 0, 0, 64, 24);
                g.FillRectangle(Brushes.Blue, 0, 24, 64, 24);
                b.Save(frame, ImageFormat.Png);
            }
            Tablet("Picture=", "Picture=" + frame);
            long[] sizes = new long[2];
            string[] qualities = { "Low", "Best" };
            for (int i = 0; i < 2; i++)
            {
                Registry.RegistryWrite("CameraPictureQuality", qualities[i]);
                FormCamera camera = OpenCamera();
                Click(Box(camera, "bgBoxMainSnapshot"));
                string[] files = Snapshots();
                Assert.Single(files);
                Assert.Matches(@"^\d{16,17}\.jpg$", Path.GetFileName(files[0]));
                using (Bitmap jpeg = new Bitmap(files[0]))
                {
                    // The 64 by 48 frame comes out at the 640 by 480 resolution, ten times larger,
                    // so row 100 lies in the red top half and row 380 in the blue half; a flipped
                    // picture would swap them.
                    Assert.Equal(new Size(640, 480), jpeg.Size);
                    Color top = jpeg.GetPixel(320, 100);
                    Color bottom = jpeg.GetPixel(320, 380);
                    Assert.True(top.R > 200 && top.B < 60, top.ToString());
                    Assert.True(bottom.B > 200 && bottom.R < 60, bottom.ToString());
                }
                sizes[i] = new FileInfo(files[0]).Length;
                File.Delete(files[0]);
                // The file is deleted and the camera disposed so the next quality starts with one
                // file and a fresh form.
                Dispose();
            }
            // Best must give a larger file than Low for the same frame.
            Assert.True(sizes[1] > sizes[0]);
        }

        [Fact]
        public void PreviewStaysUntilReturnAndItsDeleteRemovesTheFile()
        {
            Registry.RegistryWrite("CameraShowPreview", "True");
            FormCamera camera = OpenCamera();
            // The snapshot call blocks while Preview is open, so Return is clicked from the second
            // action.
            WhileModal(() => Click(Box(camera, "bgBoxMainSnapshot")), () => Click(Get<BGBox>(OpenForm<Preview>(), "bgBoxReturn")));
            Assert.Single(Snapshots());
            Assert.False(Preview.IsCameraPreviewing);
            Assert.Null(OpenForm<Preview>());
            Assert.True(camera.Enabled);

            WhileModal(() => Click(Box(camera, "bgBoxMainSnapshot")), () => Click(Get<BGBox>(OpenForm<Preview>(), "bgBoxDelete")));
            // Delete removes the second snapshot's file, which leaves the first one only.
            Assert.Single(Snapshots());
            Assert.Null(OpenForm<Preview>());
            Assert.True(camera.Enabled);
        }

        [Fact]
        public void PreviewWithSecondsClosesByItself()
        {
            Registry.RegistryWrite("CameraShowPreview", "True");
            Registry.RegistryWrite("CameraPreviewSecond", "2");
            FormCamera camera = OpenCamera();
            Click(Box(camera, "bgBoxMainSnapshot"));
            Preview preview = OpenForm<Preview>();
            Assert.True(preview.Visible);
            // A second snapshot closes the first preview, whose picture it frees.
            Click(Box(camera, "bgBoxMainSnapshot"));
            Assert.True(preview.IsDisposed);
            preview = OpenForm<Preview>();
            Assert.True(preview.Visible);
            Assert.True(camera.timer_HidePreview.Enabled);
            // Two seconds take two ticks: the first leaves the preview open, the second disposes
            // it.
            Call(camera, "timer_HidePreview_Tick", null, System.EventArgs.Empty);
            Assert.False(preview.IsDisposed);
            Call(camera, "timer_HidePreview_Tick", null, System.EventArgs.Empty);
            Assert.True(preview.IsDisposed);
            Assert.Equal(2, Snapshots().Length);
        }

        [Fact]
        public void RecordInTheDefaultFolderStartsAWmvFileAndTheSecondPressStopsIt()
        {
            FormCamera camera = OpenCamera();
            Panel review = Get<Panel>(camera, "panelReview");
            bool error = false;
            WhileModal(() => Click(Box(camera, "bgBoxMainRecord")), () =>
            {
                // A message box here means recording did not start; answering it lets the click
                // return so the assert below reports it.
                error = Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm");
                if (error)
                {
                    Answer("OK");
                }
            });
            Assert.False(error);
            // Searched in all directories because the file lands in a folder made under Work from
            // the C:\Webcam path.
            string[] files = Directory.GetFiles(Work, "*.wmv", SearchOption.AllDirectories);
            Assert.Single(files);
            Assert.Equal(@"VideoRecordStart C:\Webcam\" + Path.GetFileName(files[0]), Lines()[Lines().Length - 1]);
            Assert.True(Get<BGPanel>(camera, "bgPanelRecord").Visible);
            Assert.False(Get<BGPanel>(camera, "bgPanelMainCamera").Visible);
            // While recording the review panel has no picture; it comes back once recording stops.
            Assert.Null(review.BackgroundImage);

            Click(Box(camera, "bgBoxRecordReturn"));
            Assert.Equal("VideoRecordStop", Lines()[Lines().Length - 1]);
            Assert.True(Get<BGPanel>(camera, "bgPanelMainCamera").Visible);
            Assert.NotNull(review.BackgroundImage);
        }

        [Fact]
        public void FlashTogglesOnBothPages()
        {
            FormCamera camera = OpenCamera();
            Click(Box(camera, "bgBoxMainFlashLight"));
            Assert.True(Box(camera, "bgBoxMainFlashLight").Selected);
            Assert.True(Box(camera, "bgBoxRecordFlashLight").Selected);
            Assert.Equal("WinIO_CameraFlashOn", Lines()[Lines().Length - 1]);
            Click(Box(camera, "bgBoxRecordFlashLight"));
            Assert.False(Box(camera, "bgBoxMainFlashLight").Selected);
            Assert.Equal("WinIO_CameraFlashOff", Lines()[Lines().Length - 1]);
        }

        [Fact]
        public void SettingStoresTheChoicesTheNextSnapshotUses()
        {
            Registry.RegistryWrite("CameraShowPreview", "True");
            FormCamera camera = OpenCamera();
            WhileModal(() => Click(Box(camera, "bgBoxMainSetting")), () =>
            {
                FormCameraSetting setting = OpenForm<FormCameraSetting>();
                Assert.Equal(pictures, Get<TextBox>(setting, "picpath").Text);
                Assert.Equal("640 x 480", Get<ComboBox>(setting, "cbPicRes").Text);
                Get<ComboBox>(setting, "cbPicRes").Text = "1600 x 1200";
                Get<ComboBox>(setting, "cbPicQuality").SelectedItem = "Medium";
                Get<CheckBox>(setting, "checkBoxShowPreview").Checked = false;
                Get<TextBox>(setting, "textBoxPreviewSecond").Text = "3";
                Get<Button>(setting, "buttonOK").PerformClick();
            });
            Assert.Equal("1600 x 1200", Reg("CameraPictureResolution"));
            Assert.Equal("Medium", Reg("CameraPictureQuality"));
            Assert.Equal("False", Reg("CameraShowPreview"));
            Assert.Equal("3", Reg("CameraPreviewSecond"));

            Click(Box(camera, "bgBoxMainSnapshot"));
            // CameraShowPreview was just stored as False, so no Preview opens.
            Assert.Null(OpenForm<Preview>());
            using (Bitmap jpeg = new Bitmap(Snapshots()[0]))
            {
                Assert.Equal(new Size(1600, 1200), jpeg.Size);
            }

            Click(Box(camera, "bgBoxMainExit"));
            Assert.True(camera.IsDisposed);
        }

        [Fact]
        public void QualityNamesAndResolutionTextSetTheCapture()
        {
            string[] names = { "Low", "Medium", "High", "Best", "Other" };
            // A name that is not listed, such as "Other", gets the same quality as High.
            int[] qualities = { 30, 50, 80, 100, 80 };
            Registry.RegistryWrite("CameraPictureResolution", "1600 x 1200");
            for (int i = 0; i < names.Length; i++)
            {
                Registry.RegistryWrite("CameraPictureQuality", names[i]);
                // Built directly rather than through OpenCamera, so only what the constructor
                // reads from the registry is checked.
                using (FormCamera camera = new FormCamera(Registry))
                {
                    Assert.Equal(qualities[i], Get<int>(camera, "VIDEOQUALITY"));
                    Assert.Equal(1600, Get<int>(camera, "VIDEOWIDTH"));
                    Assert.Equal(1200, Get<int>(camera, "VIDEOHEIGHT"));
                }
            }
        }
    }
}
