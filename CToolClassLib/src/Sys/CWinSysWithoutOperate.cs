using System;
using System.Runtime.InteropServices;

namespace CToolClassLib.Sys
{
    /// <summary>How long the user has left the computer alone, through user32's GetLastInputInfo.</summary>
    public static class CWinSysWithoutOperate
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct LASTINPUTINFO
        {
            public uint cbSize;
            public uint dwTime;
        }

        [DllImport("user32.dll")]
        private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

        /// <summary>Milliseconds since the last keyboard or mouse input.</summary>
        public static long GetLastInputTime()
        {
            LASTINPUTINFO lastInputInfo = new LASTINPUTINFO();
            lastInputInfo.cbSize = (uint)Marshal.SizeOf(lastInputInfo);
            GetLastInputInfo(ref lastInputInfo);
            // Both are tick counts of the same clock; the unsigned difference stays right when it wraps after 49.7 days.
            return unchecked((uint)Environment.TickCount - lastInputInfo.dwTime);
        }
    }
}
