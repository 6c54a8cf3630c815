using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuabeDor.Tests
{
    /// <summary>
    /// Starts FormMain as Program does, with an empty registry of the tests' own, a copy of the
    /// shipped tablet.ini that a test may edit, and the device stand-in's lines captured.
    /// Windows are driven through their own handlers: clicks, mouse events and window messages.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        protected static readonly string Work = Path.Combine(Path.GetTempPath(), "quabedor-tests");
        private static readonly string ShippedTablet = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tablet.ini"));
        private static readonly TextWriter Stdout = Console.Out;

        protected readonly StringWriter Device = new StringWriter();
        protected readonly QuabeDorRegistry Registry = new QuabeDorRegistry();
        protected FormMain Main;
        private static bool answering;

        static ProgramTest()
        {
            // rm, as MONO_IOMAP reads the backslash in the camera's folder "C:\Webcam" as a separator.
            System.Diagnostics.Process.Start("rm", "-rf " + Work).WaitForExit();
            Directory.CreateDirectory(Path.Combine(Work, "Documents"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Work, "registry"));
            Environment.SetEnvironmentVariable("QUABEDOR_TABLET_INI", Path.Combine(Work, "tablet.ini"));
            Environment.SetEnvironmentVariable("PUBLIC", Work);
        }

        protected ProgramTest()
        {
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("Software\\QuabeDor", false);
            File.Delete(SerialFile);
            Tablet();
            Console.SetOut(Device);
        }

        public virtual void Dispose()
        {
            Console.SetOut(Stdout);
            foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
            {
                f.Dispose();
            }
            if (Main != null)
            {
                Main.Dispose();
            }
        }

        /// <summary>
        /// Where FormMain and FormSerialNumber keep the serial number off VISTA.
        /// </summary>
        protected static string SerialFile
        {
            get { return Application.StartupPath + "\\_SerialNumber.txt"; }
        }

        /// <summary>
        /// Writes the shipped tablet.ini with each pair of texts replaced: old, new, old, new...
        /// </summary>
        protected static void Tablet(params string[] edits)
        {
            string ini = ShippedTablet;
            for (int i = 0; i < edits.Length; i += 2)
            {
                Assert.Contains(edits[i], ini);
                ini = ini.Replace(edits[i], edits[i + 1]);
            }
            File.WriteAllText(Environment.GetEnvironmentVariable("QUABEDOR_TABLET_INI"), ini);
        }

        /// <summary>
        /// Writes an executable shell script.
        /// </summary>
        protected static void Script(string path, string body)
        {
            File.WriteAllText(path, "#!/bin/sh\n" + body + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + path).WaitForExit();
        }

        protected FormMain Start()
        {
            Main = new FormMain();
            // Closing ends the process with Environment.Exit; the tests' host must live on.
            Main.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), Main, "MainForm_FormClosing");
            Main.Show();
            Pump();
            return Main;
        }

        protected static void Pump()
        {
            if (answering)
            {
                return;
            }
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        protected string Reg(string name)
        {
            string value = null;
            Registry.RegistryRead(name, ref value);
            return value;
        }

        protected string[] Lines()
        {
            return Device.ToString().Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        protected static T Get<T>(object o, string field)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                {
                    return (T)f.GetValue(o);
                }
            }
            throw new MissingFieldException(o.GetType().Name, field);
        }

        protected static object Call(object o, string method, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null)
                {
                    object result = m.Invoke(o, args);
                    Pump();
                    return result;
                }
            }
            throw new MissingMethodException(o.GetType().Name, method);
        }

        protected T Field<T>(string field)
        {
            return Get<T>(Main, field);
        }

        /// <summary>
        /// The window message as the driver posts it to FormMain.
        /// </summary>
        protected void Send(int msg, int wParam = 0, IntPtr lParam = default(IntPtr))
        {
            Message m = Message.Create(Main.Handle, msg, (IntPtr)wParam, lParam);
            Call(Main, "WndProc", m);
        }

        /// <summary>
        /// Real pointer events on the X display, which reach the program's windows.
        /// </summary>
        protected static void Pointer(string actions)
        {
            System.Diagnostics.Process.Start("xdotool", actions).WaitForExit();
            Pump();
        }

        protected static void Click(Control c)
        {
            Call(c, "OnClick", EventArgs.Empty);
        }

        protected static void Mouse(Control c, string what, int x, int y)
        {
            Call(c, "OnMouse" + what, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        /// <summary>
        /// Runs answer on the next timer tick, while the dialog that act opens is modal. The
        /// answer does not pump: a nested loop after the dialog is gone keeps it from returning.
        /// </summary>
        protected static void WhileModal(Action act, Action answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 300;
            timer.Tick += delegate
            {
                timer.Stop();
                answering = true;
                answer();
                answering = false;
            };
            timer.Start();
            act();
            timer.Dispose();
        }

        /// <summary>
        /// The open window of that type, and with that title where one is given.
        /// </summary>
        protected static T OpenForm<T>(string text = null) where T : Form
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is T && !f.IsDisposed && (text == null || f.Text == text))
                {
                    return (T)f;
                }
            }
            return null;
        }

        /// <summary>
        /// Presses the button of the open message box that has that text.
        /// </summary>
        protected static void Answer(string button)
        {
            foreach (Form f in Application.OpenForms)
            {
                foreach (Control c in f.Controls)
                {
                    if (c is Button && c.Text == button && f.GetType().Name == "MessageBoxForm")
                    {
                        ((Button)c).PerformClick();
                        return;
                    }
                }
            }
            throw new InvalidOperationException("no message box");
        }

        /// <summary>
        /// Whether image is the named picture of the program's resources (each placeholder has
        /// a colour of its own).
        /// </summary>
        protected static bool Shows(Image image, string resource)
        {
            ResourceManager resources = new ResourceManager("QuabeDor.Properties.Resources", typeof(FormMain).Assembly);
            Bitmap expected = (Bitmap)resources.GetObject(resource);
            Bitmap shown = new Bitmap(image);
            return shown.Size == expected.Size &&
                   shown.GetPixel(shown.Width / 2, shown.Height / 2) == expected.GetPixel(expected.Width / 2, expected.Height / 2);
        }
    }
}
