/*
 * Top-level remote configuration message that carries the four setting sections, which start null.
 * Each construction, deserialization included, stamps terminalSetTime with
 * CDateTime.fnConvertDateTimeLong of the current time as text and copies DisplayName from the
 * settings object CSmartControlSetting.getInstance(false) returns; JSON overwrites these only
 * where present.
 */
using System;
using WFSmartControl.SmartControlSetting;

namespace WFSmartControl.Entities.RemoteConfig
{
    public class CSmartControlConfig
    {
        //terminalSetTime 为10位时间戳，长度小于10的  网页会过滤 
        //"terminalSetTime":1564583942272
        public string terminalSetTime{ get; set; } =CSystemLib.DateTimeSelf.CDateTime.fnConvertDateTimeLong(DateTime.Now).ToString(); 
        public string DisplayName { get; set; } = CSmartControlSetting.getInstance(false).CSmartControlCfg.DisplayName;

        public CSmartControlPicture CSmartControlPicture { get; set; }
        public CSmartControlColor CSmartControlColor { get; set; }
        public CSmartControlCfg CSmartControlCfg { get; set; }
        public CSmartControlPowerManage CSmartControlPowerManage { get; set; }
    }
}
