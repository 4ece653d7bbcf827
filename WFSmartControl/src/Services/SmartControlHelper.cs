/*
 * Links the monitor's DDC/CI capabilities to the stored settings. GetSupport reads the capability
 * string and the display modes to report which controls and values the monitor accepts. The
 * Set…Setting methods merge a config parsed from JSON into the CSmartControlSetting singleton
 * field by field, and SetSettingXml then saves it. The SetDevice overloads write single VCP values
 * and return what the caller should keep as the current value. Enum members are matched to plain
 * names by comparing the parts after a "__" divider, with -1 standing for no match.
 * OnSettingChanged runs the shared SettingChanged handler on a background task.
 */
using CSDDCHelperAPILib;
using CSDDCHelperLib.VCPCodeCmd;
using CToolClassLib.StrDeal;
using CToolClassLib.Sys;
using ILoggerLib;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using WFSmartControl.Entities.DevicesSupport;
using WFSmartControl.Entities.RemoteConfig;
using WFSmartControl.SmartControlSetting;
using WFSmartControl.SmartControlUI;
using static CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd;

namespace WFSmartControl.Services
{
    public class SmartControlHelper
    {
        static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;
        /// <summary>
        /// The handler run by OnSettingChanged; while it is null, notifications are ignored.
        /// </summary>
        public static Action SettingChanged = null;
        /// <summary>
        /// True from the moment a run is scheduled until the loop finds no pending request.
        /// </summary>
        public static bool isDo = false;
        /// <summary>
        /// Set when a notification arrives during a run; the loop consumes it to decide on one more
        /// pass.
        /// </summary>
        public static bool needDo = false;
        private static readonly object oSettingChangedLock = new object();

        /// <summary>
        /// Fills a fresh CSmartControlSupport. Range fields get "0-100" when the capabilities list
        /// the VCP code and "-1" when they do not. List fields hold the accepted value names, or
        /// null when the code is absent.
        /// </summary>
        public static CSmartControlSupport GetSupport()
        {
            CSmartControlSupport support = new CSmartControlSupport();
            support.DisplayName = WF_Base.G_aListDisplayName;
            string sCurDisplayDeviceName=null;
            // On a failed lookup the device name stays null and is still passed on below; the
            // failure is only logged.
            if (!DDCHelperAPI.dicDisplayAndDeviceName.TryGetValue(WF_Base.G_CurDisplayName, out sCurDisplayDeviceName)) 
            {
                LogManager.GetLogger(LOG_TAG).Debug("dicDisplayAndDeviceName.TryGetValue = fail");
            }
            // Refreshes the shared CWinSysDisplay.CCurDisplaySetting_c, which
            // SetOrientationSetting later edits.
            CWinSysDisplay.getCurDisplaySetting(ref CWinSysDisplay.CCurDisplaySetting_c, sCurDisplayDeviceName);
            support.CSmartControlPicture.Resolution = CWinSysDisplay.getAllDisplaySetting(sCurDisplayDeviceName).ToList();

            // Without DDC/CI only the display names and resolutions are filled; every monitor-side
            // field keeps its default.
            if (WF_Base.G_bSupportDDCCICommand==false) return support;

            support.CSmartControlPicture.Brightness = DDCHelperAPI.judgeMornitorSupportOneCapabilites((byte)eVCPOpCode_E.VCPDC_BackLightLevelControl) ? "0-100" : "-1";
            support.CSmartControlPicture.Contrast = DDCHelperAPI.judgeMornitorSupportOneCapabilites((byte)eVCPOpCode_E.VCPDC_Contrast) ? "0-100" : "-1";
            support.CSmartControlPicture.ResolutionNotifier = DDCHelperAPI.judgeMornitorSupportOneCapabilites((byte)eVCPOpCode_E.VCPDC_ResolutionNotifer);
            support.CSmartControlPicture.PictureFormat = GetSupportList(eVCPOpCode_E.VCPDC_Wind1PIPSetting, typeof(CSmartControlBRISALIOExtCmd.PictureFormat_E));

            support.CSmartControlColor.BlackLevel = DDCHelperAPI.judgeMornitorSupportOneCapabilites((byte)eVCPOpCode_E.VCPDC_StereoMode) ? "0-100" : "-1";
            support.CSmartControlColor.ColorTemplate = GetSupportList(eVCPOpCode_E.VCPDC_ColorTempIndex, typeof(CSmartControlBRISALIOExtCmd.Color_E));
            // Red, Green and Blue ranges are offered only when User1 is among the supported
            // templates, matching SetColorSetting, which applies them only under that template;
            // the null check covers a capability string with no entry for the code.
            if (support.CSmartControlColor.ColorTemplate!=null&&support.CSmartControlColor.ColorTemplate.Contains("User1"))
            {
                support.CSmartControlColor.Red = "0-100";
                support.CSmartControlColor.Green = "0-100";
                support.CSmartControlColor.Blue = "0-100";
            }
            support.CSmartControlColor.Gamma = GetSupportList(eVCPOpCode_E.VCPDC_OSDTranslucency, typeof(CSmartControlBRISALIOExtCmd.Gamma_E));


            support.CSmartControlPowerManage.TurnPowerOffNow = DDCHelperAPI.judgeMornitorSupportOneCapabilites((byte)eVCPOpCode_E.VCPDC_OnOff);

            support.CSmartControlCfg.Mute = DDCHelperAPI.judgeMornitorSupportOneCapabilites((byte)eVCPOpCode_E.VCPDC_AmplifierMute);
            support.CSmartControlCfg.Volume = DDCHelperAPI.judgeMornitorSupportOneCapabilites((byte)eVCPOpCode_E.VCPDC_AmplifierVolume) ? "0-100" : "-1";
            var tempValue = 0;
            var directSupStatus = DDCHelperAPI.getStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, eVCPOpCode_E.VCPDC_VCPVersion, ref tempValue);
            // VGA depends only on the returned status: 1 or 2 sets it, any other status clears it.
            if (directSupStatus == 1 ||
                directSupStatus == 2)
            { support.CSmartControlCfg.VGA = true; }
            else
            {
                support.CSmartControlCfg.VGA = false;
            }
            ILogger logger = CILogger.Logger;
            if (logger != null)
            {
                logger.LogInfo(LOG_TAG, support.ToString());
            }
            return support;
        }

