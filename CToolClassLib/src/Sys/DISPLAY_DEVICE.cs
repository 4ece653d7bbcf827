/*
 * Mirrors the ANSI DISPLAY_DEVICE so EnumDisplayDevices can fill it; the fixed string sizes match
 * the native character arrays.
 */
using System.Runtime.InteropServices;

namespace CToolClassLib.Sys
{
    /// <summary>Windows' DISPLAY_DEVICE, as EnumDisplayDevices fills it.</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct DISPLAY_DEVICE
    {
        /// <summary>
        /// Must equal Marshal.SizeOf of this struct before each call.
        /// </summary>
        public int cb;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string DeviceName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string DeviceString;
        public DisplayDeviceStateFlags StateFlags;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string DeviceID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string DeviceKey;
    }
}
