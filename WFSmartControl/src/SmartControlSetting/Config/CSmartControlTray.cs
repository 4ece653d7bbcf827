/*
 * Holds tray-menu and startup flags. Every new instance, including one created while loading,
 * starts with four flags true; bBootStartUp and MultiDisplay keep their type defaults.
 */
using System;
using static CSystemLib.User32.DisplayConfig;

namespace WFSmartControl.SmartControlSetting.Config
{
    [Serializable]
    public class CSmartControlTray
    {
        public CSmartControlTray()
        {
            bAutoUpgrade = true;
            exitScreenToolStripMenuCheck = true;
            firstStartupLoadSystemLanguage = true;
            firstStartSet = true;
        }
        public bool bAutoUpgrade { get; set; }
        public bool bBootStartUp { get; set; }
        public bool exitScreenToolStripMenuCheck { get; set; }
        public bool firstStartupLoadSystemLanguage { get; set; }
        public bool firstStartSet { set; get; }
        public DisplayConfigTopologyId MultiDisplay { set; get; }
    }
}