        /// <summary>
        /// Returns null when the capability string has no entry for the opcode, and an empty list
        /// when the entry holds none of the enum's values. Otherwise it returns the matching
        /// members' names, cut at the "__" divider, in Enum.GetValues order.
        /// </summary>
        public static List<string> GetSupportList(eVCPOpCode_E VCPCode, Type type)
        {
            List<string> list = new List<string>();
            // The entry is found by the opcode as two upper-case hex digits and an opening
            // parenthesis; an opcode of 0x14 searches for "14(".
            string sVCPString = StringDeal.CapabilitesStringGetVCPString(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites, ((byte)VCPCode).ToString("X2") + "(");
            if (string.IsNullOrEmpty(sVCPString)) { return null; }
            foreach (var value in Enum.GetValues(type))
            {
                try
                {
                    // The opcode's own hex digits are no value; a value must be one of the entry's
                    // values.
                    List<string> cap = StringDeal.CapabilitesVCPValues(sVCPString);
                    // The dynamic cast lets one loop handle enums of any underlying type; each
                    // value is formatted the same X2 way, so value 5 is looked up as "05".
                    if (cap.Contains(((byte)(dynamic)value).ToString("X2")))
                    {
                        list.Add(StringDeal.ControlValueAfterStrDiv((value.ToString()), "__"));
                    }
                }
                catch (Exception exp)
                {
                    // A member that fails here is logged and skipped; the remaining members are
                    // still checked.
                    LogManager.GetLogger(LOG_TAG).Error("can not judge support and add " + exp.ToString());
                }
            }
            return list;
        }
        #region 远程设置
        /// <summary>
        /// Returns null after logging when the JSON cannot be parsed into the config, so callers
        /// must test for null before applying it.
        /// </summary>
        public static CSmartControlConfig ConvertJsonToRemoteConfig(string json)
        {

            try
            {
                return JsonConvert.DeserializeObject<CSmartControlConfig>(json);
            }
            catch (Exception exp)
            {
                LogManager.GetLogger(LOG_TAG).Error(exp.ToString());
                return null;
            }
        }

