/*
 * Keeps static references to the main window and four settings forms and drives them when a remote
 * configuration arrives. Init fills the form references from a list, and later calls reach the
 * forms only through those fields. Each form field is null-checked before use, so a missing form
 * makes its steps skip instead of throwing. OpenFormsUIIni walks the config's sections and
 * refreshes each form whose section is non-null. Balloon tips are posted to the main window's UI
 * thread.
 */
using CToolClassLib.Sys;
using ILoggerLib;
using log4net;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using WFSmartControl.Entities.RemoteConfig;
using WFSmartControl.RemoteControl;
using WFSmartControl.SmartControlUI;

namespace WFSmartControl.Services
{
    public class WinformUIService
    {
        static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;
        public static SmartControl Main;
        public static WF_Setup Setup;
        public static WF_ECOPower ECOPower;
        public static WF_Color Color;
        public static WF_Picture Picture;
        public static int iDelayFunction = 300;
        /// <summary>
        /// Picks the four settings forms by matching the form's Name against the type name. Main is
        /// never set here, so the failure log also fires whenever Main has not been assigned
        /// elsewhere.
        /// </summary>
        public static void Init(List<WF_Base> formList)
        {
            foreach (var form in formList)
            {
                // Matching is by the form's Name, not its runtime type, and the `as` cast yields
                // null if a form carrying that name is of another type.
                if (form.Name == typeof(WF_Color).Name)
                {
                    Color = form as WF_Color;
                }
                else if (form.Name == typeof(WF_ECOPower).Name)
                {
                    ECOPower = form as WF_ECOPower;
                }
                else if (form.Name == typeof(WF_Picture).Name)
                {
                    Picture = form as WF_Picture;
                }
                else if (form.Name == typeof(WF_Setup).Name)
                {
                    Setup = form as WF_Setup;
                }
            }
            if ((Main == null) ||
            (Setup == null) ||
            (ECOPower == null) ||
            (Color == null) ||
            (Picture == null))
            {
                ILogger logger = CILogger.Logger;
                if (logger != null)
                {
                    logger.LogDebug(LOG_TAG, "get form fail");
                }
            }
        }

        #region OpenForms
        /// <summary>
        /// The order matters. Resolution and rotation are applied first, each followed by a 2 s
        /// wait, before the forms refresh their controls. Power off comes last.
        /// </summary>
        public static void OpenFormsUIIni(CSmartControlConfig SmartControlConfig)
        {
            // Resolution is applied only when the picture section carries a "Resolution" key,
            // while Picture.UIIni further down runs for any non-null picture section.
            if ((SmartControlConfig.CSmartControlPicture != null) &&
                (SmartControlConfig.CSmartControlPicture.fields.ContainsKey("Resolution")))
            {
                ResolutionUIIni(SmartControlConfig.CSmartControlPicture.fields);
                Thread.Sleep(2000);// 比较耗时操作 后续连续调用其他方法时延时不能过短
            }
            if ((SmartControlConfig.CSmartControlCfg != null) && (Setup != null))
            {
                Setup.UIIniScreenRotate(); Thread.Sleep(2000);
                // AutoVGA runs only when Setup exists and the Cfg section sets the flag, and it
                // gets its own 2 s wait.
                if (SmartControlConfig.CSmartControlCfg.AutoVGA) { Setup.AutoVGA(); Thread.Sleep(2000); }
            }
            if (SmartControlConfig.CSmartControlColor != null) { Color?.UIIni(); }
            if (SmartControlConfig.CSmartControlPicture != null) { Picture?.UIIni(); }
            if ((SmartControlConfig.CSmartControlCfg != null) && (Setup != null)) { Setup.UIIni(); }
            if ((SmartControlConfig.CSmartControlPowerManage != null) && (ECOPower != null))
            {
                ECOPower.UIIni();
                // When both flags are set, standby is sent first and power off second.
                if (SmartControlConfig.CSmartControlPowerManage.StandbyNow) { ECOPower.StandbyNow(); }
                if (SmartControlConfig.CSmartControlPowerManage.TurnPowerOffNow) { ECOPower.TurnPowerOffNow(); }
            }
        }

        public static void OrientationUIIni(CSmartControlConfig SmartControlConfig)
        {
            // Rotation buttons refresh only when the config, its Cfg section and the Setup form
            // are all non-null.
            if ((SmartControlConfig != null) &&
                    (SmartControlConfig.CSmartControlCfg != null) &&
                    (Setup != null))
            {
                Setup.ScreenRotateRadioButtonUIIni();
            }
        }

        public static void ResolutionUIIni(Dictionary<string, JToken> fields)
        {
            // With no Picture form registered, this does nothing.
            Picture?.ResolutionUIIni(fields);
        }
        #endregion


        public static string NotifyIconShowBalloonTip(CServeSend ServeSend)
        {
            // The result is always an empty string, whether or not a tip was shown.
            NotifyIconShowBalloonTip(ServeSend.title, ServeSend.content);
            return string.Empty;
        }
        public static void NotifyIconShowBalloonTip(string title, string content)
        {
            // BeginInvoke queues the call on Main's UI thread and returns without waiting, so
            // background threads can call this. Nothing happens when Main is null.
            Main?.BeginInvoke(new Action(() => Main.notifyIconShowBalloonTip(title, content, ToolTipIcon.Info, true, 2)));
        }
    }
}
