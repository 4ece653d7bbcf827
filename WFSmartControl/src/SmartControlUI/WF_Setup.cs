/*
 * Implements the settings form for monitor control over DDC/CI: choosing the active display,
 * speaker mute and volume, VGA trackbars and auto-adjust, screen rotation, reset, and an info
 * page. The constructor builds the controls and wires their events, and RescanUIIni rebuilds the
 * whole form after a device rescan. Most methods can run off the UI thread, because every control
 * change is posted with BeginInvoke while the DDC/CI reads and writes happen on the calling
 * thread. Shared state is the CSmartControlSetting.getInstance(false) configuration plus the G_
 * display fields inherited from WF_Base. A bSendCommand of true pushes configured values to the
 * monitor, and false reads the monitor's values back into the configuration.
 */
using CCWin;
using DepandCSkin.SkinToolStripDeal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WFSmartControl.Services;
using WFSmartControl.SmartControlSetting;
using CCSkinControlUILib.DepandCSkin.ProgressIndeicator;
using CToolClassLib.ClassDeal;
using log4net;

namespace WFSmartControl.SmartControlUI
{
    /// <summary>
    /// 系统设置界面UI
    /// </summary>
    public partial class WF_Setup : WF_Base
    {
        /// <summary>
        /// GetCurrentMethod inside a static field initializer yields the type initializer, so
        /// DeclaringType is WF_Setup itself, and every log line in this form is filed under that
        /// logger name.
        /// </summary>
        private static Type LOG_TAG = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType;
        private int iPreValue;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripContainer toolStripContainer2;
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip skinToolStripMain;
        private CCWin.SkinControl.SkinTabControl skinTabControlMain;
        private CCWin.SkinControl.SkinTabPage skinTabPage1;
        private CCWin.SkinControl.SkinTabPage skinTabPage2;
        private CCWin.SkinControl.SkinTabPage skinTabPage3;
        private CCWin.SkinControl.SkinTabPage skinTabPage4;
        private CCWin.SkinControl.SkinTabPage VGAskinTabPage;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip skinToolStrip1;
        private System.Windows.Forms.ToolStripButton AudiotoolStripButton;
        private System.Windows.Forms.ToolStripButton MultiMornitortoolStripButton;
        private System.Windows.Forms.ToolStripButton VGAtoolStripButton;
        private System.Windows.Forms.ToolStripButton ScreenRotatetoolStripButton;
        private System.Windows.Forms.ToolStripButton InfotoolStripButton;
        private MetroFramework.Controls.MetroButton AudiomButton__Reset;
        private MetroFramework.Controls.MetroTrackBar AudiomTrackBar__Volume;
        private MetroFramework.Controls.MetroLabel MultiMonitorsmLabel__MultiMonitor;
        private MetroFramework.Controls.MetroTrackBar VGAmTrackBar__Clock;
        private MetroFramework.Controls.MetroLabel VGAmLabel_Clock;
        private MetroFramework.Controls.MetroLabel VGAmLabel_VPosition;
        private MetroFramework.Controls.MetroTrackBar VGAmTrackBar__VPosition;
        private MetroFramework.Controls.MetroLabel VGAmLabel_HPosition;
        private MetroFramework.Controls.MetroTrackBar VGAmTrackBar__HPosition;
        private MetroFramework.Controls.MetroLabel VGAmLabel_Phase;
        private MetroFramework.Controls.MetroTrackBar VGAmTrackBar__Phase;
        private MetroFramework.Controls.MetroButton VGAmButton__AutoAdjust;
        private MetroFramework.Controls.MetroLabel AudiomLabel__VolumeValue;
        private MetroFramework.Controls.MetroLabel VGAmLabel_Value__VPosition;
        private MetroFramework.Controls.MetroLabel VGAmLabel_Value__HPosition;
        private MetroFramework.Controls.MetroLabel VGAmLabel_Value__Phase;
        private MetroFramework.Controls.MetroLabel VGAmLabel_Value__Clock;
        private System.Windows.Forms.RadioButton ScreenRotaterButtonDegree__270;
        private System.Windows.Forms.RadioButton ScreenRotaterButtonDegree__180;
        private System.Windows.Forms.RadioButton ScreenRotaterButtonDegree__90;
        private System.Windows.Forms.RadioButton ScreenRotaterButtonDegree__0;
        private System.Windows.Forms.TableLayoutPanel ScreenRotatetableLayoutPanel;
        private System.Windows.Forms.ToolStripButton ResettoolStripButton;
        private CCWin.SkinControl.SkinTabPage skinTabPage5;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private MetroFramework.Controls.MetroButton ResetmButton_Reset;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Lists the detected display names from G_aListDisplayName, and its Text is the selection
        /// that decides which monitor the DDC/CI commands target.
        /// </summary>
        private CCWin.SkinControl.SkinComboBox MultiMornitormComboBox__MultiMonitor;
        private MetroFramework.Controls.MetroLabel InfomLabel__Manufacturer;
        private MetroFramework.Controls.MetroLabel InfomLabel__TimingRecommendationValue;
        private MetroFramework.Controls.MetroLabel InfomLabel__ManufacturerValue;
        private MetroFramework.Controls.MetroLabel InfomLabel__Version;
        private MetroFramework.Controls.MetroLabel InfomLabel__DDCCI;
        private MetroFramework.Controls.MetroLabel InfomLabel__BlueChromaticity;
        private MetroFramework.Controls.MetroLabel InfomLabel__EDIDRevision;
        private MetroFramework.Controls.MetroLabel InfomLabel__GreenChromaticity;
        private MetroFramework.Controls.MetroLabel InfomLabel__ManufacturerDate;
        private MetroFramework.Controls.MetroLabel InfomLabel__RedChromaticity;
        private MetroFramework.Controls.MetroLabel InfomLabel__SerialNumber;
        private MetroFramework.Controls.MetroLabel InfomLabel__DisplayGamma;
        private MetroFramework.Controls.MetroLabel InfomLabel__PlugAndPlayID;
        private MetroFramework.Controls.MetroLabel InfomLabel__ScreenSize;
        private MetroFramework.Controls.MetroLabel InfomLabel__Description;
        private MetroFramework.Controls.MetroLabel InfomLabel__TimingRecommendation;
        private MetroFramework.Controls.MetroLabel InfomLabel__VersionValue;
        private MetroFramework.Controls.MetroLabel InfomLabel__DDCCIValue;
        private MetroFramework.Controls.MetroLabel InfomLabel__BlueChromaticityValue;
        private MetroFramework.Controls.MetroLabel InfomLabel__EDIDRevisionValue;
        private MetroFramework.Controls.MetroLabel InfomLabel__GreenChromaticityValue;
        private MetroFramework.Controls.MetroLabel InfomLabel__ManufacturerDateValue;
        private MetroFramework.Controls.MetroLabel InfomLabel__RedChromaticityValue;
        private MetroFramework.Controls.MetroLabel InfomLabel__SerialNumberValue;
        private MetroFramework.Controls.MetroLabel InfomLabel__DisplayGammaValue;
        private MetroFramework.Controls.MetroLabel InfomLabel__PlugAndPlayIDValue;
        private MetroFramework.Controls.MetroLabel InfomLabel__ScreenSizeValue;
        private MetroFramework.Controls.MetroLabel InfomLabel__DescriptionValue;
        private MetroFramework.Controls.MetroLabel InfomLabel__WhitePointValue;
        private MetroFramework.Controls.MetroLabel InfomLabel__DisplayTypeAndSignalValue;
        private MetroFramework.Controls.MetroLabel InfomLabel__WhitePoint;
        private MetroFramework.Controls.MetroLabel InfomLabel__DisplayTypeAndSignal;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox4;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox1;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox2;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox3;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox5;
        private System.Windows.Forms.CheckBox AudiomCheckBox__Mute;
        private System.Windows.Forms.Label AudiomLabel__Volume;
        private MetroFramework.Controls.MetroLabel InfomLabel__MonitorNameValue;
        private MetroFramework.Controls.MetroLabel InfomLabel__MonitorName;
        private System.Windows.Forms.Timer timer_Rotate;
        private System.Windows.Forms.ToolStripButton LanguagetoolStripButton;
        private CCWin.SkinControl.SkinTabPage skinTabPage6;
        private System.Windows.Forms.RadioButton radioButton__VIETNAMESE;
        private System.Windows.Forms.RadioButton radioButton__INDONESIAN;
        private System.Windows.Forms.RadioButton radioButton__SLOVENIAN;
        private System.Windows.Forms.RadioButton radioButton__THAI;
        private System.Windows.Forms.RadioButton radioButton__UKRAINIAN;
        private System.Windows.Forms.RadioButton radioButton__ROMANIAN;
        private System.Windows.Forms.RadioButton radioButton__SERBIAN;
        private System.Windows.Forms.RadioButton radioButton__SLOVAK;
        private System.Windows.Forms.RadioButton radioButton__POLISH;
        private System.Windows.Forms.RadioButton radioButton__NORWEGIAN;
        private System.Windows.Forms.RadioButton radioButton__LITHUANIAN;
        private System.Windows.Forms.RadioButton radioButton__LATVIAN;
        private System.Windows.Forms.RadioButton radioButton__HUNGARIAN;
        private System.Windows.Forms.RadioButton radioButton__HINDI;
        private System.Windows.Forms.RadioButton radioButton__HEBREW;
        private System.Windows.Forms.RadioButton radioButton__GREEK;
        private System.Windows.Forms.RadioButton radioButton__FINNISH;
        private System.Windows.Forms.RadioButton radioButton__ESTONIAN;
        private System.Windows.Forms.RadioButton radioButton__DUTCH;
        private System.Windows.Forms.RadioButton radioButton__DANISH;
        private System.Windows.Forms.RadioButton radioButton__CZECH;
        private System.Windows.Forms.RadioButton radioButton__CROATIAN;
        private System.Windows.Forms.RadioButton radioButton__BULGARIAN;
        private System.Windows.Forms.RadioButton radioButton__ARABIC;
        private System.Windows.Forms.RadioButton radioButton__BRPORTUGUESE;
        private System.Windows.Forms.RadioButton radioButton__SCHINESE;
        private System.Windows.Forms.RadioButton radioButton__TURKISH;
        private System.Windows.Forms.RadioButton radioButton__SWEDISH;
        private System.Windows.Forms.RadioButton radioButton__SPANISH;
        private System.Windows.Forms.RadioButton radioButton__RUSSIAN;
        private System.Windows.Forms.RadioButton radioButton__PORTUGUESE;
        private System.Windows.Forms.RadioButton radioButton__KOREAN;
        private System.Windows.Forms.RadioButton radioButton__JAPANESE;
        private System.Windows.Forms.RadioButton radioButton__ITALIAN;
        private System.Windows.Forms.RadioButton radioButton__GERMAN;
        private System.Windows.Forms.RadioButton radioButton__FRENCH;
        private System.Windows.Forms.RadioButton radioButton__ENGLISH;
        private System.Windows.Forms.RadioButton radioButton__TCHINESE;
        private System.Windows.Forms.Panel panel_Language;
        private System.Windows.Forms.Label Label__Language;
        /// <summary>
        /// Its Click is handled by CheckBox_AutoOrientation_Click, and the configuration's
        /// AutoOrientation flag decides whether UIIniScreenRotate reapplies the saved orientation.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_AutomaticOrientation;

