/*
 * Reports whether any process on this machine has the given name, compared with a case-sensitive
 * ordinal match, and stops at the first match.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace CSystemLib.DiagnosticSelf.ProcessSelf
{
    public class CProcess
    {
        public static bool fnJudgeProcessOpen(string sProcessName)
        {
            // Strips directory and extension, so "C:\app\foo.exe" is compared as "foo", the form
            // ProcessName uses.
            sProcessName = Path.GetFileNameWithoutExtension(sProcessName);
            Process[] processes = Process.GetProcesses(Environment.MachineName);
            foreach (Process process in processes)
            {
                if (sProcessName.Equals(process.ProcessName))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
