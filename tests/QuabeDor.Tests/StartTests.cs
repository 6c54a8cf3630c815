using System.Collections.Generic;
using System.Windows.Forms;
using GUIComponentLib;
using Xunit;

namespace QuabeDor.Tests
{
    public class StartTests : ProgramTest
    {
        [Fact]
        public void HotkeyShowsAndHidesTheMainPanel()
        {
            Start();
            // The main form stays visible at opacity 0, so showing and hiding it only changes its
            // opacity.
            Assert.True(Main.Visible);
            Assert.Equal(0, Main.Opacity);

            Send(32817);
            Assert.Equal(1, Main.Opacity);
            Assert.True(Field<BGPanel>("bgPanelFunctionButton").Visible);
            Assert.True(Field<BGPanel>("bgPanelF1Application").Visible);

            Send(32817);
            Assert.Equal(0, Main.Opacity);
        }

        [Fact]
        public void TimerFadesTheMainPanelTenSecondsAfterItShows()
        {
            Start();
            Send(32817);
            // Each direct tick stands for one second. Nine ticks leave the panel shown and the
            // tenth fades it.
            for (int second = 1; second < 10; second++)
            {
                Call(Main, "timer_Tick", null, null);
            }
            Assert.Equal(1, Main.Opacity);
            Call(Main, "timer_Tick", null, null);
            Assert.Equal(0, Main.Opacity);
        }

        [Fact]
        public void StartWritesMissingDefaultsAndKeepsExistingValues()
        {
            // These values exist before Start, so they must survive while every missing key gets
            // its default.
            Registry.RegistryWrite("F2S", "Tab");
            Registry.RegistryWrite("ACBrightnessLevel", "6");
            Start();

            Assert.Equal("MouseDisable", Reg("F1S"));
            Assert.Equal("Outlook", Reg("F1L"));
            Assert.Equal("Tab", Reg("F2S"));
            Assert.Equal("MediaPlayer", Reg("F2L"));
            Assert.Equal("MyDocument", Reg("F3S"));
            Assert.Equal("Calculator", Reg("F3L"));
            Assert.Equal("Extreme", Reg("Config"));
            Assert.Equal("1", Reg("RotationState"));
            Assert.Equal("4", Reg("BatteryBrightnessLevel"));
            Assert.Equal("6", Reg("ACBrightnessLevel"));
            Assert.Equal("", Reg("SerialNumber"));
            Assert.Contains("InitBrightness 6", Lines());
        }

        [Fact]
        public void VistaDefaultsF1LToInternetExplorer()
        {
            // A Version of 6.0 makes the F1L default InternetExplorer. With 5.1 it is Outlook.
            Tablet("Version=5.1.2600", "Version=6.0.6002");
            Start();
            Assert.Equal("InternetExplorer", Reg("F1L"));
        }

        [Fact]
        public void BatteryKeysShowTheChargesOfTheTablet()
        {
            string oneBattery = "[Win32_Battery]\nEstimatedChargeRemaining=80";
            // Replacing the battery section with nothing leaves no battery, so the one-battery
            // window shows "No Battery".
            Tablet(oneBattery, "");
            Start();
            Form one = Field<Form>("formBatteryOne");
            Form two = Field<Form>("formBatteryTwo");

            Send(32827);
            Assert.True(one.Visible);
            Assert.Equal("No Battery", Get<Label>(one, "label1").Text);

            // Whichever of these messages arrives, the window shown follows the battery count at
            // that moment, not the message.
            Tablet(oneBattery, oneBattery + "\n[Win32_Battery]\nEstimatedChargeRemaining=35");
            Send(32828);
            Assert.True(two.Visible);
            Assert.False(one.Visible);
            Assert.Equal("80 %", Get<Label>(two, "label1").Text);
            Assert.Equal("35 %", Get<Label>(two, "label2").Text);

            Tablet();
            Send(32829);
            Assert.True(one.Visible);
            Assert.False(two.Visible);
            Assert.Equal("80 %", Get<Label>(one, "label1").Text);

            Tablet(oneBattery, oneBattery + "\n[Win32_Battery]\nEstimatedChargeRemaining=35");
            Send(32827);
            Assert.True(two.Visible);
            Assert.False(one.Visible);
            Assert.Equal("35 %", Get<Label>(two, "label2").Text);
        }

        [Fact]
        public void BiosVersionPicksTheNetworkPanel()
        {
            // R309 creates only formNetworkLED and R250 creates only formNetwork. The other field
            // stays null.
            Start();
            Send(32815);
            Assert.True(Field<Form>("formNetworkLED").Visible);
            Assert.Null(Field<Form>("formNetwork"));
            Main.Dispose();

            Tablet("SMBIOSBIOSVersion=R309", "SMBIOSBIOSVersion=R250");
            Start();
            Send(32815);
            Assert.True(Field<Form>("formNetwork").Visible);
            Assert.Null(Field<Form>("formNetworkLED"));
        }

        [Fact]
        public void ReadOfAMissingSettingLeavesTheValueAsItWas()
        {
            string value = "earlier";
            // A missing key returns false and leaves the ref argument untouched. An empty stored
            // value still counts as present.
            Assert.False(Registry.RegistryRead("CameraVideoStored", ref value));
            Assert.Equal("earlier", value);
            Registry.RegistryWrite("CameraVideoStored", "");
            Assert.True(Registry.RegistryRead("CameraVideoStored", ref value));
            Assert.Equal("", value);
        }
    }
}
