/*
 * Declares the records QueryDisplayConfig fills. They are nested in DisplayConfig as sequential or
 * explicit structs, so their bytes line up with the native ones. A path pairs a source with a
 * target, and each side's ModeInfoIdx picks an entry in the mode array returned with it. Each mode
 * entry holds either a target mode or a source mode, chosen by InfoType. Field order and widths
 * are the contract: moving or retyping one field shifts every later field and garbles what Windows
 * writes.
 */
using System;
using System.Runtime.InteropServices;

namespace CSystemLib.User32
{
    /// <summary>
    /// The path and mode records that QueryDisplayConfig fills, laid out as Windows'
    /// DISPLAYCONFIG_PATH_INFO and DISPLAYCONFIG_MODE_INFO.
    /// </summary>
    public partial class DisplayConfig
    {
        /// <summary>
        /// A 64-bit adapter id split in two; two ids are equal only when both halves match.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct LUID
        {
            public uint LowPart;
            public int HighPart;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct DisplayConfigRational
        {
            public uint Numerator;
            public uint Denominator;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct DisplayConfigPathSourceInfo
        {
            public LUID AdapterId;
            public uint Id;
            /// <summary>
            /// An index into the mode array from the same query, not an id.
            /// </summary>
            public uint ModeInfoIdx;
            public uint StatusFlags;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct DisplayConfigPathTargetInfo
        {
            public LUID AdapterId;
            public uint Id;
            public uint ModeInfoIdx;
            public uint OutputTechnology;
            public uint Rotation;
            public uint Scaling;
            /// <summary>
            /// Hz as a fraction, e.g. 60000/1001 ≈ 59.94.
            /// </summary>
            public DisplayConfigRational RefreshRate;
            public uint ScanLineOrdering;
            /// <summary>
            /// A Win32 BOOL is four bytes wide, so this is int rather than bool.
            /// </summary>
            public int TargetAvailable;
            public uint StatusFlags;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct DisplayConfigPathInfo
        {
            public DisplayConfigPathSourceInfo SourceInfo;
            public DisplayConfigPathTargetInfo TargetInfo;
            public uint Flags;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct DisplayConfig2DRegion
        {
            public uint Cx;
            public uint Cy;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct DisplayConfigVideoSignalInfo
        {
            public ulong PixelRate;
            public DisplayConfigRational HSyncFreq;
            public DisplayConfigRational VSyncFreq;
            public DisplayConfig2DRegion ActiveSize;
            public DisplayConfig2DRegion TotalSize;
            public uint VideoStandard;
            public uint ScanLineOrdering;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct DisplayConfigTargetMode
        {
            public DisplayConfigVideoSignalInfo TargetVideoSignalInfo;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct PointL
        {
            public int X;
            public int Y;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct DisplayConfigSourceMode
        {
            public uint Width;
            public uint Height;
            public uint PixelFormat;
            public PointL Position;
        }

        /// <summary>The target and source modes share the union at offset 16, as in the Windows header.</summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct DisplayConfigModeInfo
        {
            /// <summary>
            /// Tells whether TargetMode or SourceMode holds data; reading the other one gives the
            /// same bytes reinterpreted.
            /// </summary>
            [FieldOffset(0)]
            public uint InfoType;
            [FieldOffset(4)]
            public uint Id;
            [FieldOffset(8)]
            public LUID AdapterId;
            /// <summary>
            /// TargetMode is 48 bytes and SourceMode 20, so the struct takes 16 + 48 = 64 bytes.
            /// </summary>
            [FieldOffset(16)]
            public DisplayConfigTargetMode TargetMode;
            [FieldOffset(16)]
            public DisplayConfigSourceMode SourceMode;
        }
    }
}
