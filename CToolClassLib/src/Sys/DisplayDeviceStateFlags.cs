using System;

namespace CToolClassLib.Sys
{
    /// <summary>The StateFlags of a DISPLAY_DEVICE.</summary>
    [Flags]
    public enum DisplayDeviceStateFlags : int
    {
        /// <summary>The device is part of the desktop.</summary>
        AttachedToDesktop = 0x1,
        /// <summary>The primary desktop is on the device.</summary>
        PrimaryDevice = 0x4,
    }
}
