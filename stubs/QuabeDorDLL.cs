// Stand-in for the tablet's hardware library (a device: the embedded controller, display,
// audio, radios, camera flash and recorder, scanners). It keeps the volume, mute and recording
// state in memory and writes one line to standard output for each call that changes the device.
// The hardware keys are read from standard input: after InitBrightness, each line
// "message [wParam [data]]" is delivered to the window as that window message; data fills
// POWERBROADCAST_SETTING for wParam 0x8013. The power source, the EC version and the scanners
// come from tablet.ini ([Device]).
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace QuabeDor
{
    public static class QuabeDorDLL
    {
        private const int PBT_POWERSETTINGCHANGE = 0x8013;

        public static string OSName;
        public static bool bIsShowBrightness;

        private static Control window;
        private static Thread keyThread;
        private static int volume;
        private static bool mute;
        private static bool recording;

        [StructLayout(LayoutKind.Sequential)]
        public struct POWERBROADCAST_SETTING
        {
            public Guid PowerSetting;
            public uint DataLength;
            public byte Data;
        }

        private static void Tell(string call)
        {
            Console.WriteLine(call);
        }

        private static bool DeviceFact(string key)
        {
            return bool.Parse(TabletIni.Value("Device", key, "False"));
        }

        // Brightness ==========================================================
        public static void InitBrightness(IntPtr hWnd, uint level)
        {
            window = Control.FromHandle(hWnd);
            Tell("InitBrightness " + level);
            if (keyThread == null)
            {
                keyThread = new Thread(new ThreadStart(ReadKeys));
                keyThread.IsBackground = true;
                keyThread.Start();
            }
        }

        public static void DeinitBrightness()
        {
            Tell("DeinitBrightness");
        }

        public static void SetBrightness(uint level)
        {
            Tell("SetBrightness " + level);
        }

        public static void BrightnessFromWinIO(uint level)
        {
            Tell("BrightnessFromWinIO " + level);
        }

        public static void BrightnessFromPowerManagement(uint level)
        {
            Tell("BrightnessFromPowerManagement " + level);
        }

        public static void SetBrightnessBetweenBatteryAndAC(uint level)
        {
            Tell("SetBrightnessBetweenBatteryAndAC " + level);
        }

        public static void BrightnessClearCount()
        {
        }

        public static void SetQuabeDorScreenOffTime(uint seconds)
        {
            Tell("SetQuabeDorScreenOffTime " + seconds);
        }

        // Volume ==============================================================
        public static int Volume_GetVolume()
        {
            return volume;
        }

        public static void Volume_SetVolume(int level)
        {
            volume = level;
            Tell("Volume_SetVolume " + level);
        }

        public static void KeyboardF11UpButton_Click()
        {
            mute = !mute;
            Tell("KeyboardF11UpButton_Click " + (mute ? "mute" : "sound"));
        }

        public static void WinIO_ShowVolume()
        {
        }

        // Buttons, radios, flash ==============================================
        public static void WinIO_FunctionButtonLock()
        {
            Tell("WinIO_FunctionButtonLock");
        }

        public static void WinIO_FunctionButtonUnlock()
        {
            Tell("WinIO_FunctionButtonUnlock");
        }

        public static void WinIO_MenuButtonLock()
        {
            Tell("WinIO_MenuButtonLock");
        }

        public static void WinIO_MenuButtonUnlock()
        {
            Tell("WinIO_MenuButtonUnlock");
        }

        public static void WinIO_SetWirelessState(uint state)
        {
            Tell("WinIO_SetWirelessState 0x" + state.ToString("X2"));
        }

        public static void WinIO_CameraFlashOn()
        {
            Tell("WinIO_CameraFlashOn");
        }

        public static void WinIO_CameraFlashOff()
        {
            Tell("WinIO_CameraFlashOff");
        }

        // Power and EC ========================================================
        public static bool IsDCCharging()
        {
            return DeviceFact("DCCharging");
        }

        public static void Sleep(uint milliseconds)
        {
            Thread.Sleep((int)milliseconds);
        }

        private static uint ECDigit(int i)
        {
            return (uint)TabletIni.Value("Device", "ECVersion", "000")[i];
        }

        public static void WinIO_GetECVersion1(out uint digit)
        {
            digit = ECDigit(0);
        }

        public static void WinIO_GetECVersion2(out uint digit)
        {
            digit = ECDigit(1);
        }

        public static void WinIO_GetECVersion3(out uint digit)
        {
            digit = ECDigit(2);
        }

        // Display =============================================================
        public static void HotKey_ScreenRotation(int degrees)
        {
            Tell("HotKey_ScreenRotation " + degrees);
        }

        public static void VIA_Initialize()
        {
        }

        public static void VIA_Finalize()
        {
        }

        public static void VIA_ScreenRotation(int degrees)
        {
            Tell("VIA_ScreenRotation " + degrees);
        }

        public static void ResolutionUp()
        {
            Tell("ResolutionUp");
        }

        public static void ResolutionDown()
        {
            Tell("ResolutionDown");
        }

        // Mouse ===============================================================
        public static void MouseRightButton_Down()
        {
            Tell("MouseRightButton_Down");
        }

        public static void MouseRightButton_Up()
        {
            Tell("MouseRightButton_Up");
        }

        // Camera recorder =====================================================
        public static void InitFilterGraph(IntPtr preview, int device)
        {
            Tell("InitFilterGraph " + device);
        }

        public static void DeinitFilterGraph()
        {
        }

        /// <summary>
        /// 0 when the recording file was created, 1 where it cannot be. Its folder is first made
        /// as Mono's file layer reads the path (each backslash a separator, under MONO_IOMAP).
        /// </summary>
        public static uint VideoRecordStart(string fileName)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fileName.Replace('\\', '/')));
                File.Create(fileName).Close();
            }
            catch
            {
                return 1;
            }
            recording = true;
            Tell("VideoRecordStart " + fileName);
            return 0;
        }

        /// <summary>
        /// 0 while recording, 1 when nothing was being recorded.
        /// </summary>
        public static uint VideoRecordStop()
        {
            if (!recording)
            {
                return 1;
            }
            recording = false;
            Tell("VideoRecordStop");
            return 0;
        }

        // Scanners ============================================================
        public static bool checkBarCode()
        {
            return DeviceFact("BarCode");
        }

        public static bool checkBarCode2D()
        {
            return DeviceFact("BarCode2D");
        }

        public static void BarCodeScan()
        {
            Tell("BarCodeScan");
        }

        public static void BarCode2DRead()
        {
            Tell("BarCode2DRead");
        }

        // Hardware keys =======================================================
        private static void ReadKeys()
        {
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                string[] parts = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                {
                    continue;
                }
                try
                {
                    int msg = Number(parts[0]);
                    int wParam = parts.Length > 1 ? Number(parts[1]) : 0;
                    int data = parts.Length > 2 ? Number(parts[2]) : 0;
                    window.BeginInvoke(new MethodInvoker(delegate { Deliver(msg, wParam, data); }));
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(line + ": " + e.Message);
                }
            }
        }

        private static int Number(string text)
        {
            return text.StartsWith("0x") ? Convert.ToInt32(text.Substring(2), 16) : int.Parse(text);
        }

        private static void Deliver(int msg, int wParam, int data)
        {
            IntPtr lParam = IntPtr.Zero;
            if (wParam == PBT_POWERSETTINGCHANGE)
            {
                POWERBROADCAST_SETTING setting = new POWERBROADCAST_SETTING();
                setting.DataLength = 1;
                setting.Data = (byte)data;
                lParam = Marshal.AllocHGlobal(Marshal.SizeOf(setting));
                Marshal.StructureToPtr(setting, lParam, false);
            }
            object[] args = new object[] { Message.Create(window.Handle, msg, (IntPtr)wParam, lParam) };
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, args);
            if (lParam != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(lParam);
            }
        }
    }
}