        public WF_Setup()
        {
            // InitializeComponent must run first, because WF_SetupUIEventIni subscribes to
            // controls that it creates, and calling it earlier would hit null fields.
            InitializeComponent();
            WF_SetupUIEventIni();
        }

        #region 窗体事件
        /// <summary>
        /// UI事件的初始化
        /// </summary>
        void WF_SetupUIEventIni()
        {
            //加载(窗体标题设置)
            this.Load += new EventHandler(this.WF_Setup_Load);

            // The handler ignores any value that is not a detected display or equals the current
            // one, so repopulating the list with the same current name does not save or broadcast
            // anything.
            MultiMornitormComboBox__MultiMonitor.SelectedValueChanged += new System.EventHandler(this.MultiMornitormComboBox__MultiMonitor_SelectedValueChanged);
            AudiomCheckBox__Mute.Click += new System.EventHandler(this.AudiomCheckBox__Mute_Click);
            AudiomTrackBar__Volume.ValueChanged += AudiomTrackBar__Volume_ValueChanged;
            AudiomButton__Reset.Click += new System.EventHandler(this.AudiomButton__Reset_Click);
            // Controls holds only direct children, so one shared handler is attached to each
            // trackbar placed directly on the VGA page; a trackbar nested inside a panel there
            // would get no handler.
            foreach (Control ctrl in VGAskinTabPage.Controls)
            {
                if (ctrl is MetroFramework.Controls.MetroTrackBar)
                {
                    (ctrl as MetroFramework.Controls.MetroTrackBar).ValueChanged += this.VGAmTrackBar_ValueChanged;
                }
            }
            VGAmButton__AutoAdjust.Click += this.VGAmButton__AutoAdjust_Click;
            // Same pattern as the VGA page: only radio buttons that are direct children of the
            // rotation table share ScreenRotateRadioButton_Click.
            foreach (Control ctrl in ScreenRotatetableLayoutPanel.Controls)
            {
                if (ctrl is RadioButton)
                {
                    (ctrl as RadioButton).Click += this.ScreenRotateRadioButton_Click;
                }
            }
            this.checkBox_AutomaticOrientation.Click += this.CheckBox_AutoOrientation_Click;
            this.timer_Rotate.Tick += Timer_Rotate_Tick;
            ResetmButton_Reset.Click += new System.EventHandler(this.ResetmButton_Reset_Click);
        }
        /// <summary>
        /// 窗体初始化时执行的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WF_Setup_Load(object sender, EventArgs e)
        {
            // Applies the base class's toolbar skin to the container and secondary tool strip,
            // using the inherited backColorControl.
            WFSmartControl.SmartControlUI.WF_Base.WF_ContainerSkinToolStripUI(toolStripContainer2, skinToolStrip1, backColorControl);
        }

