using System;
using System.Runtime.InteropServices;

namespace CToolClassLib.Sys
{
    /// <summary>Window messages through user32's SendMessage.</summary>
    public static class CSendMessage
    {
        private const uint WM_SYSCOMMAND = 0x0112;
        private const int SC_MONITORPOWER = 0xF170;
        private const int MONITOR_ON = -1;
        private const int MONITOR_OFF = 2;

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        /// <summary>Puts the monitors into standby (bOff = true) or wakes them, through the window hwnd.</summary>
        public static void fnDisplayState(IntPtr hwnd, bool bOff)
        {
            SendMessage(hwnd, WM_SYSCOMMAND, (IntPtr)SC_MONITORPOWER, (IntPtr)(bOff ? MONITOR_OFF : MONITOR_ON));
        }
    }
}
