/*
 * Reads and changes a display's mode through user32, always starting from the display's current
 * DEVMODE, so only the fields named in dmFields change. getDevMode is the single path to
 * EnumDisplaySettings. The public methods turn its result into, or build it from, the "WxH-R" and
 * degree strings, and ChangeDisplaySettingsEx applies the edited copy. GetAllDisplayDevices
 * supplies the names the other methods take as deviceName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace CToolClassLib.Sys
{
    /// <summary>
    /// The resolution, refresh rate and orientation of a display, through user32's EnumDisplaySettings and
    /// ChangeDisplaySettingsEx. A null device name is the primary display. Modes are "WxH-R" strings
    /// ("1920x1080-60"), orientations "0°", "90°", "180°", "270°".
    /// </summary>
    public static class CWinSysDisplay
    {
        /// <summary>
        /// Holds the two strings that getCurDisplaySetting writes; both stay null until a read
        /// succeeds.
        /// </summary>
        public class CCurDisplaySetting
        {
            public string curOrientation;
            public string curResolutionDisplayFrequency;
        }

        /// <summary>The last read or set setting of the current display; callers pass it by ref.</summary>
        public static CCurDisplaySetting CCurDisplaySetting_c = new CCurDisplaySetting();

        // Index = DMDO_DEFAULT, DMDO_90, DMDO_180, DMDO_270
        private static readonly string[] asOrientation = { "0°", "90°", "180°", "270°" };

        /// <summary>
        /// A modeNum of -1 asks EnumDisplaySettings for the current mode; 0 and up index the mode
        /// list.
        /// </summary>
        private const int ENUM_CURRENT_SETTINGS = -1;
        private const int DM_DISPLAYORIENTATION = 0x80;
        private const int DM_PELSWIDTH = 0x80000;
        private const int DM_PELSHEIGHT = 0x100000;
        private const int DM_DISPLAYFREQUENCY = 0x400000;
        private const int CDS_UPDATEREGISTRY = 0x01;
        private const int CDS_TEST = 0x02;
        private const int DISP_CHANGE_SUCCESSFUL = 0;

        /// <summary>
        /// The display form of DEVMODE, with 32-character ANSI strings to match the ANSI entry
        /// points declared below.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct DEVMODE
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string dmDeviceName;
            public short dmSpecVersion;
            public short dmDriverVersion;
            public short dmSize;
            public short dmDriverExtra;
            public int dmFields;
            public int dmPositionX;
            public int dmPositionY;
            public int dmDisplayOrientation;
            public int dmDisplayFixedOutput;
            public short dmColor;
            public short dmDuplex;
            public short dmYResolution;
            public short dmTTOption;
            public short dmCollate;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string dmFormName;
            public short dmLogPixels;
            public int dmBitsPerPel;
            public int dmPelsWidth;
            public int dmPelsHeight;
            public int dmDisplayFlags;
            public int dmDisplayFrequency;
            public int dmICMMethod;
            public int dmICMIntent;
            public int dmMediaType;
            public int dmDitherType;
            public int dmReserved1;
            public int dmReserved2;
            public int dmPanningWidth;
            public int dmPanningHeight;
        }

        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        private static extern bool EnumDisplaySettings(string deviceName, int modeNum, ref DEVMODE devMode);

        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        private static extern int ChangeDisplaySettingsEx(string deviceName, ref DEVMODE devMode, IntPtr hwnd, int flags, IntPtr lParam);

        [DllImport("user32.dll", CharSet = CharSet.Ansi)]
        private static extern bool EnumDisplayDevices(string device, uint devNum, ref DISPLAY_DEVICE displayDevice, uint flags);

        private static DEVMODE getDevMode(string deviceName, int modeNum, out bool bFound)
        {
            DEVMODE devMode = new DEVMODE();
            // Windows reads dmSize to learn the struct's size, so it must be set before the call.
            devMode.dmSize = (short)Marshal.SizeOf(typeof(DEVMODE));
            // Returns false once modeNum runs past the last mode; the struct is still returned, so
            // callers check bFound.
            bFound = EnumDisplaySettings(deviceName, modeNum, ref devMode);
            return devMode;
        }

        /// <summary>Fills the setting with the display's current mode and orientation.</summary>
        public static void getCurDisplaySetting(ref CCurDisplaySetting setting, string deviceName)
        {
            bool bFound;
            DEVMODE devMode = getDevMode(deviceName, ENUM_CURRENT_SETTINGS, out bFound);
            // On failure the setting keeps its earlier values.
            if (bFound)
            {
                // dmDisplayOrientation 0..3 indexes asOrientation, e.g. 1 gives "90°".
                setting.curOrientation = asOrientation[devMode.dmDisplayOrientation];
                setting.curResolutionDisplayFrequency = devMode.dmPelsWidth + "x" + devMode.dmPelsHeight + "-" + devMode.dmDisplayFrequency;
            }
        }

        /// <summary>The display's modes as "WxH-R", each once (Windows lists a mode once per colour depth).</summary>
        public static IEnumerable<string> getAllDisplaySetting(string deviceName)
        {
            List<string> lMode = new List<string>();
            bool bFound;
            // Counts up from mode 0 until Windows reports no mode at that index; a display with no
            // modes gives an empty list.
            for (int i = 0; ; i++)
            {
                DEVMODE devMode = getDevMode(deviceName, i, out bFound);
                if (!bFound)
                {
                    break;
                }
                lMode.Add(devMode.dmPelsWidth + "x" + devMode.dmPelsHeight + "-" + devMode.dmDisplayFrequency);
            }
            // Colour depth isn't in the string, so 1920x1080-60 at 16 and 32 bits collapses to one
            // entry; Distinct keeps first-seen order.
            return lMode.Distinct().ToList();
        }

        /// <summary>
        /// Switches the display to a "WxH-R" mode when the display can take it, and keeps it across restarts.
        /// Returns the DISP_CHANGE code: 0 = done, -2 (DISP_CHANGE_BADMODE) = the display lacks the mode.
        /// </summary>
        public static int ChangeScreenDisplaySetting(string mode, string deviceName)
        {
            // "1920x1080-60" splits into "1920", "1080" and "60"; a string without three numeric
            // parts makes the indexing or int.Parse throw.
            string[] asMode = mode.Split(new char[] { 'x', '-' });
            bool bFound;
            // Starts from the current mode so that bit depth, position and the other fields keep
            // their values.
            DEVMODE devMode = getDevMode(deviceName, ENUM_CURRENT_SETTINGS, out bFound);
            devMode.dmPelsWidth = int.Parse(asMode[0]);
            devMode.dmPelsHeight = int.Parse(asMode[1]);
            devMode.dmDisplayFrequency = int.Parse(asMode[2]);
            // Only width, height and frequency are named, so Windows ignores the other fields.
            devMode.dmFields = DM_PELSWIDTH | DM_PELSHEIGHT | DM_DISPLAYFREQUENCY;
            // CDS_TEST asks whether the mode would work without changing anything; nothing is
            // applied unless the answer is DISP_CHANGE_SUCCESSFUL.
            int iRet = ChangeDisplaySettingsEx(deviceName, ref devMode, IntPtr.Zero, CDS_TEST, IntPtr.Zero);
            if (iRet == DISP_CHANGE_SUCCESSFUL)
            {
                // CDS_UPDATEREGISTRY applies the mode now and stores it for later sessions.
                iRet = ChangeDisplaySettingsEx(deviceName, ref devMode, IntPtr.Zero, CDS_UPDATEREGISTRY, IntPtr.Zero);
            }
            return iRet;
        }

        /// <summary>
        /// Turns the display to "0°", "90°", "180°" or "270°"; width and height swap between landscape and portrait.
        /// Returns the DISP_CHANGE code.
        /// </summary>
        public static int setOrientation(string orientation, string deviceName)
        {
            // The position in asOrientation is the DMDO value, so "270°" gives 3.
            int iOrientation = Array.IndexOf(asOrientation, orientation);
            bool bFound;
            DEVMODE devMode = getDevMode(deviceName, ENUM_CURRENT_SETTINGS, out bFound);
            // An odd sum means a switch between landscape and portrait. From 0 to 1 (90°), 0 + 1 =
            // 1, so 1920x1080 becomes 1080x1920; from 1 to 3, 4 % 2 = 0 and the size stays.
            if ((devMode.dmDisplayOrientation + iOrientation) % 2 != 0)
            {
                int iTemp = devMode.dmPelsWidth;
                devMode.dmPelsWidth = devMode.dmPelsHeight;
                devMode.dmPelsHeight = iTemp;
            }
            devMode.dmDisplayOrientation = iOrientation;
            // Width and height are named together with orientation so the swapped size reaches
            // Windows along with the new angle.
            devMode.dmFields = DM_DISPLAYORIENTATION | DM_PELSWIDTH | DM_PELSHEIGHT;
            return ChangeDisplaySettingsEx(deviceName, ref devMode, IntPtr.Zero, CDS_UPDATEREGISTRY, IntPtr.Zero);
        }

        /// <summary>The system's display devices (\\.\DISPLAY1, \\.\DISPLAY2, ...).</summary>
        public static List<DISPLAY_DEVICE> GetAllDisplayDevices()
        {
            List<DISPLAY_DEVICE> lDevice = new List<DISPLAY_DEVICE>();
            DISPLAY_DEVICE device = new DISPLAY_DEVICE();
            // EnumDisplayDevices reads cb to learn the struct's size, so it is set before every
            // call.
            device.cb = Marshal.SizeOf(device);
            // A null device lists the adapters; the loop ends at the first index Windows rejects.
            for (uint i = 0; EnumDisplayDevices(null, i, ref device, 0); i++)
            {
                // DISPLAY_DEVICE is a struct, so Add stores a copy, and reusing device for the
                // next call leaves earlier entries intact.
                lDevice.Add(device);
                device.cb = Marshal.SizeOf(device);
            }
            return lDevice;
        }
    }
}
