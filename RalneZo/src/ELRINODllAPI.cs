/*
 * Declares the managed side of calls into one native library: a fixed-layout record of five text
 * fields, and stdcall entry points that take strings or references. fnGetMNTInfo fills the record
 * in place through its reference, and fnGetCurProgressValue writes an int back the same way.
 */
using System;
using System.Runtime.InteropServices;

namespace RalneZo
{
    [System.Serializable] //為了支援deep copy
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    public struct stMonitorInfo_T
    {
        /// <summary>
        /// Each string travels as a fixed 32-byte ANSI buffer ending in a null, so at most 31
        /// characters survive.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = ELRINOToolAPI.MID_LEN)]
        public string Panelinfo;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = ELRINOToolAPI.MID_LEN)]
        public string sModelNameInfo;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = ELRINOToolAPI.MID_LEN)]
        public string ScalerIC;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = ELRINOToolAPI.MID_LEN)]
        public string sVersion;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = ELRINOToolAPI.MID_LEN)]
        public string sSerialNumber;
    }

//--------------------------------------------
    public class ELRINOToolAPI
    {
        public const int MID_LEN = 32;

        /// <summary>
        /// Shared static record; its strings start null until filled.
        /// </summary>
        public static stMonitorInfo_T stMonitorInfo_t = new stMonitorInfo_T();

        [DllImport("ELRINOToolBrisalioISPMntMFCLib.dll", SetLastError = true, CallingConvention =  CallingConvention.StdCall)]
        public static extern int FindELRINODevice();
         
        [DllImport("ELRINOToolBrisalioISPMntMFCLib.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int fnGetMNTInfo(ref stMonitorInfo_T stMonitorInfo_t);

        [DllImport("ELRINOToolBrisalioISPMntMFCLib.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int Openfwfilebutton(string sPath);
         
        [DllImport("ELRINOToolBrisalioISPMntMFCLib.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int fnISPFwUpdatBegin();
         
        [DllImport("ELRINOToolBrisalioISPMntMFCLib.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int fnGetCurProgressValue(ref int iCurProgressValue);

    }
}
