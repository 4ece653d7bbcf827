/*
 * Holds the WF_Setup form's handlers for the VGA adjustment sliders, screen rotation, the
 * automatic-orientation timer, factory reset, the monitor information page and the OSD language
 * buttons. Most user actions send a DDC/CI VCP command through DDCHelperAPI and record the result
 * in the CSmartControlSetting singleton. Control updates are queued onto the UI thread with
 * BeginInvoke, so they run after the calling method returns. Rotation shares state across calls:
 * timer_Rotate polls the monitor's orientation value, AutoOrientation decides whether that timer
 * runs, and WindowsMessageService.DISPLAYCHANGEEnable is raised while a rotation is applied.
 */
namespace WFSmartControl.SmartControlUI
{
    using CCSkinControlUILib.DepandCSkin.ProgressIndeicator;
    using CCWin.SkinControl;
    using CSDDCHelperAPILib;
    using CToolClassLib.App;
    using CToolClassLib.ClassDeal;
    using CToolClassLib.StrDeal;
    using CToolClassLib.Sys;
    using CToolClassLib.UIControl;
    using log4net;
    using MetroFramework.Controls;
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Threading;
    using System.Windows.Forms;
    using WFSmartControl.Services;
    using WFSmartControl.SmartControlSetting;
    using VCPCodeCmd = CSDDCHelperAPILib.VCPCodeCmd;

    public partial class WF_Setup : WF_Base
    {
        /// <summary>
        /// Picks one of four VGA sliders by comparing control names and queues its setup onto the
        /// UI thread. There, mTrackBar_IniDDCCIStandard gets the slider, its value label, the
        /// stored setting and the matching VCP opcode, and its return value is written back through
        /// ValueSet. CNameReflecte.GetVarName supplies the property name for ValueSet. A slider
        /// whose name matches none of the four is ignored.
        /// </summary>
        private void VGAmTrackBar__Ini(MetroTrackBar metroTrackBar, bool bSendCommand)
        {
            int iMaxValue = 0;
            int iValue = 0;
            // The queued lambdas run later, so this try only covers exceptions raised while
            // queuing. Exceptions thrown inside a lambda are not caught or logged here.
            try
            {
                if (metroTrackBar.Name.Equals(this.VGAmTrackBar__Clock.Name))
                {
                    // iValue and iMaxValue are captured locals. Each branch's lambda reads and
                    // writes them after this method has returned.
                    this.BeginInvoke(new Action(() => 
                    {
                       iValue = this.mTrackBar_IniDDCCIStandard(metroTrackBar, this.VGAmLabel_Value__Clock, CSmartControlSetting.getInstance(false).CSmartControlVGA.Clock, ref iMaxValue, bSendCommand, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eVC_Clock);
                       CSmartControlSetting.getInstance(false).ValueSet(CSmartControlSetting.getInstance(false).CSmartControlVGA, CNameReflecte.GetVarName<int>(CSmartControlSetting.getInstance(false).CSmartControlVGA.Clock, it => CSmartControlSetting.getInstance(false).CSmartControlVGA.Clock), CSmartControlSetting.getInstance(false).CSmartControlVGA.Clock, iValue, null, null); 
                    }));

                }
                else if (metroTrackBar.Name.Equals(this.VGAmTrackBar__Phase.Name))
                {

                    this.BeginInvoke(new Action(() => 
                    {
                         iValue = this.mTrackBar_IniDDCCIStandard(metroTrackBar, this.VGAmLabel_Value__Phase, CSmartControlSetting.getInstance(false).CSmartControlVGA.Phase, ref iMaxValue, bSendCommand, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eVC_Phase);
                         CSmartControlSetting.getInstance(false).ValueSet(CSmartControlSetting.getInstance(false).CSmartControlVGA, CNameReflecte.GetVarName<int>(CSmartControlSetting.getInstance(false).CSmartControlVGA.Phase, it => CSmartControlSetting.getInstance(false).CSmartControlVGA.Phase), CSmartControlSetting.getInstance(false).CSmartControlVGA.Phase, iValue, null, null); 
                    
                    }));
                }
                else if (metroTrackBar.Name.Equals(this.VGAmTrackBar__HPosition.Name))
                {

                    this.BeginInvoke(new Action(() => 
                    {
                        iValue = this.mTrackBar_IniDDCCIStandard(metroTrackBar, this.VGAmLabel_Value__HPosition, CSmartControlSetting.getInstance(false).CSmartControlVGA.HPosition, ref iMaxValue, bSendCommand, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eVC_HPosition); 
                        CSmartControlSetting.getInstance(false).ValueSet(CSmartControlSetting.getInstance(false).CSmartControlVGA, CNameReflecte.GetVarName<int>(CSmartControlSetting.getInstance(false).CSmartControlVGA.HPosition, it => CSmartControlSetting.getInstance(false).CSmartControlVGA.HPosition), CSmartControlSetting.getInstance(false).CSmartControlVGA.HPosition, iValue, null, null); 
                    
                    }));
                }
                else if (metroTrackBar.Name.Equals(this.VGAmTrackBar__VPosition.Name))
                {

                    this.BeginInvoke(new Action(() => 
                    {
                        iValue = this.mTrackBar_IniDDCCIStandard(metroTrackBar, this.VGAmLabel_Value__VPosition, CSmartControlSetting.getInstance(false).CSmartControlVGA.VPosition, ref iMaxValue, bSendCommand, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eVC_VPosition);
                        CSmartControlSetting.getInstance(false).ValueSet(CSmartControlSetting.getInstance(false).CSmartControlVGA, CNameReflecte.GetVarName<int>(CSmartControlSetting.getInstance(false).CSmartControlVGA.VPosition, it => CSmartControlSetting.getInstance(false).CSmartControlVGA.VPosition), CSmartControlSetting.getInstance(false).CSmartControlVGA.VPosition, iValue, null, null); 
                    
                    }));
                }
            }
            catch (Exception e)
            {
                // The bSendCommand flag is appended to the log text, so the entry shows whether
                // the failing call was meant to send a command.
                LogManager.GetLogger(LOG_TAG).Error(e.ToString() + bSendCommand.ToString());
            }
        }

