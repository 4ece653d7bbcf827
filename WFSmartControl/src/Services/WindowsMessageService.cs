/*
 * Suspends device writes around an action: bStopSendToDevice makes OnSettingChanged drop
 * notifications, and the flag stays set for 200 ms after the action returns.
 */
using log4net;
using System;
using System.Reflection;
using System.Threading;

namespace WFSmartControl.Services
{
    public class WindowsMessageService
    {
        static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;
        public const int WM_DISPLAYCHANGE = 0x007E;
        public static bool bStopSendToDevice { get; set; } = false;
        public static int DISPLAYCHANGEEnable { get; set; } = 0;
        public static void TemporaryOffDISPLAYCHANGE<T>(Action<T> func, T t)
        {
            bStopSendToDevice = true;
            // Counts active calls; the restore lines sit after the catch, so an action that throws
            // still decrements the count and clears the flag.
            DISPLAYCHANGEEnable++;
            try
            {
                if (func != null)
                {
                    func(t);
                }
                Thread.Sleep(200);
            }
            catch (Exception exp) { LogManager.GetLogger(LOG_TAG).Error(exp.ToString()); }
            DISPLAYCHANGEEnable--;
            bStopSendToDevice = false;
        }


    }
}
