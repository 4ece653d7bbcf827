using System.Diagnostics;

namespace CToolClassLib.App
{
    public static class CApp
    {
        /// <summary>
        /// Ends every running process of that name (the name without ".exe").
        /// </summary>
        public static void CutProcess(string sProcessName)
        {
            foreach (Process process in Process.GetProcessesByName(sProcessName))
            {
                process.Kill();
                process.Dispose();
            }
        }
    }
}