        /// <summary>
        /// Finds the VGA settings property whose name equals the part of the slider name that
        /// StringDeal.ControlValueAfterStrDiv returns for the "__" separator. The new slider value
        /// then goes to ValueSet.
        /// </summary>
        private void VGAmTrackBar_ValueChanged(object sender, EventArgs e)
        {
            MetroTrackBar metroTrackBar = (MetroTrackBar)sender;
            // Reflection over all public properties of the VGA settings object. Adding a property
            // whose name matches a slider suffix connects that slider automatically.
            foreach (System.Reflection.PropertyInfo p in CSmartControlSetting.getInstance(false).CSmartControlVGA.GetType().GetProperties())
            {
                try
                {
                    if (p.Name.Equals(StringDeal.ControlValueAfterStrDiv(metroTrackBar.Name, "__")))
                    {
                        object objCurValue = p.GetValue(CSmartControlSetting.getInstance(false).CSmartControlVGA, null);
                        // ValueSet receives the stored value, the slider's new value and a
                        // callback. The callback re-runs VGAmTrackBar__Ini with bSendCommand true,
                        // which gives the command path a chance to push the value to the monitor.
                        objCurValue = CSmartControlSetting.getInstance(false).ValueSet(CSmartControlSetting.getInstance(false).CSmartControlVGA, p.Name, objCurValue, metroTrackBar.Value, () =>
                        {
                            this.VGAmTrackBar__Ini(metroTrackBar, true);
                        }, null);
                        // Only the first matching property is handled. An exception for one
                        // property is logged and the search continues with the next.
                        break;
                    }
                }
                catch (Exception ex)
                {
                    LogManager.GetLogger(WF_Setup.LOG_TAG).Error(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Hands VGAAutoAdjust to the progress-indicator helper together with the selected tab page
        /// and the tool strip container. The adjustment and its wait then run under that helper
        /// instead of directly in the click handler.
        /// </summary>
        private void VGAmButton__AutoAdjust_Click(object sender, EventArgs e)
        {
             CProIndeicatorAsyncHandle.getCProIndeicatorAsyncHandle().AsyncHandle(this, skinTabControlMain, this.VGAAutoAdjust, (SkinTabPage)this.skinTabControlMain.SelectedTab, this.toolStripContainer2, null, 0, false);
        }

        /// <summary>
        /// Sends the auto-setup VCP command with value 1 and blocks the calling thread for 6000 ms.
        /// Only then does it reload the sliders without sending commands, so the values read back
        /// are the ones after the monitor's adjustment.
        /// </summary>
        private void VGAAutoAdjust()
        {
            DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eVC_AutoSetup, 1);
            Thread.Sleep(TimeSpan.FromMilliseconds(6000));
            this.VGAmTrackBar__UIIni(false);
        }

        /// <summary>
        /// Checks the rotation radio button whose Text equals the current orientation that
        /// CWinSysDisplay reports for this display.
        /// </summary>
        private void ScreenRotateRadioButton_UIIni(bool bSendCommand)
        {
            try
            {
                String DeviceName = null;
                // When the current display has no device-name entry, only a debug line is logged.
                // DeviceName stays null and is still passed to getCurDisplaySetting.
                if (!DDCHelperAPI.dicDisplayAndDeviceName.TryGetValue(WF_Base.G_CurDisplayName, out DeviceName))
                {
                    LogManager.GetLogger(WF_Setup.LOG_TAG).Debug("dicDisplayAndDeviceName.TryGetValue = fail");
                }
                // Refreshes the shared CCurDisplaySetting_c record by reference. The comparison
                // below reads its curOrientation.
                CWinSysDisplay.getCurDisplaySetting(ref CWinSysDisplay.CCurDisplaySetting_c, DeviceName);
                foreach (System.Windows.Forms.Control control in ScreenRotatetableLayoutPanel.Controls)
                {
                    if (control is System.Windows.Forms.RadioButton)
                    {
                        // Button Text and orientation strings must match exactly for a button to
                        // be checked. If none matches, no button changes.
                        if (control.Text.Equals(CWinSysDisplay.CCurDisplaySetting_c.curOrientation))
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                ((System.Windows.Forms.RadioButton)control).Checked = true;
                            }));
                            break;
                        }
                    }

                }
            }
            catch (Exception e)
            {
                LogManager.GetLogger(WF_Setup.LOG_TAG).Error(e.ToString());
            }
        }

