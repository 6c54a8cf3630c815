/*
 * Finds or kills processes by name and runs a command-line program, returning its standard output.
 * Names are compared with exact, case-sensitive equality against Process.ProcessName, which has no
 * .exe extension. S3Thread uses Execute to pass a suspend command to cmd through its input.
 */
using System;
using System.Windows.Forms;


using System.Diagnostics;
using System.Management;

namespace QuabeDor
{
    class QuabeDorFunction
    {
        /// <summary>
        /// Keeps the first match in the order GetProcesses returns processes and kills each later
        /// one; with three matches, the second and third are killed.
        /// </summary>
        public static void Process_KillDuplicate(string prcName)
        {
            int counterPrc = 0;
            foreach (Process prc in Process.GetProcesses())
            {
                if (prc.ProcessName.Equals(prcName))
                {
                    counterPrc++;
                    if (counterPrc > 1)
                    {
                        prc.Kill();
                    }
                }
            }
        }


        public static void Process_KillAll(string prcName)
        {
            foreach (Process prc in Process.GetProcesses())
            {
                if (prc.ProcessName.Equals(prcName))
                {
                    prc.Kill();
                }
            }
        }


        public static bool Process_IsExist(string prcName)
        {
            foreach (Process prc in Process.GetProcesses())
            {
                if (prc.ProcessName.Equals(prcName))
                {
                    return true;
                }
            }
            return false;
        }


        public static string Execute(string cmd, string arg, string confirm)
        {
            Process p = new Process();
            p.StartInfo.FileName = cmd;
            p.StartInfo.Arguments = arg;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            p.BeginErrorReadLine();
            // A non-null confirm is written to the program's input, followed by exit; with null,
            // the input is closed at once. The captured standard output is returned.
            if (confirm != null)
            {
                p.StandardInput.WriteLine(confirm);
                p.StandardInput.WriteLine("exit");
            }
            p.StandardInput.Close();
            // The error stream is drained in the background and the input is closed, and output
            // is read to the end before waiting, so the process cannot stall on a full pipe or
            // wait for more input. The wait afterwards is capped at 500 ms.
            string strRst = p.StandardOutput.ReadToEnd();
            // Waits at most 500 ms more for exit; the output already read is returned either way.
            p.WaitForExit(500);
            p.Close();
            return strRst;
        }


        /// <summary>
        /// cmd starts without arguments, reads the rundll32 line from its input and then exits on
        /// the following line.
        /// </summary>
        public static void S3Thread()
        {
            Execute("cmd", null, "rundll32.exe powrprof.dll SetSuspendState");
        }
    }
}
