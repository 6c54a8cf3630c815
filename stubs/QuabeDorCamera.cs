// Stand-in for the DirectShow webcam capture (a device behind a framework that cannot run here).
// The frame is the picture that tablet.ini names under [Camera], scaled to the size asked, else a
// plain fill; the preview control shows it while the camera is open. Click() hands out a copy of
// the frame as a DirectShow sample grabber does: bottom-up rows of blue, green, red. Mono's
// GDI+ (libgdiplus) reads a 24-bit buffer given to a Bitmap as four bytes a pixel, so each pixel
// here takes four bytes (the fourth unused) and Stride says so; FormCamera's code stays as it is.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

// FormCamera imports the DirectShow library's namespace; nothing of it is called.
namespace DirectShowLib
{
}

namespace QuabeDor
{
    public class QuabeDorCamera : IDisposable
    {
        private Bitmap frame;
        private Control preview;
        private int width;
        private int height;

        public Image CurrentImage;

        public QuabeDorCamera(int device, int width, int height, int bitsPerPixel, Control preview)
        {
            this.width = width;
            this.height = height;
            this.preview = preview;
            frame = new Bitmap(width, height, PixelFormat.Format32bppRgb);
            using (Graphics g = Graphics.FromImage(frame))
            {
                string picture = TabletIni.Value("Camera", "Picture", "");
                if (picture.Length > 0)
                {
                    using (Image image = Image.FromFile(picture))
                    {
                        g.DrawImage(image, 0, 0, width, height);
                    }
                }
                else
                {
                    g.Clear(Color.SteelBlue);
                }
            }
            preview.BackgroundImageLayout = ImageLayout.Stretch;
            preview.BackgroundImage = frame;
        }

        public int Width
        {
            get { return width; }
        }

        public int Height
        {
            get { return height; }
        }

        public int Stride
        {
            get { return width * 4; }
        }

        /// <summary>
        /// A new copy of the frame in memory from Marshal.AllocCoTaskMem, bottom row first.
        /// </summary>
        public IntPtr Click()
        {
            IntPtr buffer = Marshal.AllocCoTaskMem(Stride * height);
            BitmapData data = frame.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppRgb);
            byte[] row = new byte[Stride];
            for (int y = 0; y < height; y++)
            {
                Marshal.Copy(new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride), row, 0, Stride);
                Marshal.Copy(row, 0, new IntPtr(buffer.ToInt64() + (long)(height - 1 - y) * Stride), Stride);
            }
            frame.UnlockBits(data);
            return buffer;
        }

        public void Dispose()
        {
            if (preview.BackgroundImage == frame)
            {
                preview.BackgroundImage = null;
            }
        }
    }
}