        /// <summary>
        /// Applies the orientation named by the button's Text to the display. On success it records
        /// that orientation both in the saved configuration and in CCurDisplaySetting_c, then
        /// checks the button on the UI thread.
        /// </summary>
        private void ScreenRotateRadioButton_Ini(System.Windows.Forms.RadioButton radioButton, bool bSendCommand)
        {
            try
            {
                String DeviceName = null;
                if (!DDCHelperAPI.dicDisplayAndDeviceName.TryGetValue(WF_Base.G_CurDisplayName, out DeviceName))
                {
                    LogManager.GetLogger(WF_Setup.LOG_TAG).Debug("dicDisplayAndDeviceName.TryGetValue = fail");
                }
                // The button caption itself is the orientation value passed to setOrientation and
                // stored in the settings.
                String Orientation_New = radioButton.Text;
                // The counter is raised before setOrientation and kept raised for 200 ms after it,
                // so any WindowsMessageService handling that reads DISPLAYCHANGEEnable sees it
                // nonzero while this rotation takes effect. Increment and decrement, rather than a
                // flag, keep overlapping calls balanced, and a failed call lowers it too.
                WindowsMessageService.DISPLAYCHANGEEnable++;
                try
                {
                    CWinSysDisplay.setOrientation(Orientation_New, DeviceName);
                    Thread.Sleep(200);
                }
                finally
                {
                    WindowsMessageService.DISPLAYCHANGEEnable--;
                }
                // Reached only when setOrientation does not throw. After a failure, the outer
                // catch logs it and the stored orientation keeps its previous value.
                CSmartControlSetting.getInstance(false).CSmartControlCfg.Orientation = CWinSysDisplay.CCurDisplaySetting_c.curOrientation = Orientation_New;
                this.BeginInvoke(new Action(() =>
                {
                    radioButton.Checked = true;
                }));
            }
            catch (Exception e)
            {
                LogManager.GetLogger(WF_Setup.LOG_TAG).Error(e.ToString());
            }
        }

