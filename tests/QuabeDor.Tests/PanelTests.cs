using System.IO;
using System.Windows.Forms;
using GUIComponentLib;
using Xunit;

namespace QuabeDor.Tests
{
    public class PanelTests : ProgramTest
    {
        private BGBox Box(string name)
        {
            return Field<BGBox>(name);
        }

        private bool PageShown(string name)
        {
            return Field<BGPanel>(name).Visible;
        }

        [Fact]
        public void FunctionButtonShowsItsStoredFunctionAndAClickStoresAnother()
        {
            Start();
            Send(32817);
            Click(Box("bgBoxFunctionButtonF2Long"));
            Assert.True(PageShown("bgPanelFunctionSelection"));
            Assert.False(PageShown("bgPanelF1Application"));
            Assert.True(Box("bgBoxFunctionButtonF2Long").Selected);
            Assert.True(Box("bgBoxFunctionSelectionMediaPlayer").Selected);
            Assert.True(Shows(Box("bgBoxFunctionSelectionMediaPlayer").Image, "EN_FunctionSelection_MediaPlayer_Selected"));

            Click(Box("bgBoxFunctionSelectionCalculator"));
            Assert.Equal("Calculator", Reg("F2L"));
            Assert.True(Box("bgBoxFunctionSelectionCalculator").Selected);
            Assert.False(Box("bgBoxFunctionSelectionMediaPlayer").Selected);
            Assert.True(Shows(Box("bgBoxFunctionSelectionMediaPlayer").Image, "EN_FunctionSelection_MediaPlayer_Unelected"));

            // Switching buttons shows that button's own stored function, MyDocument, and deselects
            // the previous button.
            Click(Box("bgBoxFunctionButtonF3Short"));
            Assert.True(Box("bgBoxFunctionSelectionMyDocument").Selected);
            Assert.False(Box("bgBoxFunctionButtonF2Long").Selected);
        }

        [Fact]
        public void BrowseStoresTheProgramPathAndShowsItsFileName()
        {
            string program = Path.Combine(Work, "tool.sh");
            File.WriteAllText(program, "#!/bin/sh\n");
            Start();
            Send(32817);
            Click(Box("bgBoxFunctionButtonF1Long"));
            // The second action runs while the Open dialog is modal. It fills the file name box
            // and then presses Open.
            WhileModal(() => Click(Box("bgBoxFunctionSelectionBrowse")), () =>
            {
                Form dialog = OpenForm<Form>("Open");
                foreach (Control c in dialog.Controls)
                {
                    if (c is ComboBox)
                    {
                        c.Text = program;
                    }
                }
                foreach (Control c in dialog.Controls)
                {
                    if (c is Button && c.Text == "Open")
                    {
                        ((Button)c).PerformClick();
                    }
                }
            });
            Assert.Equal(program, Reg("F1L"));
            // The stored value is the full path, while the box shows only the file name without
            // its extension.
            Assert.Equal("tool", Field<TextBox>("textBoxFunctionSelectionBrowser").Text);

            Click(Box("bgBoxFunctionButtonF2Short"));
            // A button whose function is not Browse shows an empty box. Coming back to F1Long
            // refills it from the stored path.
            Assert.Equal("", Field<TextBox>("textBoxFunctionSelectionBrowser").Text);
            Click(Box("bgBoxFunctionButtonF1Long"));
            Assert.True(Box("bgBoxFunctionSelectionBrowse").Selected);
            Assert.Equal("tool", Field<TextBox>("textBoxFunctionSelectionBrowser").Text);
        }

        [Fact]
        public void PerformanceButtonShowsThePresetsWithTheStoredOneSelected()
        {
            // Config is written before Start, so the page must select the stored preset rather
            // than the default, Extreme.
            Registry.RegistryWrite("Config", "Office");
            Start();
            Send(32817);
            Click(Box("bgBoxFunctionButtonF1Long"));
            Click(Box("bgBoxFunctionButtonConfig"));
            Assert.True(PageShown("bgPanelConfigPerformance"));
            Assert.False(PageShown("bgPanelFunctionSelection"));
            Assert.True(Box("bgBoxConfigPerformanceOffice").Selected);
            Assert.False(Box("bgBoxConfigPerformanceExtreme").Selected);
        }

        [Fact]
        public void HidingThePanelReturnsItToTheF1ApplicationPage()
        {
            Start();
            Send(32817);
            // Hiding the panel must reset it to the F1Application page with F1Short selected,
            // whichever page was open.
            Click(Box("bgBoxFunctionButtonConfig"));
            Send(32817);
            Assert.True(PageShown("bgPanelF1Application"));
            Assert.False(PageShown("bgPanelConfigPerformance"));
            Assert.True(Box("bgBoxFunctionButtonF1Short").Selected);
            Assert.False(Box("bgBoxFunctionButtonConfig").Selected);
        }
    }
}
