using System;
using System.Reflection;
using log4net;

namespace WFSmartControl
{
    /// <summary>
    /// Logs the system the program runs on, once at start.
    /// </summary>
    public static class CExtendInfo
    {
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;

        public static void SysInfo()
        {
            LogManager.GetLogger(LOG_TAG).Info(string.Format("OS = {0}, 64-bit OS = {1}, CLR = {2}, Machine = {3}, Processors = {4}",
                Environment.OSVersion, Environment.Is64BitOperatingSystem, Environment.Version, Environment.MachineName, Environment.ProcessorCount));
        }
    }
}