        /// <summary>
        /// 重新扫描时需要界面复位的UI
        /// </summary>
        override public void RescanUIIni()
        {
            //界面切换到Info页面
            this.BeginInvoke(new Action(() =>
            {
                // Posted to the UI thread, so the Info button is checked after the current message
                // finishes; the steps below do not wait for it.
                this.InfotoolStripButton.Checked = true;
            }));
            //多屏信息初始化
            this.MultiMornitorUIIni();
            //屏幕旋转
            ScreenRotateRadioButton_UIIni(false);
            //显示器信息初始化
            InfoUIIni();

            //这是GUI初始化
            if (!G_bSupportDDCCICommand)//不支持DDC/CI 那就说明不支持控制显示器的所有功能
            {
                // Without DDC/CI the three monitor-dependent pages are disabled and no value is
                // read from the monitor, so stale volume or VGA values stay shown but cannot be
                // reached.
                this.BeginInvoke(new Action(() =>
                {
                    this.AudiotoolStripButton.Enabled = false;// Volume
                }));

                this.BeginInvoke(new Action(() =>
                {
                    this.VGAtoolStripButton.Enabled = false;// VGA
                }));

                this.BeginInvoke(new Action(() =>
                {
                    this.ResettoolStripButton.Enabled = false;// Reset
                }));
            }
            else
            {
                // These enables are queued first. VolumeTrackBarUIIni and VGAmTrackBar__UIIni
                // below can queue a later disable, and because BeginInvoke runs in order, the
                // later disable wins when the monitor lacks that feature.
                this.BeginInvoke(new Action(() =>
                {
                    this.AudiotoolStripButton.Enabled = true;// Volume
                }));

                this.BeginInvoke(new Action(() =>
                {
                    this.VGAtoolStripButton.Enabled = true;// VGA
                }));

                this.BeginInvoke(new Action(() =>
                {
                    this.ResettoolStripButton.Enabled = true;// Reset
                }));

                // Each call passes false, so after a rescan the form and configuration take the
                // monitor's current mute, volume and VGA values instead of overwriting them.
                AudiomCheckBox__MuteUIIni(false);
                VolumeTrackBarUIIni(false);
                VGAmTrackBar__UIIni(false);
                CheckBox_AutoOrientationIni();
            }
        }

