/*
 * Builds a snapshot of the attached monitor. The serial number, name and version are read from the
 * EDID data in DDCHelperAPI.stMonitorEDIDInfo_t each time a property is read. The production date
 * is derived from that data's week-year text, and the time value is taken from the clock on each
 * read. The MAC address is read once, when an instance is created.
 */
using CSDDCHelperAPILib;
using CSystemLib.DateTimeSelf;
using CToolClassLib.Sys;
using ILoggerLib;
using System;
using System.Reflection;

namespace WFSmartControl.RemoteControl
{
    class CDeviceBody
    {
        static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;
        /// <summary>
        /// Recomputed on every read, so two reads of one instance can differ.
        /// </summary>
        public string terminalSetTime { get { return CDateTime.fnConvertDateTimeLong(DateTime.Now).ToString(); } }
        public string deviceSn {get{return DDCHelperAPI.stMonitorEDIDInfo_t.sSerialNumber;}}
        public string monitorName { get { return DDCHelperAPI.stMonitorEDIDInfo_t.sMonitorName; } }
        public string version { get { return DDCHelperAPI.stMonitorEDIDInfo_t.sVersion; } }
        /// <summary>
        /// Empty when the EDID date is missing, does not split into exactly two parts, or holds a
        /// non-number; week 0 gives a date in the year before, 25 December.
        /// </summary>
        public string productionDate
        {
            get
            {
                string productionDateStr = string.Empty;
                try
                {
                    if (string.IsNullOrEmpty(DDCHelperAPI.stMonitorEDIDInfo_t.sManufacturerDate) == false)
                    {
                        //eg. 第32周，2017⇒32-2017 ⇒“Week32-2017” 指定的年份第32个周
                        var ManufacturerDateStrs = DDCHelperAPI.stMonitorEDIDInfo_t.sManufacturerDate.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                        // Empty parts are dropped before this count, so "Week32--2017" still
                        // passes; any other shape is logged and the result stays empty.
                        if (ManufacturerDateStrs.Length == 2)
                        {
                            // An EDID date such as "Week32-2017" becomes week 32 and year 2017.
                            // The result is 1 January plus 7×31 days, which is 6 August 2017.
                            int iWeek = Convert.ToInt32(ManufacturerDateStrs[0].Replace("Week", ""));
                            DateTime productionDateTime = new DateTime(Convert.ToInt32(ManufacturerDateStrs[1]), 1, 1).AddDays(7 * (iWeek - 1));
                            ILogger logger = CILogger.Logger;
                            if (logger != null)
                            {
                                logger.LogInfo(LOG_TAG,productionDateTime.ToString());
                            }
                            productionDateStr = CDateTime.fnConvertDateTimeLong(productionDateTime).ToString();
                        }
                        else { ILogger logger = CILogger.Logger; if (logger != null) { logger.LogError(LOG_TAG, "ManufacturerDate = " + DDCHelperAPI.stMonitorEDIDInfo_t.sManufacturerDate); } }
                    }
                }
                catch (Exception exp)
                {
                    // A non-numeric week or year makes Convert.ToInt32 throw; it lands here and
                    // the getter returns the empty string.
                    if (CILogger.Logger != null) { CILogger.Logger.LogError(LOG_TAG, exp.ToString()); }
                }
                return productionDateStr;
            }
        }
        
        /// <summary>
        /// The initializer runs once per instance, so the MAC is fixed at construction unless it is
        /// set later.
        /// </summary>
        public string pcMac { get; set; } = CWinSysInfoGet.GetMacAddress();
        public int backlightHours { get; set; } = 200;
    }
}
