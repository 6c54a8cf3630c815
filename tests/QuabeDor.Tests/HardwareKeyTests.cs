using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using GUIComponentLib;
using Xunit;

namespace QuabeDor.Tests
{
    public class HardwareKeyTests : ProgramTest
    {
        private const int WM_POWERBROADCAST = 536;

        /// <summary>
        /// Polls every 50 ms for at most 100 rounds, so about 5 seconds. It returns quietly on
        /// timeout, and the assertion that follows reports the failure.
        /// </summary>
        private static void WaitFor(string file)
        {
            for (int i = 0; i < 100 && !File.Exists(file); i++)
            {
                Thread.Sleep(50);
            }
        }

        [Fact]
        public void BrightnessKeyStoresTheLevelForThePowerSourceAndShowsIt()
        {
            // The tablet starts on AC, so only ACBrightnessLevel moves here.
            // BatteryBrightnessLevel keeps its default of 4.
            Start();
            Send(32789);
            Send(32790);
            Assert.Equal("6", Reg("ACBrightnessLevel"));
            Assert.Equal("4", Reg("BatteryBrightnessLevel"));
            // The shown level comes from the hardware read as well as from the registry value.
            Assert.Contains("BrightnessFromWinIO 6", Lines());
            Form brightness = Field<Form>("formBrightness");
            Assert.True(brightness.Visible);
            Assert.Equal(6, Get<BGBox>(brightness, "bgBoxBrightnessBar").Index);
            Main.Dispose();

            // With DCCharging=True the same kind of key acts on the battery level and leaves the
            // stored AC level at 6.
            Tablet("DCCharging=False", "DCCharging=True");
            Start();
            Send(32786);
            Assert.Equal("2", Reg("BatteryBrightnessLevel"));
            Assert.Equal("6", Reg("ACBrightnessLevel"));
        }

        [Fact]
        public void DraggingTheBarsSetsBrightnessAndVolume()
        {
            Start();
            Send(32789);
            Send(32789);
            BGBox bar = Get<BGBox>(Field<Form>("formBrightness"), "bgBoxBrightnessBar");
            // Pressing at x=100 sets level 6 and dragging to x=130 sets level 8.
            Mouse(bar, "Down", 100, 5);
            Mouse(bar, "Move", 130, 5);
            Mouse(bar, "Up", 130, 5);
            // This move comes after the release, so it must not set brightness. That is why
            // exactly two SetBrightness lines are expected.
            Mouse(bar, "Move", 20, 5);
            Assert.Equal(new[] { "SetBrightness 6", "SetBrightness 8" }, Array.FindAll(Lines(), l => l.StartsWith("SetBrightness")));

            Send(32805);
            bar = Get<BGBox>(Field<Form>("formVolume"), "bgBoxVolumeBar");
            // Pressing at x=50 on the volume bar selects level 3, both in the driver and on the
            // bar.
            Mouse(bar, "Down", 50, 5);
            Assert.Equal(3, QuabeDorDLL.Volume_GetVolume());
            Assert.Equal(3, bar.Index);
        }

        [Fact]
        public void VolumeKeysStayWithinZeroToEight()
        {
            Start();
            Form volume = Field<Form>("formVolume");
            // Ten presses is more than the range in either direction, so these loops check that
            // the volume clamps at 0 and at 8.
            for (int i = 0; i < 10; i++)
            {
                Send(32806);
            }
            Assert.Equal(0, QuabeDorDLL.Volume_GetVolume());
            for (int i = 0; i < 10; i++)
            {
                Send(32805);
            }
            Assert.Equal(8, QuabeDorDLL.Volume_GetVolume());
            Assert.True(volume.Visible);
            Assert.Equal(8, Get<BGBox>(volume, "bgBoxVolumeBar").Index);
            Send(32806);
            Assert.Equal(7, Get<BGBox>(volume, "bgBoxVolumeBar").Index);

            // Muting writes its own log line and leaves the volume window showing.
            Send(32800);
            Assert.Contains("KeyboardF11UpButton_Click mute", Lines());
            Assert.True(volume.Visible);
        }

