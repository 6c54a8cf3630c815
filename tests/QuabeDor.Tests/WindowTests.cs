using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GUIComponentLib;
using Xunit;

namespace QuabeDor.Tests
{
    public class WindowTests : ProgramTest
    {
        [Fact]
        public void VersionKeyShowsTheVersionsAndTheSerialNumber()
        {
            // The trailing newline is dropped, and the number is also copied into the SerialNumber
            // setting.
            File.WriteAllText(SerialFile, "SN-42\n");
            Tablet("SMBIOSBIOSVersion=R309", "SMBIOSBIOSVersion=R307");
            Start();
            Send(32831);
            Form version = Field<Form>("formVersion");
            Assert.True(version.Visible);
            PanelVersion program = Get<PanelVersion>(version, "panelVersionQuabeDor");
            Assert.Equal("V3.0.9", program.VersionString);
            Assert.Equal("V3.0.7", Get<PanelVersion>(version, "panelVersionBIOS").VersionString);
            Assert.Equal("V1.0.5", Get<PanelVersion>(version, "panelVersionEC").VersionString);
            // "V3.0.9" has six characters drawn 16 px apart, so the panel is 96 wide and the sixth
            // starts at 80.
            Assert.Equal(6 * 16, program.Width);
            Assert.Equal(5 * 16, program.Controls[5].Left);
            Assert.Equal("SN-42", Get<Label>(version, "labelSerialNumber").Text);
            Assert.Equal("SN-42", Reg("SerialNumber"));

            Send(32832);
            Assert.False(version.Visible);
        }

        [Fact]
        public void SerialNumberDialogStoresTheNumberTheVersionWindowShowsNext()
        {
            Start();
            Send(32831);
            Label serial = Get<Label>(Field<Form>("formVersion"), "labelSerialNumber");
            // An empty number is stored too, and it writes a file holding just a newline.
            foreach (string number in new[] { "SN-7", "" })
            {
                Click(serial);
                FormSerialNumber dialog = OpenForm<FormSerialNumber>();
                Assert.True(dialog.Visible);
                Get<TextBox>(dialog, "textBoxSerialNumber").Text = number;
                // The confirmation is answered Yes while the dialog is modal. Only then is the
                // number stored and the dialog disposed.
                WhileModal(() => Get<Button>(dialog, "buttonSerialNumber").PerformClick(), () => Answer("Yes"));
                Assert.True(dialog.IsDisposed);
                Assert.Equal(number, Reg("SerialNumber"));
                Assert.Equal(number + "\n", File.ReadAllText(SerialFile));
                Send(32831);
                Assert.Equal(number, serial.Text);
            }
        }

        [Fact]
        public void MenuLockAndWirelessKeysShowTheirPicture()
        {
            Start();
            Form menuLock = Field<Form>("formLock");
            Form wlbt = Field<Form>("formWLBT");
            Send(32833);
            Assert.True(menuLock.Visible);
            Assert.True(Shows(menuLock.BackgroundImage, "EN_Background_MenuLock"));
            Send(32834);
            Assert.True(Shows(menuLock.BackgroundImage, "EN_Background_MenuUnlock"));

            string[] pictures = { "EN_Background_WirelessOff", "EN_Background_WirelessOn", "EN_Background_BluetoothOff", "EN_Background_BluetoothOn" };
            for (int i = 0; i < 4; i++)
            {
                // These four messages show the wireless and bluetooth pictures in the order of the
                // array and hide the lock window.
                Send(32801 + i);
                Assert.True(wlbt.Visible);
                Assert.False(menuLock.Visible);
                Assert.True(Shows(wlbt.BackgroundImage, pictures[i]));
            }
            Send(32805);
            Assert.False(wlbt.Visible);
        }

        [Fact]
        public void AboutShowsTheVersionUntilOk()
        {
            Start();
            ToolStripMenuItem about = Field<ToolStripMenuItem>("aboutQuabeDorToolStripMenuItem");
            Assert.Equal("About QuabeDor", about.Text);
            about.PerformClick();
            FormAbout dialog = OpenForm<FormAbout>();
            Assert.True(dialog.Visible);
            Assert.Equal("309_HH", dialog.labelNumber.Text);
            // OK hides the about box without disposing it, and the next click shows the same
            // instance.
            Get<Button>(dialog, "buttonOK").PerformClick();
            Assert.False(dialog.Visible);
            about.PerformClick();
            Assert.Same(dialog, OpenForm<FormAbout>());
            Assert.True(dialog.Visible);
        }

        private ScreenUnlockBarForm Lock()
        {
            Start();
            Send(32817);
            Click(Field<BGBox>("bgBoxFunctionButtonLock"));
            return Field<ScreenUnlockBarForm>("screenUnlockBarForm");
        }

        private static void Drag(BGBox tab, int distance)
        {
            Mouse(tab, "Down", 10, 10);
            Mouse(tab, "Move", 10 + distance, 10);
            Mouse(tab, "Up", 10 + distance, 10);
        }

        [Fact]
        public void ScreenLockCoversTheScreenUntilTheTabIsDraggedToTheEnd()
        {
            ScreenUnlockBarForm screenLock = Lock();
            // Locking disables the menu button, hides the main form and covers the whole primary
            // screen.
            Assert.Equal("WinIO_MenuButtonLock", Lines()[Lines().Length - 1]);
            Assert.True(screenLock.Visible);
            Assert.False(Main.Visible);
            Assert.Equal(Screen.PrimaryScreen.Bounds, screenLock.Bounds);
            BGBox tab = Get<BGBox>(screenLock.screenUnlockBar, "bgBoxTab");
            Assert.True(Shows(tab.Image, "EN_ScreenUnlockBar_TagImage"));

            Drag(tab, screenLock.screenUnlockBar.Width - tab.Width);
            Assert.True(screenLock.IsDisposed);
            Assert.Null(Field<ScreenUnlockBarForm>("screenUnlockBarForm"));
            // Unlocking releases the function button first and then the menu button.
            Assert.Equal(new[] { "WinIO_FunctionButtonUnlock", "WinIO_MenuButtonUnlock" }, new[] { Lines()[Lines().Length - 2], Lines()[Lines().Length - 1] });
        }

        [Fact]
        public void OnlyADragToTheEndUnlocks()
        {
            ScreenUnlockBarForm screenLock = Lock();
            ScreenUnlockBar bar = screenLock.screenUnlockBar;
            BGBox tab = Get<BGBox>(bar, "bgBoxTab");
            // A move with no press before it is ignored.
            Mouse(tab, "Move", 100, 10);
            Assert.Equal(0, tab.Left);

            Mouse(tab, "Down", 10, 10);
            // The tab follows the pointer less the grab point: x=110 with a grab at 10 gives Left
            // 100. Positions are relative to the tab, so x=30 after that gives 100+30-10=120.
            Mouse(tab, "Move", 110, 10);
            Assert.Equal(100, tab.Left);
            Mouse(tab, "Move", 30, 10);
            Assert.Equal(120, tab.Left);
            Mouse(tab, "Up", 30, 10);
            // Releasing short of the end snaps the tab back to 0 and keeps the lock.
            Assert.Equal(0, tab.Left);
            Assert.False(screenLock.IsDisposed);

            // One pixel short of the end does not unlock, while overshooting does.
            Drag(tab, bar.Width - tab.Width - 1);
            Assert.False(screenLock.IsDisposed);
            Drag(tab, 5000);
            Assert.True(screenLock.IsDisposed);
        }
    }
}