        /// <summary>
        /// A user click on a rotation button applies that button's orientation immediately.
        /// </summary>
        private void ScreenRotateRadioButton_Click(object sender, EventArgs e)
        {
            ScreenRotateRadioButton_Ini((System.Windows.Forms.RadioButton)sender, true);
        }

        /// <summary>
        /// Reads the monitor's rotation-orientation VCP value. Only results 1 to 4 start the
        /// polling timer, at a 3000 ms interval, and only when it is not already running. Any other
        /// result leaves the timer unchanged.
        /// </summary>
        private void Timer_RotateIni()
        {
            int iMaxValue = 0;
            int iCurValue = DDCHelperAPI.getStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eVC_ScreenRotateOrientation, ref iMaxValue);
            LogManager.GetLogger(WF_Setup.LOG_TAG).Debug("retvalue = " + iCurValue);
            if (iCurValue == 1 || iCurValue == 2 || iCurValue == 3 || iCurValue == 4)
            {
                if (!this.timer_Rotate.Enabled)
                {
                    this.timer_Rotate.Interval = 3000;
                    this.timer_Rotate.Enabled = true;
                    this.timer_Rotate.Start();
                }
            }
        }

        /// <summary>
        /// On the UI thread, starts timer_Rotate at a 5000 ms interval when AutoOrientation is on
        /// and stops it otherwise. A running timer that was set to 3000 ms by Timer_RotateIni is
        /// switched to 5000 ms here.
        /// </summary>
        private void Timer_RotateSwitch()
        {
            try
            {
                this.BeginInvoke(new Action(() =>
                {
                    if (CSmartControlSetting.getInstance(false).CSmartControlCfg.AutoOrientation)
                    {
                        this.timer_Rotate.Interval = 5000;
                        this.timer_Rotate.Enabled = true;
                        this.timer_Rotate.Start();
                        LogManager.GetLogger(WF_Setup.LOG_TAG).Debug("timer_Rotate = Enable");
                    }
                    else
                    {
                        this.timer_Rotate.Enabled = false;
                        this.timer_Rotate.Stop();
                    }
                }));
            }
            catch (Exception e)
            {
                LogManager.GetLogger(WF_Setup.LOG_TAG).Error(e.ToString());
            }
        }

        /// <summary>
        /// Each tick reads the monitor's orientation value and maps it to a rotation button: 1
        /// gives 0°, 2 gives 90°, 3 gives 180° and 4 gives 270°. ScreenRotateRadioButton_Ini then
        /// applies that orientation.
        /// </summary>
        private void Timer_Rotate_Tick(object sender, EventArgs e)
        {
            int iMaxValue = 0;
            int iCurValue = DDCHelperAPI.getStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eVC_ScreenRotateOrientation, ref iMaxValue);
            LogManager.GetLogger(WF_Setup.LOG_TAG).Debug("retvalue = " + iCurValue);
            // Values outside 1 to 4 skip the switch and leave iPreValue unchanged. A read that
            // fails this way therefore never rotates the display.
            if (iCurValue == 1 || iCurValue == 2 || iCurValue == 3 || iCurValue == 4)
            {
                switch (iCurValue)
                {
                    case 1:
                        this.ScreenRotateRadioButton_Ini(this.ScreenRotaterButtonDegree__0, true);
                        break;
                    case 2:
                        this.ScreenRotateRadioButton_Ini(this.ScreenRotaterButtonDegree__90, true);
                        break;
                    case 3:
                        this.ScreenRotateRadioButton_Ini(this.ScreenRotaterButtonDegree__180, true);
                        break;
                    case 4:
                        this.ScreenRotateRadioButton_Ini(this.ScreenRotaterButtonDegree__270, true);
                        break;
                }
                // iPreValue keeps the last in-range value read. This method does not compare
                // against it.
                iPreValue = iCurValue;
            }
        }

        /// <summary>
        /// Runs synchronously on the UI thread through Invoke. If the monitor reports an
        /// orientation value from 1 to 4, the checkbox is enabled, shows the saved AutoOrientation,
        /// and the timer is started or stopped to match.
        /// </summary>
        public void CheckBox_AutoOrientationIni()
        {
            this.Invoke(new Action(() =>
            {
                int iMaxValue = 0;
                int iCurValue = DDCHelperAPI.getStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eVC_ScreenRotateOrientation, ref iMaxValue);
                if (iCurValue == 1 || iCurValue == 2 || iCurValue == 3 || iCurValue == 4)
                {
                    this.checkBox_AutomaticOrientation.Enabled = true;
                    this.checkBox_AutomaticOrientation.Checked = CSmartControlSetting.getInstance(false).CSmartControlCfg.AutoOrientation;
                    // Timer_RotateSwitch queues its own BeginInvoke, so the timer change happens
                    // after this Invoke delegate finishes.
                    this.Timer_RotateSwitch();
                }
                else
                {
                    this.checkBox_AutomaticOrientation.Enabled = false;
                    // Clearing AutoOrientation when the monitor gives no usable orientation stops
                    // later calls to Timer_RotateSwitch from starting the timer.
                    CSmartControlSetting.getInstance(false).CSmartControlCfg.AutoOrientation = false;
                }
            }));
        }

        private void CheckBox_AutoOrientation_Click(object sender, EventArgs e)
        {
            // Inverts the stored flag instead of reading the checkbox state. The flag and the
            // checkbox agree after a click only if they agreed before it.
            CSmartControlSetting.getInstance(false).CSmartControlCfg.AutoOrientation = !CSmartControlSetting.getInstance(false).CSmartControlCfg.AutoOrientation;
            this.Timer_RotateSwitch();
        }

        /// <summary>
        /// Saves the settings XML before sending the reset-all VCP command with value 1. A failed
        /// reset is logged, and message 0x403 is still sent through CSingleApp.SendMessageWindows
        /// with the product name.
        /// </summary>
        private void ResetmButton_Reset_Click(object sender, EventArgs e)
        {
            CSmartControlSetting.getInstance(false).CSmartControlSettingSaveXML();
            try
            {
                DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eVC_ResetAll, 1);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(WF_Setup.LOG_TAG).Error(ex.ToString());
            }
            CSingleApp.SendMessageWindows(System.Windows.Forms.Application.ProductName, 0x403);
        }

        /// <summary>
        /// Copies the monitor's EDID fields from DDCHelperAPI into the information labels on the UI
        /// thread. It also shows the application's product version and whether DDC/CI commands are
        /// supported.
        /// </summary>
        private void InfoUIIni()
        {
            this.BeginInvoke(new Action(() =>
            {
                this.InfomLabel__MonitorNameValue.Text = DDCHelperAPI.stMonitorEDIDInfo_t.sMonitorName;
                this.InfomLabel__ManufacturerValue.Text = DDCHelperAPI.stMonitorEDIDInfo_t.sManufacturer;
                this.InfomLabel__TimingRecommendationValue.Text = DDCHelperAPI.stMonitorEDIDInfo_t.TimingRecommandation;
                this.InfomLabel__DescriptionValue.Text = DDCHelperAPI.stMonitorEDIDInfo_t.Description;
                this.InfomLabel__ScreenSizeValue.Text = DDCHelperAPI.stMonitorEDIDInfo_t.ScreenSize;
                this.InfomLabel__PlugAndPlayIDValue.Text = DDCHelperAPI.stMonitorEDIDInfo_t.PlugAndPlayID;
                this.InfomLabel__DisplayGammaValue.Text = DDCHelperAPI.stMonitorEDIDInfo_t.DisplayGamma;
                this.InfomLabel__SerialNumberValue.Text = DDCHelperAPI.stMonitorEDIDInfo_t.sSerialNumber;
                this.InfomLabel__ManufacturerDateValue.Text = DDCHelperAPI.stMonitorEDIDInfo_t.sManufacturerDate;
                this.InfomLabel__RedChromaticityValue.Text = DDCHelperAPI.stMonitorEDIDInfo_t.RedChromaticity;
                this.InfomLabel__GreenChromaticityValue.Text = DDCHelperAPI.stMonitorEDIDInfo_t.GreenChromaticity;
                this.InfomLabel__BlueChromaticityValue.Text = DDCHelperAPI.stMonitorEDIDInfo_t.BlueChromaticity;
                this.InfomLabel__EDIDRevisionValue.Text = DDCHelperAPI.stMonitorEDIDInfo_t.sVersion;
                this.InfomLabel__DisplayTypeAndSignalValue.Text = DDCHelperAPI.stMonitorEDIDInfo_t.DisplayTypeAndSignal;
                this.InfomLabel__WhitePointValue.Text = DDCHelperAPI.stMonitorEDIDInfo_t.WhitePoint;
                this.InfomLabel__VersionValue.Text = System.Windows.Forms.Application.ProductVersion;

                // G_bSupportDDCCICommand is shown as the literal text YES or NO.
                if (WF_Base.G_bSupportDDCCICommand)
                {
                    this.InfomLabel__DDCCIValue.Text = "YES";
                }
                else
                {
                    this.InfomLabel__DDCCIValue.Text = "NO";
                }
            }));
        }

        /// <summary>
        /// Sets up the OSD language buttons in three steps. First, the capabilities string decides
        /// whether the language panel is usable. Next, when bSendCommand is false, the current
        /// language is read from the monitor and the buttons are enabled. Finally, the button
        /// matching the stored language is passed to RadioButtonLanguageIni.
        /// </summary>
        private void RadioButtonLanguageUIIni(bool bSendCommand)
        {
            string strLanguage_SupportValue = string.Empty;
            // With an empty capabilities string there is no support list to check, so the panel is
            // enabled and strLanguage_SupportValue stays empty.
            if (!string.IsNullOrEmpty(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites))
            {
                // The lookup key is the extended-language opcode as two uppercase hex digits
                // followed by "(". A byte value of 10, for example, formats as "0A(".
                strLanguage_SupportValue = StringDeal.CapabilitesStringGetVCPString(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites,
                                    ((byte)VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eVC_ExtendLanguage).ToString("X2") + "(");
                // A capabilities string without a language entry disables the panel and ends the
                // method. No language is then read, stored or checked.
                if (string.IsNullOrEmpty(strLanguage_SupportValue))
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        this.panel_Language.Enabled = false;
                    }));
                    return;
                }
                else
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        this.panel_Language.Enabled = true;
                    }));
                }
            }
            else
            {
                this.BeginInvoke(new Action(() =>
                {
                    this.panel_Language.Enabled = true;
                }));
            }
            // Only the non-command path reads the language from the monitor. The command path
            // relies on the language already held in the settings.
            if (!bSendCommand)
            {
                int iMaxValue = 0;
                // The return value becomes the stored language. iMaxValue is used only as the
                // upper bound for enabling radio buttons.
                int iCurValue = DDCHelperAPI.getStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eVC_ExtendLanguage, ref iMaxValue);
                CSmartControlSetting.getInstance(false).CSmartControlCfg.Language = iCurValue;
                // Buttons are enabled only when the monitor reports a maximum above zero. The key
                // is built from the Language_E type name with
                // StringDeal.BeforCountBackTheNCWithoutC and then given a "__" suffix.
                if (iMaxValue > 0)
                {
                    string strValueKey = StringDeal.BeforCountBackTheNCWithoutC(typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.Language_E).Name, "_", 1) + "__";
                    CControlDeal.RadioButtonStateEnable<CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.Language_E>(this.panel_Language, iMaxValue, this, strLanguage_SupportValue, strValueKey);
                    LogManager.GetLogger(WF_Setup.LOG_TAG).Debug("iMaxValue = " + iMaxValue);

                }
            }
            foreach (System.Windows.Forms.Control control in panel_Language.Controls)
            {
                if (control is System.Windows.Forms.RadioButton)
                {
                    try
                    {
                        // Enum.GetName returns null for a stored value that Language_E does not
                        // define. That case is logged and the whole method returns, so no button
                        // gets checked.
                        String language = Enum.GetName(typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.Language_E), CSmartControlSetting.getInstance(false).CSmartControlCfg.Language);
                        if (string.IsNullOrEmpty(language))
                        {
                            LogManager.GetLogger(WF_Setup.LOG_TAG).Error("language=" + CSmartControlSetting.getInstance(false).CSmartControlCfg.Language);
                            return;
                        }
                        // The stored language and the button are matched by the part of each name
                        // after "__". Only the first matching button is handled.
                        if (StringDeal.ControlValueAfterStrDiv(language, "__").Equals(StringDeal.ControlValueAfterStrDiv(control.Name, "__")))
                        {
                            this.RadioButtonLanguageIni((System.Windows.Forms.RadioButton)control, bSendCommand);
                            break;
                        }
                    }
                    catch (Exception e)
                    {
                        LogManager.GetLogger(WF_Setup.LOG_TAG).Error(e.ToString() + bSendCommand.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Finds the Language_E member whose name suffix after "__" matches the button's suffix.
        /// When bSendCommand is true, it sends that member's value as the extended-language VCP
        /// value and stores it as the configured language. In every case the button is checked on
        /// its own UI thread.
        /// </summary>
        private void RadioButtonLanguageIni(System.Windows.Forms.RadioButton radioButton, bool bSendCommand)
        {
            // When judgeControlSameOperate returns true for this button, a command call ends here
            // without sending. Initialization calls, where bSendCommand is false, go on to check
            // the button.
            if (CControlDeal.judgeControlSameOperate(this.panel_Language, radioButton.Name))
            {
                if (bSendCommand == true)
                {
                    return;
                }
            }
            // The enum values themselves are the numbers sent to the monitor, so the order and
            // values of Language_E decide what each button sends.
            foreach (int value in Enum.GetValues(typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.Language_E)))
            {
                String enumName = Enum.GetName(typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.Language_E), value);
                try
                {
                    if (StringDeal.ControlValueAfterStrDiv(enumName, "__").Equals(StringDeal.ControlValueAfterStrDiv(radioButton.Name, "__")))
                    {
                        if (bSendCommand)
                        {
                            DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.eVC_ExtendLanguage, value);
                            // The setting is updated only after setStandardDDCCIValue_CS returns
                            // without throwing. An exception skips the update, is logged, and the
                            // loop moves on to the next enum value.
                            CSmartControlSetting.getInstance(false).CSmartControlCfg.Language = value;
                        }
                        radioButton.BeginInvoke(new Action(() =>
                        {
                            radioButton.Checked = true;
                        }));
                        break;
                    }
                }
                catch (Exception e)
                {
                    LogManager.GetLogger(WF_Setup.LOG_TAG).Error(e.ToString() + bSendCommand.ToString());
                }
            }
        }

        /// <summary>
        /// A user click on a language button sends the matching language to the monitor.
        /// </summary>
        private void RadioButtonLanguage_Click(object sender, EventArgs e)
        {
            RadioButtonLanguageIni((System.Windows.Forms.RadioButton)sender, true);

        }

        /// <summary>
        /// Disposes the designer components container only during explicit disposal and when it
        /// exists. The base form's Dispose is always called afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
