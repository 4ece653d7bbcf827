/*
 * Gathers the picture, color, power and general settings into one object, each section created
 * with its own defaults, plus an all-displays flag that starts true, a display-name list that
 * starts null and a fixed terminalSetTime value.
 */
using System.Collections.Generic;

namespace WFSmartControl.Entities.DevicesSupport
{
    public class CSmartControlSupport
    {
        //time stamp 10位 需要与服务器保持格式统一
        public long terminalSetTime { get; set; } = 1535990400000;
        public bool AllDisplays { get; set; } = true;
        public CSmartControlPicture CSmartControlPicture { get; set; } = new CSmartControlPicture();
        public CSmartControlColor CSmartControlColor { get; set; } = new CSmartControlColor();
        public CSmartControlPowerManage CSmartControlPowerManage { get; set; } = new CSmartControlPowerManage();

        public CSmartControlCfg CSmartControlCfg { get; set; } = new CSmartControlCfg();
        public List<string> DisplayName { get; set; }
    }
}