        [Fact]
        public void NetworkArrowsMoveAndToggleTheStoredRadios()
        {
            Start();
            Form network = Field<Form>("formNetworkLED");
            // Until the network window is shown, arrow messages neither show it nor write any
            // radio setting.
            Send(32810);
            Assert.False(network.Visible);
            Assert.Null(Reg("NetworkWireless"));

            Send(32815);
            Assert.True(network.Visible);
            Send(32809);
            Send(32810);
            Assert.Equal("False", Reg("NetworkBluetooth"));
            Assert.Equal("WinIO_SetWirelessState 0x9D", Lines()[Lines().Length - 1]);
            Send(32808);
            Send(32808);
            Send(32811);
            Assert.Equal("False", Reg("NetworkIndicator"));
            Assert.Equal("WinIO_SetWirelessState 0x1D", Lines()[Lines().Length - 1]);
            // Restarting must apply the stored radio state again, which logs the same last value.
            Main.Dispose();

            Start();
            Assert.Contains("WinIO_SetWirelessState 0x1D", Lines());
        }

        [Fact]
        public void FunctionKeyRunsTheAssignedProgram()
        {
            string marker = Path.Combine(Work, "ran");
            string program = Path.Combine(Work, "program.sh");
            File.Delete(marker);
            Script(program, "touch " + marker);
            // The program path is stored before Start, so the key runs whatever path the registry
            // holds at that moment.
            Registry.RegistryWrite("F2S", program);
            Start();
            Send(32820);
            WaitFor(marker);
            Assert.True(File.Exists(marker));
        }

        [Fact]
        public void F3LSuspendsThroughCmd()
        {
            string bin = Path.Combine(Work, "bin");
            string typed = Path.Combine(Work, "typed");
            Directory.CreateDirectory(bin);
            File.Delete(typed);
            // Much on the error stream first, as a cmd that complains does.
            Script(Path.Combine(bin, "cmd"), "head -c 200000 /dev/zero >&2\nwhile read line; do echo \"$line\" >> " + typed + ".part; [ \"$line\" = exit ] && break; done\nmv " + typed + ".part " + typed);
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting the fake cmd's directory first makes it the cmd that gets found. The finally
            // block restores PATH even if Start throws.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                Start();
                Send(32823);
                WaitFor(typed);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // The whole stdin is compared, so an extra line or a missing "exit" fails the test.
            Assert.Equal("rundll32.exe powrprof.dll SetSuspendState\nexit\n", File.ReadAllText(typed));
        }

        [Fact]
        public void BatteryMessagesShowTheirPageUntilOk()
        {
            Start();
            BGPanel message = Field<BGPanel>("bgPanelBatteryMessage");
            // Each of these messages must show the battery page over the main panel, and OK must
            // fade the panel back to opacity 0.
            foreach (int msg in new[] { 32824, 32825, 32826, 32830, 32835 })
            {
                Send(msg);
                Assert.True(message.Visible);
                Assert.False(Field<BGPanel>("bgPanelFunctionButton").Visible);
                Assert.Equal(1, Main.Opacity);
                Click(Field<BGBox>("bgBoxBatteryOKButton"));
                Assert.False(message.Visible);
                Assert.True(Field<BGPanel>("bgPanelFunctionButton").Visible);
                Assert.Equal(0, Main.Opacity);
            }
            Send(32824);
            Assert.True(Shows(message.BackgroundImage, "EN_Background_BatteryLow"));
            Send(32835);
            Assert.True(Shows(message.BackgroundImage, "EN_Background_CurrentOverlay"));
        }

