/*
 * Wraps the user32 display-configuration API to read and switch the monitor topology (internal
 * only, clone, extend or external only). Reading first gets the buffer sizes, then fills path and
 * mode arrays with QueryDisplayConfig. Switching passes one topology flag to SetDisplayConfig
 * together with an apply flag and no path data.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq;

namespace CSystemLib.User32
{
    public partial class DisplayConfig
    {
        /// <summary>
        /// Values match the Win32 topology ids and SDC topology flags, so one value serves as query
        /// result and as set flag; Exit, zero, is a no-op in SetMonitorMode.
        /// </summary>
        [Flags()]
        public enum DisplayConfigTopologyId : uint
        {
            /// <summary>
            /// 不知道
            /// </summary>
            Exit = 0x00000000,
            /// <summary>
            /// 仅计算机屏幕
            /// </summary>
            Internal = 0x00000001,
            /// <summary>
            /// 复制
            /// </summary>
            Clone = 0x00000002,
            /// <summary>
            /// 扩展
            /// </summary>
            Extend = 0x00000004,
            /// <summary>
            /// 仅第二屏幕
            /// </summary>
            External = 0x00000008,
        }

        /// <summary>
        /// Win32 QDC values; only DatabaseCurrent makes Windows report a topology id.
        /// </summary>
        [Flags()]
        public enum QueryDisplayFlags : uint
        {
            Zero = 0x00000000,
            AllPaths = 0x00000001,
            OnlyActivePaths = 0x00000002,
            DatabaseCurrent = 0x00000004

        }

        /// <summary>
        /// Win32 error codes returned by the display-config calls.
        /// </summary>
        public enum StatusCode : uint
        {
            Success = 0,
            InvalidParameter = 87,
            NotSupported = 50,
            AccessDenied = 5,
            GenFailure = 31,
            BadConfiguration = 1610,
            InSufficientBuffer = 122,
        }
        #region from winuser.h

        private const uint SDC_APPLY = 0x00000080;

        #endregion


        [DllImport("User32.dll")]
        private static extern DisplayConfig.StatusCode GetDisplayConfigBufferSizes(DisplayConfig.QueryDisplayFlags flags,
            out int numPathArrayElements,
            out int numModeInfoArrayElements);

        /// <summary>
        /// This overload passes a null topology pointer, which Windows requires for any flag other
        /// than DatabaseCurrent.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern DisplayConfig.StatusCode QueryDisplayConfig(DisplayConfig.QueryDisplayFlags flags,
            ref int numPathArrayElements, [Out] DisplayConfig.DisplayConfigPathInfo[] pathInfoArray,
            ref int modeInfoArrayElements, [Out] DisplayConfig.DisplayConfigModeInfo[] modeInfoArray, IntPtr topologyId = default(IntPtr));
        /// <summary>
        /// This overload receives the current topology id and is used only with DatabaseCurrent.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern DisplayConfig.StatusCode QueryDisplayConfig(DisplayConfig.QueryDisplayFlags flags,
           ref int numPathArrayElements,
           [Out] DisplayConfig.DisplayConfigPathInfo[] pathInfoArray,
           ref int modeInfoArrayElements,
           [Out] DisplayConfig.DisplayConfigModeInfo[] modeInfoArray,
           out DisplayConfig.DisplayConfigTopologyId topologyId);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern long SetDisplayConfig(
          uint numPathArrayElements,
          IntPtr pathArray,
          uint numModeArrayElements,
          IntPtr modeArray,
          uint flags);

        #region Public Methods
        /// <summary>
        /// Throws with the status code when either native call fails.
        /// </summary>
        public static DisplayConfig.DisplayConfigTopologyId GetCurrentMonitorMode(DisplayConfig.QueryDisplayFlags pathType = DisplayConfig.QueryDisplayFlags.DatabaseCurrent)
        {
            // This default is returned unchanged for flags other than DatabaseCurrent;
            // OnlyActivePaths, for example, always yields Clone.
            var retValue = DisplayConfig.DisplayConfigTopologyId.Clone;
            int pathCount, modeCount;
            DisplayConfig.StatusCode result = DisplayConfig.GetDisplayConfigBufferSizes(pathType, out pathCount, out modeCount);
            if (result != StatusCode.Success)
            {
                throw new Exception(string.Format("GetDisplayConfigBufferSizesFailed() failed. Status: {0}", result));
            }
            // Sized from GetDisplayConfigBufferSizes, and QueryDisplayConfig writes back the
            // counts it filled.
            DisplayConfigPathInfo[] pathArray = new DisplayConfigPathInfo[pathCount];
            DisplayConfigModeInfo[] modeArray = new DisplayConfigModeInfo[modeCount];
            result = (pathType == DisplayConfig.QueryDisplayFlags.DatabaseCurrent) ?
                DisplayConfig.QueryDisplayConfig(pathType, ref pathCount, pathArray,
                    ref modeCount, modeArray, out retValue) :
                DisplayConfig.QueryDisplayConfig(pathType, ref pathCount, pathArray,
                    ref modeCount, modeArray, IntPtr.Zero);
            if (result != StatusCode.Success)
            {
                throw new Exception(string.Format("QueryDisplayConfig() failed. Status: {0}", result));
            }
            return retValue;
        }

        public static void SetMonitorMode(DisplayConfigTopologyId topologyId)
        {
            // Exit makes the method return without calling SetDisplayConfig.
            if (topologyId.Equals(DisplayConfigTopologyId.Exit))
            {
                return;
            }
            // For example, Extend gives 0x80 | 0x04 = 0x84; with zero paths and null arrays,
            // Windows applies that topology from its saved database.
            uint uiFlags = SDC_APPLY | (uint)topologyId;
            SetDisplayConfig(0, IntPtr.Zero, 0, IntPtr.Zero, uiFlags);
        }
        #endregion
    }
}
