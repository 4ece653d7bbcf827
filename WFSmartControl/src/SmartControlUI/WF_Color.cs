/*
 * Drives the monitor colour page: each section finds its VCP opcode in the capabilities string,
 * enables or disables its tool-strip button, and then either reads the monitor's value into the
 * shared CSmartControlSetting instance (static refresh) or writes the stored or clicked value to
 * the monitor (send). RescanUIIni runs the read path for every section and ends by building
 * GameSync, while UIIni runs the write path with pauses between commands. Controls and enum
 * members are paired by what StringDeal.ControlValueAfterStrDiv yields for their names with "__",
 * so designer names and enum members must change together. GameSync keeps a JSON list of process
 * names and SmartImage modes in the settings and shows it in a grid of windowed processes. A
 * 2-second timer applies a saved mode whenever the foreground window changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CCWin;
using CSDDCHelperAPILib;
using CSDDCHelperAPILib.VCPCodeCmd;
using CToolClassLib.UIControl;
using CToolClassLib.StrDeal;
using CSDDCHelperLib.VCPCodeCmd;
using WFSmartControl.SmartControlSetting;
using WFSmartControl.SmartControlSetting.Data;
using WFSmartControl.Entities;
using CToolClassLib.ClassDeal;
using WFSmartControl.Services;
using CCWin.SkinControl;
using CToolClassLib.Sys;
using Newtonsoft.Json;
using log4net;

namespace WFSmartControl.SmartControlUI
{
    /// <summary>
    /// Colour page of the settings window. Each section reads or writes one monitor control value:
    /// colour template, user red/green/blue gains, black level, gamma and SmartImage mode. GameSync
    /// switches the SmartImage mode by foreground process. UI updates go through BeginInvoke, so
    /// the init methods can run off the UI thread.
    /// </summary>
    public class WF_Color : WF_Base
    {
        /// <summary>
        /// Logger key is this class's type, so every log line here goes to the WF_Color logger.
        /// </summary>
        private static System.Type LOG_TAG = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType;

        /// <summary>
        /// Value list for the colour template opcode, cut from the capabilities string. Both
        /// template init methods write it, and UserDefinetoolStripButton_UIIni reads it. A template
        /// init must therefore run before the UserDefine check, or that check sees an empty or
        /// stale list. UIIni and ColorTemplatetable_UIIni both keep that order.
        /// </summary>
        private string sColorTemplateModeSupport = string.Empty;
        /// <summary>
        /// Value list for the SmartImage opcode. SmartImageRadioButtonE_ModeUIIni sets it, and it
        /// is later passed to RadioButtonStateEnable when a panel's buttons are enabled. GameSync
        /// keeps its own copy in SmartImageSupport.
        /// </summary>
        private string sSmartImageModeSupport = string.Empty;

        /// <summary>
        /// Pseudo process name for the desktop. It is always the first grid row and is looked up
        /// like any other process name, so it must not match a real process you want kept separate.
        /// </summary>
        private string sDesktopName = "Desktop";

        /// <summary>
        /// Static, so it is shared by every WF_Color instance. It holds the last foreground window
        /// the timer acted on.
        /// </summary>
        private static System.IntPtr IntPtrPreForegroundWindowSave = IntPtr.Zero;

        /// <summary>
        /// Stays null until GameSyncUIIni finds SmartImage support. While null,
        /// GameSyncChgModeEvent does nothing.
        /// </summary>
        private System.Type SmartImageType;
        /// <summary>
        /// The same capabilities substring as sSmartImageModeSupport, filled separately by
        /// GameSyncUIIni. While it is empty, GameSyncComboBoxUIIni returns without building the
        /// mode map, so the grid combos offer no modes.
        /// </summary>
        private string SmartImageSupport = "";
        /// <summary>
        /// Display texts offered in each grid row's mode combo box. The row values must come from
        /// this list.
        /// </summary>
        private List<string> comboBoxAppGameModeList = new List<string>();
        /// <summary>
        /// Process names already added to the grid. It keeps a name that appears in several
        /// processes down to one row, and is cleared whenever the grid is rebuilt.
        /// </summary>
        private List<string> recordDataGridViewProcessNameList = new List<string>();
        /// <summary>
        /// Maps combo display text to enum member name. It is filled only with modes the monitor
        /// reports as supported. The grid shows the key and the saved list stores the value.
        /// </summary>
        private Dictionary<string, string> DTApplicationUseMode = new Dictionary<string, string>();
        /// <summary>
        /// Saved per-application mode list. GameSyncChgModeLoadAppListIni replaces it with whatever
        /// deserialization returns, or with an empty list when that is null.
        /// </summary>
        private CSmartControlGameSyncAppList CSmartControlGameSyncAppList_c = new CSmartControlGameSyncAppList();

        /// <summary>
        /// Only builds and wires the page; no monitor access happens here. Values reach the
        /// controls later, when RescanUIIni (read) or UIIni (write) is called.
        /// </summary>
        public WF_Color()
        {
            // Must run before the event wiring, which walks the designer-created controls.
            InitializeComponent();

            // Applies the base-class tool-strip styling to the container and strip that
            // InitializeComponent has just created, so it must follow that call.
            WF_ContainerSkinToolStripUI(toolStripContainer2, skinToolStrip1, backColorControl);

            // Each handler is attached once here. Calling WF_ColorUIEventIni a second time would
            // attach every handler again, and each click would then run its handler twice.
            WF_ColorUIEventIni();
        }

        /// <summary>
        /// Attaches handlers only to controls that exist at construction. Radio buttons use Click,
        /// not CheckedChanged, so the Checked changes the init code queues never send a command
        /// back to the monitor.
        /// </summary>
        private void WF_ColorUIEventIni()
        {
            #region Color TemplateUI Event Initialize

            // Only the panel's direct children are visited. A radio button placed inside another
            // container within the panel would get no handler.
            foreach (Control control in ColorTemplatetableLayoutPanel.Controls)
            {
                if (control is RadioButton)
                {
                    (control as RadioButton).Click += new EventHandler(ColorTemplatetable_Click);
                }
            }

            // UserDefine has no radio in the template panel; it is a tool-strip button, so its
            // click is wired on its own.
            UserDefinetoolStripButton.Click += UserDefinetoolStripButton_Click;

            #endregion

            #region User Define UI Event Initialize

            // Every trackbar on the page shares one handler, which picks the setting to change
            // from the trackbar's name. Labels and the Reset button on the same page are skipped
            // by the type test.
            foreach (Control control in UserDefineskinTabPage.Controls)
            {
                if (control is MetroFramework.Controls.MetroTrackBar)
                {
                    (control as MetroFramework.Controls.MetroTrackBar).ValueChanged += UserDefineTrackBar_ValueChanged;
                }
            }

            // Reset copies the gains from the getInstance(true) settings and then resends them;
            // see ColorUserDefinemButton__Reset_Click.
            ColorUserDefinemButton__Reset.Click += new EventHandler(ColorUserDefinemButton__Reset_Click);

            #endregion

            #region Black Level UI Event Initialize

            // The black level page has a single trackbar, so it is wired by field rather than by
            // scanning the page.
            ColorBlackLevelmTrackBar__BlackLevel.ValueChanged += new EventHandler(BlackLevelTrackBar_ValueChanged);


            ColorBlackLevelmButton__Reset.Click += new EventHandler(ColorBlackLevelmButton__Reset_Click);

            #endregion

            #region Display Gamma UI Event Initialize

            // All gamma radios share one Click handler; the button's name selects the Gamma_E
            // member to send.
            foreach (Control control in DisplayGammatableLayoutPanel.Controls)
            {
                if (control is RadioButton)
                {
                    (control as RadioButton).Click += new EventHandler(DisplayGammaRadioButton_Click);
                }
            }

            #endregion

            #region SmartImage UI Event Initialize

            // Each of the three SmartImage panels gets its own handler, so a click in a panel is
            // resolved against that panel's enum type.
            foreach (Control control in SmartImagetableLayoutPanel__E1.Controls)
            {
                if (control is RadioButton)
                {
                    (control as RadioButton).Click += new EventHandler(SmartImageRadioButtonE1_Click);
                }
            }

            foreach (Control control in SmartImagetableLayoutPanel__E2.Controls)
            {
                if (control is RadioButton)
                {
                    (control as RadioButton).Click += new EventHandler(SmartImageRadioButtonE2_Click);
                }
            }

            foreach (Control control in SmartImagetableLayoutPanel__E3.Controls)
            {
                if (control is RadioButton)
                {
                    (control as RadioButton).Click += new EventHandler(SmartImageRadioButtonE3_Click);
                }
            }

            #endregion

            // GameSync wiring comes last. It also sets the grid edit mode and the timer interval,
            // neither of which depends on the monitor.
            GameSyncUIEventIni();
        }

        /// <summary>
        /// Static refresh: every section is passed false, so values are read from the monitor
        /// rather than written. All steps share one try block, so an exception in one step skips
        /// the steps after it.
        /// </summary>
        public override void RescanUIIni()
        {
            try
            {
                // Reads the template from the monitor. Through ColorTemplatetable_UIIni, this also
                // refreshes the UserDefine button and the red, green and blue trackbars.
                ColorTemplatetable_UIIni(false);

                // Reads black level; the trackbar maximum may be widened if the monitor reports a
                // maximum above 100.
                BlackLevelmTrackBar_UIIni(false);

                // Reads gamma and enables the gamma buttons that the capabilities list.
                DisplayGammaRadioButton_UIIni(false);

                // Picks the live SmartImage panel and reads the current mode. This call also
                // stores sSmartImageModeSupport.
                SmartImageRadioButtonE_ModeUIIni();

                // Loads the saved list before GameSyncUIIni, whose grid rows need it to show each
                // application's saved state.
                GameSyncChgModeLoadAppListIni();

                // Builds the GameSync button state, mode map and grid. GameSyncUIIni loads the
                // saved list again itself before filling the grid.
                GameSyncUIIni();
            }
            catch (Exception ex)
            {
                // The error is only logged. The page keeps whatever state the steps before the
                // failure had queued.
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }

        /// <summary>
        /// Applies the stored settings to the monitor (bSendCommand true). The sleeps space
        /// successive monitor accesses by WinformUIService.iDelayFunction ms and block the caller.
        /// If this runs on the UI thread, the queued BeginInvoke updates only run after it returns.
        /// </summary>
        public void UIIni()
        {
            // The first pause runs before any command, so even the first write is spaced from
            // whatever accessed the monitor before this call.
            System.Threading.Thread.Sleep(WinformUIService.iDelayFunction);
            // Gamma is written first. With bSendCommand true, the monitor is not read; the stored
            // gamma is sent through its matching radio.
            DisplayGammaRadioButton_UIIni(true);
            System.Threading.Thread.Sleep(WinformUIService.iDelayFunction);
            // With bSendCommand true, ColorTemplatetableUIIni skips the read and sends the stored
            // template through the matching radio. The send is skipped when
            // judgeControlSameOperate reports true for that button.
            ColorTemplatetableUIIni(true);
            System.Threading.Thread.Sleep(WinformUIService.iDelayFunction);
            // User gains are sent only when the stored template is UserDefine. Otherwise the
            // button is refreshed without sending.
            if (CSmartControlSetting.getInstance(false).CSmartControlColor.ColorTemplate == (int)CSmartControlBRISALIOExtCmd.Color_E.Color__User1)
            {
                UserDefinetoolStripButton_UIIni(true);
            }
            else
            {
                UserDefinetoolStripButton_UIIni(false);
            }
            System.Threading.Thread.Sleep(WinformUIService.iDelayFunction);
            // Black level is written last. On a send, the clamp and maximum widening in
            // BlackLevelmTrackBar_Ini do not apply, so the stored value goes out as it is.
            BlackLevelmTrackBar_UIIni(true);
            // This final pause leaves a gap before the caller's next monitor access. SmartImage
            // and GameSync are not written by this method.
            System.Threading.Thread.Sleep(WinformUIService.iDelayFunction);
        }

        #region Mode

        /// <summary>
        /// 
        /// </summary>
        /// <param name="bSendCommand"><para>True  : EventCommad Source</para><para>False : StaticIni Source</para></param>
        public void ColorTemplatetableUIIni(bool bSendCommand)
        {
            // An empty capabilities string means support is unknown, so the button is left
            // enabled. If capabilities are present but have no value list for the opcode, the
            // section is disabled and nothing else runs.
            if (!string.IsNullOrEmpty(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites))
            {
                // The search key is the opcode as two upper-case hex digits plus "(". For example,
                // opcode 0x0C gives "0C(".
                sColorTemplateModeSupport = StringDeal.CapabilitesStringGetVCPString(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites, CSmartControlBRISALIOExtCmd.Color.VCPOpCode.ToString("X2") + @"(");

                if (string.IsNullOrEmpty(sColorTemplateModeSupport))
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        ColorTemplatetoolStripButton.Enabled = false;
                    }));

                    // Returning here leaves the stored template and the radio states untouched.
                    return;
                }
                else
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        ColorTemplatetoolStripButton.Enabled = true;
                    }));
                }

            }
            else
            {
                this.BeginInvoke(new Action(() =>
                {
                    ColorTemplatetoolStripButton.Enabled = true;
                }));
            }

            // Static source only: read the current value and its maximum from the monitor and
            // store the value in the settings. The buttons are enabled per the supported list only
            // when the reported maximum is above zero.
            if (!bSendCommand)
            {
                // Starts at 0, so the button-enable step below runs only when the read reports a
                // positive maximum.
                int iMaxValue = 0;

                // The value read from the monitor replaces the stored template even when no radio
                // button matches it. In that case the loop below logs the value and marks nothing.
                CSmartControlSetting.getInstance(false).CSmartControlColor.ColorTemplate = DDCHelperAPI.getStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, (CGMenuStdVCPCmd.eVCPOpCode_E)CSmartControlBRISALIOExtCmd.Color.VCPOpCode, ref iMaxValue);

                if (iMaxValue > 0)
                {
                    // The control-name prefix is built from the enum type name with
                    // StringDeal.BeforCountBackTheNCWithoutC, plus a trailing "__".
                    // RadioButtonStateEnable gets this prefix together with the panel, iMaxValue,
                    // this form and the supported list, and from them sets which buttons are
                    // enabled.
                    string strModePreFix = StringDeal.BeforCountBackTheNCWithoutC(typeof(CSmartControlBRISALIOExtCmd.Color_E).Name, "_", 1) + "__";
                    CControlDeal.RadioButtonStateEnable<CSmartControlBRISALIOExtCmd.Color_E>(this.ColorTemplatetableLayoutPanel, iMaxValue, this, sColorTemplateModeSupport, strModePreFix);

                    LogManager.GetLogger(LOG_TAG).Debug("iMaxValue = " + iMaxValue.ToString());
                }
            }

            // The enum name is recomputed for each radio. If the stored value is undefined, the
            // log-and-return therefore happens on the first radio visited.
            foreach (Control control in ColorTemplatetableLayoutPanel.Controls)
            {
                if (control is RadioButton)
                {
                    try
                    {
                        // GetName returns null for a value that is not a defined member. In that
                        // case the value is logged and the whole loop ends with no button marked.
                        string strMode = Enum.GetName(typeof(CSmartControlBRISALIOExtCmd.Color_E), CSmartControlSetting.getInstance(false).CSmartControlColor.ColorTemplate);
                        if (string.IsNullOrEmpty(strMode))
                        {
                            LogManager.GetLogger(LOG_TAG).Error("ColorTemplate=" + CSmartControlSetting.getInstance(false).CSmartControlColor.ColorTemplate.ToString());
                            return;
                        }

                        // A control and an enum member are linked only by what
                        // StringDeal.ControlValueAfterStrDiv yields for their names with the "__"
                        // divider. Renaming either side breaks the link.
                        if (StringDeal.ControlValueAfterStrDiv(strMode, "__").Equals(StringDeal.ControlValueAfterStrDiv(control.Name, "__")))
                        {
                            // With bSendCommand true this writes the stored template to the
                            // monitor; with false it only marks the button.
                            ColorTemplatetable_Ini(control as RadioButton, bSendCommand);
                            this.BeginInvoke(new Action(() =>
                            {
                                ColorTemplatetoolStripButton.Checked = true;
                            }));
                            // Stops at the match. Radios visited earlier have already queued
                            // Checked = false for the template button. The Checked = true queued
                            // here runs after those, so the button ends up checked.
                            break;
                        }
                        else
                        {
                            // Queued once for each non-matching radio visited. If no radio
                            // matches, as with the UserDefine template, the template button ends
                            // unchecked.
                            this.BeginInvoke(new Action(() =>
                            {
                                ColorTemplatetoolStripButton.Checked = false;
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception for one radio is logged, and the loop goes on with the next
                        // radio.
                        LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Rescan variant. Unlike ColorTemplatetableUIIni, it also refreshes the UserDefine button
        /// and trackbars and clears every radio first. Both stop at the first match, so at most one
        /// preset ends up checked.
        /// </summary>
        private void ColorTemplatetable_UIIni(bool bSendCommand)
        {
            // Capability handling is the same as in ColorTemplatetableUIIni, and it sets the same
            // sColorTemplateModeSupport field that the UserDefine refresh below reads.
            if (!string.IsNullOrEmpty(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites))
            {
                sColorTemplateModeSupport = StringDeal.CapabilitesStringGetVCPString(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites, CSmartControlBRISALIOExtCmd.Color.VCPOpCode.ToString("X2") + @"(");

                if (string.IsNullOrEmpty(sColorTemplateModeSupport))
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        ColorTemplatetoolStripButton.Enabled = false;
                    }));

                    // Returning here also skips the UserDefine refresh. When capabilities list no
                    // template values, the gain trackbars are therefore not refreshed on a rescan.
                    return;
                }
                else
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        ColorTemplatetoolStripButton.Enabled = true;
                    }));
                }

            }
            else
            {
                this.BeginInvoke(new Action(() =>
                {
                    ColorTemplatetoolStripButton.Enabled = true;
                }));
            }

            // Runs before the template is read from the monitor, so it sees the template value
            // already in the settings.
            UserDefinetoolStripButton_UIIni(bSendCommand);

            if (!bSendCommand)
            {
                int iMaxValue = 0;

                CSmartControlSetting.getInstance(false).CSmartControlColor.ColorTemplate = DDCHelperAPI.getStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, (CGMenuStdVCPCmd.eVCPOpCode_E)CSmartControlBRISALIOExtCmd.Color.VCPOpCode, ref iMaxValue);

                if (iMaxValue > 0)
                {
                    string strModePreFix = StringDeal.BeforCountBackTheNCWithoutC(typeof(CSmartControlBRISALIOExtCmd.Color_E).Name, "_", 1) + "__";
                    CControlDeal.RadioButtonStateEnable<CSmartControlBRISALIOExtCmd.Color_E>(this.ColorTemplatetableLayoutPanel, iMaxValue, this, sColorTemplateModeSupport, strModePreFix);

                    LogManager.GetLogger(LOG_TAG).Debug("iMaxValue = " + iMaxValue.ToString());
                }
            }

            // Clears the presets first, so a template with no matching button, such as UserDefine,
            // leaves none checked.
            CControlDeal.TableLayoutPanelRadioButtonCheckFalse(ColorTemplatetableLayoutPanel, this);

            foreach (Control control in ColorTemplatetableLayoutPanel.Controls)
            {
                if (control is RadioButton)
                {
                    try
                    {
                        string strMode = Enum.GetName(typeof(CSmartControlBRISALIOExtCmd.Color_E), CSmartControlSetting.getInstance(false).CSmartControlColor.ColorTemplate);
                        if (string.IsNullOrEmpty(strMode))
                        {
                            LogManager.GetLogger(LOG_TAG).Error("ColorTemplate=" + CSmartControlSetting.getInstance(false).CSmartControlColor.ColorTemplate.ToString());
                            return;
                        }

                        if (StringDeal.ControlValueAfterStrDiv(strMode, "__").Equals(StringDeal.ControlValueAfterStrDiv(control.Name, "__")))
                        {
                            // Marks the matching radio; on a static refresh nothing is sent.
                            ColorTemplatetable_Ini(control as RadioButton, bSendCommand);
                            this.BeginInvoke(new Action(() =>
                            {
                                ColorTemplatetoolStripButton.Checked = true;
                            }));
                            // Returning here has the same effect as break, because nothing follows
                            // the loop.
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception for one radio is logged, and the next radio is tried.
                        LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
                    }

                }
            }
        }

        /// <summary>
        /// Marks the radio button matching radioButton and, on a click, writes that value to the
        /// monitor. When CControlDeal.judgeControlSameOperate reports true for this button, a click
        /// sends nothing. A static refresh ignores that check, so the button is still marked.
        /// </summary>
        private void ColorTemplatetable_Ini(RadioButton radioButton, bool bSendCommand)
        {
            if (CControlDeal.judgeControlSameOperate(this.ColorTemplatetableLayoutPanel, radioButton.Name))
            {
                if (bSendCommand)
                {
                    return;
                }
            }

            // The loop has no break, so every Color_E member whose name gives the same
            // ControlValueAfterStrDiv result as the button is handled, in enum order.
            foreach (int value in Enum.GetValues(typeof(CSmartControlBRISALIOExtCmd.Color_E)))
            {
                // Enum.GetValues yields only defined values, so GetName returns a name here.
                string strMode = Enum.GetName(typeof(CSmartControlBRISALIOExtCmd.Color_E), value);

                try
                {
                    if (StringDeal.ControlValueAfterStrDiv(strMode, "__").Equals(StringDeal.ControlValueAfterStrDiv(radioButton.Name, "__")))
                    {
                        if (bSendCommand)
                        {
                            // The monitor is written before the setting. If the write throws, the
                            // stored template keeps its old value and the error is logged.
                            DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, (CGMenuStdVCPCmd.eVCPOpCode_E)CSmartControlBRISALIOExtCmd.Color.VCPOpCode, value);
                            CSmartControlSetting.getInstance(false).CSmartControlColor.ColorTemplate = value;
                        }

                        // The check is queued on the button's own thread even on a click, which
                        // already runs on the UI thread, so it lands after the click handler
                        // returns.
                        radioButton.BeginInvoke(new Action(() =>
                        {
                            radioButton.Checked = true;
                        }));
                    }
                }
                catch (Exception ex)
                {
                    // A failing write for one member is logged; the stored template and the radio
                    // mark for that member are skipped.
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
                }
            }
        }

        /// <summary>
        /// Only user clicks reach here, so this path always sends.
        /// </summary>
        private void ColorTemplatetable_Click(object sender, EventArgs e)
        {
            // The cast holds because WF_ColorUIEventIni attaches this handler only to radio
            // buttons.
            RadioButton radioButton = (RadioButton)sender;

            ColorTemplatetable_Ini(radioButton, true);
        }

        /// <summary>
        /// If capabilities are present but there is no template list, the button is disabled but
        /// the trackbars are still refreshed. If the list lacks the UserDefine value, it returns
        /// before the trackbars.
        /// </summary>
        public void UserDefinetoolStripButton_UIIni(bool bSendCommand)
        {
            if (!string.IsNullOrEmpty(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites))
            {
                if (!string.IsNullOrEmpty(sColorTemplateModeSupport))
                {
                    // judgeMornitorSupportOneCapabilites is given the UserDefine value, as a byte,
                    // together with the parsed template list.
                    if (!DDCHelperAPI.judgeMornitorSupportOneCapabilites(((byte)CSmartControlBRISALIOExtCmd.Color_E.Color__User1), sColorTemplateModeSupport))
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            UserDefinetoolStripButton.Enabled = false;
                        }));

                        return;
                    }
                    else
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            UserDefinetoolStripButton.Enabled = true;
                        }));
                    }
                }
                else
                {
                    // Unlike the other disabled branch, this one does not return, so the template
                    // check and the trackbar refresh below still run.
                    this.BeginInvoke(new Action(() =>
                    {
                        UserDefinetoolStripButton.Enabled = false;
                    }));
                }
            }
            else
            {
                this.BeginInvoke(new Action(() =>
                {
                    UserDefinetoolStripButton.Enabled = true;
                }));
            }

            // Only when UserDefine is the current template are the button checked and the template
            // re-applied.
            if (CSmartControlSetting.getInstance(false).CSmartControlColor.ColorTemplate == (int)CSmartControlBRISALIOExtCmd.Color_E.Color__User1)
            {
                // On a static refresh, this only passes the judgeControlSameOperate check and
                // writes nothing. On a send, it writes UserDefine to the monitor, stores it and
                // clears the preset radios.
                UserDefinetoolStripButton_Ini(this.UserDefinetoolStripButton, bSendCommand);

                this.BeginInvoke(new Action(() =>
                {
                    UserDefinetoolStripButton.Checked = true;
                }));
            }

            // Runs for any template, so the trackbars show the stored gains even while a preset is
            // active. bSendCommand is passed through unchanged.
            UserDefinemTrackBar_UIIni(bSendCommand);
        }

        /// <summary>
        /// UserDefine has no preset radio button. After selecting it on the monitor, every preset
        /// radio is unchecked so the template page shows no preset.
        /// </summary>
        private void UserDefinetoolStripButton_Ini(ToolStripButton toolStripButton, bool bSendCommand)
        {
            // The check is made against the template panel, using the tool-strip button's name.
            if (CControlDeal.judgeControlSameOperate(this.ColorTemplatetableLayoutPanel, toolStripButton.Name))
            {
                if (bSendCommand)
                {
                    return;
                }
            }

            if (bSendCommand)
            {
                // The monitor is written before the setting, as for the presets.
                DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, (CGMenuStdVCPCmd.eVCPOpCode_E)CSmartControlBRISALIOExtCmd.Color.VCPOpCode, ((int)CSmartControlBRISALIOExtCmd.Color_E.Color__User1));
                CSmartControlSetting.getInstance(false).CSmartControlColor.ColorTemplate = ((int)CSmartControlBRISALIOExtCmd.Color_E.Color__User1);

                // Reached only when the write above returned without throwing. An exception there
                // leaves the stored template and the radios unchanged and goes to the caller.
                CControlDeal.TableLayoutPanelRadioButtonCheckFalse(ColorTemplatetableLayoutPanel, this);
            }
        }

        private void UserDefinetoolStripButton_Click(object sender, EventArgs e)
        {
            // The cast holds because this handler is attached only to UserDefinetoolStripButton.
            ToolStripButton toolStripButton = (ToolStripButton)sender;

            UserDefinetoolStripButton_Ini(toolStripButton, true);
        }

        /// <summary>
        /// Every MetroTrackBar on the User Define page is refreshed. Only the Red, Green and Blue
        /// names are handled; others fall through.
        /// </summary>
        private void UserDefinemTrackBar_UIIni(bool bSendCommand)
        {
            foreach (Control control in UserDefineskinTabPage.Controls)
            {
                if (control is MetroFramework.Controls.MetroTrackBar)
                {
                    // Each trackbar is handed over on its own; UserDefinemTrackBar_Ini queues a
                    // separate UI action for each.
                    UserDefinemTrackBar_Ini(control as MetroFramework.Controls.MetroTrackBar, bSendCommand);
                }
            }
        }

        /// <summary>
        /// Each branch runs on the UI thread. iValueTmp and iMaxValue are captured by the lambda,
        /// so they are only meaningful inside it. The value returned by mTrackBar_IniDDCCIStandard
        /// is stored back through ValueSet with no callbacks.
        /// </summary>
        private void UserDefinemTrackBar_Ini(MetroFramework.Controls.MetroTrackBar metroTrackBar, bool bSendCommand)
        {
            // The locals belong to this call. Each call has its own pair, captured by the lambda
            // it queues, so calls for different trackbars do not share them.
            int iMaxValue = 0;
            int iValueTmp = 0;
            if (metroTrackBar.Name.Equals(ColorUserDefinemTrackBar__Red.Name))
            {
                this.BeginInvoke(new Action(() =>
                {
                    // mTrackBar_IniDDCCIStandard gets the trackbar, its value label, the stored
                    // gain, the maximum by ref, the send flag and the red gain opcode. Its return
                    // value is saved as the new Red gain.
                    iValueTmp = mTrackBar_IniDDCCIStandard(metroTrackBar, UserDefinemLabel_Value__Red, CSmartControlSetting.getInstance(false).CSmartControlColor.Red, ref iMaxValue, bSendCommand, CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.RedVideoGain);

                    // GetVarName turns the lambda into the member name ("Red"), so ValueSet gets
                    // the name and the value together.
                    CSmartControlSetting.getInstance(false).ValueSet(CSmartControlSetting.getInstance(false).CSmartControlColor, CNameReflecte.GetVarName(CSmartControlSetting.getInstance(false).CSmartControlColor.Red, it => CSmartControlSetting.getInstance(false).CSmartControlColor.Red),
                        CSmartControlSetting.getInstance(false).CSmartControlColor.Red, iValueTmp, null, null);
                }));
            }
            else if (metroTrackBar.Name.Equals(ColorUserDefinemTrackBar__Green.Name))
            {
                // Green follows the same steps as Red, with the green label, stored gain and
                // opcode.
                this.BeginInvoke(new Action(() =>
                {
                    iValueTmp = mTrackBar_IniDDCCIStandard(metroTrackBar, UserDefinemLabel_Value__Green, CSmartControlSetting.getInstance(false).CSmartControlColor.Green, ref iMaxValue, bSendCommand, CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.GreenVideoGain);

                    CSmartControlSetting.getInstance(false).ValueSet(CSmartControlSetting.getInstance(false).CSmartControlColor, CNameReflecte.GetVarName(CSmartControlSetting.getInstance(false).CSmartControlColor.Green, it => CSmartControlSetting.getInstance(false).CSmartControlColor.Green),
                        CSmartControlSetting.getInstance(false).CSmartControlColor.Green, iValueTmp, null, null);
                }));
            }
            else if (metroTrackBar.Name.Equals(ColorUserDefinemTrackBar__Blue.Name))
            {
                // Blue follows the same steps as Red, with the blue label, stored gain and opcode.
                this.BeginInvoke(new Action(() =>
                {
                    iValueTmp = mTrackBar_IniDDCCIStandard(metroTrackBar, UserDefinemLabel_Value__Blue, CSmartControlSetting.getInstance(false).CSmartControlColor.Blue, ref iMaxValue, bSendCommand, CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.BlueVideoGain);

                    CSmartControlSetting.getInstance(false).ValueSet(CSmartControlSetting.getInstance(false).CSmartControlColor, CNameReflecte.GetVarName(CSmartControlSetting.getInstance(false).CSmartControlColor.Blue, it => CSmartControlSetting.getInstance(false).CSmartControlColor.Blue),
                        CSmartControlSetting.getInstance(false).CSmartControlColor.Blue, iValueTmp, null, null);
                }));
            }
        }

        /// <summary>
        /// Maps the trackbar to a public property of CSmartControlColor whose name equals the "__"
        /// suffix of the trackbar name. For example, ColorUserDefinemTrackBar__Red maps to Red. If
        /// no property matches, nothing happens. ValueSet gets a callback that re-runs the trackbar
        /// init with sending enabled.
        /// </summary>
        private void UserDefineTrackBar_ValueChanged(object sender, EventArgs e)
        {
            // The cast holds because the handler is attached only to MetroTrackBar controls found
            // on the User Define page.
            MetroFramework.Controls.MetroTrackBar metroTrackBar = (MetroFramework.Controls.MetroTrackBar)sender;

            foreach (var propInfo in CSmartControlSetting.getInstance(false).CSmartControlColor.GetType().GetProperties())
            {
                try
                {
                    if (propInfo.Name.Equals(StringDeal.ControlValueAfterStrDiv(metroTrackBar.Name, "__")))
                    {
                        // The current property value is read so that ValueSet gets the property
                        // name, the old value and the trackbar's new value together.
                        var o = propInfo.GetValue(CSmartControlSetting.getInstance(false).CSmartControlColor, null);
                        // The callback re-runs UserDefinemTrackBar_Ini with sending on for this
                        // trackbar. When the callback runs is decided inside ValueSet.
                        o = CSmartControlSetting.getInstance(false).ValueSet(CSmartControlSetting.getInstance(false).CSmartControlColor, propInfo.Name, o, metroTrackBar.Value,
                        new System.Action(() =>
                        {
                            UserDefinemTrackBar_Ini(metroTrackBar, true);
                        }),
                        null);
                        // Only the first matching property is handled.
                        break;
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one property is logged, and the scan goes on with the next
                    // property.
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                }

            }
        }

        /// <summary>
        /// Gains are copied from getInstance(true) into the live getInstance(false) settings. The
        /// trackbars are then re-initialised with sending enabled, so the monitor receives the
        /// copied values too.
        /// </summary>
        private void ColorUserDefinemButton__Reset_Click(object sender, EventArgs e)
        {
            // The three gains are assigned directly, not through ValueSet, so no ValueSet callback
            // runs for them here.
            CSmartControlSetting.getInstance(false).CSmartControlColor.Red = CSmartControlSetting.getInstance(true).CSmartControlColor.Red;
            CSmartControlSetting.getInstance(false).CSmartControlColor.Green = CSmartControlSetting.getInstance(true).CSmartControlColor.Green;
            CSmartControlSetting.getInstance(false).CSmartControlColor.Blue = CSmartControlSetting.getInstance(true).CSmartControlColor.Blue;


            // The refresh is queued, so it reads the copied gains after this handler returns.
            // UserDefinemTrackBar_UIIni then queues one more action per trackbar.
            this.BeginInvoke(new Action(() =>
            {

                UserDefinemTrackBar_UIIni(true);
            }));
        }

        #endregion

        #region Black Level

        /// <summary>
        /// Support is checked on the opcode alone: null is passed as the value list, unlike the
        /// template check, which passes its parsed list.
        /// </summary>
        public void BlackLevelmTrackBar_UIIni(bool bSendCommand)
        {
            if (!string.IsNullOrEmpty(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites))
            {
                if (!(DDCHelperAPI.judgeMornitorSupportOneCapabilites(((byte)(CGMenuStdVCPCmd.eVCPOpCode_E.BlackLevel)), null)
                    ))
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        BlackLeveltoolStripButton.Enabled = false;
                    }));

                    // Returning here leaves the trackbar and the stored black level unchanged.
                    return;
                }
                else
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        BlackLeveltoolStripButton.Enabled = true;
                    }));
                }
            }
            else
            {
                this.BeginInvoke(new Action(() =>
                {
                    BlackLeveltoolStripButton.Enabled = true;
                }));
            }

            // Reached when capabilities are unknown, or when they list the black level opcode.
            BlackLevelmTrackBar_Ini(ColorBlackLevelmTrackBar__BlackLevel, bSendCommand);
        }

        /// <summary>
        /// Reads or writes black level through mTrackBar_IniDDCCIStandard, then adjusts the result
        /// with valueAction before storing it.
        /// </summary>
        private void BlackLevelmTrackBar_Ini(MetroFramework.Controls.MetroTrackBar metroTrackBar, bool bSendCommand)
        {
            // Both valueAction and the queued lambda capture these locals, so valueAction sees the
            // maximum and value that the lambda has just set.
            int iMaxValue = 0;
            int iValueTmp = 0;

            try
            {
                // On a static refresh, if the monitor reports a maximum above 100, the trackbar
                // maximum is widened to it and the read value is kept. For example, max 255 makes
                // Maximum 255. Otherwise a read value is clamped to the maximum: 120 with max 100
                // stores 100. A sent value is stored as sent, as no maximum is read then.
                Action valueAction = () =>
                    {
                        if (!bSendCommand && iMaxValue > 100)
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                metroTrackBar.Maximum = iMaxValue;

                            }));
                            return;
                        }

                        if (!bSendCommand && iValueTmp > iMaxValue)
                        {
                            iValueTmp = iMaxValue;
                        }
                    };

                // Only the black level trackbar is handled; any other trackbar passed in does
                // nothing.
                if (metroTrackBar.Name.Equals(ColorBlackLevelmTrackBar__BlackLevel.Name))
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        iValueTmp = mTrackBar_IniDDCCIStandard(metroTrackBar, BlackLevelmLabel_Value__BlackLevel, CSmartControlSetting.getInstance(false).CSmartControlColor.BlackLevel, ref iMaxValue, bSendCommand, CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.BlackLevel);

                        // Must run after mTrackBar_IniDDCCIStandard, which fills iMaxValue through
                        // ref.
                        valueAction();

                        // The adjusted iValueTmp is stored. If Maximum was widened, that change
                        // was itself queued by valueAction, so it lands after this lambda
                        // finishes.
                        CSmartControlSetting.getInstance(false).ValueSet(CSmartControlSetting.getInstance(false).CSmartControlColor, CNameReflecte.GetVarName(CSmartControlSetting.getInstance(false).CSmartControlColor.BlackLevel, it => CSmartControlSetting.getInstance(false).CSmartControlColor.BlackLevel),
                        CSmartControlSetting.getInstance(false).CSmartControlColor.BlackLevel, iValueTmp, null, null);
                    }));
                }
            }
            catch (Exception ex)
            {
                // Only exceptions thrown while queuing are caught here. Exceptions inside the
                // queued lambda run later, outside this try.
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }

        /// <summary>
        /// Same property-by-name lookup as the user gain handler. Here the suffix is BlackLevel.
        /// </summary>
        private void BlackLevelTrackBar_ValueChanged(object sender, EventArgs e)
        {
            // The cast holds because the handler is attached only to the black level trackbar.
            MetroFramework.Controls.MetroTrackBar metroTrackBar = (MetroFramework.Controls.MetroTrackBar)sender;

            foreach (var propInfo in CSmartControlSetting.getInstance(false).CSmartControlColor.GetType().GetProperties())
            {
                try
                {
                    if (propInfo.Name.Equals(StringDeal.ControlValueAfterStrDiv(metroTrackBar.Name, "__")))
                    {
                        var o = propInfo.GetValue(CSmartControlSetting.getInstance(false).CSmartControlColor, null);
                        o = CSmartControlSetting.getInstance(false).ValueSet(CSmartControlSetting.getInstance(false).CSmartControlColor, propInfo.Name, o, metroTrackBar.Value,
                        new System.Action(() =>
                        {
                            // The callback re-runs BlackLevelmTrackBar_Ini with sending on, which
                            // writes the value without the clamp that a static refresh applies.
                            BlackLevelmTrackBar_Ini(metroTrackBar, true);
                        }),
                        null);
                        // Only the first property whose name matches is handled.
                        break;
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one property is logged, and the scan goes on.
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                }

            }
        }

        /// <summary>
        /// Restores black level from getInstance(true), then re-initialises the trackbar with
        /// sending enabled so the monitor follows.
        /// </summary>
        private void ColorBlackLevelmButton__Reset_Click(object sender, EventArgs e)
        {
            // Assigned directly, not through ValueSet, so no ValueSet callback runs.
            CSmartControlSetting.getInstance(false).CSmartControlColor.BlackLevel = CSmartControlSetting.getInstance(true).CSmartControlColor.BlackLevel;

            this.BeginInvoke(new Action(() =>
            {
                // BlackLevelmTrackBar_UIIni checks capabilities first. If they do not list the
                // opcode, the copied value is stored but not sent.
                BlackLevelmTrackBar_UIIni(true);
            }));
        }
        #endregion

        #region Display Gamma

        /// <summary>
        /// Same pattern as the template: enabled when capabilities are unknown, disabled and
        /// returning when the gamma value list is missing. On a static refresh, the current value
        /// is read from the monitor and the supported buttons are enabled.
        /// </summary>
        public void DisplayGammaRadioButton_UIIni(bool bSendCommand)
        {
            // A local list, unlike the template and SmartImage lists, because nothing outside this
            // method reads the gamma values.
            string sDisplayGammaSupport = string.Empty;

            if (!string.IsNullOrEmpty(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites))
            {
                // Same key format as the template, built from the standard gamma opcode.
                sDisplayGammaSupport = StringDeal.CapabilitesStringGetVCPString(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites, ((byte)CGMenuStdVCPCmd.eVCPOpCode_E.DisplayGammaAdjustment).ToString("X2") + @"(");

                if (string.IsNullOrEmpty(sDisplayGammaSupport))
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        DisplayGammatoolStripButton.Enabled = false;
                    }));
                    // Returning here leaves the stored gamma and the gamma radios unchanged.
                    return;
                }
                else
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        DisplayGammatoolStripButton.Enabled = true;
                    }));
                }

            }
            else
            {
                this.BeginInvoke(new Action(() =>
                {
                    DisplayGammatoolStripButton.Enabled = true;
                }));
            }

            if (!bSendCommand)
            {
                int iMaxValue = 0;

                // The monitor value replaces the stored gamma even if no Gamma_E member has that
                // value; the loop below then logs it and marks nothing.
                CSmartControlSetting.getInstance(false).CSmartControlColor.Gamma = DDCHelperAPI.getStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.DisplayGammaAdjustment, ref iMaxValue);

                if (iMaxValue > 0)
                {
                    // The button-name prefix is built from the Gamma_E type name plus "__". It
                    // must match the designer names of the gamma radio buttons.
                    string strModePreFix = StringDeal.BeforCountBackTheNCWithoutC(typeof(CSmartControlBRISALIOExtCmd.Gamma_E).Name, "_", 1) + "__";
                    CControlDeal.RadioButtonStateEnable<CSmartControlBRISALIOExtCmd.Gamma_E>(this.DisplayGammatableLayoutPanel, iMaxValue, this, sDisplayGammaSupport, strModePreFix);

                    LogManager.GetLogger(LOG_TAG).Debug("iMaxValue = " + iMaxValue.ToString());
                }
            }


            // Each radio is checked against the name of the stored gamma. An undefined value ends
            // the method on the first radio visited.
            foreach (Control control in DisplayGammatableLayoutPanel.Controls)
            {
                if (control is RadioButton)
                {
                    try
                    {
                        string gammaMode = Enum.GetName(typeof(CSmartControlBRISALIOExtCmd.Gamma_E), CSmartControlSetting.getInstance(false).CSmartControlColor.Gamma);
                        if (string.IsNullOrEmpty(gammaMode))
                        {
                            LogManager.GetLogger(LOG_TAG).Error("Gamma=" + CSmartControlSetting.getInstance(false).CSmartControlColor.Gamma.ToString());
                            return;
                        }

                        if (StringDeal.ControlValueAfterStrDiv(gammaMode, "__").Equals(StringDeal.ControlValueAfterStrDiv(control.Name, "__")))
                        {
                            // With bSendCommand true this sends the stored gamma; with false it
                            // only marks the button.
                            DisplayGammaRadioButton_Ini(control as RadioButton, bSendCommand);
                            // Only the first button whose name matches the stored gamma is marked.
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception for one radio is logged, and the loop goes on.
                        LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
                    }

                }
            }
        }

        /// <summary>
        /// As ColorTemplatetable_Ini but for gamma. The monitor is written before the setting, and
        /// the loop stops at the first matching member.
        /// </summary>
        private void DisplayGammaRadioButton_Ini(RadioButton radioButton, bool bSendCommand)
        {
            if (CControlDeal.judgeControlSameOperate(this.DisplayGammatableLayoutPanel, radioButton.Name))
            {
                if (bSendCommand)
                {
                    return;
                }
            }

            foreach (int value in Enum.GetValues(typeof(CSmartControlBRISALIOExtCmd.Gamma_E)))
            {
                string gammaMode = Enum.GetName(typeof(CSmartControlBRISALIOExtCmd.Gamma_E), value);

                try
                {
                    if (StringDeal.ControlValueAfterStrDiv(gammaMode, "__").Equals(StringDeal.ControlValueAfterStrDiv(radioButton.Name, "__")))
                    {
                        if (bSendCommand)
                        {
                            // The opcode comes from CGMenuStdVCPCmd directly, whereas the template
                            // and SmartImage writes cast an opcode from
                            // CSmartControlBRISALIOExtCmd.
                            DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.DisplayGammaAdjustment, value);
                            CSmartControlSetting.getInstance(false).CSmartControlColor.Gamma = value;
                        }

                        // Queued on the button's thread, so the mark appears after the current
                        // handler returns.
                        radioButton.BeginInvoke(new Action(() =>
                        {
                            radioButton.Checked = true;
                        }));

                        break;
                    }
                }
                catch (Exception ex)
                {
                    // A failing write is logged; the stored gamma and the mark for that member are
                    // skipped.
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
                }
            }
        }

        private void DisplayGammaRadioButton_Click(object sender, EventArgs e)
        {
            // The cast holds because WF_ColorUIEventIni attaches this handler only to gamma radio
            // buttons.
            RadioButton radioButton = (RadioButton)sender;

            DisplayGammaRadioButton_Ini(radioButton, true);
        }

        #endregion

        #region SmartImage

        /// <summary>
        /// Chooses which of the three SmartImage panels is live by testing E1, then E2, then E3
        /// against the supported list. Anything else, or no capabilities at all, falls back to E1.
        /// Exactly one panel is left enabled. GetSmartImageType uses the same order and fallback,
        /// so the two must stay in step.
        /// </summary>
        private void SmartImageRadioButtonE_ModeUIIni()
        {
            // With capabilities present, the SmartImage list is parsed and kept for the enable
            // step. Every branch below reads with sending off.
            if (!string.IsNullOrEmpty(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites))
            {
                sSmartImageModeSupport = StringDeal.CapabilitesStringGetVCPString(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites, CSmartControlBRISALIOExtCmd.SmartImage.VCPOpCode.ToString("X2") + @"(");

                if (string.IsNullOrEmpty(sSmartImageModeSupport))
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        SmartImagetoolStripButton.Enabled = false;
                    }));

                    // Returning here leaves all three panels in whatever enabled state they had.
                    return;
                }
                else
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        SmartImagetoolStripButton.Enabled = true;
                    }));
                }

                // Each type is detected by a key derived from its type name with
                // StringDeal.AfterCountBackTheNCNoSelf.
                if (sSmartImageModeSupport.Contains(StringDeal.AfterCountBackTheNCNoSelf(typeof(CSmartControlBRISALIOExtCmd.SmartImage_E1).Name, "_", 1)))
                {
                    // Reads the monitor value as an E1 value and marks the matching E1 button
                    // before the panel switch is queued.
                    SmartImageRadioButtonE_UIIni<CSmartControlBRISALIOExtCmd.SmartImage_E1>(false, SmartImagetableLayoutPanel__E1);
                    this.BeginInvoke(new Action(() =>
                    {
                        SmartImagetableLayoutPanel__E1.Enabled = true;
                        SmartImagetableLayoutPanel__E3.Enabled = false;
                        SmartImagetableLayoutPanel__E2.Enabled = false;
                    }));
                }
                else if (sSmartImageModeSupport.Contains(StringDeal.AfterCountBackTheNCNoSelf(typeof(CSmartControlBRISALIOExtCmd.SmartImage_E2).Name, "_", 1)))
                {
                    // SmartImage_E2 pairs with SmartImagetableLayoutPanel__E2, whose buttons are
                    // named SmartImageradioButton3__*. E3 pairs with the SmartImageradioButton2__*
                    // buttons.
                    SmartImageRadioButtonE_UIIni<CSmartControlBRISALIOExtCmd.SmartImage_E2>(false, SmartImagetableLayoutPanel__E2);
                    this.BeginInvoke(new Action(() =>
                    {
                        SmartImagetableLayoutPanel__E1.Enabled = false;
                        SmartImagetableLayoutPanel__E2.Enabled = true;
                        SmartImagetableLayoutPanel__E3.Enabled = false;
                    }));
                }
                else if (sSmartImageModeSupport.Contains(StringDeal.AfterCountBackTheNCNoSelf(typeof(CSmartControlBRISALIOExtCmd.SmartImage_E3).Name, "_", 1)))
                {
                    SmartImageRadioButtonE_UIIni<CSmartControlBRISALIOExtCmd.SmartImage_E3>(false, SmartImagetableLayoutPanel__E3);
                    this.BeginInvoke(new Action(() =>
                    {
                        SmartImagetableLayoutPanel__E1.Enabled = false;
                        SmartImagetableLayoutPanel__E2.Enabled = false;
                        SmartImagetableLayoutPanel__E3.Enabled = true;
                    }));
                }
                else
                {
                    // No key was found, so E1 is used, as in the branch with no capabilities.
                    SmartImageRadioButtonE_UIIni<CSmartControlBRISALIOExtCmd.SmartImage_E1>(false, SmartImagetableLayoutPanel__E1);
                    this.BeginInvoke(new Action(() =>
                    {
                        SmartImagetableLayoutPanel__E1.Enabled = true;
                        SmartImagetableLayoutPanel__E2.Enabled = false;
                        SmartImagetableLayoutPanel__E3.Enabled = false;
                    }));
                }
            }
            else
            {
                // With no capabilities, SmartImage stays enabled and E1 is assumed.
                this.BeginInvoke(new Action(() =>
                {
                    SmartImagetoolStripButton.Enabled = true;
                }));

                SmartImageRadioButtonE_UIIni<CSmartControlBRISALIOExtCmd.SmartImage_E1>(false, SmartImagetableLayoutPanel__E1);
                this.BeginInvoke(new Action(() =>
                {
                    SmartImagetableLayoutPanel__E1.Enabled = true;
                    SmartImagetableLayoutPanel__E2.Enabled = false;
                    SmartImagetableLayoutPanel__E3.Enabled = false;
                }));
            }
        }

        /// <summary>
        /// T must be an enum type, or Enum.GetName throws. On a static refresh, the value read from
        /// the monitor is stored even if it does not belong to T. In that case GetName returns
        /// null, the value is logged and nothing is marked.
        /// </summary>
        private void SmartImageRadioButtonE_UIIni<T>(bool bSendCommand, TableLayoutPanel tableLayoutPanel)
        {
            try
            {
                // Every caller in this class passes false, so this read always runs.
                if (!bSendCommand)
                {
                    int iMaxValue = 0;

                    // The SmartImage opcode from CSmartControlBRISALIOExtCmd is cast to the
                    // standard opcode enum for the read.
                    CSmartControlSetting.getInstance(false).CSmartControlColor.SmartImage = DDCHelperAPI.getStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, (CGMenuStdVCPCmd.eVCPOpCode_E)CSmartControlBRISALIOExtCmd.SmartImage.VCPOpCode, ref iMaxValue);

                    if (iMaxValue > 0)
                    {
                        // The prefix is built from T's name, so each panel's buttons are enabled
                        // against its own enum type.
                        string strModePreFix = StringDeal.BeforCountBackTheNCWithoutC(typeof(T).Name, "_", 1) + "__";
                        CControlDeal.RadioButtonStateEnable<T>(tableLayoutPanel, iMaxValue, this, sSmartImageModeSupport, strModePreFix);

                        LogManager.GetLogger(LOG_TAG).Debug("iMaxValue = " + iMaxValue.ToString());
                    }
                }

                foreach (Control control in tableLayoutPanel.Controls)
                {
                    if (control is RadioButton)
                    {
                        try
                        {
                            // GetName uses T, so the same stored number gives different names
                            // under E1, E2 and E3.
                            string strMode = Enum.GetName(typeof(T), CSmartControlSetting.getInstance(false).CSmartControlColor.SmartImage);

                            if (string.IsNullOrEmpty(strMode))
                            {
                                LogManager.GetLogger(LOG_TAG).Error("SmartImage=" + CSmartControlSetting.getInstance(false).CSmartControlColor.SmartImage.ToString());
                                return;
                            }

                            if (StringDeal.ControlValueAfterStrDiv(strMode, "__").Equals(StringDeal.ControlValueAfterStrDiv(control.Name, "__")))
                            {
                                // Marks the matching button. With bSendCommand false, nothing is
                                // sent and no change event is raised.
                                SmartImageRadioButtonE_Ini<T>(control as RadioButton, bSendCommand, tableLayoutPanel);
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception for one radio is logged, and the loop goes on.
                            LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The outer catch covers the read and the enable step.
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
            }
        }

        /// <summary>
        /// After a value is sent, eventSmartImageRadioButtonChangeDeal is raised. That happens only
        /// on sends, never on a static refresh.
        /// </summary>
        private void SmartImageRadioButtonE_Ini<T>(RadioButton radioButton, bool bSendCommand, TableLayoutPanel tableLayoutPanel)
        {
            if (CControlDeal.judgeControlSameOperate(tableLayoutPanel, radioButton.Name))
            {
                if (bSendCommand)
                {
                    return;
                }
            }

            // Enum.GetValues sits outside the per-member try, so a failure there is not caught in
            // this method.
            foreach (int value in Enum.GetValues(typeof(T)))
            {
                string smartText = Enum.GetName(typeof(T), value);

                try
                {
                    if (StringDeal.ControlValueAfterStrDiv(smartText, "__").Equals(StringDeal.ControlValueAfterStrDiv(radioButton.Name, "__")))
                    {
                        if (bSendCommand)
                        {
                            // The monitor is written before the setting.
                            DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, (CGMenuStdVCPCmd.eVCPOpCode_E)CSmartControlBRISALIOExtCmd.SmartImage.VCPOpCode, value);
                            CSmartControlSetting.getInstance(false).CSmartControlColor.SmartImage = value;

                            // Raised only after the write and the store have both returned without
                            // throwing.
                            eventSmartImageRadioButtonChangeDeal();
                        }

                        radioButton.BeginInvoke(new Action(() =>
                        {
                            radioButton.Checked = true;
                        }));

                        break;
                    }
                }
                catch (Exception ex)
                {
                    // A failing write is logged; the stored mode, the event and the mark for that
                    // member are skipped.
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString() + bSendCommand.ToString());
                }
            }
        }

        /// <summary>
        /// Each panel's clicks are bound to its own enum type. Moving a button to another panel
        /// without changing this binding would resolve it against the wrong enum.
        /// </summary>
        private void SmartImageRadioButtonE1_Click(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;

            // E1 panel clicks resolve against SmartImage_E1.
            SmartImageRadioButtonE_Ini<CSmartControlBRISALIOExtCmd.SmartImage_E1>(radioButton, true, SmartImagetableLayoutPanel__E1);
        }

        private void SmartImageRadioButtonE2_Click(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;

            // E2 panel clicks resolve against SmartImage_E2.
            SmartImageRadioButtonE_Ini<CSmartControlBRISALIOExtCmd.SmartImage_E2>(radioButton, true, SmartImagetableLayoutPanel__E2);
        }

        private void SmartImageRadioButtonE3_Click(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;

            // E3 panel clicks resolve against SmartImage_E3.
            SmartImageRadioButtonE_Ini<CSmartControlBRISALIOExtCmd.SmartImage_E3>(radioButton, true, SmartImagetableLayoutPanel__E3);
        }

        #endregion

        #region GameSync

        #region UI

        /// <summary>
        /// Unlike the other sections, unknown capabilities disable GameSync here, because the mode
        /// list is built only from supported values.
        /// </summary>
        private void GameSyncUIIni()
        {
            if (string.IsNullOrEmpty(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites))
            {
                this.BeginInvoke(new Action(() =>
                {
                    GameSynctoolStripButton.Enabled = false;
                }));
                return;
            }

            // Parsed again here, rather than taken from sSmartImageModeSupport, so GameSync does
            // not depend on SmartImageRadioButtonE_ModeUIIni having run first.
            SmartImageSupport = StringDeal.CapabilitesStringGetVCPString(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites, CSmartControlBRISALIOExtCmd.SmartImage.VCPOpCode.ToString("X2") + @"(");
            if (string.IsNullOrEmpty(SmartImageSupport))
            {
                this.BeginInvoke(new Action(() =>
                {
                    GameSynctoolStripButton.Enabled = false;
                }));
                return;
            }

            // GetSmartImageType returns one of the three SmartImage enum types, and E1 when no key
            // matches.
            SmartImageType = GetSmartImageType(SmartImageSupport);
            if (CCWin.SkinControl.GeneralUtil.IsNull(SmartImageType))
            {
                this.BeginInvoke(new Action(() =>
                {
                    GameSynctoolStripButton.Enabled = false;
                }));
                return;
            }

            // Enable is queued only when the button is currently disabled.
            if (!GameSynctoolStripButton.Enabled)
            {
                this.BeginInvoke(new Action(() =>
                {
                    GameSynctoolStripButton.Enabled = true;
                }));
            }

            // Order matters. The mode map and combo list must exist before rows are added, and the
            // saved list must be loaded before the grid, which shows each row's saved state.
            GameSyncComboBoxUIIni();

            // RescanUIIni has already loaded the list. Loading again here replaces
            // CSmartControlGameSyncAppList_c with a fresh object read from the same JSON.
            GameSyncChgModeLoadAppListIni();

            // GameSyncComboBoxUIIni has already queued a rebuild, and this queues another. Both
            // clear the name record at once, so the rebuild that runs first records the names, and
            // the later one adds rows only for names not yet recorded.
            GameSyncDataGridViewUIIni();

            this.BeginInvoke(new Action(() =>
            {
                // The checkbox and timer mirror the saved GameSyncIsOpen flag.
                checkBoxGameSyncEnable.Checked = CSmartControlSetting.getInstance(false).CSmartControlColor.GameSyncIsOpen;

                timerGameSyncChgMode.Enabled = CSmartControlSetting.getInstance(false).CSmartControlColor.GameSyncIsOpen;
            }));
        }

        private void GameSyncUIEventIni()
        {
            // EditOnEnter lets the checkbox and combo cells respond to the first click.
            dataGridViewAppList.EditMode = DataGridViewEditMode.EditOnEnter;
            // Click is used, not CheckedChanged, so setting Checked from the saved flag in
            // GameSyncUIIni does not save the settings or toggle the timer.
            this.checkBoxGameSyncEnable.Click += new System.EventHandler(this.checkBoxGameSyncEnable_Click);

            // Polls the foreground window every 2000 ms.
            timerGameSyncChgMode.Interval = 2000;
            timerGameSyncChgMode.Tick += new System.EventHandler(this.timerGameSyncChgMode_Tick);

            // Commits checkbox and combo edits as soon as they change. Without this,
            // CellValueChanged would fire only when the cell loses focus.
            dataGridViewAppList.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewAppList_CurrentCellDirtyStateChanged);
            this.dataGridViewAppList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewAppList_CellValueChanged);

            // Refresh rebuilds only the process rows; the mode map is not rebuilt.
            this.buttonGameSyncRefresh.Click += new System.EventHandler(this.buttonGameSyncRefresh_Click);
        }

        /// <summary>
        /// The name record is cleared at once, but the row clear and refill are queued to the UI
        /// thread. Names are recorded as the queued refill runs.
        /// </summary>
        private void GameSyncDataGridViewUIIni()
        {
            recordDataGridViewProcessNameList.Clear();
            this.BeginInvoke(new Action(() =>
            {
                // The clear and the refill run together inside one queued action on the UI thread.
                dataGridViewAppList.Rows.Clear();
                // The traversal runs on the UI thread here, and ReFreshDataGridView queues each
                // row add again.
                traversalProcessDealFuntion(ReFreshDataGridView);
            }));
        }

        /// <summary>
        /// Rebuilds the mode map from the live SmartImage panel. Only buttons whose enum name
        /// resolves and whose value is in the supported list become selectable. Control texts
        /// within a panel must be unique, or Dictionary.Add throws.
        /// </summary>
        public void GameSyncComboBoxUIIni()
        {
            // Returns before touching the map while GameSync has no type or no list; the previous
            // map and grid stay.
            if (CCWin.SkinControl.GeneralUtil.IsNull(SmartImageType) || string.IsNullOrEmpty(SmartImageSupport))
            {
                return;
            }

            // Both collections are cleared together so that the combo texts and the map keys stay
            // in step.
            comboBoxAppGameModeList.Clear();
            DTApplicationUseMode.Clear();
            // The panel comes from the GameSync type, E1 for an unknown type.
            TableLayoutPanel tableLayoutPanel = GetSmartImageTableLayoutPanel(SmartImageType);
            foreach (Control control in tableLayoutPanel.Controls)
            {
                // Every control in the panel is tried. An empty result from
                // GetEnumNameByControlName skips that control.
                string MenuName = GetEnumNameByControlName(control.Name, SmartImageType);
                // CheckEnumIsSupport parses MenuName, so it must be a member name of
                // SmartImageType or Enum.Parse throws.
                if (!string.IsNullOrEmpty(MenuName) && (CheckEnumIsSupport(SmartImageType, MenuName, SmartImageSupport)))
                {
                    DTApplicationUseMode.Add(control.Text, MenuName);
                    comboBoxAppGameModeList.Add(control.Text);
                }
            }

            // The grid is rebuilt at once so that new rows get the new combo items.
            GameSyncDataGridViewUIIni();
        }

        /// <summary>
        /// The first entry whose name equals sProcessName, compared case-sensitively, decides the
        /// mode. An entry with an empty or null mode is ignored. The list holds one entry per name
        /// because CellValueChanged removes any old entry before adding.
        /// </summary>
        private void GameSyncChgModeByCurApplication(string sProcessName)
        {
            // A linear scan over the saved entries, in list order.
            for (int i = 0; i < CSmartControlGameSyncAppList_c.CSmartControlGameSyncApp_c.Count; i++)
            {
                if (CSmartControlGameSyncAppList_c.CSmartControlGameSyncApp_c[i].sApplicationName.Equals(sProcessName))
                {
                    string sApplicationUseMode = CSmartControlGameSyncAppList_c.CSmartControlGameSyncApp_c[i].sApplicationUseMode;
                    if (string.IsNullOrEmpty(sApplicationUseMode))
                    {
                        return;
                    }

                    GameSyncChgModeEvent(sApplicationUseMode, SmartImageType);
                    return;
                }
            }
        }

        /// <summary>
        /// Applies the stored enum name to the device through the matching button of the type's
        /// panel. The SmartImage setting is updated through ref, and the panel's radio state and
        /// Tag follow the new value. A null type does nothing.
        /// </summary>
        private void GameSyncChgModeEvent(string sGameModeUserString, Type type)
        {
            if (CCWin.SkinControl.GeneralUtil.IsNull(type))
            {
                return;
            }

            // The panel is looked up for each call, E1 for an unknown type.
            TableLayoutPanel tableLayoutPanel = GetSmartImageTableLayoutPanel(type);
            foreach (Control control in tableLayoutPanel.Controls)
            {
                // Only the first control for which CheckNameIsSame reports true is used.
                if (CheckNameIsSame(control.Name, sGameModeUserString))
                {
                    SetDevice(control.Name, (CGMenuStdVCPCmd.eVCPOpCode_E)CSmartControlBRISALIOExtCmd.SmartImage.VCPOpCode, type, ref CSmartControlSetting.getInstance(false).CSmartControlColor.SmartImage);

                    // RadioButtonCheckIni marks the panel from the stored value that SetDevice has
                    // just updated, so it must come after SetDevice.
                    RadioButtonCheckIni(tableLayoutPanel, type, CSmartControlSetting.getInstance(false).CSmartControlColor.SmartImage);

                    // Tag records on the panel the control name that was applied last.
                    tableLayoutPanel.Tag = control.Name;


                    // Raised as after a user click in SmartImageRadioButtonE_Ini, so a GameSync
                    // switch is announced in the same way.
                    eventSmartImageRadioButtonChangeDeal();
                    break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Persists the flag at once, so the choice survives a restart even if nothing else is
        /// saved.
        /// </summary>
        private void checkBoxGameSyncEnable_Click(object sender, System.EventArgs e)
        {
            // The value itself is read from the field, not from sender; this test only rejects
            // senders that are not check boxes.
            if (!(sender is System.Windows.Forms.CheckBox))
            {
                return;
            }

            CSmartControlSetting.getInstance(false).CSmartControlColor.GameSyncIsOpen = this.checkBoxGameSyncEnable.Checked;
            CSmartControlSetting.getInstance(false).CSmartControlSettingSaveXML();

            this.BeginInvoke(new Action(() =>
            {
                // The timer is toggled through BeginInvoke, so it changes after this handler
                // returns.
                timerGameSyncChgMode.Enabled = this.checkBoxGameSyncEnable.Checked;
            }));
        }

        /// <summary>
        /// Acts only when the foreground window changes. So a mode is applied once per focus
        /// change, and a manual change made while the same window keeps focus is left alone.
        /// </summary>
        private void timerGameSyncChgMode_Tick(object sender, System.EventArgs e)
        {
            System.IntPtr handle_cur = System.IntPtr.Zero;
            handle_cur = CWinSysGetWnd.GetForegroundWindow();
            // A zero handle is logged and the saved handle is kept, so the next non-zero window is
            // compared with the last one that was handled.
            if (handle_cur == System.IntPtr.Zero)
            {
                LogManager.GetLogger(LOG_TAG).Error("ForegroundWindow" + handle_cur.ToString());
                return;
            }

            // Same window as the last tick, so nothing is reapplied.
            if (handle_cur == IntPtrPreForegroundWindowSave)
            {
                return;
            }
            // Saved before the process lookup. If the lookup then fails, the same window is not
            // retried on later ticks.
            IntPtrPreForegroundWindowSave = handle_cur;

            int iCurProcessId = 0;
            // The process id comes back through out; a zero id is logged and the tick ends.
            CWinSysGetWnd.GetWindowThreadProcessId(handle_cur, out iCurProcessId);
            if (iCurProcessId == 0)
            {
                LogManager.GetLogger(LOG_TAG).Error("iCurProcessId" + iCurProcessId.ToString());
                return;
            }

            // Process.GetProcessById throws ArgumentException when no process has that id, for
            // example if it exited after the handle was read. This handler has no try around the
            // call.
            System.Diagnostics.Process process = System.Diagnostics.Process.GetProcessById(iCurProcessId);
            // The process name is tried first.
            GameSyncChgModeByCurApplication(process.ProcessName);

            if (CWinSysGetWnd.IsOnDesktop())
            {
                // When CWinSysGetWnd.IsOnDesktop() reports true, the Desktop entry is applied
                // after the process entry, so its mode is the one left on the monitor.
                GameSyncChgModeByCurApplication(sDesktopName);
            }
        }

        private void dataGridViewAppList_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
        {
            if (dataGridViewAppList.IsCurrentCellDirty)
            {
                dataGridViewAppList.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Row index is negative for header cells. Cell indexes 0, 1 and 2 must match the order of
        /// the columns filled by DataGridViewRowAdd: open, name, mode.
        /// </summary>
        private void dataGridViewAppList_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            int iIndex = e.RowIndex;
            // Also guards against an index past the last row.
            if (e.RowIndex < dataGridViewAppList.Rows.Count)
            {
                // EditedFormattedValue reads what the cell shows, including an edit in progress.
                // Cell 0 is cast to bool.
                bool bOpen = (bool)dataGridViewAppList.Rows[iIndex].Cells[0].EditedFormattedValue;
                string sApplicationName = dataGridViewAppList.Rows[iIndex].Cells[1].EditedFormattedValue.ToString();
                // Cell 2 holds the display text, not the enum name; DTApplicationUseMode converts
                // it below.
                string sGameSyncApplicationUseMode = dataGridViewAppList.Rows[iIndex].Cells[2].EditedFormattedValue.ToString();

                if (bOpen)
                {
                    // An enabled row with no mode chosen is neither stored nor removed until a
                    // mode is picked.
                    if (string.IsNullOrEmpty(sGameSyncApplicationUseMode))
                    {
                        return;
                    }

                    // A negative index means no saved entry has this name.
                    int iAppIndex = CSmartControlGameSyncAppList_c.GameSyncAppContainAppName(sApplicationName);
                    if (iAppIndex >= 0)
                    {
                        // Removing before adding keeps one entry per application name.
                        CSmartControlGameSyncAppList_c.CSmartControlGameSyncApp_c.RemoveAt(iAppIndex);
                    }

                    string sGameModeUserString = string.Empty;
                    // Converts display text to the enum name. Text that is not a key leaves null,
                    // and that entry is later skipped by GameSyncChgModeByCurApplication.
                    DTApplicationUseMode.TryGetValue(sGameSyncApplicationUseMode, out sGameModeUserString);
                    // bOpen is always true here, since the unchecked case takes the other branch.
                    CSmartControlGameSyncApp app = new CSmartControlGameSyncApp(bOpen, sApplicationName, sGameModeUserString);
                    CSmartControlGameSyncAppList_c.CSmartControlGameSyncApp_c.Add(app);
                    GameSyncChgModeSaveAppList();
                }
                else
                {
                    // Unchecking deletes the entry and saves only if one existed.
                    int iAppIndex = CSmartControlGameSyncAppList_c.GameSyncAppContainAppName(sApplicationName);
                    if (iAppIndex >= 0)
                    {
                        CSmartControlGameSyncAppList_c.CSmartControlGameSyncApp_c.RemoveAt(iAppIndex);
                        GameSyncChgModeSaveAppList();
                    }
                }
            }
        }

        private void buttonGameSyncRefresh_Click(object sender, System.EventArgs e)
        {
            // Rebuilds the rows from the current map and the saved list.
            GameSyncDataGridViewUIIni();
        }

        #region 无UI操作

        #region 屏下通用接口

        //检查值是否存在于HexString中
        public bool CheckEnumIsSupport(Type type, string EnumName, string strSupport)
        {
            // With dynamic, the explicit byte cast below is resolved at run time against the
            // enum's actual type.
            dynamic o = Enum.Parse(type, EnumName);
            // Skips the code's two characters, then looks for the value as two upper-case hex
            // digits among the entry's values. For example, member value 11 is looked for as "0B".
            // Enum.Parse throws for an unknown name, and Substring throws for a string shorter
            // than two characters.
            if (StringDeal.CapabilitesVCPValues(strSupport).Contains(((byte)o).ToString("X2")))
            {
                return true;
            }
            return false;
        }

        //将配置文件的APP列表保存到配置文件
        private void GameSyncChgModeSaveAppList()
        {
            try
            {
                // The list is stored as JSON inside the settings. The settings XML is then
                // written, so each grid change is saved immediately.
                String sSerializeObject = JsonConvert.SerializeObject(CSmartControlGameSyncAppList_c);
                // The whole JSON list is logged at Info level on every save.
                LogManager.GetLogger(LOG_TAG).Info(sSerializeObject);

                CSmartControlSetting.getInstance(false).CSmartControlColor.GameSyncAppListJson = sSerializeObject;
                CSmartControlSetting.getInstance(false).CSmartControlSettingSaveXML();
            }
            catch (System.Exception ex)
            {
                // A failed save is only logged; the in-memory list keeps the change.
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }

        //加载配置文件APP列表
        public void GameSyncChgModeLoadAppListIni()
        {
            try
            {
                // Either a null result or an exception disables the auto-switch timer. A null result
                // leaves an empty list; on an exception, the previous list stays in place.
                CSmartControlGameSyncAppList_c = JsonConvert.DeserializeObject<CSmartControlGameSyncAppList>(
                    CSmartControlSetting.getInstance(false).CSmartControlColor.GameSyncAppListJson);
                // The raw JSON is logged after parsing, so a parse exception skips this log line.
                LogManager.GetLogger(LOG_TAG).Info(CSmartControlSetting.getInstance(false).CSmartControlColor.GameSyncAppListJson);
                if (CSmartControlGameSyncAppList_c == null)
                {
                    // The previous list object is discarded, so grid refills and lookups work from
                    // an empty list.
                    CSmartControlGameSyncAppList_c = new CSmartControlGameSyncAppList();
                    timerGameSyncChgMode.Enabled = false;
                    LogManager.GetLogger(LOG_TAG).Error("this.CGMenuGameSyncAppList_c == null");
                }
            }
            catch (System.Exception ex)
            {
                timerGameSyncChgMode.Enabled = false;
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }

        /// <summary>
        /// The Desktop entry always comes first. Each callback runs in its own try, so one failing
        /// name does not stop the rest.
        /// </summary>
        private void traversalProcessDealFuntion(System.Action<string> callBackTraversalProcess)
        {
            // The desktop pseudo name goes through the same callback, so ReFreshDataGridView gives
            // it a row like any process.
            try
            {
                //Windows软件处理
                callBackTraversalProcess(sDesktopName);
            }
            catch (System.Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }

            //遍历进程并保存非系统进程
            System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();

            // Lists the processes on the local machine, named by Environment.MachineName.
            System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcesses(System.Environment.MachineName);

            // Starts empty, so the first windowed process is not dropped as a repeat.
            string sLastProcessName = string.Empty;

            foreach (System.Diagnostics.Process process in processes)
            {
                // Only processes with a main window are listed, and this program's own process is
                // excluded. sLastProcessName drops only consecutive repeats of a name; other
                // repeats are filtered by recordDataGridViewProcessNameList.
                if ((process.MainWindowHandle != System.IntPtr.Zero) && (!sLastProcessName.Equals(process.ProcessName)) && (!currentProcess.ProcessName.Equals(process.ProcessName)))
                {
                    // Updated only for processes that pass the filter, so a filtered-out process
                    // does not break a run of repeats.
                    sLastProcessName = process.ProcessName;
                    try
                    {
                        callBackTraversalProcess(process.ProcessName);
                    }
                    catch (System.Exception ex)
                    {
                        // A failure for one process name is logged, and the walk goes on.
                        LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                    }
                }
            }
        }

        private void ReFreshDataGridView(string sProcessName)
        {
            if (!recordDataGridViewProcessNameList.Contains(sProcessName))
            {
                // The saved entry, if any, sets the row's checkbox and mode text.
                int iAppIndex = CSmartControlGameSyncAppList_c.GameSyncAppContainAppName(sProcessName);
                if (iAppIndex >= 0)
                {
                    // Reverse lookup from the stored enum name to its display text. If no text
                    // maps to it, Key is null and the row shows no mode.
                    string sApplicationUseModeUI = DTApplicationUseMode.FirstOrDefault(q => q.Value == CSmartControlGameSyncAppList_c.CSmartControlGameSyncApp_c[iAppIndex].sApplicationUseMode).Key;
                    this.BeginInvoke(new Action(() =>
                    {
                        DataGridViewRowAdd(sProcessName, sApplicationUseModeUI, CSmartControlGameSyncAppList_c.CSmartControlGameSyncApp_c[iAppIndex].bOpen);
                    }));
                }
                else
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        // A process with no saved entry gets an unchecked row with an empty mode.
                        DataGridViewRowAdd(sProcessName);
                    }));
                }
                // Recorded when the row is queued, not when it is added, so a second call for the
                // same name in one pass adds nothing.
                recordDataGridViewProcessNameList.Add(sProcessName);
            }
        }
        #endregion

        /// <summary>
        /// Must test E1, E2 and E3 in the same order and with the same fallback as
        /// SmartImageRadioButtonE_ModeUIIni, so that GameSync and the SmartImage page agree on the
        /// live panel.
        /// </summary>
        private Type GetSmartImageType(string strSupport)
        {
            if (strSupport.Contains(StringDeal.AfterCountBackTheNCNoSelf(typeof(CSmartControlBRISALIOExtCmd.SmartImage_E1).Name, "_", 1)))
            {
                return typeof(CSmartControlBRISALIOExtCmd.SmartImage_E1);
            }
            else if (strSupport.Contains(StringDeal.AfterCountBackTheNCNoSelf(typeof(CSmartControlBRISALIOExtCmd.SmartImage_E2).Name, "_", 1)))
            {
                return typeof(CSmartControlBRISALIOExtCmd.SmartImage_E2);
            }
            else if (strSupport.Contains(StringDeal.AfterCountBackTheNCNoSelf(typeof(CSmartControlBRISALIOExtCmd.SmartImage_E3).Name, "_", 1)))
            {
                return typeof(CSmartControlBRISALIOExtCmd.SmartImage_E3);
            }
            else
            {
                return typeof(CSmartControlBRISALIOExtCmd.SmartImage_E1);
            }
        }

        /// <summary>
        /// Unknown types fall back to the E1 panel.
        /// </summary>
        private TableLayoutPanel GetSmartImageTableLayoutPanel(Type type)
        {
            if (typeof(CSmartControlBRISALIOExtCmd.SmartImage_E1).Equals(type))
            {
                return SmartImagetableLayoutPanel__E1;
            }
            else if (typeof(CSmartControlBRISALIOExtCmd.SmartImage_E2).Equals(type))
            {
                return SmartImagetableLayoutPanel__E2;
            }
            else if (typeof(CSmartControlBRISALIOExtCmd.SmartImage_E3).Equals(type))
            {
                return SmartImagetableLayoutPanel__E3;
            }
            else
            {
                return SmartImagetableLayoutPanel__E1;
            }
        }

        /// <summary>
        /// Items are added per row from comboBoxAppGameModeList, so rows created before the mode
        /// map is rebuilt keep the old choices until the grid is refreshed.
        /// </summary>
        private void DataGridViewRowAdd(string sApplicationName, string sApplicationUseMode = "", bool bOpen = false)
        {
            // A detached row is built from the grid's columns, so its cells follow the designer
            // column order: Open, name, mode.
            DataGridViewRow dataGridViewRow1 = new DataGridViewRow();
            dataGridViewRow1.CreateCells(dataGridViewAppList);
            // Values set before the row is added to the grid do not raise CellValueChanged, so
            // filling a row saves nothing.
            dataGridViewRow1.Cells[0].Value = bOpen;
            dataGridViewRow1.Cells[1].Value = sApplicationName;
            // The mode text must be one of the combo items added below, or empty; otherwise the
            // grid raises DataError when it shows the cell.
            dataGridViewRow1.Cells[2].Value = sApplicationUseMode;
            (dataGridViewRow1.Cells[2] as DataGridViewComboBoxCell).Items.AddRange(comboBoxAppGameModeList.ToArray());

            // Only once the row is in the grid do user edits reach CellValueChanged.
            dataGridViewAppList.Rows.Add(dataGridViewRow1);
        }

        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Holds designer components such as the GameSync timer, which is created with this
        /// container and disposed with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components when the form is disposed; base.Dispose runs in every
        /// case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, puts the three SmartImage panels side by side on one tab, and
        /// adds the grid columns in the order Open, name, mode. SelectedIndex 6 opens the page on
        /// the GameSync tab. The control Names set here are what the "__" matching uses, so
        /// renaming a control changes which enum member it pairs with.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WF_Color));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripContainer2 = new System.Windows.Forms.ToolStripContainer();
            this.skinToolStrip1 = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.skinTabControlMain = new CCWin.SkinControl.SkinTabControl();
            this.skinTabPage1 = new CCWin.SkinControl.SkinTabPage();
            this.skinPictureBox4 = new CCWin.SkinControl.SkinPictureBox();
            this.ColorTemplatetableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ColorTemprButton__sRGB = new System.Windows.Forms.RadioButton();
            this.ColorTemprButton__11500K = new System.Windows.Forms.RadioButton();
            this.ColorTemprButton__5000K = new System.Windows.Forms.RadioButton();
            this.ColorTemprButton__9300K = new System.Windows.Forms.RadioButton();
            this.ColorTemprButton__6500K = new System.Windows.Forms.RadioButton();
            this.ColorTemprButton__8200K = new System.Windows.Forms.RadioButton();
            this.ColorTemprButton__7500K = new System.Windows.Forms.RadioButton();
            this.UserDefineskinTabPage = new CCWin.SkinControl.SkinTabPage();
            this.skinPictureBox1 = new CCWin.SkinControl.SkinPictureBox();
            this.UserDefinemLabel_Value__Blue = new MetroFramework.Controls.MetroLabel();
            this.UserDefinemLabel_Value__Green = new MetroFramework.Controls.MetroLabel();
            this.UserDefinemLabel_Value__Red = new MetroFramework.Controls.MetroLabel();
            this.ColorUserDefinemButton__Reset = new MetroFramework.Controls.MetroButton();
            this.ColorUserDefinemLabel_Blue = new MetroFramework.Controls.MetroLabel();
            this.ColorUserDefinemLabel_Green = new MetroFramework.Controls.MetroLabel();
            this.ColorUserDefinemLabel_Red = new MetroFramework.Controls.MetroLabel();
            this.ColorUserDefinemTrackBar__Blue = new MetroFramework.Controls.MetroTrackBar();
            this.ColorUserDefinemTrackBar__Green = new MetroFramework.Controls.MetroTrackBar();
            this.ColorUserDefinemTrackBar__Red = new MetroFramework.Controls.MetroTrackBar();
            this.BlackLevelskinTabPage = new CCWin.SkinControl.SkinTabPage();
            this.BlackLevelmLabel_Value__BlackLevel = new MetroFramework.Controls.MetroLabel();
            this.ColorBlackLevelmLabel__BlackLevel = new MetroFramework.Controls.MetroLabel();
            this.skinPictureBox2 = new CCWin.SkinControl.SkinPictureBox();
            this.ColorBlackLevelmTrackBar__BlackLevel = new MetroFramework.Controls.MetroTrackBar();
            this.ColorBlackLevelmButton__Reset = new MetroFramework.Controls.MetroButton();
            this.skinTabPage4 = new CCWin.SkinControl.SkinTabPage();
            this.skinPictureBox3 = new CCWin.SkinControl.SkinPictureBox();
            this.DisplayGammatableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.DisplayGammaradioButton__1_8 = new System.Windows.Forms.RadioButton();
            this.DisplayGammaradioButton__2_6 = new System.Windows.Forms.RadioButton();
            this.DisplayGammaradioButton__2_0 = new System.Windows.Forms.RadioButton();
            this.DisplayGammaradioButton__2_4 = new System.Windows.Forms.RadioButton();
            this.DisplayGammaradioButton__2_2 = new System.Windows.Forms.RadioButton();
            this.skinTabPage5 = new CCWin.SkinControl.SkinTabPage();
            this.skinTabPage6 = new CCWin.SkinControl.SkinTabPage();
            this.SmartImagetableLayoutPanel__E2 = new System.Windows.Forms.TableLayoutPanel();
            this.SmartImageradioButton3__SmartUniformity = new System.Windows.Forms.RadioButton();
            this.SmartImageradioButton3__EasyRead = new System.Windows.Forms.RadioButton();
            this.SmartImageradioButton3__LowBlueMode = new System.Windows.Forms.RadioButton();
            this.SmartImageradioButton3__Game2 = new System.Windows.Forms.RadioButton();
            this.SmartImageradioButton3__Game1 = new System.Windows.Forms.RadioButton();
            this.SmartImageradioButton3__RTS = new System.Windows.Forms.RadioButton();
            this.SmartImageradioButton3__Racing = new System.Windows.Forms.RadioButton();
            this.SmartImageradioButton3__FPS = new System.Windows.Forms.RadioButton();
            this.SmartImageradioButton3__Off = new System.Windows.Forms.RadioButton();
            this.SmartImagetableLayoutPanel__E3 = new System.Windows.Forms.TableLayoutPanel();
            this.SmartImageradioButton2__SmartUniformity = new System.Windows.Forms.RadioButton();
            this.SmartImageradioButton2__Internet = new System.Windows.Forms.RadioButton();
            this.SmartImageradioButton2__Standard = new System.Windows.Forms.RadioButton();
            this.SmartImageradioButton2__Game = new System.Windows.Forms.RadioButton();
            this.SmartImageradioButton2__LowBlueMode = new System.Windows.Forms.RadioButton();
            this.SmartImageradioButton2__EasyRead = new System.Windows.Forms.RadioButton();
            this.skinPictureBox5 = new CCWin.SkinControl.SkinPictureBox();
            this.SmartImagetableLayoutPanel__E1 = new System.Windows.Forms.TableLayoutPanel();
            this.SmartImageradioButton__LowBlueMode = new System.Windows.Forms.RadioButton();
            this.SmartImageradioButton__Off = new System.Windows.Forms.RadioButton();
            this.SmartImageradioButton__SmartUniformity = new System.Windows.Forms.RadioButton();
            this.SmartImageradioButton__Office = new System.Windows.Forms.RadioButton();
            this.SmartImageradioButton__Photo = new System.Windows.Forms.RadioButton();
            this.SmartImageradioButton__Movie = new System.Windows.Forms.RadioButton();
            this.SmartImageradioButton__Game = new System.Windows.Forms.RadioButton();
            this.SmartImageradioButton__Economy = new System.Windows.Forms.RadioButton();
            this.SmartImageradioButton__EasyRead = new System.Windows.Forms.RadioButton();
            this.GameSyncskinTabPage = new CCWin.SkinControl.SkinTabPage();
            this.checkBoxGameSyncEnable = new System.Windows.Forms.CheckBox();
            this.buttonGameSyncRefresh = new System.Windows.Forms.Button();
            this.dataGridViewAppList = new System.Windows.Forms.DataGridView();
            this.GameSyncApplicationOpen = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GameSyncApplicationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GameSyncApplicationGameMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColorTemplatetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.UserDefinetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.BlackLeveltoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.DisplayGammatoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.SmartImagetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.GameSynctoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.skinToolStripMain = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.timerGameSyncChgMode = new System.Windows.Forms.Timer(this.components);
            this.toolStripContainer2.ContentPanel.SuspendLayout();
            this.toolStripContainer2.SuspendLayout();
            this.skinToolStrip1.SuspendLayout();
            this.skinTabControlMain.SuspendLayout();
            this.skinTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox4)).BeginInit();
            this.ColorTemplatetableLayoutPanel.SuspendLayout();
            this.UserDefineskinTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).BeginInit();
            this.BlackLevelskinTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox2)).BeginInit();
            this.skinTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox3)).BeginInit();
            this.DisplayGammatableLayoutPanel.SuspendLayout();
            this.skinTabPage6.SuspendLayout();
            this.SmartImagetableLayoutPanel__E2.SuspendLayout();
            this.SmartImagetableLayoutPanel__E3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox5)).BeginInit();
            this.SmartImagetableLayoutPanel__E1.SuspendLayout();
            this.GameSyncskinTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAppList)).BeginInit();
            this.skinToolStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer2
            // 
            this.toolStripContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.toolStripContainer2.ContentPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(69)))), ((int)(((byte)(125)))));
            this.toolStripContainer2.ContentPanel.Controls.Add(this.skinToolStrip1);
            this.toolStripContainer2.ContentPanel.Controls.Add(this.skinToolStripMain);
            this.toolStripContainer2.ContentPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.toolStripContainer2.ContentPanel.Size = new System.Drawing.Size(237, 618);
            this.toolStripContainer2.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.toolStripContainer2.Name = "toolStripContainer2";
            this.toolStripContainer2.Size = new System.Drawing.Size(237, 643);
            this.toolStripContainer2.TabIndex = 12;
            this.toolStripContainer2.Text = "toolStripContainer2";
            // 
            // skinToolStrip1
            // 
            this.skinToolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.skinToolStrip1.Arrow = System.Drawing.Color.Black;
            this.skinToolStrip1.AutoSize = false;
            this.skinToolStrip1.Back = System.Drawing.Color.Transparent;
            this.skinToolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(144)))), ((int)(((byte)(183)))));
            this.skinToolStrip1.BackRadius = 4;
            this.skinToolStrip1.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStrip1.Base = System.Drawing.Color.Transparent;
            this.skinToolStrip1.BaseFore = System.Drawing.Color.Black;
            this.skinToolStrip1.BaseForeAnamorphosis = false;
            this.skinToolStrip1.BaseForeAnamorphosisBorder = 4;
            this.skinToolStrip1.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.skinToolStrip1.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.skinToolStrip1.BaseHoverFore = System.Drawing.Color.White;
            this.skinToolStrip1.BaseItemAnamorphosis = false;
            this.skinToolStrip1.BaseItemBorder = System.Drawing.Color.Empty;
            this.skinToolStrip1.BaseItemBorderShow = true;
            this.skinToolStrip1.BaseItemDown = null;
            this.skinToolStrip1.BaseItemHover = System.Drawing.Color.Empty;
            this.skinToolStrip1.BaseItemMouse = null;
            this.skinToolStrip1.BaseItemNorml = null;
            this.skinToolStrip1.BaseItemPressed = System.Drawing.Color.Empty;
            this.skinToolStrip1.BaseItemRadius = 4;
            this.skinToolStrip1.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.BindTabControl = this.skinTabControlMain;
            this.skinToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.skinToolStrip1.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinToolStrip1.Fore = System.Drawing.Color.Black;
            this.skinToolStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.skinToolStrip1.HoverFore = System.Drawing.Color.White;
            this.skinToolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.skinToolStrip1.ItemAnamorphosis = false;
            this.skinToolStrip1.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.ItemBorderShow = true;
            this.skinToolStrip1.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(174)))), ((int)(((byte)(221)))));
            this.skinToolStrip1.ItemRadius = 4;
            this.skinToolStrip1.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ColorTemplatetoolStripButton,
            this.UserDefinetoolStripButton,
            this.BlackLeveltoolStripButton,
            this.DisplayGammatoolStripButton,
            this.toolStripButton12,
            this.SmartImagetoolStripButton,
            this.GameSynctoolStripButton});
            this.skinToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.skinToolStrip1.Location = new System.Drawing.Point(0, -2);
            this.skinToolStrip1.Name = "skinToolStrip1";
            this.skinToolStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.Size = new System.Drawing.Size(237, 620);
            this.skinToolStrip1.SkinAllColor = true;
            this.skinToolStrip1.TabIndex = 2;
            this.skinToolStrip1.Tag = "0";
            this.skinToolStrip1.Text = "skinToolStrip1";
            this.skinToolStrip1.TitleAnamorphosis = true;
            this.skinToolStrip1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinToolStrip1.TitleRadius = 4;
            this.skinToolStrip1.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // skinTabControlMain
            // 
            this.skinTabControlMain.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.skinTabControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinTabControlMain.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.skinTabControlMain.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.skinTabControlMain.Controls.Add(this.skinTabPage1);
            this.skinTabControlMain.Controls.Add(this.UserDefineskinTabPage);
            this.skinTabControlMain.Controls.Add(this.BlackLevelskinTabPage);
            this.skinTabControlMain.Controls.Add(this.skinTabPage4);
            this.skinTabControlMain.Controls.Add(this.skinTabPage5);
            this.skinTabControlMain.Controls.Add(this.skinTabPage6);
            this.skinTabControlMain.Controls.Add(this.GameSyncskinTabPage);
            this.skinTabControlMain.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.skinTabControlMain.HeadBack = null;
            this.skinTabControlMain.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.skinTabControlMain.ItemSize = new System.Drawing.Size(70, 36);
            this.skinTabControlMain.Location = new System.Drawing.Point(221, 1);
            this.skinTabControlMain.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.skinTabControlMain.Multiline = true;
            this.skinTabControlMain.Name = "skinTabControlMain";
            this.skinTabControlMain.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("skinTabControlMain.PageArrowDown")));
            this.skinTabControlMain.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("skinTabControlMain.PageArrowHover")));
            this.skinTabControlMain.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("skinTabControlMain.PageCloseHover")));
            this.skinTabControlMain.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("skinTabControlMain.PageCloseNormal")));
            this.skinTabControlMain.PageDown = ((System.Drawing.Image)(resources.GetObject("skinTabControlMain.PageDown")));
            this.skinTabControlMain.PageHover = ((System.Drawing.Image)(resources.GetObject("skinTabControlMain.PageHover")));
            this.skinTabControlMain.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
            this.skinTabControlMain.PageNorml = null;
            this.skinTabControlMain.SelectedIndex = 6;
            this.skinTabControlMain.Size = new System.Drawing.Size(590, 642);
            this.skinTabControlMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.skinTabControlMain.TabIndex = 11;
            // 
            // skinTabPage1
            // 
            this.skinTabPage1.BackColor = System.Drawing.Color.White;
            this.skinTabPage1.Controls.Add(this.skinPictureBox4);
            this.skinTabPage1.Controls.Add(this.ColorTemplatetableLayoutPanel);
            this.skinTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage1.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.skinTabPage1.Name = "skinTabPage1";
            this.skinTabPage1.Size = new System.Drawing.Size(554, 642);
            this.skinTabPage1.TabIndex = 0;
            this.skinTabPage1.TabItemImage = null;
            this.skinTabPage1.Tag = "";
            this.skinTabPage1.Text = "skinTabPage1";
            // 
            // skinPictureBox4
            // 
            this.skinPictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox4.Image")));
            this.skinPictureBox4.Location = new System.Drawing.Point(75, 45);
            this.skinPictureBox4.Name = "skinPictureBox4";
            this.skinPictureBox4.Size = new System.Drawing.Size(87, 88);
            this.skinPictureBox4.TabIndex = 46;
            this.skinPictureBox4.TabStop = false;
            // 
            // ColorTemplatetableLayoutPanel
            // 
            this.ColorTemplatetableLayoutPanel.ColumnCount = 1;
            this.ColorTemplatetableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ColorTemplatetableLayoutPanel.Controls.Add(this.ColorTemprButton__sRGB, 0, 0);
            this.ColorTemplatetableLayoutPanel.Controls.Add(this.ColorTemprButton__11500K, 0, 6);
            this.ColorTemplatetableLayoutPanel.Controls.Add(this.ColorTemprButton__5000K, 0, 1);
            this.ColorTemplatetableLayoutPanel.Controls.Add(this.ColorTemprButton__9300K, 0, 5);
            this.ColorTemplatetableLayoutPanel.Controls.Add(this.ColorTemprButton__6500K, 0, 2);
            this.ColorTemplatetableLayoutPanel.Controls.Add(this.ColorTemprButton__8200K, 0, 4);
            this.ColorTemplatetableLayoutPanel.Controls.Add(this.ColorTemprButton__7500K, 0, 3);
            this.ColorTemplatetableLayoutPanel.Location = new System.Drawing.Point(78, 187);
            this.ColorTemplatetableLayoutPanel.Name = "ColorTemplatetableLayoutPanel";
            this.ColorTemplatetableLayoutPanel.RowCount = 7;
            this.ColorTemplatetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.ColorTemplatetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.ColorTemplatetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.ColorTemplatetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.ColorTemplatetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.ColorTemplatetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.ColorTemplatetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.ColorTemplatetableLayoutPanel.Size = new System.Drawing.Size(200, 247);
            this.ColorTemplatetableLayoutPanel.TabIndex = 21;
            // 
            // ColorTemprButton__sRGB
            // 
            this.ColorTemprButton__sRGB.AutoSize = true;
            this.ColorTemprButton__sRGB.Checked = true;
            this.ColorTemprButton__sRGB.Location = new System.Drawing.Point(3, 3);
            this.ColorTemprButton__sRGB.Name = "ColorTemprButton__sRGB";
            this.ColorTemprButton__sRGB.Size = new System.Drawing.Size(57, 18);
            this.ColorTemprButton__sRGB.TabIndex = 14;
            this.ColorTemprButton__sRGB.TabStop = true;
            this.ColorTemprButton__sRGB.Text = "sRGB";
            this.ColorTemprButton__sRGB.UseVisualStyleBackColor = true;
            // 
            // ColorTemprButton__11500K
            // 
            this.ColorTemprButton__11500K.AutoSize = true;
            this.ColorTemprButton__11500K.Location = new System.Drawing.Point(3, 213);
            this.ColorTemprButton__11500K.Name = "ColorTemprButton__11500K";
            this.ColorTemprButton__11500K.Size = new System.Drawing.Size(73, 18);
            this.ColorTemprButton__11500K.TabIndex = 15;
            this.ColorTemprButton__11500K.Text = "11500K";
            this.ColorTemprButton__11500K.UseVisualStyleBackColor = true;
            // 
            // ColorTemprButton__5000K
            // 
            this.ColorTemprButton__5000K.AutoSize = true;
            this.ColorTemprButton__5000K.Location = new System.Drawing.Point(3, 38);
            this.ColorTemprButton__5000K.Name = "ColorTemprButton__5000K";
            this.ColorTemprButton__5000K.Size = new System.Drawing.Size(65, 18);
            this.ColorTemprButton__5000K.TabIndex = 20;
            this.ColorTemprButton__5000K.Text = "5000K";
            this.ColorTemprButton__5000K.UseVisualStyleBackColor = true;
            // 
            // ColorTemprButton__9300K
            // 
            this.ColorTemprButton__9300K.AutoSize = true;
            this.ColorTemprButton__9300K.Location = new System.Drawing.Point(3, 178);
            this.ColorTemprButton__9300K.Name = "ColorTemprButton__9300K";
            this.ColorTemprButton__9300K.Size = new System.Drawing.Size(65, 18);
            this.ColorTemprButton__9300K.TabIndex = 16;
            this.ColorTemprButton__9300K.Text = "9300K";
            this.ColorTemprButton__9300K.UseVisualStyleBackColor = true;
            // 
            // ColorTemprButton__6500K
            // 
            this.ColorTemprButton__6500K.AutoSize = true;
            this.ColorTemprButton__6500K.Location = new System.Drawing.Point(3, 73);
            this.ColorTemprButton__6500K.Name = "ColorTemprButton__6500K";
            this.ColorTemprButton__6500K.Size = new System.Drawing.Size(65, 18);
            this.ColorTemprButton__6500K.TabIndex = 19;
            this.ColorTemprButton__6500K.Text = "6500K";
            this.ColorTemprButton__6500K.UseVisualStyleBackColor = true;
            // 
            // ColorTemprButton__8200K
            // 
            this.ColorTemprButton__8200K.AutoSize = true;
            this.ColorTemprButton__8200K.Location = new System.Drawing.Point(3, 143);
            this.ColorTemprButton__8200K.Name = "ColorTemprButton__8200K";
            this.ColorTemprButton__8200K.Size = new System.Drawing.Size(65, 18);
            this.ColorTemprButton__8200K.TabIndex = 17;
            this.ColorTemprButton__8200K.Text = "8200K";
            this.ColorTemprButton__8200K.UseVisualStyleBackColor = true;
            // 
            // ColorTemprButton__7500K
            // 
            this.ColorTemprButton__7500K.AutoSize = true;
            this.ColorTemprButton__7500K.Location = new System.Drawing.Point(3, 108);
            this.ColorTemprButton__7500K.Name = "ColorTemprButton__7500K";
            this.ColorTemprButton__7500K.Size = new System.Drawing.Size(65, 18);
            this.ColorTemprButton__7500K.TabIndex = 18;
            this.ColorTemprButton__7500K.Text = "7500K";
            this.ColorTemprButton__7500K.UseVisualStyleBackColor = true;
            // 
            // UserDefineskinTabPage
            // 
            this.UserDefineskinTabPage.BackColor = System.Drawing.Color.White;
            this.UserDefineskinTabPage.Controls.Add(this.skinPictureBox1);
            this.UserDefineskinTabPage.Controls.Add(this.UserDefinemLabel_Value__Blue);
            this.UserDefineskinTabPage.Controls.Add(this.UserDefinemLabel_Value__Green);
            this.UserDefineskinTabPage.Controls.Add(this.UserDefinemLabel_Value__Red);
            this.UserDefineskinTabPage.Controls.Add(this.ColorUserDefinemButton__Reset);
            this.UserDefineskinTabPage.Controls.Add(this.ColorUserDefinemLabel_Blue);
            this.UserDefineskinTabPage.Controls.Add(this.ColorUserDefinemLabel_Green);
            this.UserDefineskinTabPage.Controls.Add(this.ColorUserDefinemLabel_Red);
            this.UserDefineskinTabPage.Controls.Add(this.ColorUserDefinemTrackBar__Blue);
            this.UserDefineskinTabPage.Controls.Add(this.ColorUserDefinemTrackBar__Green);
            this.UserDefineskinTabPage.Controls.Add(this.ColorUserDefinemTrackBar__Red);
            this.UserDefineskinTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserDefineskinTabPage.Location = new System.Drawing.Point(36, 0);
            this.UserDefineskinTabPage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UserDefineskinTabPage.Name = "UserDefineskinTabPage";
            this.UserDefineskinTabPage.Size = new System.Drawing.Size(554, 642);
            this.UserDefineskinTabPage.TabIndex = 1;
            this.UserDefineskinTabPage.TabItemImage = null;
            this.UserDefineskinTabPage.Tag = "";
            this.UserDefineskinTabPage.Text = "skinTabPage2";
            // 
            // skinPictureBox1
            // 
            this.skinPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox1.Image")));
            this.skinPictureBox1.Location = new System.Drawing.Point(75, 45);
            this.skinPictureBox1.Name = "skinPictureBox1";
            this.skinPictureBox1.Size = new System.Drawing.Size(87, 88);
            this.skinPictureBox1.TabIndex = 47;
            this.skinPictureBox1.TabStop = false;
            // 
            // UserDefinemLabel_Value__Blue
            // 
            this.UserDefinemLabel_Value__Blue.AutoSize = true;
            this.UserDefinemLabel_Value__Blue.Location = new System.Drawing.Point(448, 360);
            this.UserDefinemLabel_Value__Blue.Name = "UserDefinemLabel_Value__Blue";
            this.UserDefinemLabel_Value__Blue.Size = new System.Drawing.Size(33, 20);
            this.UserDefinemLabel_Value__Blue.TabIndex = 46;
            this.UserDefinemLabel_Value__Blue.Text = "100";
            this.UserDefinemLabel_Value__Blue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // UserDefinemLabel_Value__Green
            // 
            this.UserDefinemLabel_Value__Green.AutoSize = true;
            this.UserDefinemLabel_Value__Green.Location = new System.Drawing.Point(448, 293);
            this.UserDefinemLabel_Value__Green.Name = "UserDefinemLabel_Value__Green";
            this.UserDefinemLabel_Value__Green.Size = new System.Drawing.Size(33, 20);
            this.UserDefinemLabel_Value__Green.TabIndex = 45;
            this.UserDefinemLabel_Value__Green.Text = "100";
            this.UserDefinemLabel_Value__Green.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // UserDefinemLabel_Value__Red
            // 
            this.UserDefinemLabel_Value__Red.AutoSize = true;
            this.UserDefinemLabel_Value__Red.Location = new System.Drawing.Point(448, 221);
            this.UserDefinemLabel_Value__Red.Name = "UserDefinemLabel_Value__Red";
            this.UserDefinemLabel_Value__Red.Size = new System.Drawing.Size(33, 20);
            this.UserDefinemLabel_Value__Red.TabIndex = 44;
            this.UserDefinemLabel_Value__Red.Text = "100";
            this.UserDefinemLabel_Value__Red.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ColorUserDefinemButton__Reset
            // 
            this.ColorUserDefinemButton__Reset.Location = new System.Drawing.Point(355, 433);
            this.ColorUserDefinemButton__Reset.Name = "ColorUserDefinemButton__Reset";
            this.ColorUserDefinemButton__Reset.Size = new System.Drawing.Size(130, 41);
            this.ColorUserDefinemButton__Reset.TabIndex = 6;
            this.ColorUserDefinemButton__Reset.Text = "Reset";
            this.ColorUserDefinemButton__Reset.UseSelectable = true;
            // 
            // ColorUserDefinemLabel_Blue
            // 
            this.ColorUserDefinemLabel_Blue.AutoSize = true;
            this.ColorUserDefinemLabel_Blue.Location = new System.Drawing.Point(65, 360);
            this.ColorUserDefinemLabel_Blue.Name = "ColorUserDefinemLabel_Blue";
            this.ColorUserDefinemLabel_Blue.Size = new System.Drawing.Size(39, 20);
            this.ColorUserDefinemLabel_Blue.TabIndex = 5;
            this.ColorUserDefinemLabel_Blue.Text = "Blue";
            // 
            // ColorUserDefinemLabel_Green
            // 
            this.ColorUserDefinemLabel_Green.AutoSize = true;
            this.ColorUserDefinemLabel_Green.Location = new System.Drawing.Point(65, 293);
            this.ColorUserDefinemLabel_Green.Name = "ColorUserDefinemLabel_Green";
            this.ColorUserDefinemLabel_Green.Size = new System.Drawing.Size(49, 20);
            this.ColorUserDefinemLabel_Green.TabIndex = 4;
            this.ColorUserDefinemLabel_Green.Text = "Green";
            // 
            // ColorUserDefinemLabel_Red
            // 
            this.ColorUserDefinemLabel_Red.AutoSize = true;
            this.ColorUserDefinemLabel_Red.Location = new System.Drawing.Point(65, 221);
            this.ColorUserDefinemLabel_Red.Name = "ColorUserDefinemLabel_Red";
            this.ColorUserDefinemLabel_Red.Size = new System.Drawing.Size(35, 20);
            this.ColorUserDefinemLabel_Red.TabIndex = 3;
            this.ColorUserDefinemLabel_Red.Text = "Red";
            // 
            // ColorUserDefinemTrackBar__Blue
            // 
            this.ColorUserDefinemTrackBar__Blue.BackColor = System.Drawing.Color.Transparent;
            this.ColorUserDefinemTrackBar__Blue.Location = new System.Drawing.Point(65, 383);
            this.ColorUserDefinemTrackBar__Blue.Name = "ColorUserDefinemTrackBar__Blue";
            this.ColorUserDefinemTrackBar__Blue.Size = new System.Drawing.Size(418, 23);
            this.ColorUserDefinemTrackBar__Blue.TabIndex = 2;
            this.ColorUserDefinemTrackBar__Blue.Text = "metroTrackBar3";
            // 
            // ColorUserDefinemTrackBar__Green
            // 
            this.ColorUserDefinemTrackBar__Green.BackColor = System.Drawing.Color.Transparent;
            this.ColorUserDefinemTrackBar__Green.Location = new System.Drawing.Point(65, 316);
            this.ColorUserDefinemTrackBar__Green.Name = "ColorUserDefinemTrackBar__Green";
            this.ColorUserDefinemTrackBar__Green.Size = new System.Drawing.Size(418, 23);
            this.ColorUserDefinemTrackBar__Green.TabIndex = 1;
            this.ColorUserDefinemTrackBar__Green.Text = "metroTrackBar2";
            // 
            // ColorUserDefinemTrackBar__Red
            // 
            this.ColorUserDefinemTrackBar__Red.BackColor = System.Drawing.Color.Transparent;
            this.ColorUserDefinemTrackBar__Red.Location = new System.Drawing.Point(67, 247);
            this.ColorUserDefinemTrackBar__Red.Name = "ColorUserDefinemTrackBar__Red";
            this.ColorUserDefinemTrackBar__Red.Size = new System.Drawing.Size(418, 23);
            this.ColorUserDefinemTrackBar__Red.TabIndex = 0;
            this.ColorUserDefinemTrackBar__Red.Text = "metroTrackBar1";
            // 
            // BlackLevelskinTabPage
            // 
            this.BlackLevelskinTabPage.BackColor = System.Drawing.Color.White;
            this.BlackLevelskinTabPage.Controls.Add(this.BlackLevelmLabel_Value__BlackLevel);
            this.BlackLevelskinTabPage.Controls.Add(this.ColorBlackLevelmLabel__BlackLevel);
            this.BlackLevelskinTabPage.Controls.Add(this.skinPictureBox2);
            this.BlackLevelskinTabPage.Controls.Add(this.ColorBlackLevelmTrackBar__BlackLevel);
            this.BlackLevelskinTabPage.Controls.Add(this.ColorBlackLevelmButton__Reset);
            this.BlackLevelskinTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BlackLevelskinTabPage.Location = new System.Drawing.Point(36, 0);
            this.BlackLevelskinTabPage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BlackLevelskinTabPage.Name = "BlackLevelskinTabPage";
            this.BlackLevelskinTabPage.Size = new System.Drawing.Size(554, 642);
            this.BlackLevelskinTabPage.TabIndex = 2;
            this.BlackLevelskinTabPage.TabItemImage = null;
            this.BlackLevelskinTabPage.Tag = "";
            this.BlackLevelskinTabPage.Text = "skinTabPage3";
            // 
            // BlackLevelmLabel_Value__BlackLevel
            // 
            this.BlackLevelmLabel_Value__BlackLevel.AutoSize = true;
            this.BlackLevelmLabel_Value__BlackLevel.Location = new System.Drawing.Point(460, 361);
            this.BlackLevelmLabel_Value__BlackLevel.Name = "BlackLevelmLabel_Value__BlackLevel";
            this.BlackLevelmLabel_Value__BlackLevel.Size = new System.Drawing.Size(33, 20);
            this.BlackLevelmLabel_Value__BlackLevel.TabIndex = 51;
            this.BlackLevelmLabel_Value__BlackLevel.Text = "100";
            this.BlackLevelmLabel_Value__BlackLevel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ColorBlackLevelmLabel__BlackLevel
            // 
            this.ColorBlackLevelmLabel__BlackLevel.AutoSize = true;
            this.ColorBlackLevelmLabel__BlackLevel.Location = new System.Drawing.Point(75, 361);
            this.ColorBlackLevelmLabel__BlackLevel.Name = "ColorBlackLevelmLabel__BlackLevel";
            this.ColorBlackLevelmLabel__BlackLevel.Size = new System.Drawing.Size(79, 20);
            this.ColorBlackLevelmLabel__BlackLevel.TabIndex = 50;
            this.ColorBlackLevelmLabel__BlackLevel.Text = "BlackLevel";
            // 
            // skinPictureBox2
            // 
            this.skinPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox2.Image")));
            this.skinPictureBox2.Location = new System.Drawing.Point(75, 45);
            this.skinPictureBox2.Name = "skinPictureBox2";
            this.skinPictureBox2.Size = new System.Drawing.Size(87, 88);
            this.skinPictureBox2.TabIndex = 48;
            this.skinPictureBox2.TabStop = false;
            // 
            // ColorBlackLevelmTrackBar__BlackLevel
            // 
            this.ColorBlackLevelmTrackBar__BlackLevel.BackColor = System.Drawing.Color.Transparent;
            this.ColorBlackLevelmTrackBar__BlackLevel.Location = new System.Drawing.Point(75, 384);
            this.ColorBlackLevelmTrackBar__BlackLevel.Name = "ColorBlackLevelmTrackBar__BlackLevel";
            this.ColorBlackLevelmTrackBar__BlackLevel.Size = new System.Drawing.Size(418, 23);
            this.ColorBlackLevelmTrackBar__BlackLevel.TabIndex = 49;
            this.ColorBlackLevelmTrackBar__BlackLevel.Text = "metroTrackBar3";
            // 
            // ColorBlackLevelmButton__Reset
            // 
            this.ColorBlackLevelmButton__Reset.Location = new System.Drawing.Point(353, 430);
            this.ColorBlackLevelmButton__Reset.Name = "ColorBlackLevelmButton__Reset";
            this.ColorBlackLevelmButton__Reset.Size = new System.Drawing.Size(130, 41);
            this.ColorBlackLevelmButton__Reset.TabIndex = 13;
            this.ColorBlackLevelmButton__Reset.Text = "Reset";
            this.ColorBlackLevelmButton__Reset.UseSelectable = true;
            // 
            // skinTabPage4
            // 
            this.skinTabPage4.BackColor = System.Drawing.Color.White;
            this.skinTabPage4.Controls.Add(this.skinPictureBox3);
            this.skinTabPage4.Controls.Add(this.DisplayGammatableLayoutPanel);
            this.skinTabPage4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage4.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.skinTabPage4.Name = "skinTabPage4";
            this.skinTabPage4.Size = new System.Drawing.Size(554, 642);
            this.skinTabPage4.TabIndex = 3;
            this.skinTabPage4.TabItemImage = null;
            this.skinTabPage4.Tag = "";
            this.skinTabPage4.Text = "skinTabPage4";
            // 
            // skinPictureBox3
            // 
            this.skinPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox3.Image")));
            this.skinPictureBox3.Location = new System.Drawing.Point(75, 45);
            this.skinPictureBox3.Name = "skinPictureBox3";
            this.skinPictureBox3.Size = new System.Drawing.Size(87, 88);
            this.skinPictureBox3.TabIndex = 49;
            this.skinPictureBox3.TabStop = false;
            // 
            // DisplayGammatableLayoutPanel
            // 
            this.DisplayGammatableLayoutPanel.ColumnCount = 1;
            this.DisplayGammatableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.DisplayGammatableLayoutPanel.Controls.Add(this.DisplayGammaradioButton__1_8, 0, 0);
            this.DisplayGammatableLayoutPanel.Controls.Add(this.DisplayGammaradioButton__2_6, 0, 4);
            this.DisplayGammatableLayoutPanel.Controls.Add(this.DisplayGammaradioButton__2_0, 0, 1);
            this.DisplayGammatableLayoutPanel.Controls.Add(this.DisplayGammaradioButton__2_4, 0, 3);
            this.DisplayGammatableLayoutPanel.Controls.Add(this.DisplayGammaradioButton__2_2, 0, 2);
            this.DisplayGammatableLayoutPanel.Location = new System.Drawing.Point(74, 159);
            this.DisplayGammatableLayoutPanel.Name = "DisplayGammatableLayoutPanel";
            this.DisplayGammatableLayoutPanel.RowCount = 5;
            this.DisplayGammatableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47.22222F));
            this.DisplayGammatableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 52.77778F));
            this.DisplayGammatableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.DisplayGammatableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.DisplayGammatableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.DisplayGammatableLayoutPanel.Size = new System.Drawing.Size(200, 220);
            this.DisplayGammatableLayoutPanel.TabIndex = 26;
            // 
            // DisplayGammaradioButton__1_8
            // 
            this.DisplayGammaradioButton__1_8.AutoSize = true;
            this.DisplayGammaradioButton__1_8.Location = new System.Drawing.Point(3, 3);
            this.DisplayGammaradioButton__1_8.Name = "DisplayGammaradioButton__1_8";
            this.DisplayGammaradioButton__1_8.Size = new System.Drawing.Size(49, 18);
            this.DisplayGammaradioButton__1_8.TabIndex = 21;
            this.DisplayGammaradioButton__1_8.TabStop = true;
            this.DisplayGammaradioButton__1_8.Text = "1.8";
            this.DisplayGammaradioButton__1_8.UseVisualStyleBackColor = true;
            // 
            // DisplayGammaradioButton__2_6
            // 
            this.DisplayGammaradioButton__2_6.AutoSize = true;
            this.DisplayGammaradioButton__2_6.Location = new System.Drawing.Point(3, 176);
            this.DisplayGammaradioButton__2_6.Name = "DisplayGammaradioButton__2_6";
            this.DisplayGammaradioButton__2_6.Size = new System.Drawing.Size(49, 18);
            this.DisplayGammaradioButton__2_6.TabIndex = 25;
            this.DisplayGammaradioButton__2_6.TabStop = true;
            this.DisplayGammaradioButton__2_6.Text = "2.6";
            this.DisplayGammaradioButton__2_6.UseVisualStyleBackColor = true;
            // 
            // DisplayGammaradioButton__2_0
            // 
            this.DisplayGammaradioButton__2_0.AutoSize = true;
            this.DisplayGammaradioButton__2_0.Location = new System.Drawing.Point(3, 46);
            this.DisplayGammaradioButton__2_0.Name = "DisplayGammaradioButton__2_0";
            this.DisplayGammaradioButton__2_0.Size = new System.Drawing.Size(49, 18);
            this.DisplayGammaradioButton__2_0.TabIndex = 24;
            this.DisplayGammaradioButton__2_0.TabStop = true;
            this.DisplayGammaradioButton__2_0.Text = "2.0";
            this.DisplayGammaradioButton__2_0.UseVisualStyleBackColor = true;
            // 
            // DisplayGammaradioButton__2_4
            // 
            this.DisplayGammaradioButton__2_4.AutoSize = true;
            this.DisplayGammaradioButton__2_4.Location = new System.Drawing.Point(3, 136);
            this.DisplayGammaradioButton__2_4.Name = "DisplayGammaradioButton__2_4";
            this.DisplayGammaradioButton__2_4.Size = new System.Drawing.Size(49, 18);
            this.DisplayGammaradioButton__2_4.TabIndex = 22;
            this.DisplayGammaradioButton__2_4.TabStop = true;
            this.DisplayGammaradioButton__2_4.Text = "2.4";
            this.DisplayGammaradioButton__2_4.UseVisualStyleBackColor = true;
            // 
            // DisplayGammaradioButton__2_2
            // 
            this.DisplayGammaradioButton__2_2.AutoSize = true;
            this.DisplayGammaradioButton__2_2.Location = new System.Drawing.Point(3, 95);
            this.DisplayGammaradioButton__2_2.Name = "DisplayGammaradioButton__2_2";
            this.DisplayGammaradioButton__2_2.Size = new System.Drawing.Size(49, 18);
            this.DisplayGammaradioButton__2_2.TabIndex = 23;
            this.DisplayGammaradioButton__2_2.TabStop = true;
            this.DisplayGammaradioButton__2_2.Text = "2.2";
            this.DisplayGammaradioButton__2_2.UseVisualStyleBackColor = true;
            // 
            // skinTabPage5
            // 
            this.skinTabPage5.BackColor = System.Drawing.Color.White;
            this.skinTabPage5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage5.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.skinTabPage5.Name = "skinTabPage5";
            this.skinTabPage5.Size = new System.Drawing.Size(554, 642);
            this.skinTabPage5.TabIndex = 4;
            this.skinTabPage5.TabItemImage = null;
            this.skinTabPage5.Tag = "";
            this.skinTabPage5.Text = "skinTabPage5";
            // 
            // skinTabPage6
            // 
            this.skinTabPage6.BackColor = System.Drawing.Color.White;
            this.skinTabPage6.Controls.Add(this.SmartImagetableLayoutPanel__E2);
            this.skinTabPage6.Controls.Add(this.SmartImagetableLayoutPanel__E3);
            this.skinTabPage6.Controls.Add(this.skinPictureBox5);
            this.skinTabPage6.Controls.Add(this.SmartImagetableLayoutPanel__E1);
            this.skinTabPage6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage6.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage6.Name = "skinTabPage6";
            this.skinTabPage6.Size = new System.Drawing.Size(554, 642);
            this.skinTabPage6.TabIndex = 5;
            this.skinTabPage6.TabItemImage = null;
            this.skinTabPage6.Text = "skinTabPage6";
            // 
            // SmartImagetableLayoutPanel__E2
            // 
            this.SmartImagetableLayoutPanel__E2.ColumnCount = 1;
            this.SmartImagetableLayoutPanel__E2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.SmartImagetableLayoutPanel__E2.Controls.Add(this.SmartImageradioButton3__SmartUniformity, 0, 8);
            this.SmartImagetableLayoutPanel__E2.Controls.Add(this.SmartImageradioButton3__EasyRead, 0, 7);
            this.SmartImagetableLayoutPanel__E2.Controls.Add(this.SmartImageradioButton3__LowBlueMode, 0, 6);
            this.SmartImagetableLayoutPanel__E2.Controls.Add(this.SmartImageradioButton3__Game2, 0, 5);
            this.SmartImagetableLayoutPanel__E2.Controls.Add(this.SmartImageradioButton3__Game1, 0, 4);
            this.SmartImagetableLayoutPanel__E2.Controls.Add(this.SmartImageradioButton3__RTS, 0, 3);
            this.SmartImagetableLayoutPanel__E2.Controls.Add(this.SmartImageradioButton3__Racing, 0, 2);
            this.SmartImagetableLayoutPanel__E2.Controls.Add(this.SmartImageradioButton3__FPS, 0, 1);
            this.SmartImagetableLayoutPanel__E2.Controls.Add(this.SmartImageradioButton3__Off, 0, 0);
            this.SmartImagetableLayoutPanel__E2.Location = new System.Drawing.Point(378, 130);
            this.SmartImagetableLayoutPanel__E2.Name = "SmartImagetableLayoutPanel__E2";
            this.SmartImagetableLayoutPanel__E2.RowCount = 9;
            this.SmartImagetableLayoutPanel__E2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.SmartImagetableLayoutPanel__E2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.SmartImagetableLayoutPanel__E2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.SmartImagetableLayoutPanel__E2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.SmartImagetableLayoutPanel__E2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.SmartImagetableLayoutPanel__E2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.SmartImagetableLayoutPanel__E2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.SmartImagetableLayoutPanel__E2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.SmartImagetableLayoutPanel__E2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.SmartImagetableLayoutPanel__E2.Size = new System.Drawing.Size(160, 320);
            this.SmartImagetableLayoutPanel__E2.TabIndex = 24;
            // 
            // SmartImageradioButton3__SmartUniformity
            // 
            this.SmartImageradioButton3__SmartUniformity.AutoSize = true;
            this.SmartImageradioButton3__SmartUniformity.Location = new System.Drawing.Point(3, 276);
            this.SmartImageradioButton3__SmartUniformity.Name = "SmartImageradioButton3__SmartUniformity";
            this.SmartImageradioButton3__SmartUniformity.Size = new System.Drawing.Size(145, 18);
            this.SmartImageradioButton3__SmartUniformity.TabIndex = 52;
            this.SmartImageradioButton3__SmartUniformity.Text = "SmartUniformity";
            this.SmartImageradioButton3__SmartUniformity.UseVisualStyleBackColor = true;
            // 
            // SmartImageradioButton3__EasyRead
            // 
            this.SmartImageradioButton3__EasyRead.AutoSize = true;
            this.SmartImageradioButton3__EasyRead.Location = new System.Drawing.Point(3, 243);
            this.SmartImageradioButton3__EasyRead.Name = "SmartImageradioButton3__EasyRead";
            this.SmartImageradioButton3__EasyRead.Size = new System.Drawing.Size(89, 18);
            this.SmartImageradioButton3__EasyRead.TabIndex = 51;
            this.SmartImageradioButton3__EasyRead.Text = "EasyRead";
            this.SmartImageradioButton3__EasyRead.UseVisualStyleBackColor = true;
            // 
            // SmartImageradioButton3__LowBlueMode
            // 
            this.SmartImageradioButton3__LowBlueMode.AutoSize = true;
            this.SmartImageradioButton3__LowBlueMode.Location = new System.Drawing.Point(3, 207);
            this.SmartImageradioButton3__LowBlueMode.Name = "SmartImageradioButton3__LowBlueMode";
            this.SmartImageradioButton3__LowBlueMode.Size = new System.Drawing.Size(113, 18);
            this.SmartImageradioButton3__LowBlueMode.TabIndex = 22;
            this.SmartImageradioButton3__LowBlueMode.Text = "LowBlueMode";
            this.SmartImageradioButton3__LowBlueMode.UseVisualStyleBackColor = true;
            // 
            // SmartImageradioButton3__Game2
            // 
            this.SmartImageradioButton3__Game2.AutoSize = true;
            this.SmartImageradioButton3__Game2.Location = new System.Drawing.Point(3, 169);
            this.SmartImageradioButton3__Game2.Name = "SmartImageradioButton3__Game2";
            this.SmartImageradioButton3__Game2.Size = new System.Drawing.Size(65, 18);
            this.SmartImageradioButton3__Game2.TabIndex = 18;
            this.SmartImageradioButton3__Game2.Text = "Game2";
            this.SmartImageradioButton3__Game2.UseVisualStyleBackColor = true;
            // 
            // SmartImageradioButton3__Game1
            // 
            this.SmartImageradioButton3__Game1.AutoSize = true;
            this.SmartImageradioButton3__Game1.Location = new System.Drawing.Point(3, 135);
            this.SmartImageradioButton3__Game1.Name = "SmartImageradioButton3__Game1";
            this.SmartImageradioButton3__Game1.Size = new System.Drawing.Size(65, 18);
            this.SmartImageradioButton3__Game1.TabIndex = 19;
            this.SmartImageradioButton3__Game1.Text = "Game1";
            this.SmartImageradioButton3__Game1.UseVisualStyleBackColor = true;
            // 
            // SmartImageradioButton3__RTS
            // 
            this.SmartImageradioButton3__RTS.AutoSize = true;
            this.SmartImageradioButton3__RTS.Location = new System.Drawing.Point(3, 102);
            this.SmartImageradioButton3__RTS.Name = "SmartImageradioButton3__RTS";
            this.SmartImageradioButton3__RTS.Size = new System.Drawing.Size(49, 18);
            this.SmartImageradioButton3__RTS.TabIndex = 20;
            this.SmartImageradioButton3__RTS.Text = "RTS";
            this.SmartImageradioButton3__RTS.UseVisualStyleBackColor = true;
            // 
            // SmartImageradioButton3__Racing
            // 
            this.SmartImageradioButton3__Racing.AutoSize = true;
            this.SmartImageradioButton3__Racing.Location = new System.Drawing.Point(3, 69);
            this.SmartImageradioButton3__Racing.Name = "SmartImageradioButton3__Racing";
            this.SmartImageradioButton3__Racing.Size = new System.Drawing.Size(73, 18);
            this.SmartImageradioButton3__Racing.TabIndex = 21;
            this.SmartImageradioButton3__Racing.Text = "Racing";
            this.SmartImageradioButton3__Racing.UseVisualStyleBackColor = true;
            // 
            // SmartImageradioButton3__FPS
            // 
            this.SmartImageradioButton3__FPS.AutoSize = true;
            this.SmartImageradioButton3__FPS.Checked = true;
            this.SmartImageradioButton3__FPS.Location = new System.Drawing.Point(3, 36);
            this.SmartImageradioButton3__FPS.Name = "SmartImageradioButton3__FPS";
            this.SmartImageradioButton3__FPS.Size = new System.Drawing.Size(49, 18);
            this.SmartImageradioButton3__FPS.TabIndex = 14;
            this.SmartImageradioButton3__FPS.TabStop = true;
            this.SmartImageradioButton3__FPS.Text = "FPS";
            this.SmartImageradioButton3__FPS.UseVisualStyleBackColor = true;
            // 
            // SmartImageradioButton3__Off
            // 
            this.SmartImageradioButton3__Off.AutoSize = true;
            this.SmartImageradioButton3__Off.Location = new System.Drawing.Point(3, 3);
            this.SmartImageradioButton3__Off.Name = "SmartImageradioButton3__Off";
            this.SmartImageradioButton3__Off.Size = new System.Drawing.Size(49, 18);
            this.SmartImageradioButton3__Off.TabIndex = 15;
            this.SmartImageradioButton3__Off.Text = "Off";
            this.SmartImageradioButton3__Off.UseVisualStyleBackColor = true;
            // 
            // SmartImagetableLayoutPanel__E3
            // 
            this.SmartImagetableLayoutPanel__E3.ColumnCount = 1;
            this.SmartImagetableLayoutPanel__E3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.SmartImagetableLayoutPanel__E3.Controls.Add(this.SmartImageradioButton2__SmartUniformity, 0, 5);
            this.SmartImagetableLayoutPanel__E3.Controls.Add(this.SmartImageradioButton2__Internet, 0, 1);
            this.SmartImagetableLayoutPanel__E3.Controls.Add(this.SmartImageradioButton2__Standard, 0, 0);
            this.SmartImagetableLayoutPanel__E3.Controls.Add(this.SmartImageradioButton2__Game, 0, 2);
            this.SmartImagetableLayoutPanel__E3.Controls.Add(this.SmartImageradioButton2__LowBlueMode, 0, 3);
            this.SmartImagetableLayoutPanel__E3.Controls.Add(this.SmartImageradioButton2__EasyRead, 0, 4);
            this.SmartImagetableLayoutPanel__E3.Location = new System.Drawing.Point(198, 130);
            this.SmartImagetableLayoutPanel__E3.Name = "SmartImagetableLayoutPanel__E3";
            this.SmartImagetableLayoutPanel__E3.RowCount = 7;
            this.SmartImagetableLayoutPanel__E3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.SmartImagetableLayoutPanel__E3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.SmartImagetableLayoutPanel__E3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.SmartImagetableLayoutPanel__E3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.SmartImagetableLayoutPanel__E3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.SmartImagetableLayoutPanel__E3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.SmartImagetableLayoutPanel__E3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.SmartImagetableLayoutPanel__E3.Size = new System.Drawing.Size(166, 225);
            this.SmartImagetableLayoutPanel__E3.TabIndex = 23;
            // 
            // SmartImageradioButton2__SmartUniformity
            // 
            this.SmartImageradioButton2__SmartUniformity.AutoSize = true;
            this.SmartImageradioButton2__SmartUniformity.Location = new System.Drawing.Point(3, 169);
            this.SmartImageradioButton2__SmartUniformity.Name = "SmartImageradioButton2__SmartUniformity";
            this.SmartImageradioButton2__SmartUniformity.Size = new System.Drawing.Size(145, 18);
            this.SmartImageradioButton2__SmartUniformity.TabIndex = 52;
            this.SmartImageradioButton2__SmartUniformity.Text = "SmartUniformity";
            this.SmartImageradioButton2__SmartUniformity.UseVisualStyleBackColor = true;
            // 
            // SmartImageradioButton2__Internet
            // 
            this.SmartImageradioButton2__Internet.AutoSize = true;
            this.SmartImageradioButton2__Internet.Location = new System.Drawing.Point(3, 36);
            this.SmartImageradioButton2__Internet.Name = "SmartImageradioButton2__Internet";
            this.SmartImageradioButton2__Internet.Size = new System.Drawing.Size(89, 18);
            this.SmartImageradioButton2__Internet.TabIndex = 21;
            this.SmartImageradioButton2__Internet.Text = "Internet";
            this.SmartImageradioButton2__Internet.UseVisualStyleBackColor = true;
            // 
            // SmartImageradioButton2__Standard
            // 
            this.SmartImageradioButton2__Standard.AutoSize = true;
            this.SmartImageradioButton2__Standard.Checked = true;
            this.SmartImageradioButton2__Standard.Location = new System.Drawing.Point(3, 3);
            this.SmartImageradioButton2__Standard.Name = "SmartImageradioButton2__Standard";
            this.SmartImageradioButton2__Standard.Size = new System.Drawing.Size(89, 18);
            this.SmartImageradioButton2__Standard.TabIndex = 14;
            this.SmartImageradioButton2__Standard.TabStop = true;
            this.SmartImageradioButton2__Standard.Text = "Standard";
            this.SmartImageradioButton2__Standard.UseVisualStyleBackColor = true;
            // 
            // SmartImageradioButton2__Game
            // 
            this.SmartImageradioButton2__Game.AutoSize = true;
            this.SmartImageradioButton2__Game.Location = new System.Drawing.Point(3, 69);
            this.SmartImageradioButton2__Game.Name = "SmartImageradioButton2__Game";
            this.SmartImageradioButton2__Game.Size = new System.Drawing.Size(57, 18);
            this.SmartImageradioButton2__Game.TabIndex = 20;
            this.SmartImageradioButton2__Game.Text = "Game";
            this.SmartImageradioButton2__Game.UseVisualStyleBackColor = true;
            // 
            // SmartImageradioButton2__LowBlueMode
            // 
            this.SmartImageradioButton2__LowBlueMode.AutoSize = true;
            this.SmartImageradioButton2__LowBlueMode.Location = new System.Drawing.Point(3, 102);
            this.SmartImageradioButton2__LowBlueMode.Name = "SmartImageradioButton2__LowBlueMode";
            this.SmartImageradioButton2__LowBlueMode.Size = new System.Drawing.Size(113, 18);
            this.SmartImageradioButton2__LowBlueMode.TabIndex = 18;
            this.SmartImageradioButton2__LowBlueMode.Text = "LowBlueMode";
            this.SmartImageradioButton2__LowBlueMode.UseVisualStyleBackColor = true;
            // 
            // SmartImageradioButton2__EasyRead
            // 
            this.SmartImageradioButton2__EasyRead.AutoSize = true;
            this.SmartImageradioButton2__EasyRead.Location = new System.Drawing.Point(3, 135);
            this.SmartImageradioButton2__EasyRead.Name = "SmartImageradioButton2__EasyRead";
            this.SmartImageradioButton2__EasyRead.Size = new System.Drawing.Size(89, 18);
            this.SmartImageradioButton2__EasyRead.TabIndex = 19;
            this.SmartImageradioButton2__EasyRead.Text = "EasyRead";
            this.SmartImageradioButton2__EasyRead.UseVisualStyleBackColor = true;
            // 
            // skinPictureBox5
            // 
            this.skinPictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox5.Image")));
            this.skinPictureBox5.Location = new System.Drawing.Point(75, 45);
            this.skinPictureBox5.Name = "skinPictureBox5";
            this.skinPictureBox5.Size = new System.Drawing.Size(76, 75);
            this.skinPictureBox5.TabIndex = 50;
            this.skinPictureBox5.TabStop = false;
            // 
            // SmartImagetableLayoutPanel__E1
            // 
            this.SmartImagetableLayoutPanel__E1.ColumnCount = 1;
            this.SmartImagetableLayoutPanel__E1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.SmartImagetableLayoutPanel__E1.Controls.Add(this.SmartImageradioButton__LowBlueMode, 0, 6);
            this.SmartImagetableLayoutPanel__E1.Controls.Add(this.SmartImageradioButton__Off, 0, 0);
            this.SmartImagetableLayoutPanel__E1.Controls.Add(this.SmartImageradioButton__SmartUniformity, 0, 8);
            this.SmartImagetableLayoutPanel__E1.Controls.Add(this.SmartImageradioButton__Office, 0, 1);
            this.SmartImagetableLayoutPanel__E1.Controls.Add(this.SmartImageradioButton__Photo, 0, 2);
            this.SmartImagetableLayoutPanel__E1.Controls.Add(this.SmartImageradioButton__Movie, 0, 3);
            this.SmartImagetableLayoutPanel__E1.Controls.Add(this.SmartImageradioButton__Game, 0, 4);
            this.SmartImagetableLayoutPanel__E1.Controls.Add(this.SmartImageradioButton__Economy, 0, 5);
            this.SmartImagetableLayoutPanel__E1.Controls.Add(this.SmartImageradioButton__EasyRead, 0, 7);
            this.SmartImagetableLayoutPanel__E1.Location = new System.Drawing.Point(30, 130);
            this.SmartImagetableLayoutPanel__E1.Name = "SmartImagetableLayoutPanel__E1";
            this.SmartImagetableLayoutPanel__E1.RowCount = 10;
            this.SmartImagetableLayoutPanel__E1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.SmartImagetableLayoutPanel__E1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.SmartImagetableLayoutPanel__E1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.SmartImagetableLayoutPanel__E1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.SmartImagetableLayoutPanel__E1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.SmartImagetableLayoutPanel__E1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.SmartImagetableLayoutPanel__E1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.SmartImagetableLayoutPanel__E1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.SmartImagetableLayoutPanel__E1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.SmartImagetableLayoutPanel__E1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.SmartImagetableLayoutPanel__E1.Size = new System.Drawing.Size(164, 320);
            this.SmartImagetableLayoutPanel__E1.TabIndex = 22;
            // 
            // SmartImageradioButton__LowBlueMode
            // 
            this.SmartImageradioButton__LowBlueMode.AutoSize = true;
            this.SmartImageradioButton__LowBlueMode.Location = new System.Drawing.Point(3, 207);
            this.SmartImageradioButton__LowBlueMode.Name = "SmartImageradioButton__LowBlueMode";
            this.SmartImageradioButton__LowBlueMode.Size = new System.Drawing.Size(113, 18);
            this.SmartImageradioButton__LowBlueMode.TabIndex = 22;
            this.SmartImageradioButton__LowBlueMode.Text = "LowBlueMode";
            this.SmartImageradioButton__LowBlueMode.UseVisualStyleBackColor = true;
            // 
            // SmartImageradioButton__Off
            // 
            this.SmartImageradioButton__Off.AutoSize = true;
            this.SmartImageradioButton__Off.Checked = true;
            this.SmartImageradioButton__Off.Location = new System.Drawing.Point(3, 3);
            this.SmartImageradioButton__Off.Name = "SmartImageradioButton__Off";
            this.SmartImageradioButton__Off.Size = new System.Drawing.Size(49, 18);
            this.SmartImageradioButton__Off.TabIndex = 14;
            this.SmartImageradioButton__Off.TabStop = true;
            this.SmartImageradioButton__Off.Text = "Off";
            this.SmartImageradioButton__Off.UseVisualStyleBackColor = true;
            // 
            // SmartImageradioButton__SmartUniformity
            // 
            this.SmartImageradioButton__SmartUniformity.AutoSize = true;
            this.SmartImageradioButton__SmartUniformity.Location = new System.Drawing.Point(3, 276);
            this.SmartImageradioButton__SmartUniformity.Name = "SmartImageradioButton__SmartUniformity";
            this.SmartImageradioButton__SmartUniformity.Size = new System.Drawing.Size(145, 18);
            this.SmartImageradioButton__SmartUniformity.TabIndex = 15;
            this.SmartImageradioButton__SmartUniformity.Text = "SmartUniformity";
            this.SmartImageradioButton__SmartUniformity.UseVisualStyleBackColor = true;
            // 
            // SmartImageradioButton__Office
            // 
            this.SmartImageradioButton__Office.AutoSize = true;
            this.SmartImageradioButton__Office.Location = new System.Drawing.Point(3, 36);
            this.SmartImageradioButton__Office.Name = "SmartImageradioButton__Office";
            this.SmartImageradioButton__Office.Size = new System.Drawing.Size(73, 18);
            this.SmartImageradioButton__Office.TabIndex = 20;
            this.SmartImageradioButton__Office.Text = "Office";
            this.SmartImageradioButton__Office.UseVisualStyleBackColor = true;
            // 
            // SmartImageradioButton__Photo
            // 
            this.SmartImageradioButton__Photo.AutoSize = true;
            this.SmartImageradioButton__Photo.Location = new System.Drawing.Point(3, 69);
            this.SmartImageradioButton__Photo.Name = "SmartImageradioButton__Photo";
            this.SmartImageradioButton__Photo.Size = new System.Drawing.Size(65, 18);
            this.SmartImageradioButton__Photo.TabIndex = 19;
            this.SmartImageradioButton__Photo.Text = "Photo";
            this.SmartImageradioButton__Photo.UseVisualStyleBackColor = true;
            // 
            // SmartImageradioButton__Movie
            // 
            this.SmartImageradioButton__Movie.AutoSize = true;
            this.SmartImageradioButton__Movie.Location = new System.Drawing.Point(3, 102);
            this.SmartImageradioButton__Movie.Name = "SmartImageradioButton__Movie";
            this.SmartImageradioButton__Movie.Size = new System.Drawing.Size(65, 18);
            this.SmartImageradioButton__Movie.TabIndex = 18;
            this.SmartImageradioButton__Movie.Text = "Movie";
            this.SmartImageradioButton__Movie.UseVisualStyleBackColor = true;
            // 
            // SmartImageradioButton__Game
            // 
            this.SmartImageradioButton__Game.AutoSize = true;
            this.SmartImageradioButton__Game.Location = new System.Drawing.Point(3, 135);
            this.SmartImageradioButton__Game.Name = "SmartImageradioButton__Game";
            this.SmartImageradioButton__Game.Size = new System.Drawing.Size(57, 18);
            this.SmartImageradioButton__Game.TabIndex = 16;
            this.SmartImageradioButton__Game.Text = "Game";
            this.SmartImageradioButton__Game.UseVisualStyleBackColor = true;
            // 
            // SmartImageradioButton__Economy
            // 
            this.SmartImageradioButton__Economy.AutoSize = true;
            this.SmartImageradioButton__Economy.Location = new System.Drawing.Point(3, 169);
            this.SmartImageradioButton__Economy.Name = "SmartImageradioButton__Economy";
            this.SmartImageradioButton__Economy.Size = new System.Drawing.Size(81, 18);
            this.SmartImageradioButton__Economy.TabIndex = 17;
            this.SmartImageradioButton__Economy.Text = "Economy";
            this.SmartImageradioButton__Economy.UseVisualStyleBackColor = true;
            // 
            // SmartImageradioButton__EasyRead
            // 
            this.SmartImageradioButton__EasyRead.AutoSize = true;
            this.SmartImageradioButton__EasyRead.Location = new System.Drawing.Point(3, 243);
            this.SmartImageradioButton__EasyRead.Name = "SmartImageradioButton__EasyRead";
            this.SmartImageradioButton__EasyRead.Size = new System.Drawing.Size(89, 18);
            this.SmartImageradioButton__EasyRead.TabIndex = 21;
            this.SmartImageradioButton__EasyRead.Text = "EasyRead";
            this.SmartImageradioButton__EasyRead.UseVisualStyleBackColor = true;
            // 
            // GameSyncskinTabPage
            // 
            this.GameSyncskinTabPage.BackColor = System.Drawing.Color.White;
            this.GameSyncskinTabPage.Controls.Add(this.checkBoxGameSyncEnable);
            this.GameSyncskinTabPage.Controls.Add(this.buttonGameSyncRefresh);
            this.GameSyncskinTabPage.Controls.Add(this.dataGridViewAppList);
            this.GameSyncskinTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GameSyncskinTabPage.Location = new System.Drawing.Point(36, 0);
            this.GameSyncskinTabPage.Name = "GameSyncskinTabPage";
            this.GameSyncskinTabPage.Size = new System.Drawing.Size(554, 642);
            this.GameSyncskinTabPage.TabIndex = 6;
            this.GameSyncskinTabPage.TabItemImage = null;
            this.GameSyncskinTabPage.Text = "skinTabPage2";
            // 
            // checkBoxGameSyncEnable
            // 
            this.checkBoxGameSyncEnable.AutoSize = true;
            this.checkBoxGameSyncEnable.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxGameSyncEnable.Location = new System.Drawing.Point(26, 11);
            this.checkBoxGameSyncEnable.Name = "checkBoxGameSyncEnable";
            this.checkBoxGameSyncEnable.Size = new System.Drawing.Size(122, 18);
            this.checkBoxGameSyncEnable.TabIndex = 49;
            this.checkBoxGameSyncEnable.Text = "Game Sync On";
            this.checkBoxGameSyncEnable.UseVisualStyleBackColor = true;
            // 
            // buttonGameSyncRefresh
            // 
            this.buttonGameSyncRefresh.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonGameSyncRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGameSyncRefresh.Location = new System.Drawing.Point(405, 444);
            this.buttonGameSyncRefresh.Name = "buttonGameSyncRefresh";
            this.buttonGameSyncRefresh.Size = new System.Drawing.Size(100, 36);
            this.buttonGameSyncRefresh.TabIndex = 48;
            this.buttonGameSyncRefresh.Text = "Refresh";
            this.buttonGameSyncRefresh.UseVisualStyleBackColor = true;
            // 
            // dataGridViewAppList
            // 
            this.dataGridViewAppList.AllowUserToAddRows = false;
            this.dataGridViewAppList.AllowUserToDeleteRows = false;
            this.dataGridViewAppList.AllowUserToResizeColumns = false;
            this.dataGridViewAppList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewAppList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewAppList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewAppList.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewAppList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewAppList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewAppList.ColumnHeadersHeight = 29;
            this.dataGridViewAppList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewAppList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GameSyncApplicationOpen,
            this.GameSyncApplicationName,
            this.GameSyncApplicationGameMode});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewAppList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewAppList.EnableHeadersVisualStyles = false;
            this.dataGridViewAppList.Location = new System.Drawing.Point(26, 58);
            this.dataGridViewAppList.Name = "dataGridViewAppList";
            this.dataGridViewAppList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewAppList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewAppList.RowHeadersVisible = false;
            this.dataGridViewAppList.RowHeadersWidth = 51;
            this.dataGridViewAppList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewAppList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewAppList.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Silver;
            this.dataGridViewAppList.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewAppList.RowTemplate.Height = 23;
            this.dataGridViewAppList.ShowCellToolTips = false;
            this.dataGridViewAppList.Size = new System.Drawing.Size(495, 367);
            this.dataGridViewAppList.TabIndex = 47;
            // 
            // GameSyncApplicationOpen
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle6.NullValue = false;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.GameSyncApplicationOpen.DefaultCellStyle = dataGridViewCellStyle6;
            this.GameSyncApplicationOpen.FillWeight = 41.80055F;
            this.GameSyncApplicationOpen.HeaderText = "Open";
            this.GameSyncApplicationOpen.MinimumWidth = 6;
            this.GameSyncApplicationOpen.Name = "GameSyncApplicationOpen";
            this.GameSyncApplicationOpen.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GameSyncApplicationOpen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // GameSyncApplicationName
            // 
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            this.GameSyncApplicationName.DefaultCellStyle = dataGridViewCellStyle7;
            this.GameSyncApplicationName.FillWeight = 107.3365F;
            this.GameSyncApplicationName.HeaderText = "ApplicationName";
            this.GameSyncApplicationName.MinimumWidth = 6;
            this.GameSyncApplicationName.Name = "GameSyncApplicationName";
            this.GameSyncApplicationName.ReadOnly = true;
            // 
            // GameSyncApplicationGameMode
            // 
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.GameSyncApplicationGameMode.DefaultCellStyle = dataGridViewCellStyle8;
            this.GameSyncApplicationGameMode.FillWeight = 110.8629F;
            this.GameSyncApplicationGameMode.HeaderText = "ApplicationGameMode";
            this.GameSyncApplicationGameMode.MinimumWidth = 6;
            this.GameSyncApplicationGameMode.Name = "GameSyncApplicationGameMode";
            this.GameSyncApplicationGameMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ColorTemplatetoolStripButton
            // 
            this.ColorTemplatetoolStripButton.AutoSize = false;
            this.ColorTemplatetoolStripButton.AutoToolTip = false;
            this.ColorTemplatetoolStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ColorTemplatetoolStripButton.ForeColor = System.Drawing.Color.Black;
            this.ColorTemplatetoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ColorTemplatetoolStripButton.Image")));
            this.ColorTemplatetoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ColorTemplatetoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ColorTemplatetoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ColorTemplatetoolStripButton.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ColorTemplatetoolStripButton.Name = "ColorTemplatetoolStripButton";
            this.ColorTemplatetoolStripButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            this.ColorTemplatetoolStripButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ColorTemplatetoolStripButton.Size = new System.Drawing.Size(360, 80);
            this.ColorTemplatetoolStripButton.Tag = "0";
            this.ColorTemplatetoolStripButton.Text = "ColorTemplate";
            this.ColorTemplatetoolStripButton.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // UserDefinetoolStripButton
            // 
            this.UserDefinetoolStripButton.AutoSize = false;
            this.UserDefinetoolStripButton.AutoToolTip = false;
            this.UserDefinetoolStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UserDefinetoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("UserDefinetoolStripButton.Image")));
            this.UserDefinetoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UserDefinetoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.UserDefinetoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UserDefinetoolStripButton.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.UserDefinetoolStripButton.Name = "UserDefinetoolStripButton";
            this.UserDefinetoolStripButton.Size = new System.Drawing.Size(360, 80);
            this.UserDefinetoolStripButton.Tag = "1";
            this.UserDefinetoolStripButton.Text = "User Define";
            // 
            // BlackLeveltoolStripButton
            // 
            this.BlackLeveltoolStripButton.AutoSize = false;
            this.BlackLeveltoolStripButton.AutoToolTip = false;
            this.BlackLeveltoolStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BlackLeveltoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("BlackLeveltoolStripButton.Image")));
            this.BlackLeveltoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BlackLeveltoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BlackLeveltoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BlackLeveltoolStripButton.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.BlackLeveltoolStripButton.Name = "BlackLeveltoolStripButton";
            this.BlackLeveltoolStripButton.Size = new System.Drawing.Size(360, 80);
            this.BlackLeveltoolStripButton.Tag = "2";
            this.BlackLeveltoolStripButton.Text = "Black level";
            // 
            // DisplayGammatoolStripButton
            // 
            this.DisplayGammatoolStripButton.AutoSize = false;
            this.DisplayGammatoolStripButton.AutoToolTip = false;
            this.DisplayGammatoolStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.DisplayGammatoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("DisplayGammatoolStripButton.Image")));
            this.DisplayGammatoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DisplayGammatoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DisplayGammatoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DisplayGammatoolStripButton.Name = "DisplayGammatoolStripButton";
            this.DisplayGammatoolStripButton.Size = new System.Drawing.Size(360, 80);
            this.DisplayGammatoolStripButton.Tag = "3";
            this.DisplayGammatoolStripButton.Text = "Display Gamma";
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.AutoSize = false;
            this.toolStripButton12.AutoToolTip = false;
            this.toolStripButton12.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
            this.toolStripButton12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton12.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(360, 80);
            this.toolStripButton12.Tag = "4";
            this.toolStripButton12.Text = "Calbration";
            this.toolStripButton12.Visible = false;
            // 
            // SmartImagetoolStripButton
            // 
            this.SmartImagetoolStripButton.AutoSize = false;
            this.SmartImagetoolStripButton.AutoToolTip = false;
            this.SmartImagetoolStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.SmartImagetoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SmartImagetoolStripButton.Image")));
            this.SmartImagetoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SmartImagetoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SmartImagetoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SmartImagetoolStripButton.Name = "SmartImagetoolStripButton";
            this.SmartImagetoolStripButton.Size = new System.Drawing.Size(360, 80);
            this.SmartImagetoolStripButton.Tag = "5";
            this.SmartImagetoolStripButton.Text = "SmartImage";
            // 
            // GameSynctoolStripButton
            // 
            this.GameSynctoolStripButton.AutoSize = false;
            this.GameSynctoolStripButton.AutoToolTip = false;
            this.GameSynctoolStripButton.Checked = true;
            this.GameSynctoolStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.GameSynctoolStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.GameSynctoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("GameSynctoolStripButton.Image")));
            this.GameSynctoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.GameSynctoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.GameSynctoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.GameSynctoolStripButton.Name = "GameSynctoolStripButton";
            this.GameSynctoolStripButton.Size = new System.Drawing.Size(360, 80);
            this.GameSynctoolStripButton.Tag = "6";
            this.GameSynctoolStripButton.Text = "GameSync";
            // 
            // skinToolStripMain
            // 
            this.skinToolStripMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.skinToolStripMain.Arrow = System.Drawing.Color.Black;
            this.skinToolStripMain.AutoSize = false;
            this.skinToolStripMain.Back = System.Drawing.Color.Transparent;
            this.skinToolStripMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(69)))), ((int)(((byte)(125)))));
            this.skinToolStripMain.BackRadius = 4;
            this.skinToolStripMain.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStripMain.Base = System.Drawing.Color.Transparent;
            this.skinToolStripMain.BaseFore = System.Drawing.Color.Black;
            this.skinToolStripMain.BaseForeAnamorphosis = false;
            this.skinToolStripMain.BaseForeAnamorphosisBorder = 4;
            this.skinToolStripMain.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.skinToolStripMain.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.skinToolStripMain.BaseHoverFore = System.Drawing.Color.White;
            this.skinToolStripMain.BaseItemAnamorphosis = false;
            this.skinToolStripMain.BaseItemBorder = System.Drawing.Color.Empty;
            this.skinToolStripMain.BaseItemBorderShow = true;
            this.skinToolStripMain.BaseItemDown = null;
            this.skinToolStripMain.BaseItemHover = System.Drawing.Color.Empty;
            this.skinToolStripMain.BaseItemMouse = null;
            this.skinToolStripMain.BaseItemNorml = null;
            this.skinToolStripMain.BaseItemPressed = System.Drawing.Color.Empty;
            this.skinToolStripMain.BaseItemRadius = 4;
            this.skinToolStripMain.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripMain.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStripMain.BindTabControl = this.skinTabControlMain;
            this.skinToolStripMain.Dock = System.Windows.Forms.DockStyle.None;
            this.skinToolStripMain.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinToolStripMain.Fore = System.Drawing.Color.Black;
            this.skinToolStripMain.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.skinToolStripMain.HoverFore = System.Drawing.Color.White;
            this.skinToolStripMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.skinToolStripMain.ItemAnamorphosis = false;
            this.skinToolStripMain.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStripMain.ItemBorderShow = true;
            this.skinToolStripMain.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStripMain.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(174)))), ((int)(((byte)(221)))));
            this.skinToolStripMain.ItemRadius = 4;
            this.skinToolStripMain.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5});
            this.skinToolStripMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.skinToolStripMain.Location = new System.Drawing.Point(0, 420);
            this.skinToolStripMain.Name = "skinToolStripMain";
            this.skinToolStripMain.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripMain.Size = new System.Drawing.Size(10, 133);
            this.skinToolStripMain.SkinAllColor = true;
            this.skinToolStripMain.TabIndex = 1;
            this.skinToolStripMain.Text = "skinToolStrip1";
            this.skinToolStripMain.TitleAnamorphosis = true;
            this.skinToolStripMain.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinToolStripMain.TitleRadius = 4;
            this.skinToolStripMain.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.AutoToolTip = false;
            this.toolStripButton1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripButton1.Size = new System.Drawing.Size(253, 100);
            this.toolStripButton1.Tag = "0";
            this.toolStripButton1.Text = "Picture";
            this.toolStripButton1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoSize = false;
            this.toolStripButton2.AutoToolTip = false;
            this.toolStripButton2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(253, 100);
            this.toolStripButton2.Tag = "1";
            this.toolStripButton2.Text = "Color";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.AutoSize = false;
            this.toolStripButton3.AutoToolTip = false;
            this.toolStripButton3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(253, 100);
            this.toolStripButton3.Tag = "2";
            this.toolStripButton3.Text = "ECO Power";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.AutoSize = false;
            this.toolStripButton4.AutoToolTip = false;
            this.toolStripButton4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(253, 100);
            this.toolStripButton4.Tag = "3";
            this.toolStripButton4.Text = "VGA";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.AutoSize = false;
            this.toolStripButton5.AutoToolTip = false;
            this.toolStripButton5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(253, 100);
            this.toolStripButton5.Tag = "4";
            this.toolStripButton5.Text = "Setup";
            // 
            // WF_Color
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 640);
            this.Controls.Add(this.toolStripContainer2);
            this.Controls.Add(this.skinTabControlMain);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "WF_Color";
            this.Text = "WF_Color";
            this.toolStripContainer2.ContentPanel.ResumeLayout(false);
            this.toolStripContainer2.ResumeLayout(false);
            this.toolStripContainer2.PerformLayout();
            this.skinToolStrip1.ResumeLayout(false);
            this.skinToolStrip1.PerformLayout();
            this.skinTabControlMain.ResumeLayout(false);
            this.skinTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox4)).EndInit();
            this.ColorTemplatetableLayoutPanel.ResumeLayout(false);
            this.ColorTemplatetableLayoutPanel.PerformLayout();
            this.UserDefineskinTabPage.ResumeLayout(false);
            this.UserDefineskinTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).EndInit();
            this.BlackLevelskinTabPage.ResumeLayout(false);
            this.BlackLevelskinTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox2)).EndInit();
            this.skinTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox3)).EndInit();
            this.DisplayGammatableLayoutPanel.ResumeLayout(false);
            this.DisplayGammatableLayoutPanel.PerformLayout();
            this.skinTabPage6.ResumeLayout(false);
            this.SmartImagetableLayoutPanel__E2.ResumeLayout(false);
            this.SmartImagetableLayoutPanel__E2.PerformLayout();
            this.SmartImagetableLayoutPanel__E3.ResumeLayout(false);
            this.SmartImagetableLayoutPanel__E3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox5)).EndInit();
            this.SmartImagetableLayoutPanel__E1.ResumeLayout(false);
            this.SmartImagetableLayoutPanel__E1.PerformLayout();
            this.GameSyncskinTabPage.ResumeLayout(false);
            this.GameSyncskinTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAppList)).EndInit();
            this.skinToolStripMain.ResumeLayout(false);
            this.skinToolStripMain.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStripContainer toolStripContainer2;
        /// <summary>
        /// A second strip bound to the same tab control; its item Tags are 0 to 4.
        /// </summary>
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip skinToolStripMain;
        private CCWin.SkinControl.SkinTabControl skinTabControlMain;
        private CCWin.SkinControl.SkinTabPage skinTabPage1;
        private CCWin.SkinControl.SkinTabPage UserDefineskinTabPage;
        private CCWin.SkinControl.SkinTabPage BlackLevelskinTabPage;
        private CCWin.SkinControl.SkinTabPage skinTabPage4;
        /// <summary>
        /// Has no controls; only the hidden toolStripButton12 carries its Tag.
        /// </summary>
        private CCWin.SkinControl.SkinTabPage skinTabPage5;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        /// <summary>
        /// Section strip bound to skinTabControlMain. Its button Tags 0 to 6 equal the tab page
        /// indices in the order the pages are added.
        /// </summary>
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip skinToolStrip1;
        private System.Windows.Forms.ToolStripButton ColorTemplatetoolStripButton;
        private System.Windows.Forms.ToolStripButton UserDefinetoolStripButton;
        private System.Windows.Forms.ToolStripButton BlackLeveltoolStripButton;
        private System.Windows.Forms.ToolStripButton DisplayGammatoolStripButton;
        /// <summary>
        /// Hidden in the designer; its Tag 4 matches the empty fifth tab page.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripButton SmartImagetoolStripButton;
        private CCWin.SkinControl.SkinTabPage skinTabPage6;
        /// <summary>
        /// Checked in the designer, so it shows as selected until a refresh marks another button or
        /// clears the panel.
        /// </summary>
        private System.Windows.Forms.RadioButton ColorTemprButton__sRGB;
        private System.Windows.Forms.RadioButton ColorTemprButton__11500K;
        private System.Windows.Forms.RadioButton ColorTemprButton__9300K;
        private System.Windows.Forms.RadioButton ColorTemprButton__8200K;
        private System.Windows.Forms.RadioButton ColorTemprButton__7500K;
        private System.Windows.Forms.RadioButton ColorTemprButton__6500K;
        private System.Windows.Forms.RadioButton ColorTemprButton__5000K;
        private MetroFramework.Controls.MetroLabel ColorUserDefinemLabel_Blue;
        private MetroFramework.Controls.MetroLabel ColorUserDefinemLabel_Green;
        private MetroFramework.Controls.MetroLabel ColorUserDefinemLabel_Red;
        /// <summary>
        /// The gain trackbars are found by type on UserDefineskinTabPage. The name's "__" part must
        /// equal a CSmartControlColor property for ValueChanged to reach a setting.
        /// </summary>
        private MetroFramework.Controls.MetroTrackBar ColorUserDefinemTrackBar__Blue;
        private MetroFramework.Controls.MetroTrackBar ColorUserDefinemTrackBar__Green;
        private MetroFramework.Controls.MetroTrackBar ColorUserDefinemTrackBar__Red;
        private MetroFramework.Controls.MetroButton ColorUserDefinemButton__Reset;
        private MetroFramework.Controls.MetroButton ColorBlackLevelmButton__Reset;
        /// <summary>
        /// The gamma radio names must give the same ControlValueAfterStrDiv result as a Gamma_E
        /// member name to be matched.
        /// </summary>
        private System.Windows.Forms.RadioButton DisplayGammaradioButton__2_6;
        private System.Windows.Forms.RadioButton DisplayGammaradioButton__1_8;
        private System.Windows.Forms.RadioButton DisplayGammaradioButton__2_4;
        private System.Windows.Forms.RadioButton DisplayGammaradioButton__2_2;
        private System.Windows.Forms.RadioButton DisplayGammaradioButton__2_0;
        /// <summary>
        /// Holds only the preset radios; the template handlers walk its direct children.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel ColorTemplatetableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel DisplayGammatableLayoutPanel;
        /// <summary>
        /// E1 panel; its buttons are named SmartImageradioButton__*, and Off is checked in the
        /// designer.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel SmartImagetableLayoutPanel__E1;
        private System.Windows.Forms.RadioButton SmartImageradioButton__Off;
        private System.Windows.Forms.RadioButton SmartImageradioButton__SmartUniformity;
        private System.Windows.Forms.RadioButton SmartImageradioButton__Office;
        private System.Windows.Forms.RadioButton SmartImageradioButton__Game;
        private System.Windows.Forms.RadioButton SmartImageradioButton__Photo;
        private System.Windows.Forms.RadioButton SmartImageradioButton__Economy;
        private System.Windows.Forms.RadioButton SmartImageradioButton__Movie;
        /// <summary>
        /// The value labels are passed to mTrackBar_IniDDCCIStandard with their trackbars.
        /// </summary>
        private MetroFramework.Controls.MetroLabel UserDefinemLabel_Value__Blue;
        private MetroFramework.Controls.MetroLabel UserDefinemLabel_Value__Green;
        private MetroFramework.Controls.MetroLabel UserDefinemLabel_Value__Red;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox4;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox1;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox2;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox3;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox5;
        /// <summary>
        /// Passed to mTrackBar_IniDDCCIStandard with the black level trackbar.
        /// </summary>
        private MetroFramework.Controls.MetroLabel BlackLevelmLabel_Value__BlackLevel;
        private MetroFramework.Controls.MetroLabel ColorBlackLevelmLabel__BlackLevel;
        /// <summary>
        /// Its "__" part must equal the BlackLevel property for the ValueChanged lookup to find it.
        /// </summary>
        private MetroFramework.Controls.MetroTrackBar ColorBlackLevelmTrackBar__BlackLevel;
        private System.Windows.Forms.RadioButton SmartImageradioButton__EasyRead;
        private System.Windows.Forms.RadioButton SmartImageradioButton__LowBlueMode;
        /// <summary>
        /// E2 panel; FPS is checked in the designer until a refresh marks another button.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel SmartImagetableLayoutPanel__E2;
        private System.Windows.Forms.RadioButton SmartImageradioButton3__LowBlueMode;
        private System.Windows.Forms.RadioButton SmartImageradioButton3__Racing;
        private System.Windows.Forms.RadioButton SmartImageradioButton3__FPS;
        private System.Windows.Forms.RadioButton SmartImageradioButton3__RTS;
        private System.Windows.Forms.RadioButton SmartImageradioButton3__Game1;
        private System.Windows.Forms.RadioButton SmartImageradioButton3__Game2;
        /// <summary>
        /// E3 panel; Standard is checked in the designer until a refresh marks another button.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel SmartImagetableLayoutPanel__E3;
        private System.Windows.Forms.RadioButton SmartImageradioButton2__Internet;
        private System.Windows.Forms.RadioButton SmartImageradioButton2__Standard;
        private System.Windows.Forms.RadioButton SmartImageradioButton2__Game;
        private System.Windows.Forms.RadioButton SmartImageradioButton2__EasyRead;
        private System.Windows.Forms.RadioButton SmartImageradioButton2__LowBlueMode;
        private System.Windows.Forms.RadioButton SmartImageradioButton3__Off;
        private System.Windows.Forms.RadioButton SmartImageradioButton3__EasyRead;
        private System.Windows.Forms.RadioButton SmartImageradioButton2__SmartUniformity;
        private System.Windows.Forms.RadioButton SmartImageradioButton3__SmartUniformity;
        /// <summary>
        /// Checked in the designer. GameSyncUIIni enables it only when the capabilities list
        /// SmartImage values.
        /// </summary>
        private System.Windows.Forms.ToolStripButton GameSynctoolStripButton;
        private CCWin.SkinControl.SkinTabPage GameSyncskinTabPage;
        /// <summary>
        /// Rows are added only by code, since the designer turns off user row adding and deleting.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewAppList;
        /// <summary>
        /// Column index 0, read as bool in CellValueChanged; its style's NullValue is false.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn GameSyncApplicationOpen;
        /// <summary>
        /// Read-only, so only code sets the name cell.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn GameSyncApplicationName;
        /// <summary>
        /// Combo items are added to each row's cell, not to this column.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn GameSyncApplicationGameMode;
        private System.Windows.Forms.Button buttonGameSyncRefresh;
        /// <summary>
        /// Mirrors GameSyncIsOpen; its Click handler saves the flag and switches the timer.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxGameSyncEnable;
        /// <summary>
        /// Created inside components; its interval and Tick handler are set in GameSyncUIEventIni.
        /// </summary>
        private System.Windows.Forms.Timer timerGameSyncChgMode;

        #endregion

    }
}
