using System.Diagnostics;
using System.Linq;
using Xunit;

namespace QuabeDor.Tests
{
    public class ProcessTests : ProgramTest
    {
        [Fact]
        public void KeysOnStandardInputReachTheProgramAndClosingLocksTheButtons()
        {
            // The program beside the tests, not the shadow copy the tests run from.
            string exe = new System.Uri(typeof(FormMain).Assembly.CodeBase).LocalPath;
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            using (Process program = Process.Start(start))
            {
                System.Threading.Tasks.Task<string> output = program.StandardOutput.ReadToEndAsync();
                program.StandardInput.WriteLine("32805");
                program.StandardInput.WriteLine("32805");
                program.StandardInput.WriteLine("536 0x8013 55");
                program.StandardInput.WriteLine("16");
                Assert.True(program.WaitForExit(60000));
                Assert.True(program.ExitCode == 0, output.Result + program.StandardError.ReadToEnd());
                string[] lines = output.Result.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToArray();
                Assert.Contains("InitBrightness 8", lines);
                Assert.Equal(new[] { "Volume_SetVolume 1", "Volume_SetVolume 2", "BrightnessFromPowerManagement 5",
                                     "WinIO_FunctionButtonLock", "WinIO_MenuButtonUnlock", "DeinitBrightness" },
                             lines.Skip(lines.Length - 6).ToArray());
            }
        }
    }
}