        /// <summary>
        /// 界面复位必须复位的屏幕旋转设置
        /// </summary>
        public void UIIniScreenRotate()
        {
            // 屏幕旋转
            if (!CSmartControlSetting.getInstance(false).CSmartControlCfg.AutoOrientation)
            {
                // Skipped entirely while automatic orientation is on, so the saved manual
                // orientation is not forced over the automatic one.
                ScreenRotateRadioButtonUIIni();
                // Blocks the calling thread for WinformUIService.iDelayFunction milliseconds after
                // the rotation change, before the caller continues.
                System.Threading.Thread.Sleep(WinformUIService.iDelayFunction);
            }
        }

        /// <summary>
        /// 界面复位必须复位的按键事件Mute、Volume
        /// </summary>
        public void UIIni()
        {
            // Pushes volume and then mute from the configuration to the monitor (true), with a
            // pause of iDelayFunction before, between and after the two commands.
            System.Threading.Thread.Sleep(WinformUIService.iDelayFunction);
            VolumeTrackBarUIIni(true);
            System.Threading.Thread.Sleep(WinformUIService.iDelayFunction);
            AudiomCheckBox__MuteUIIni(true);
            System.Threading.Thread.Sleep(WinformUIService.iDelayFunction);
        }

        /// <summary>
        /// 多屏下拉框的UI初始化
        /// </summary>
        void MultiMornitormComboBoxUIIni()
        {
            this.BeginInvoke(new Action(() =>
            {
                // Acts only when the saved DisplayName is one of the detected displays and differs
                // from the combo's text. Example: detected {"A","B"}, combo "A", saved "B" selects
                // B; a saved name that is no longer connected is ignored.
                if (G_aListDisplayName.Contains(CSmartControlSetting.getInstance(false).CSmartControlCfg.DisplayName)
                && !MultiMornitormComboBox__MultiMonitor.Text.Equals(CSmartControlSetting.getInstance(false).CSmartControlCfg.DisplayName))
                {
                    // The current display name is updated before the combo text, so the
                    // SelectedValueChanged handler sees the name as already current and does not
                    // save and broadcast a second time.
                    G_CurDisplayName = CSmartControlSetting.getInstance(false).CSmartControlCfg.DisplayName;
                    this.MultiMornitormComboBox__MultiMonitor.Text = CSmartControlSetting.getInstance(false).CSmartControlCfg.DisplayName;
                    CSmartControlSetting.getInstance(false).CSmartControlSettingSaveXML();
                    // After saving, message 1026 is sent to the windows found for this product
                    // name, the same notification the combo handler sends when the user picks a
                    // display.
                    CToolClassLib.App.CSingleApp.SendMessageWindows(Application.ProductName, 1026);
                }
            }));
        }
        #endregion

