using System;
using System.Runtime.InteropServices;
using System.Text;

namespace CToolClassLib.Sys
{
    /// <summary>The foreground window and its process, through user32.</summary>
    public static class CWinSysGetWnd
    {
        [DllImport("user32.dll")]
        public static extern IntPtr GetForegroundWindow();

        /// <summary>Gives the id of the process that owns the window; returns its thread's id.</summary>
        [DllImport("user32.dll")]
        public static extern int GetWindowThreadProcessId(IntPtr hWnd, out int processId);

        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        private static extern int GetClassName(IntPtr hWnd, StringBuilder className, int maxCount);

        /// <summary>
        /// True when the desktop has the focus: the foreground window is one of the shell's desktop windows
        /// (class "Progman" or "WorkerW").
        /// </summary>
        public static bool IsOnDesktop()
        {
            StringBuilder sbClassName = new StringBuilder(256);
            GetClassName(GetForegroundWindow(), sbClassName, sbClassName.Capacity);
            return sbClassName.ToString() == "Progman" || sbClassName.ToString() == "WorkerW";
        }
    }
}
