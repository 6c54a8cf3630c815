using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using Xunit;

namespace QuabeDor.Tests
{
    public class ProcessTests : ProgramTest
    {
        private readonly List<string> output = new List<string>();
        private Process program;

        private static string Stubs([CallerFilePath] string test = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(test), "..", "..", "stubs"));
        }

        /// <summary>
        /// Starts the program as the README does, with stubs/ on PATH, and collects its output.
        /// </summary>
        private void Launch()
        {
            // Mono destroys the windows of the tests before when the tests' host pumps; until
            // then they stand beside the program's own.
            Pump();
            // The program beside the tests, not the shadow copy the tests run from.
            string exe = new System.Uri(typeof(FormMain).Assembly.CodeBase).LocalPath;
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            start.EnvironmentVariables["PATH"] = Stubs() + ":" + start.EnvironmentVariables["PATH"];
            program = Process.Start(start);
            program.OutputDataReceived += (sender, e) =>
            {
                if (e.Data != null && e.Data.Trim().Length > 0)
                {
                    lock (output)
                    {
                        output.Add(e.Data.Trim());
                    }
                }
            };
            program.BeginOutputReadLine();
        }

        /// <summary>
        /// A real click at that point of the main window, once the window shows.
        /// </summary>
        private static void Tap(int x, int y)
        {
            Pointer("search --sync --onlyvisible --name ^QuabeDor$ mousemove --window %1 " + x + " " + y + " click 1");
        }

        private void WaitForLine(string line)
        {
            for (int i = 0; i < 200 && !Output().Contains(line); i++)
            {
                Thread.Sleep(50);
            }
        }

        private string[] Output()
        {
            lock (output)
            {
                return output.ToArray();
            }
        }

        /// <summary>
        /// WM_CLOSE on standard input; the program ends with 0.
        /// </summary>
        private string[] Close()
        {
            program.StandardInput.WriteLine("16");
            Assert.True(program.WaitForExit(60000));
            program.WaitForExit();
            Assert.True(program.ExitCode == 0, string.Join("\n", Output()) + program.StandardError.ReadToEnd());
            return Output();
        }

        public override void Dispose()
        {
            if (!program.HasExited)
            {
                program.Kill();
            }
            program.Dispose();
            base.Dispose();
        }

        [Fact]
        public void KeysOnStandardInputReachTheProgramAndClosingLocksTheButtons()
        {
            Launch();
            // The Config page's PowerManagement preset opens Power Options.
            program.StandardInput.WriteLine("32817");
            Tap(100, 288);
            Tap(420, 302);
            WaitForLine("powercfg.cpl");
            program.StandardInput.WriteLine("32805");
            program.StandardInput.WriteLine("32805");
            program.StandardInput.WriteLine("536 0x8013 55");
            string[] lines = Close();
            Assert.Contains("InitBrightness 8", lines);
            Assert.Equal("PowerManagement", Reg("Config"));
            Assert.Equal(new[] { "powercfg.cpl", "Volume_SetVolume 1", "Volume_SetVolume 2", "BrightnessFromPowerManagement 5",
                                 "WinIO_FunctionButtonLock", "WinIO_MenuButtonUnlock", "DeinitBrightness" },
                         lines.Skip(lines.Length - 7).ToArray());
        }

        [Fact]
        public void KeyboardStartsTheOnScreenKeyboard()
        {
            Launch();
            program.StandardInput.WriteLine("32817");
            Tap(420, 38);
            WaitForLine("osk.exe");
            Assert.Contains("osk.exe", Close());
        }
    }
}