        /// <summary>
        /// Expects a non-null config; each section setter returns early on a null section, so a
        /// partial config changes only what it carries. The XML save runs once, after all four
        /// sections are merged into the singleton.
        /// </summary>
        public static void SetSettingXml(CSmartControlConfig SmartControlConfig)
        {
            SetPictureSetting(SmartControlConfig.CSmartControlPicture);
            SetColorSetting(SmartControlConfig.CSmartControlColor);
            SetSetupSetting(SmartControlConfig.CSmartControlCfg);
            SetPowerManageSetting(SmartControlConfig.CSmartControlPowerManage);
            CSmartControlSetting.getInstance(false).CSmartControlSettingSaveXML();
        }

        #region 远程设置相关
        public static void SetPictureSetting(Entities.RemoteConfig.CSmartControlPicture SmartControlPicture)
        {
            if (SmartControlPicture == null) { return; }
            var CurCSmartControlPicture = CSmartControlSetting.getInstance(false).CSmartControlPicture;
            // Each field keeps its current value unless the fields dictionary holds its key with a
            // convertible value; PictureFormat arrives as a value name and is stored as the enum's
            // integer.
            CurCSmartControlPicture.PictureFormat = GetEnumIntValue(typeof(CSmartControlBRISALIOExtCmd.PictureFormat_E), CurCSmartControlPicture.PictureFormat, SmartControlPicture.fields, "PictureFormat");
            CurCSmartControlPicture.Brightness = GetField(CurCSmartControlPicture.Brightness, SmartControlPicture.fields, "Brightness");
            CurCSmartControlPicture.Contrast = GetField(CurCSmartControlPicture.Contrast, SmartControlPicture.fields, "Contrast");
            CurCSmartControlPicture.ResolutionNotifier = GetField(CurCSmartControlPicture.ResolutionNotifier, SmartControlPicture.fields, "ResolutionNotifier");
        }

        public static void SetColorSetting(Entities.RemoteConfig.CSmartControlColor SmartControlColor)
        {
            if (SmartControlColor == null) { return; }
            SmartControlSetting.Data.CSmartControlColor CurCSmartControlColor = CSmartControlSetting.getInstance(false).CSmartControlColor;
            CurCSmartControlColor.ColorTemplate = GetEnumIntValue(typeof(CSmartControlBRISALIOExtCmd.Color_E), CurCSmartControlColor.ColorTemplate, SmartControlColor.fields, "ColorTemplate");
            // Tested after ColorTemplate is merged, so a config that switches to User1 in the same
            // message also gets its Red, Green and Blue applied; under any other template those
            // keys are ignored.
            if (CurCSmartControlColor.ColorTemplate == (int)CSmartControlBRISALIOExtCmd.Color_E.Color__User1)
            {
                CurCSmartControlColor.Red = GetField(CurCSmartControlColor.Red, SmartControlColor.fields, "Red");
                CurCSmartControlColor.Green = GetField(CurCSmartControlColor.Green, SmartControlColor.fields, "Green");
                CurCSmartControlColor.Blue = GetField(CurCSmartControlColor.Blue, SmartControlColor.fields, "Blue");
            }
            CurCSmartControlColor.BlackLevel = GetField(CurCSmartControlColor.BlackLevel, SmartControlColor.fields, "BlackLevel");
            CurCSmartControlColor.Gamma = GetEnumIntValue(typeof(CSmartControlBRISALIOExtCmd.Gamma_E), CurCSmartControlColor.Gamma, SmartControlColor.fields, "Gamma");
        }

        public static void SetSetupSetting(Entities.RemoteConfig.CSmartControlCfg SmartControlCfg)
        {
            if (SmartControlCfg == null) { return; }
            SmartControlSetting.Config.CSmartControlCfg CurSmartControlCfg = CSmartControlSetting.getInstance(false).CSmartControlCfg;
            CurSmartControlCfg.Mute = GetField(CurSmartControlCfg.Mute, SmartControlCfg.fields, "Mute");
            CurSmartControlCfg.Volume = GetField(CurSmartControlCfg.Volume, SmartControlCfg.fields, "Volume");
            CurSmartControlCfg.AutoOrientation = GetField(CurSmartControlCfg.AutoOrientation, SmartControlCfg.fields, "AutoOrientation");
            // Orientation goes to CWinSysDisplay.CCurDisplaySetting_c rather than to the settings
            // singleton.
            SetOrientationSetting(SmartControlCfg);
        }

