using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GUIComponentLib;
using Xunit;

namespace QuabeDor.Tests
{
    public class VirtualMouseTests : ProgramTest
    {
        private FormVirtualMouse OpenVirtualMouse()
        {
            Start();
            Send(32817);
            Click(Field<BGBox>("bgBoxF1ApplicationVirtualMouse"));
            FormVirtualMouse mouse = Field<FormVirtualMouse>("virtualMouseForm");
            // The press before the click toggles the button into right-click mode.
            Mouse(mouse, "Down", 5, 5);
            Call(mouse, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            return mouse;
        }

        [Fact]
        public void VirtualMouseTurnsTheNextLeftClickIntoARightClick()
        {
            FormVirtualMouse mouse = OpenVirtualMouse();
            Assert.True(mouse.Visible);
            Assert.True(mouse.IsRightKey);
            Assert.True(Shows(mouse.BackgroundImage, "EN_MouseRight"));

            // The next real left press on the panel is sent as a right press and release, and then
            // the mode drops back to left.
            Point panel = Main.PointToScreen(new Point(300, 100));
            Pointer("mousemove " + panel.X + " " + panel.Y + " mousedown 1");
            Pointer("mouseup 1");
            Assert.Equal(new[] { "MouseRightButton_Down", "MouseRightButton_Up" }, Lines().Where(l => l.StartsWith("MouseRight")).ToArray());
            Assert.False(mouse.IsRightKey);
            Assert.True(Shows(mouse.BackgroundImage, "EN_MouseLeft"));

            Point before = mouse.Location;
            // Dragging the button itself moves it by the pointer's offset: (5,5) to (15,25) moves
            // it by (10,20).
            Mouse(mouse, "Down", 5, 5);
            Mouse(mouse, "Move", 15, 25);
            Mouse(mouse, "Up", 15, 25);
            Assert.Equal(new Point(before.X + 10, before.Y + 20), mouse.Location);

            // A drag with the real pointer moves the button and leaves the mode as it was.
            before = mouse.Location;
            Point grab = mouse.PointToScreen(new Point(17, 25));
            Pointer("mousemove " + grab.X + " " + grab.Y + " mousedown 1 mousemove " + (grab.X - 30) + " " + (grab.Y - 40) + " mouseup 1");
            Assert.NotEqual(before, mouse.Location);
            Assert.False(mouse.IsRightKey);

            // Clicking the application box again disposes the virtual mouse and clears its field.
            Click(Field<BGBox>("bgBoxF1ApplicationVirtualMouse"));
            Assert.True(mouse.IsDisposed);
            Assert.Null(Field<FormVirtualMouse>("virtualMouseForm"));
        }

        [Fact]
        public void ReleaseInsideTheButtonKeepsTheMode()
        {
            FormVirtualMouse mouse = OpenVirtualMouse();
            Point panel = Main.PointToScreen(new Point(300, 100));
            Point button = mouse.PointToScreen(new Point(mouse.ClientSize.Width / 2, mouse.ClientSize.Height / 2));
            Pointer("mousemove " + panel.X + " " + panel.Y + " mousedown 1");
            // A release over the button still sends the right release, but it keeps right-click
            // mode on.
            Pointer("mousemove " + button.X + " " + button.Y + " mouseup 1");
            Assert.Contains("MouseRightButton_Up", Lines());
            Assert.True(mouse.IsRightKey);
            mouse.IsRightKey = false;
        }
    }
}
