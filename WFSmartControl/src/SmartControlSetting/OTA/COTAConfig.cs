/*
 * Holds OTA state: the downloaded package version, a firmware bin path and saved monitor info.
 */
using System;
using RalneZo;

namespace WFSmartControl.SmartControlSetting.OTA
{
    [Serializable]    
    public class COTAConfig
    {
        public string sHaveDownloadPackageVersion { set; get; }
        public string sMNTFWBinInPath { get; set; }
        public stMonitorInfo_T stMonitorInfoSaveLocal_t { get; set; } 


    }
}