        public static void SetOrientationSetting(Entities.RemoteConfig.CSmartControlCfg SmartControlCfg)
        {
            // The degree sign is stripped so the text can serve as the default, and it is put back
            // afterwards. With "90°" current and a field "180", the result is "180°"; without the
            // field it stays "90°".
            CWinSysDisplay.CCurDisplaySetting_c.curOrientation = GetField(CWinSysDisplay.CCurDisplaySetting_c.curOrientation.Replace("°", ""), SmartControlCfg.fields, "Orientation").ToString() + "°";
        }

        public static void SetPowerManageSetting(Entities.RemoteConfig.CSmartControlPowerManage SmartControlPowerManage)
        {
            if (SmartControlPowerManage == null) { return; }
            SmartControlSetting.Data.CSmartControlPowerManage CurSmartControlPowerManage = CSmartControlSetting.getInstance(false).CSmartControlPowerManage;
            CurSmartControlPowerManage.PowerSavingCheck = GetField(CurSmartControlPowerManage.PowerSavingCheck, SmartControlPowerManage.fields, "PowerSavingCheck");
            CurSmartControlPowerManage.IdleTimer = GetField(CurSmartControlPowerManage.IdleTimer, SmartControlPowerManage.fields, "IdleTimer");
            CurSmartControlPowerManage.PowerTimer = GetField(CurSmartControlPowerManage.PowerTimer, SmartControlPowerManage.fields, "PowerTimer");
            CurSmartControlPowerManage.PowerScheduleCheck = GetField(CurSmartControlPowerManage.PowerScheduleCheck, SmartControlPowerManage.fields, "PowerScheduleCheck");
            // The incoming key is PowerOffAtTime, although the stored property is PowerOffTime.
            CurSmartControlPowerManage.PowerOffTime = GetField(CurSmartControlPowerManage.PowerOffTime, SmartControlPowerManage.fields, "PowerOffAtTime");
            CurSmartControlPowerManage.Sunday = GetField(CurSmartControlPowerManage.Sunday, SmartControlPowerManage.fields, "Sunday");
            CurSmartControlPowerManage.Monday = GetField(CurSmartControlPowerManage.Monday, SmartControlPowerManage.fields, "Monday");
            CurSmartControlPowerManage.Tuesday = GetField(CurSmartControlPowerManage.Tuesday, SmartControlPowerManage.fields, "Tuesday");
            CurSmartControlPowerManage.Wednesday = GetField(CurSmartControlPowerManage.Wednesday, SmartControlPowerManage.fields, "Wednesday");
            CurSmartControlPowerManage.Thursday = GetField(CurSmartControlPowerManage.Thursday, SmartControlPowerManage.fields, "Thursday");
            CurSmartControlPowerManage.Friday = GetField(CurSmartControlPowerManage.Friday, SmartControlPowerManage.fields, "Friday");
            CurSmartControlPowerManage.Saturday = GetField(CurSmartControlPowerManage.Saturday, SmartControlPowerManage.fields, "Saturday");
        }
        /// <summary>
        /// Overwrites CurValue only when the key exists and ToObject&lt;T&gt; succeeds. With
        /// CurValue 50, {"Brightness":70} gives 70, while {"Brightness":"abc"} read as an int logs
        /// the error and gives 50.
        /// </summary>
        public static T GetField<T>(T CurValue, Dictionary<string, JToken> Fields, string key)
        {
            if (Fields.Keys.Contains(key))
            {
                try
                {
                    CurValue = Fields[key].ToObject<T>();
                }
                catch (Exception exp) { LogManager.GetLogger(LOG_TAG).Error(key + "-GetField:" + exp.ToString()); return CurValue; }
            }
            return CurValue;
        }
        /// <summary>
        /// Unlike the overload above, a missing key throws KeyNotFoundException inside the try, so
        /// the result is default(T), 0 or null, instead of a kept value.
        /// </summary>
        public static T GetField<T>(Dictionary<string, JToken> Fields, string key)
        {
            try
            {
                return Fields[key].ToObject<T>();
            }
            catch (Exception exp) { LogManager.GetLogger(LOG_TAG).Error(key + "-GetField:" + exp.ToString()); return default(T); }
        }