        #region screenrotate
        //------------------------------------------------------------------------------------
        //Function: 
        //设置屏幕旋转
        //Parameters:
        //
        //Return Values:
        //
        //Access:
        //Limitation
        //    
        //Other:
        //------------------------------------------------------------------------------------
        public void ScreenRotateRadioButtonUIIni()
        {
            try
            {
                //根据显示器索引号获取设备名字
                string strTmpDisplayDeviceName = null;
                // A failed lookup is only logged: strTmpDisplayDeviceName stays null and is still
                // passed to setOrientation below.
                if (!CSDDCHelperAPILib.DDCHelperAPI.dicDisplayAndDeviceName.TryGetValue(G_CurDisplayName, out strTmpDisplayDeviceName))
                {
                    LogManager.GetLogger(LOG_TAG).Debug("dicDisplayAndDeviceName.TryGetValue = fail");
                }

                // Reapplies the orientation held in CCurDisplaySetting_c.curOrientation to the
                // device of the current display, and then marks the matching radio button.
                CToolClassLib.Sys.CWinSysDisplay.setOrientation(CToolClassLib.Sys.CWinSysDisplay.CCurDisplaySetting_c.curOrientation, strTmpDisplayDeviceName);

                foreach (Control ctrl in this.ScreenRotatetableLayoutPanel.Controls)
                {
                    // A button matches when its Text equals curOrientation exactly, so the button
                    // captions and the orientation strings must use the same wording.
                    if (ctrl is System.Windows.Forms.RadioButton && ctrl.Text.Equals(CToolClassLib.Sys.CWinSysDisplay.CCurDisplaySetting_c.curOrientation))
                    {
                        // Checking a button from code does not raise Click, so this updates the
                        // display without running ScreenRotateRadioButton_Click again.
                        this.BeginInvoke(new Action(() =>
                        {
                            (ctrl as System.Windows.Forms.RadioButton).Checked = true;
                        }));

                        // Stops at the first match; if none matches, every button keeps its
                        // previous state.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup or the orientation change is logged and swallowed,
                // so callers such as UIIniScreenRotate continue.
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }
        #endregion

        #region VGA
        //------------------------------------------------------------------------------------
        //Function: 
        //VGA Auto Adjust
        //Parameters:
        //
        //Return Values:
        //
        //Access:
        //Limitation
        //    
        //Other:
        //------------------------------------------------------------------------------------
        public void AutoVGA()
        {
            // Runs VGAAutoAdjust through the progress-indicator helper, passing the tab control,
            // the currently selected page (cast to SkinTabPage) and the toolbar container it works
            // on.
            CProIndeicatorAsyncHandle.getCProIndeicatorAsyncHandle().AsyncHandle(this, skinTabControlMain, VGAAutoAdjust, (CCWin.SkinControl.SkinTabPage)skinTabControlMain.SelectedTab, toolStripContainer2);
        }
        #endregion

        #region 首次启动设置
        //------------------------------------------------------------------------------------
        //Function: 
        //首次启动设置
        //Parameters:
        //
        //Return Values:
        //
        //Access:
        //Limitation
        //    
        //Other:
        //------------------------------------------------------------------------------------
        public override void FirstStartSetIni()
        {
            //基于用户体验考虑,开机时先将当前显示器静音,
            //以防因为源VGA线插入拔出造成杂音影响用户体验,后端再将静音取消
            CSmartControlSetting.getInstance(false).CSmartControlCfg.Mute = true;
            // Sends AudioMute value 1, which is the mute value used in AudiomCheckBox__MuteIni, to
            // each display index from 0 to Count-1. With two displays, indices 0 and 1 are muted;
            // with none, only the configuration flag changes. The flag is not saved to XML here.
            int iTmpIndex = 0;
            for (; iTmpIndex < G_aListDisplayName.Count; iTmpIndex++)
            {
                CSDDCHelperAPILib.DDCHelperAPI.setStandardDDCCIValue_CS(iTmpIndex, CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.AudioMute, 1);
            }
        }
        #endregion

        #region 多屏功能
        #region public functions
        /// <summary>
        /// 多屏UI
        /// </summary>
        public void MultiMornitorUIIni()
        {
            // Clear then AddRange rebuilds the list from G_aListDisplayName, so removed displays
            // disappear and none are duplicated; the Text is then set to G_CurDisplayName.
            this.BeginInvoke(new Action(() =>
            {
                this.MultiMornitormComboBox__MultiMonitor.Items.Clear();
                this.MultiMornitormComboBox__MultiMonitor.Items.AddRange(G_aListDisplayName.ToArray());
                this.MultiMornitormComboBox__MultiMonitor.Text = G_CurDisplayName;
            }));
        }
        #endregion

        #region private functions
        private void MultiMornitormComboBox__MultiMonitor_SelectedValueChanged(object sender, EventArgs e)
        {
            // Both checks keep this idempotent. Example: detected {"A","B"}, current "A": choosing
            // "B" switches, while choosing "A" again or typing an unknown name does nothing.
            if (G_aListDisplayName.Contains(this.MultiMornitormComboBox__MultiMonitor.Text) && !this.MultiMornitormComboBox__MultiMonitor.Text.Equals(G_CurDisplayName))
            {
                // The chained assignment updates G_CurDisplayName and the configuration together,
                // so the in-memory state and the XML saved next agree.
                CSmartControlSetting.getInstance(false).CSmartControlCfg.DisplayName = G_CurDisplayName = this.MultiMornitormComboBox__MultiMonitor.Text;
                CSmartControlSetting.getInstance(false).CSmartControlSettingSaveXML();
                // Message 1026 is sent only after the save, so any window that reacts to it can
                // read the new DisplayName from the saved settings.
                CToolClassLib.App.CSingleApp.SendMessageWindows(Application.ProductName, 1026);
            }
        }
        #endregion
        #endregion

        #region 音量功能
        #region public functions
        /// <summary>
        /// Mute的UI初始化
        /// </summary>
        /// <param name="bSendCommand"></param>
        public void AudiomCheckBox__MuteUIIni(bool bSendCommand)
        {
            //判断当前显示器的"Capabilites String"字符串里是否有Mute
            if (!CSDDCHelperAPILib.DDCHelperAPI.judgeMornitorSupportOneCapabilites((byte)CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.AudioMute))
            {
                // When the capability string does not list AudioMute, the checkbox is disabled and
                // neither the monitor nor the configuration is touched.
                this.BeginInvoke(new Action(() =>
                {
                    this.AudiomCheckBox__Mute.Enabled = false;
                }));
            }
            else
            {
                this.BeginInvoke(new Action(() =>
                {
                    this.AudiomCheckBox__Mute.Enabled = true;
                }));

                // Only monitors that report mute support get the sync, in the direction chosen by
                // bSendCommand.
                AudiomCheckBox__MuteIni(bSendCommand);
            }
        }
        #endregion

        #region private functions
        /// <summary>
        /// 根据当前工具栏设置的类型,UI显示当前显示器的状态
        /// </summary>
        /// <param name="bSendCommand"></param>
        private void AudiomCheckBox__MuteIni(bool bSendCommand)
        {
            // True writes the configured state to the monitor as AudioMute value 1 for muted or 2
            // for unmuted; false reads the monitor into the configuration.
            if (bSendCommand)
            {
                //根据工具栏状态,设置显示器
                if (CSmartControlSetting.getInstance(false).CSmartControlCfg.Mute)
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.AudioMute, 1);
                }
                else
                {
                    CSDDCHelperAPILib.DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.AudioMute, 2);
                }
            }
            else
            {
                //获取当前显示器设置值,并赋值给工具栏
                int iTmpValue = 0;
                // Mute becomes true only when getStandardDDCCIValue_CS itself returns 1; any other
                // return sets it false, and iTmpValue is not inspected.
                if (CSDDCHelperAPILib.DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.AudioMute, ref iTmpValue) == 1)
                {
                    CSmartControlSetting.getInstance(false).CSmartControlCfg.Mute = true;
                }
                else
                {
                    CSmartControlSetting.getInstance(false).CSmartControlCfg.Mute = false;
                }
            }

