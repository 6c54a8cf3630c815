using System;
using System.Windows.Forms;

namespace QuabeDor
{
    /// <summary>
    /// Invisible form that carries the mouse hook. It raises OnMouseActivityForHook for each left
    /// press (Delta -1) and release (Delta -2) with the cursor's screen position. The hook is a
    /// message filter on the thread that creates the form, so it sees the presses on this
    /// program's windows, and it is removed when the form is disposed.
    /// </summary>
    public class FormQuabeDorHook : Form, IMessageFilter
    {
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_LBUTTONUP = 0x0202;

        public event MouseEventHandler OnMouseActivityForHook;

        private bool isMouseHookInstalled;

        /// <summary>
        /// Only the mouse hook has a listener; the keyboard flag installs nothing.
        /// </summary>
        public FormQuabeDorHook(bool installMouseHook, bool installKeyboardHook)
        {
            this.ShowInTaskbar = false;
            if (installMouseHook)
            {
                Application.AddMessageFilter(this);
                isMouseHookInstalled = true;
            }
        }

        public FormQuabeDorHook(bool installMouseHook, bool installKeyboardHook, bool installOtherHook)
            : this(installMouseHook, installKeyboardHook)
        {
        }

        public bool PreFilterMessage(ref Message m)
        {
            int delta;
            switch (m.Msg)
            {
                case WM_LBUTTONDOWN:
                    delta = -1;
                    break;
                case WM_LBUTTONUP:
                    delta = -2;
                    break;
                default:
                    return false;
            }
            if (OnMouseActivityForHook != null)
            {
                OnMouseActivityForHook(this, new MouseEventArgs(MouseButtons.Left, 1, Cursor.Position.X, Cursor.Position.Y, delta));
            }
            return false;
        }

        /// <summary>
        /// The form is never shown, not even by Application.Run.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (isMouseHookInstalled)
            {
                Application.RemoveMessageFilter(this);
                isMouseHookInstalled = false;
            }
            base.Dispose(disposing);
        }
    }
}
