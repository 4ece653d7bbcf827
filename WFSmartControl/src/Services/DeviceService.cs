/*
 * Applies display settings that arrive from a remote server to the local monitor, the saved
 * settings and the open UI pages. SetDevice parses the request. A display switch takes priority
 * over everything else in it. Otherwise the request leads to a factory reset or a full customize
 * pass when the current display accepts DDC/CI commands, and to an orientation-only pass when it
 * does not. In the customize pass, each private setter compares a requested field with the
 * CSmartControlSetting singleton, stores any change there, calls the matching WinformUIService
 * page's init method, and blocks the thread with Thread.Sleep so the monitor can take the command.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using log4net;
using Newtonsoft.Json;
using WFSmartControl.Entities.RemoteConfig;
using WFSmartControl.SmartControlSetting;
using CSDDCHelperLib.VCPCodeCmd;
using static CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd;
using CSDDCHelperAPILib;
using static CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd;
using WFSmartControl.SmartControlUI;
using WFSmartControl.RemoteControl;
using CToolClassLib.Sys;
using CToolClassLib.App;
namespace WFSmartControl.Services
{
    public static class DeviceService
    {
        /// <summary>
        /// The declaring type, found by reflection, serves as the logger name for every log call
        /// below.
        /// </summary>
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;
        /// <summary>
        /// Pause in milliseconds after most single setting changes. It is public and writable, so
        /// changing it alters the pacing of every setter; rotation, AutoVGA and resolution changes
        /// use their own fixed pauses instead.
        /// </summary>
        public static int iDelayFun = 1500;

        #region 设备控制
        /**
        * Description:  设置设备支持的功能
        */
        public static string SetDevicesSupport(CSmartControlConfig SmartControlConfig)
        {
            // A null config returns at once, so nothing is applied or saved. Every path of this
            // method returns an empty string.
            if (SmartControlConfig == null)
            {
                return string.Empty;
            }
            // The setters run one after another on the calling thread. A request that rotates the
            // screen, runs AutoVGA and changes resolution blocks for at least 2000 + 3000 + 3000
            // ms, plus iDelayFun for each other changed value.
            SetScreenRotate(SmartControlConfig);
            SetPicture(SmartControlConfig);
            SetColor(SmartControlConfig);
            SetSetUp(SmartControlConfig);
            SetResolution(SmartControlConfig);
            // Power settings apply only when the request carries the block. StandbyNow and
            // TurnPowerOffNow are checked separately, so both can run one after the other.
            if (SmartControlConfig.CSmartControlPowerManage != null)
            {
                SmartControlHelper.SetPowerManageSetting(SmartControlConfig.CSmartControlPowerManage);
                WinformUIService.ECOPower?.UIIni();
                if (SmartControlConfig.CSmartControlPowerManage.StandbyNow)
                {
                    WinformUIService.ECOPower?.StandbyNow();
                }
                if (SmartControlConfig.CSmartControlPowerManage.TurnPowerOffNow)
                {
                    WinformUIService.ECOPower?.TurnPowerOffNow();
                }
            }
            // Settings are saved even when every setter returned early, because each setter
            // changes the singleton in memory only.
            CSmartControlSetting.getInstance().CSmartControlSettingSaveXML();
            return string.Empty;
        }
        /**
        * Description:  设置分辨率
        */
        private static void SetResolution(CSmartControlConfig SmartControlConfig)
        {
            // Both the remote picture block and the picture page must exist, or the notifier and
            // resolution are left as they are.
            if (SmartControlConfig.CSmartControlPicture == null || WinformUIService.Picture == null)
            {
                return;
            }
            var localPic = CSmartControlSetting.getInstance().CSmartControlPicture;
            var fields = SmartControlConfig.CSmartControlPicture.fields;
            // The stored value is passed in first and compared with the result, so the UI call and
            // the pause happen only on a real change.
            var ResolutionNotifier = SmartControlHelper.GetField(localPic.ResolutionNotifier, fields, "ResolutionNotifier");
            if (localPic.ResolutionNotifier != ResolutionNotifier)
            {
                localPic.ResolutionNotifier = ResolutionNotifier;
                WinformUIService.Picture.ResolutionmCheckBox_ResolutionNotifierUIIni(true);
                Thread.Sleep(iDelayFun);
            }
            // The resolution is changed only when the request names one, and it is ordered to
            // match the orientation that SetScreenRotate has just set.
            if (fields.ContainsKey("Resolution"))
            {
                // The requested string goes through FormatResolution, so its width and height
                // match the orientation now in curOrientation.
                WinformUIService.Picture.ChangeResolution(FormatResolution(SmartControlHelper.GetField<string>(fields, "Resolution")));
                WinformUIService.Picture.ResolutionmComboBox__ResolutionIni(true);
                Thread.Sleep(3000);
            }
        }
        /// <summary>
        /// Expects the form "WxH-R", for example "1920x1080-60". The string is split on both 'x'
        /// and '-', so the first three parts are taken as width, height and refresh rate. When the
        /// parts cannot be parsed, or there are fewer than three, the exception is caught and the
        /// input comes back unchanged; a null input therefore returns null.
        /// </summary>
        private static string FormatResolution(string resolution)
        {
            try
            {
                string[] resolutionArray = resolution.Split(new char[] { 'x', '-' });
                int width = int.Parse(resolutionArray[0]);
                int height = int.Parse(resolutionArray[1]);
                string refreshRateStr = resolutionArray[2];
                // Orientation strings carry the degree sign, as SetScreenRotate stores them. Only
                // 90° and 270° count as portrait.
                if (new string[] { "90°", "270°" }.Contains(CWinSysDisplay.CCurDisplaySetting_c.curOrientation))
                {
                    if (width <= height)
                        return resolution;
                    // Portrait needs width ≤ height, so "1920x1080-60" becomes "1080x1920-60".
                    // Only the third part is kept as the rate, so any further '-' or 'x' parts are
                    // dropped.
                    return resolutionArray[1] + "x" + resolutionArray[0] + "-" + refreshRateStr;
                }
                else
                {
                    if (width >= height)
                        return resolution;
                    // Landscape needs width ≥ height, so "1080x1920-60" becomes "1920x1080-60". A
                    // square size is returned as given in both branches.
                    return resolutionArray[1] + "x" + resolutionArray[0] + "-" + refreshRateStr;
                }
            }
            catch (Exception)
            {
                return resolution;
            }
        }
        /**
        * Description:  设置屏幕旋转
        */
        private static void SetScreenRotate(CSmartControlConfig SmartControlConfig)
        {
            if (SmartControlConfig.CSmartControlCfg == null || WinformUIService.Setup == null)
            {
                return;
            }
            var fields = SmartControlConfig.CSmartControlCfg.fields;
            var AutoOrientation = SmartControlHelper.GetField(CSmartControlSetting.getInstance().CSmartControlCfg.AutoOrientation, fields, "AutoOrientation");
            if (CSmartControlSetting.getInstance().CSmartControlCfg.AutoOrientation != AutoOrientation)
            {
                CSmartControlSetting.getInstance().CSmartControlCfg.AutoOrientation = AutoOrientation;
                WinformUIService.Setup.CheckBox_AutoOrientationIni();
            }
            // The degree sign is removed before the current value is passed in, and added back to
            // the result. With a current "0°" and a requested 90, the value is "90", which becomes
            // "90°".
            var Orientation = SmartControlHelper.GetField(CWinSysDisplay.CCurDisplaySetting_c.curOrientation.Replace("°", ""), fields, "Orientation").ToString() + "°";
            if (!CWinSysDisplay.CCurDisplaySetting_c.curOrientation.Equals(Orientation))
            {
                // The new orientation is written to curOrientation before UIIniScreenRotate is
                // called.
                CWinSysDisplay.CCurDisplaySetting_c.curOrientation = Orientation;
                WinformUIService.Setup.UIIniScreenRotate();
                Thread.Sleep(2000);
            }
            // AutoVGA is read straight from the config, not through GetField. It runs on every
            // call where it is true, even when nothing else changed.
            if (SmartControlConfig.CSmartControlCfg.AutoVGA)
            {
                WinformUIService.Setup.AutoVGA();
                Thread.Sleep(3000);
            }
        }
        /**
        * Description:  设置图像
        */
        private static void SetPicture(CSmartControlConfig SmartControlConfig)
        {
            if (SmartControlConfig.CSmartControlPicture == null || WinformUIService.Picture == null)
            {
                return;
            }

            var localPic = CSmartControlSetting.getInstance().CSmartControlPicture;
            var fields = SmartControlConfig.CSmartControlPicture.fields;
            // PictureFormat is read without a current value. The change applies only when its
            // numeric value differs from the stored one and its name appears in the support list
            // read for the Display_Format code, so an unsupported name leaves the format as it is.
            var PictureFormat = SmartControlHelper.GetField<string>(fields, "PictureFormat");
            var PictureFormatList = SmartControlHelper.GetSupportList(eVCPOpCode_E.Display_Format, typeof(PictureFormat_E));
            var PictureFormatValue = SmartControlHelper.GetEnumIntValueByValueName(typeof(PictureFormat_E), PictureFormat);
            if (localPic.PictureFormat != PictureFormatValue && PictureFormatList.Contains(PictureFormat))
            {
                localPic.PictureFormat = PictureFormatValue;
                WinformUIService.Picture.PicturFormatRadioButtonUIIni(true);
                Thread.Sleep(iDelayFun);
            }
            // Brightness and Contrast follow the same pattern: the stored value goes in, and a
            // different result is stored, then the UI call and the pause follow.
            int brightness = SmartControlHelper.GetField<int>(localPic.Brightness, fields, "Brightness");
            if (localPic.Brightness != brightness)
            {
                localPic.Brightness = brightness;
                WinformUIService.Picture?.BrightnessmTrackBar_UIIni(true);
                Thread.Sleep(iDelayFun);
            }
            var Contrast = SmartControlHelper.GetField<int>(localPic.Contrast, fields, "Contrast");
            if (localPic.Contrast != Contrast)
            {
                localPic.Contrast = Contrast;
                WinformUIService.Picture?.ContrastResetmButton_UIIni(true);
                Thread.Sleep(iDelayFun);
            }
        }

        /**
        * Description:  设置颜色
        */
        private static void SetColor(CSmartControlConfig SmartControlConfig)
        {
            if (SmartControlConfig.CSmartControlColor == null || WinformUIService.Color == null)
            {
                return;
            }

            var localColor = CSmartControlSetting.getInstance().CSmartControlColor;
            var fields = SmartControlConfig.CSmartControlColor.fields;
            // Gamma is applied like PictureFormat: it must differ from the stored value and be
            // named in the list read for the Gamma code.
            var Gamma = SmartControlHelper.GetField<string>(fields, "Gamma");
            var GammaList = SmartControlHelper.GetSupportList(eVCPOpCode_E.Gamma, typeof(Gamma_E));
            var gammaValue = SmartControlHelper.GetEnumIntValueByValueName(typeof(Gamma_E), Gamma);
            if (localColor.Gamma != gammaValue && GammaList.Contains(Gamma))
            {
                localColor.Gamma = gammaValue;
                WinformUIService.Color.DisplayGammaRadioButton_UIIni(true);
                Thread.Sleep(iDelayFun);
            }
            var ColorTemplate = SmartControlHelper.GetField<string>(fields, "ColorTemplate");
            var ColorTemplateList = SmartControlHelper.GetSupportList(eVCPOpCode_E.Select_Color_Preset, typeof(Color_E));
            var colorTemplateValue = SmartControlHelper.GetEnumIntValueByValueName(typeof(Color_E), ColorTemplate);
            if (localColor.ColorTemplate != colorTemplateValue && ColorTemplateList.Contains(ColorTemplate))
            {
                localColor.ColorTemplate = colorTemplateValue;//必须先于以下属性设置值
                WinformUIService.Color.ColorTemplatetableUIIni(true);
                // Red, Green and Blue are read only here and in the User1 branch below, so they
                // are taken from the request only when the template changes or the current
                // template is User1.
                localColor.Red = SmartControlHelper.GetField<int>(localColor.Red, fields, "Red");
                localColor.Green = SmartControlHelper.GetField<int>(localColor.Green, fields, "Green");
                localColor.Blue = SmartControlHelper.GetField<int>(localColor.Blue, fields, "Blue");
                // The user-defined control gets true only for the User1 template, and false for
                // every other template.
                if (localColor.ColorTemplate == (int)Color_E.Color__User1)
                {
                    WinformUIService.Color.UserDefinetoolStripButton_UIIni(true);
                }
                else
                {
                    WinformUIService.Color.UserDefinetoolStripButton_UIIni(false);
                }
                Thread.Sleep(iDelayFun);
            }
            else if (localColor.ColorTemplate == (int)Color_E.Color__User1)
            {
                localColor.Red = SmartControlHelper.GetField<int>(localColor.Red, fields, "Red");
                localColor.Green = SmartControlHelper.GetField<int>(localColor.Green, fields, "Green");
                localColor.Blue = SmartControlHelper.GetField<int>(localColor.Blue, fields, "Blue");
                WinformUIService.Color.UserDefinetoolStripButton_UIIni(true);
                Thread.Sleep(iDelayFun);
            }
            else
            {
                WinformUIService.Color.UserDefinetoolStripButton_UIIni(false);
            }
            // Black level is checked after the template and RGB values.
            var BlackLevel = SmartControlHelper.GetField<int>(localColor.BlackLevel, fields, "BlackLevel");
            if (localColor.BlackLevel != BlackLevel)
            {
                localColor.BlackLevel = BlackLevel;
                WinformUIService.Color.BlackLevelmTrackBar_UIIni(true);
                Thread.Sleep(iDelayFun);
            }
        }

        /**
        * Description:  设置音频相关配置
        */
        private static void SetSetUp(CSmartControlConfig SmartControlConfig)
        {
            if (SmartControlConfig.CSmartControlCfg == null || WinformUIService.Setup == null)
            {
                return;
            }

            // Volume and Mute follow the same compare, store, UI call and pause pattern as the
            // picture values.
            var fields = SmartControlConfig.CSmartControlCfg.fields;
            var localsetup = CSmartControlSetting.getInstance().CSmartControlCfg;
            var Volume = SmartControlHelper.GetField<int>(localsetup.Volume, fields, "Volume");
            if (localsetup.Volume != Volume)
            {
                localsetup.Volume = Volume;
                WinformUIService.Setup.VolumeTrackBarUIIni(true);
                Thread.Sleep(iDelayFun);
            }
            var Mute = SmartControlHelper.GetField(localsetup.Mute, fields, "Mute");
            if (localsetup.Mute != Mute)
            {
                localsetup.Mute = Mute;
                WinformUIService.Setup.AudiomCheckBox__MuteUIIni(true);
                Thread.Sleep(iDelayFun);
            }
        }

        /**
        * Description:  设置设备不支持的功能
        */
        public static string SetDevicesNotSupport(CSmartControlConfig SmartControlConfig)
        {
            // Needs the CSmartControlCfg block, because only orientation is applied on this path.
            // No settings XML is saved here.
            if (SmartControlConfig == null || SmartControlConfig.CSmartControlCfg == null)
            {
                return string.Empty;
            }
            SmartControlHelper.SetOrientationSetting(SmartControlConfig.CSmartControlCfg);
            WinformUIService.OrientationUIIni(SmartControlConfig);
            return string.Empty;
        }
        
        /**
        * Description:  恢复出厂设置
        */
        public static void ResetDevice()
        {
            // The current settings are saved before the factory reset command goes out.
            CSmartControlSetting.getInstance().CSmartControlSettingSaveXML();

            try
            {
                // Sends the factory-reset VCP code with value 1 to the display at
                // G_DisplayIDIndex. A failure is logged and not rethrown, so the window message
                // below is still sent.
                DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, eVCPOpCode_E.Reset_factory_default_, 1);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
            // Sends message 1027 to the window found by the application's product name.
            CSingleApp.SendMessageWindows(Application.ProductName, 1027);
        }

        /**
        * Description:  切换显示设备
        */
        public static bool SwitchDisplay(string DisplayName)
        {
            // Names match on the part after the first '-', so "2-PanelA" matches a requested
            // "PanelA". A null DisplayName gives null from the extension, so nothing matches and
            // the method returns false.
            string name = WF_Base.G_aListDisplayName.Find(item => item.GetStringAfterCrossbar().Equals(DisplayName.GetStringAfterCrossbar()));
            if (string.IsNullOrEmpty(name) || name.Equals(CSmartControlSetting.getInstance().CSmartControlCfg.DisplayName))
            {
                return false;
            }
            // The config and the WF_Base global both get the full listed name, not the requested
            // one. The change is then saved, and message 1026 is sent.
            CSmartControlSetting.getInstance().CSmartControlCfg.DisplayName = WF_Base.G_CurDisplayName = name;
            CSmartControlSetting.getInstance().CSmartControlSettingSaveXML();
            CSingleApp.SendMessageWindows(Application.ProductName, 1026);
            return true;
        }
        #endregion

        #region 获取设备信息
        /*获取字符串中"-"后面的部分,如果没有"-",则返回原始字符串*/
        public static string GetStringAfterCrossbar(this string str)
        {
            try
            {
                // Returns only the segment between the first and second '-': "a-b-c" gives "b". A
                // null input throws inside the try and comes back as null.
                if (str.Contains("-"))
                {
                    return str.Split(new char[] { '-' })[1];
                }
                return str;
            }
            catch (Exception)
            {
                return str;
            }
        }
        /**
        * Description:  获取设备支持的第一个DDCCI显示名字,如果没有，则返回当前默认显示名字
        */
        public static string GetFirstSupportDisplayName()
        {
            // A search happens only when the current display does not accept DDC/CI commands. The
            // current index is skipped, and the first index that passes DDCSupportJudge_CS wins.
            if (!WF_Base.G_bSupportDDCCICommand)
            {
                foreach (var disID in Enumerable.Range(0, WF_Base.G_aListDisplayName.Count))
                {
                    if (disID != WF_Base.G_DisplayIDIndex && DDCHelperAPI.DDCSupportJudge_CS(disID))
                    {
                        // This call's return value is not used; the listed name for that index is
                        // returned right after.
                        DDCHelperAPI.MonitorGetFactorySN_CS(disID, 20, 32);
                        return WF_Base.G_aListDisplayName[disID];
                    }
                }
            }
            // Also returned when no other display passes the check.
            return WF_Base.G_CurDisplayName;
        }
        /**
        * Description:  设置SVC网络端接收命令的数据。
        */
        public static void SetDevice(CServeSend serveSend)
        {
            // When the content does not convert to a config, nothing is logged, applied or sent
            // back.
            CSmartControlConfig config = SmartControlHelper.ConvertJsonToRemoteConfig(serveSend.content);
            if (config == null)
            {
                return;
            }
            ILoggerLib.CILogger.Logger?.LogInfo(LOG_TAG, "RemoteSetDevicesJson: " + serveSend.content);
            // A display switch ends the request: its other settings are not applied, and the
            // support list is sent instead of the config.
            if (SwitchDisplay(config.DisplayName))
            {
                RemoteControlService.SendSupportToServe();
                return;
            }
            // With DDC/CI, only the "reset" and "customize" actions do anything. Any other action
            // returns without a reply to the server.
            if (WF_Base.G_bSupportDDCCICommand)
            {
                if (serveSend.deviceSettingAction.Equals("reset"))
                {
                    ResetDevice();
                    RemoteControlService.SendConfigToServe();
                    return;
                }
                if (serveSend.deviceSettingAction.Equals("customize"))
                {
                    SetDevicesSupport(config);
                    RemoteControlService.SendConfigToServe();
                    return;
                }
                return;
            }
            // Without DDC/CI, the action is ignored, and only the orientation path runs before the
            // config is sent.
            SetDevicesNotSupport(config);
            RemoteControlService.SendConfigToServe();
        }
        /**
        * Description:  设置SVC网络端接收命令的数据。
        */
        public static void SetResolution(CServeSend serveSend)
        {
            // This method parses with JsonConvert directly, not with the helper that SetDevice
            // uses.
            CSmartControlConfig smartControlConfig = JsonConvert.DeserializeObject<CSmartControlConfig>(serveSend.content);
            if (smartControlConfig?.CSmartControlPicture == null)
            {
                return;
            }
            // Only ResolutionNotifier is stored in the singleton here. The resolution fields are
            // passed to ResolutionUIIni, and the settings XML is not saved.
            CSmartControlSetting.getInstance().CSmartControlPicture.ResolutionNotifier = SmartControlHelper.GetField<bool>(CSmartControlSetting.getInstance().CSmartControlPicture.ResolutionNotifier, smartControlConfig.CSmartControlPicture.fields, "ResolutionNotifier");
            WinformUIService.ResolutionUIIni(smartControlConfig.CSmartControlPicture.fields);
            // The config is sent to the server before the request is logged.
            RemoteControlService.SendConfigToServe();
            ILoggerLib.CILogger.Logger?.LogInfo(LOG_TAG, "RemoteSetResolutionJson: " + serveSend.content);
        }
        #endregion

    }
}