            // Both branches end here, so the checkbox always mirrors the configuration's Mute
            // after the sync.
            this.BeginInvoke(new Action(() =>
            {
                AudiomCheckBox__Mute.Checked = CSmartControlSetting.getInstance(false).CSmartControlCfg.Mute;
            }));
        }

        /// <summary>
        /// The click flips the configuration and saves it before sending. The checkbox's own toggle
        /// is then overwritten from the configuration in AudiomCheckBox__MuteIni, so the two cannot
        /// drift apart.
        /// </summary>
        private void AudiomCheckBox__Mute_Click(object sender, EventArgs e)
        {
            try
            {
                //将当前工具栏设置为相反
                CSmartControlSetting.getInstance(false).CSmartControlCfg.Mute = !CSmartControlSetting.getInstance(false).CSmartControlCfg.Mute;
                CSmartControlSetting.getInstance(false).CSmartControlSettingSaveXML();

                //根据当前工具栏状态,UI显示当前显示器的状态
                AudiomCheckBox__MuteIni(true);
            }
            catch (Exception ex)
            {
                // A failed save or DDC/CI write is logged, and the checkbox may already show the
                // new state.
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }

        /// <summary>
        /// Volume support is denied only when a capability string exists and lacks
        /// AudioSpeakerVolume. An empty or null string counts as supported, so the trackbar is
        /// still initialised and a command may be sent.
        /// </summary>
        public void VolumeTrackBarUIIni(bool bSendCommand)
        {
            //当前显示器不支持此功能
            if (!String.IsNullOrEmpty(CSDDCHelperAPILib.DDCHelperAPI.stMonitorCapPackage_t.strCapabilites)
                && !CSDDCHelperAPILib.DDCHelperAPI.judgeMornitorSupportOneCapabilites((byte)CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.AudioSpeakerVolume))
            {
                this.BeginInvoke(new Action(() =>
                {
                    this.AudiotoolStripButton.Enabled = false;// Volume
                }));
            }
            else
            {
                this.BeginInvoke(new Action(() =>
                {
                    this.AudiotoolStripButton.Enabled = true;// Volume
                }));

                VolumeTrackBarIni(AudiomTrackBar__Volume, bSendCommand);
            }
        }

        /// <summary>
        /// All of the work, including the DDC/CI exchange in mTrackBar_IniDDCCIStandard, runs
        /// inside BeginInvoke on the UI thread, so it happens after this method returns. The
        /// iMaxValue passed by ref is captured by the lambda.
        /// </summary>
        private void VolumeTrackBarIni(MetroFramework.Controls.MetroTrackBar metroTrackBar, bool bSendCommand)
        {
            int iMaxValue = 0;
            this.BeginInvoke(new Action(() =>
                {
                    // mTrackBar_IniDDCCIStandard gets the trackbar, its value label, the
                    // configured Volume, the sync direction and the volume op code, and returns
                    // the value that becomes the new configured Volume.
                    int iTmpValue = mTrackBar_IniDDCCIStandard(metroTrackBar, this.AudiomLabel__VolumeValue, CSmartControlSetting.getInstance(false).CSmartControlCfg.Volume, ref iMaxValue, bSendCommand, CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.AudioSpeakerVolume);
                    // Writes the returned value into the configuration's Volume through ValueSet,
                    // located by the name from CNameReflecte.GetVarName, with no follow-up action.
                    CSmartControlSetting.getInstance(false).ValueSet(CSmartControlSetting.getInstance(false).CSmartControlCfg, CNameReflecte.GetVarName<int>(CSmartControlSetting.getInstance(false).CSmartControlCfg.Volume, it => CSmartControlSetting.getInstance(false).CSmartControlCfg.Volume), CSmartControlSetting.getInstance(false).CSmartControlCfg.Volume, iTmpValue, null);
                }));
        }

        /// <summary>
        /// Volume滚动条的值改变时触发的事件,此事件触发会发送DDC/CI命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AudiomTrackBar__Volume_ValueChanged(object sender, EventArgs e)
        {
            MetroFramework.Controls.MetroTrackBar metroTrackBar = (MetroFramework.Controls.MetroTrackBar)sender;

            // Passes the trackbar's new value to ValueSet along with a callback. That callback
            // pushes the volume to the monitor and then clears Mute in both the configuration and
            // the checkbox.
            CSmartControlSetting.getInstance(false).ValueSet(CSmartControlSetting.getInstance(false).CSmartControlCfg, CNameReflecte.GetVarName<int>(CSmartControlSetting.getInstance(false).CSmartControlCfg.Volume, it => CSmartControlSetting.getInstance(false).CSmartControlCfg.Volume), CSmartControlSetting.getInstance(false).CSmartControlCfg.Volume, metroTrackBar.Value, () =>
                {
                    VolumeTrackBarIni(metroTrackBar, true);
                    this.BeginInvoke(new Action(() =>
                    {
                        // Clears the mute flag and the checkbox only; no AudioMute command is sent
                        // and the settings are not saved here.
                        AudiomCheckBox__Mute.Checked = CSmartControlSetting.getInstance(false).CSmartControlCfg.Mute = false;
                    }));
                });
        }

        private void AudiomButton__Reset_Click(object sender, EventArgs e)
        {
            try
            {
                // The Volume from getInstance(true) is the reset target. Its callback runs
                // VolumeTrackBarUIIni(true), which checks volume support again and then pushes the
                // value.
                CSmartControlSetting.getInstance(false).ValueSet(CSmartControlSetting.getInstance(false).CSmartControlCfg, CNameReflecte.GetVarName<int>(CSmartControlSetting.getInstance(false).CSmartControlCfg.Volume, it => CSmartControlSetting.getInstance(false).CSmartControlCfg.Volume), CSmartControlSetting.getInstance(false).CSmartControlCfg.Volume, CSmartControlSetting.getInstance(true).CSmartControlCfg.Volume, () =>
                {
                    VolumeTrackBarUIIni(true);
                });

                // Mute is reset only when it differs. Example: current true, reset value false
                // gives Mute false, a save, and AudioMute value 2 sent to the monitor; if they are
                // equal, nothing is saved or sent.
                if (CSmartControlSetting.getInstance(false).CSmartControlCfg.Mute != CSmartControlSetting.getInstance(true).CSmartControlCfg.Mute)
                {
                    CSmartControlSetting.getInstance(false).CSmartControlCfg.Mute = CSmartControlSetting.getInstance(true).CSmartControlCfg.Mute;
                    CSmartControlSetting.getInstance(false).CSmartControlSettingSaveXML();
                    AudiomCheckBox__MuteIni(true);
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
            }
        }
        #endregion
        #endregion

        #region VGA功能
        /// <summary>
        /// MetroTrackBar的UI初始化,并根据值设置DDC/CI
        /// </summary>
        /// <param name="bSendCommand"></param>
        private void VGAmTrackBar__UIIni(bool bSendCommand)
        {
            int iValue = 0;
            int iResult = 0;
            // The MonitorSourceInput query is the probe for whether the VGA page applies. It is
            // made only when reading (bSendCommand false), and iResult stays 0 otherwise.
            if (!bSendCommand)
            {
                //获取并判断当前VCP Code的值
                iResult = CSDDCHelperAPILib.DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd.eVCPOpCode_E.MonitorSourceInput, ref iValue);
            }

            LogManager.GetLogger(LOG_TAG).Info("iSourceValue = " + iResult.ToString());
            // A return of 1 or 2 is taken as the op code being available. Any other result
            // disables the VGA button and returns before any trackbar is initialised.
            if (iResult == 1 || iResult == 2)//判断此VCP Code是否存在
            {
                this.BeginInvoke(new Action(() =>
                {
                    this.VGAtoolStripButton.Enabled = true;
                }));
            }
            else
            {
                this.BeginInvoke(new Action(() =>
                {
                    this.VGAtoolStripButton.Enabled = false;
                }));
                return;
            }
            //遍历VGA TabPage里的所有TrackBar
            foreach (Control ctrl in VGAskinTabPage.Controls)
            {
                if (ctrl is MetroFramework.Controls.MetroTrackBar)
                {
                    VGAmTrackBar__Ini((MetroFramework.Controls.MetroTrackBar)ctrl, bSendCommand);
                }
            }
        }
        #endregion
    }
}