        /// <summary>
        /// Round-trips through names: CurValue becomes its member name, cut at "__", to serve as
        /// the default, and the field's text is matched back to a member. A -1 from that match
        /// keeps CurValue, and a CurValue that names no member is returned without reading the
        /// field.
        /// </summary>
        public static int GetEnumIntValue(Type type, int CurValue, Dictionary<string, JToken> Fields, string key)
        {
            string sCurEnumName = Enum.GetName(type, CurValue);
            if (string.IsNullOrEmpty(sCurEnumName)) { return CurValue; }
            string sValueName = GetField(StringDeal.ControlValueAfterStrDiv(sCurEnumName, "__"), Fields, key);
            int iValue = GetEnumIntValueByValueName(type, sValueName);
            if (iValue == -1) { return CurValue; }
            return iValue;
        }
        #endregion
        #endregion
        #region 设置设备值
        /// <summary>
        /// Maps the control name to an enum value and writes only when the value is known and
        /// differs from CurValue. It returns the new value on status 0 and CurValue otherwise, so
        /// the caller can store the result as the current value.
        /// </summary>
        public static int SetDevice(eVCPOpCode_E VCPCode, int CurValue, Type type, string ControlName, int ExtendValue)
        {
            var Value = GetEnumIntValueByControlName(ControlName, type);
            if ((Value == -1) || (Value == CurValue)) { return CurValue; }
            // Packs the value into the low byte and ExtendValue into the next. On a little-endian
            // machine, value 3 with ExtendValue 1 gives 0x0103, which is 259. The byte casts keep
            // only the low 8 bits of each.
            byte[] sendBuf = new byte[4] { (byte)Value, (byte)ExtendValue, 0, 0 };
            int dwPara = BitConverter.ToInt32(sendBuf, 0);
            int nRet = DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, VCPCode, dwPara);
            if (nRet != 0) { return CurValue; }
            return Value;
        }

        /// <summary>
        /// Same parameter types as the overload above in another order, so only the position of the
        /// Type argument tells them apart. Here the bytes are swapped: ExtendValue 1 with value 3
        /// gives 0x0301, which is 769.
        /// </summary>
        public static int SetDevice(eVCPOpCode_E VCPCode, int ExtendValue, int CurValue, Type type, string ControlName)
        {
            var Value = GetEnumIntValueByControlName(ControlName, type);
            if ((Value == -1) || (Value == CurValue)) { return CurValue; }
            byte[] sendBuf = new byte[4] { (byte)ExtendValue, (byte)Value, 0, 0 };
            int dwPara = BitConverter.ToInt32(sendBuf, 0);
            int nRet = DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, VCPCode, dwPara);
            if (nRet != 0) { return CurValue; }
            return Value;
        }
        /// <summary>
        /// Resolves the name, then leaves the equality check and the write to the int overload.
        /// </summary>
        public static int SetDevice(string ControlName, eVCPOpCode_E VCPCode, Type type, int CurValue)
        {
            var Value = GetEnumIntValueByControlName(ControlName, type);
            if (Value == -1) { return CurValue; }
            return SetDevice(VCPCode, CurValue, Value);
        }
        /// <summary>
        /// Sends SetValue unchanged as the VCP parameter; a nonzero status keeps CurValue.
        /// </summary>
        public static int SetDevice(eVCPOpCode_E VCPCode, int CurValue, int SetValue)
        {
            if (CurValue == SetValue) { return CurValue; }
            int nRet = DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, VCPCode, SetValue);
            if (nRet != 0) { return CurValue; }
            return SetValue;
        }
        /// <summary>
        /// Works on value names: equal names skip the write, the name is sent as its enum integer,
        /// and the name itself is returned on success.
        /// </summary>
        public static string SetDevice(eVCPOpCode_E VCPCode, Type type, string CurValue, string SetValue)
        {
            if (string.Compare(CurValue, SetValue) == 0) { return CurValue; }
            var Value = GetEnumIntValueByValueName(type, SetValue);
            if (Value == -1) { return CurValue; }
            int nRet = DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, VCPCode, Value);
            if (nRet != 0) { return CurValue; }
            return SetValue;
        }
        /// <summary>
        /// Resolves SetValue to its integer and hands off to the int overload; an unknown name
        /// keeps CurValue.
        /// </summary>
        public static int SetDevice(eVCPOpCode_E VCPCode, Type type, int CurValue, string SetValue)
        {
            var Value = GetEnumIntValueByValueName(type, SetValue);
            if (Value == -1) { return CurValue; }
            return SetDevice(VCPCode, CurValue, Value);
        }
        #endregion



        #region EnumOperation

        /// <summary>
        /// Reverse of the name lookups: returns the first member whose integer equals Value, cut at
        /// "__", or an empty string when none does.
        /// </summary>
        public static string GetValueName(Type type, int Value)
        {
            foreach (var item in Enum.GetValues(type))
            {
                if ((int)item == Value)
                {
                    return StringDeal.ControlValueAfterStrDiv(item.ToString(), "__");
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Returns -1 when no member matches: the empty name from GetEnumNameByValueName makes
        /// Enum.Parse throw, and the exception is caught and logged.
        /// </summary>
        public static int GetEnumIntValueByValueName(Type type, string ValueName)
        {
            int Value = -1;
            try
            {
                string enumName = GetEnumNameByValueName(type, ValueName);
                Value = (int)Enum.Parse(type, enumName);
            }
            catch (Exception exp)
            {
                LogManager.GetLogger(LOG_TAG).Error(exp.ToString());
            }
            return Value;
        }
        /// <summary>
        /// Names are compared through CheckNameIsSame, so "User1" and "Color__User1" both find
        /// Color__User1; members are tried in Enum.GetNames order.
        /// </summary>
        public static string GetEnumNameByValueName(Type type, string ValueName)
        {
            foreach (var item in Enum.GetNames(type))
            {
                if (CheckNameIsSame(ValueName, item))
                {
                    return item;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Works like GetEnumIntValueByValueName; here the null from GetEnumNameByControlName on no
        /// match makes Enum.Parse throw and leaves -1.
        /// </summary>
        public static int GetEnumIntValueByControlName(string ControlName, Type type)
        {
            int Value = -1;
            try
            {
                string enumName = GetEnumNameByControlName(ControlName, type);
                Value = (int)Enum.Parse(type, enumName);
            }
            catch (Exception exp)
            {
                LogManager.GetLogger(LOG_TAG).Error(exp.ToString());
            }

            return Value;
        }
        /// <summary>
        /// Differs from GetEnumNameByValueName only in returning null, not an empty string, when
        /// nothing matches.
        /// </summary>
        public static string GetEnumNameByControlName(string ControlName, Type type)
        {
            foreach (var item in Enum.GetNames(type))
            {
                if (CheckNameIsSame(ControlName, item))
                {
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// Either argument is cut at "__" only when it contains one, so full and short forms
        /// compare equal; the final comparison is ordinal and case-sensitive.
        /// </summary>
        public static bool CheckNameIsSame(string ControlName, string EnumName)
        {
            if (ControlName.Contains("__")) { ControlName = StringDeal.ControlValueAfterStrDiv(ControlName, "__"); }
            if (EnumName.Contains("__")) { EnumName = StringDeal.ControlValueAfterStrDiv(EnumName, "__"); }
            return ControlName.Equals(EnumName);
        }
        #endregion

        /// <summary>
        /// Coalesces change notifications: only one background run at a time. Calls that arrive
        /// during a run set needDo, which triggers one more run rather than one per call. The flags
        /// are read and set under one lock, and a run that throws is logged and ends the same way.
        /// Nothing runs while device writes are suspended.
        /// </summary>
        public static void OnSettingChanged()
        {
            // While bStopSendToDevice is set, as during TemporaryOffDISPLAYCHANGE, notifications
            // are dropped outright and not recorded in needDo.
            if (WindowsMessageService.bStopSendToDevice) { return; }
            if (SettingChanged == null) { return; }
            lock (oSettingChangedLock)
            {
                if (isDo == false)
                {
                    isDo = true;
                    // The handler runs on a thread-pool thread, and the caller returns at once.
                    Task.Run(() =>
                    {
                        while (isDo)
                        {
                            try
                            {
                                // SettingChanged is read again on each pass.
                                SettingChanged();
                            }
                            catch (Exception exp)
                            {
                                LogManager.GetLogger(LOG_TAG).Error(exp.ToString());
                            }
                            // needDo is read and cleared under the same lock a new caller takes. A
                            // request made as the loop ends either lands before this swap and
                            // forces another pass, or sees isDo false and starts a new task.
                            lock (oSettingChangedLock)
                            {
                                isDo = needDo;
                                needDo = false;
                            }
                        }
                    });
                }
                else
                {
                    needDo = true;
                }
            }
        }
    }

}