        [Fact]
        public void PowerMessagesLockTheButtonsAndReapplyTheBrightness()
        {
            Start();
            // The standard PBT_APMSUSPEND and PBT_APMRESUMESUSPEND events, 4 and 7, lock the
            // function buttons on suspend and unlock both kinds on resume.
            Send(WM_POWERBROADCAST, 4);
            Send(WM_POWERBROADCAST, 7);
            Assert.Equal(new[] { "WinIO_FunctionButtonLock", "WinIO_MenuButtonUnlock", "WinIO_FunctionButtonUnlock" }, Tail(3));

            // A power status change (10) while on AC writes no brightness line. On battery it
            // applies the stored battery level 4.
            Send(WM_POWERBROADCAST, 10);
            Assert.DoesNotContain(Lines(), l => l.StartsWith("SetBrightnessBetweenBatteryAndAC"));
            Tablet("DCCharging=False", "DCCharging=True");
            Send(WM_POWERBROADCAST, 10);
            Assert.Equal("SetBrightnessBetweenBatteryAndAC 4", Tail(1)[0]);
            // This steps the battery level from 4 to 3, which shows the change is stored against
            // battery power.
            Send(32787);
            Assert.Equal("3", Reg("BatteryBrightnessLevel"));

            QuabeDorDLL.POWERBROADCAST_SETTING setting = new QuabeDorDLL.POWERBROADCAST_SETTING();
            setting.Data = 55;
            // One buffer holds both power setting payloads. It is freed only after the second
            // send.
            IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(setting));
            Marshal.StructureToPtr(setting, lParam, false);
            Send(WM_POWERBROADCAST, 0x8013, lParam);
            setting.Data = 95;
            Marshal.StructureToPtr(setting, lParam, false);
            Send(WM_POWERBROADCAST, 0x8013, lParam);
            Marshal.FreeHGlobal(lParam);
            // A setting of 55 maps to level 5 and a setting of 95 maps to level 8.
            Assert.Equal(new[] { "BrightnessFromPowerManagement 5", "BrightnessFromPowerManagement 8" }, Tail(2));
        }

        /// <summary>
        /// Returns the last count log lines, or every line if there are fewer.
        /// </summary>
        private string[] Tail(int count)
        {
            string[] lines = Lines();
            return lines.Skip(lines.Length - count).ToArray();
        }

        [Fact]
        public void PerformancePresetsSetBrightnessAndScreenOffTime()
        {
            Start();
            Send(32817);
            Click(Field<BGBox>("bgBoxFunctionButtonConfig"));
            // The High preset stores AC level 5 and sets a screen-off time of 900. Saving sets
            // level 0 and 60.
            Click(Field<BGBox>("bgBoxConfigPerformanceHigh"));
            Assert.Equal("High", Reg("Config"));
            Assert.Equal("5", Reg("ACBrightnessLevel"));
            Assert.Equal(new[] { "SetBrightness 5", "SetQuabeDorScreenOffTime 900" }, Tail(2));
            Click(Field<BGBox>("bgBoxConfigPerformanceSaving"));
            Assert.Equal(new[] { "SetBrightness 0", "SetQuabeDorScreenOffTime 60" }, Tail(2));
            Main.Dispose();

            Start();
            // After a restart the Saving preset's level and screen-off time are applied again.
            Assert.Contains("InitBrightness 0", Lines());
            Assert.Equal("SetQuabeDorScreenOffTime 60", Tail(1)[0]);
        }

        [Fact]
        public void ScreenRotationRotatesByTheStoredStateAndCyclesIt()
        {
            // State 3 rotates to 270 and stores 0. The next click rotates to 0 and stores 1, so
            // each click rotates to the stored state times 90 and then advances the state.
            Registry.RegistryWrite("RotationState", "3");
            Start();
            Send(32817);
            Click(Field<BGBox>("bgBoxF1ApplicationScreenRotation"));
            Assert.Equal("HotKey_ScreenRotation 270", Tail(1)[0]);
            Assert.Equal("0", Reg("RotationState"));
            Click(Field<BGBox>("bgBoxF1ApplicationScreenRotation"));
            Assert.Equal("HotKey_ScreenRotation 0", Tail(1)[0]);
            Assert.Equal("1", Reg("RotationState"));
        }

        [Fact]
        public void ScanKeyTriggersTheFittedScanner()
        {
            // F3S is rewritten on every start to match the hardware. "barcode" appears only while
            // BarCode2D is fitted and reverts once it is gone.
            Start();
            Assert.Equal("MyDocument", Reg("F3S"));
            Main.Dispose();

            Tablet("BarCode2D=False", "BarCode2D=True");
            Start();
            Assert.Equal("barcode", Reg("F3S"));
            Send(32822);
            Assert.Equal("BarCode2DRead", Tail(1)[0]);
            Main.Dispose();

            Tablet();
            Start();
            Assert.Equal("MyDocument", Reg("F3S"));
        }
    }
}
