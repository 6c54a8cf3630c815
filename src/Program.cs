using System;
using System.Windows.Forms;

namespace QuabeDor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The message loop runs until FormMain closes, and that ends the program.
            Application.Run(new FormMain());
        }
    }
}
