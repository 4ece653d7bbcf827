/*
 * Main window of the app: it hosts one WF_Base form per tab page, finds the connected monitors
 * over DDC/CI and keeps the UI in step with display changes. The constructor wires events and
 * loads settings from XML. Load creates the tab forms by reflection from each page's Tag and runs
 * device discovery through CProIndeicatorAsyncHandle, then loads startup settings and turns on
 * remote config sync. Display-change messages start actionReScanf, and the isRescan and
 * needRescanAgain flags merge overlapping rescans into one follow-up pass. Device setup picks the
 * display index, checks DDC/CI support, gates the toolbar, reads capabilities, and then refreshes
 * each form.
 */
#region 命名空间

using CCSkinControlUILib.DepandCSkin.ProgressIndeicator;
using CCWin;
using CCWin.SkinClass;
using CCWin.SkinControl;
using CSDDCHelperAPILib;
using CSystemLib.User32;
using CToolClassLib.Sys;
using CToolClassLib.ClassDeal;
using DepandCSkin.SkinToolStripDeal;
using ILoggerLib;
using IniFileDealLib;
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using UpgradeConfig;
using UpgradeConfig.Respon;
using DraraNo.MutiLanguage;
using WFSmartControl.Properties;
using WFSmartControl.Services;
using WFSmartControl.SmartControlSetting;
using CApp = CToolClassLib.App.CApp;
using CInternet = CToolClassLib.InternetDeal.CInternet;
using CSysInfoGet = CToolClassLib.Sys.CWinSysInfoGet;
using CWinSysDisplay = CToolClassLib.Sys.CWinSysDisplay;
using CWinSysZipHelper = CToolClassLib.Sys.CWinSysZipHelper;

#endregion

namespace WFSmartControl.SmartControlUI
{
    public partial class SmartControl : CCSkinMain
    {
        private static readonly Type          LOG_TAG            = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType;
        private static         WF_Command     WF_Command_c       = null;
        /// <summary>
        /// Filled once in Load, in tab-page order; LanguageChangeEvent looks up the WF_Color form
        /// in this list.
        /// </summary>
        private                List<WF_Base>  formList           = new List<WF_Base>();
        /// <summary>
        /// Passed as the font to every MultiLanguage.LoadLanguage call in the language code.
        /// </summary>
        private static         FontFamily     G_sFontFamily;
        public                 bool           G_bScreenOpenFlag;
        private static         string         sSmartScreenPath   = AppDomain.CurrentDomain.BaseDirectory;
        private static         string         sScreenNameLM32    = "ScreenLM32";
        private static         string         sScreenNameLM64    = "ScreenLM64";
        private static         string         sScreenCfg         = "Screen+.ini";
        /// <summary>
        /// Shared INI file in the application base directory; the tray code reads and writes its
        /// Settings keys CloseScreen, GridLayoutSetting and GridLayoutSetting2.
        /// </summary>
        private static         CIniFile       CIniFile_c         = new CIniFile(sSmartScreenPath + sScreenCfg);
        /// <summary>
        /// Serializes tray clicks so only one judgeHasAttechedDisplay run happens at a time.
        /// </summary>
        private object                        trayClickLock      = new object();
        /// <summary>
        /// Set by DDCCIHelperRescanIniInvoke and cleared by DDCCIChgDisplayDevIDIniInvoke, so the
        /// auto-pick of a DDC/CI display runs only after a fresh enumeration.
        /// </summary>
        private                bool           isDeviceChange;
        /// <summary>
        /// True from startup until startup settings load, and during a rescan; display-change
        /// messages that arrive then are deferred rather than starting a second rescan.
        /// </summary>
        private                bool           isRescan;
        /// <summary>
        /// Records that a display change came during a running rescan, so actionReScanf runs once
        /// more when it finishes.
        /// </summary>
        private                bool           needRescanAgain;
        public                 string         sNewVersionName    = string.Empty;
        /// <summary>
        /// Once a package has downloaded, this holds its version and VersionCheckThreadStart starts
        /// no more checks.
        /// </summary>
        private                string         sHaveDownloadPackageVersion = string.Empty;
        private                CResponPackage CResponPackage_c;
        private                Thread         threadGMenu_VersionCheck;
        /// <summary>
        /// One client serves every version check; versionCheckLock keeps two checks from using it
        /// at once.
        /// </summary>
        private                WebClient      webClient          = new WebClient();
        private                Dictionary<string, string> dClientRequest = new Dictionary<string, string>();
        private                object         versionCheckLock   = new object();
        /// <summary>
        /// Set when the download loop ends; ProcDownload polls it to decide whether to keep going.
        /// </summary>
        private                ManualResetEvent evtDownload;
        /// <summary>
        /// Released by OnDownloadFileCompleted, success or error, so ProcDownload can move to the
        /// next file.
        /// </summary>
        private                ManualResetEvent evtPerDonwload;
        private                WebClient clientDownload;
        private                long G_lTotalSize;
        private                long nDownloadedTotal;
        private                List<DownloadFileInfo> downloadFileList = new List<DownloadFileInfo>();
        private                Thread threadProcDownload;
        /// <summary>
        /// Counts progress events; OnDownloadProgressChanged sets it back to zero every 77 events
        /// or when bytes received equal G_lTotalSize.
        /// </summary>
        private static         int iProgressChangedConut = 0;

        public SmartControl()
        {
            // Must run first, because every following call attaches handlers to or reads controls
            // it creates.
            InitializeComponent();
            SmartControlUIEventInit();
            TrayNotifyIconUIEventIni();
            // Also builds the upgrade config object that VersionCheckThread reads later.
            SmartControl_UpgradeUIEventIni();
            // Settings load after the handlers are attached and before Load fires, so
            // TrayNotifyIconIni and timerUpgradeIni see the saved values.
            CSmartControlSetting.getInstance().CSmartControlSettingLoadXML();
            CExtendInfo.SysInfo();
            LogManager.GetLogger(LOG_TAG).Debug("Application.ProductVersion = " + Application.ProductVersion);
        }

        #region SmartControl_Main

        private void SmartControlUIEventInit()
        {
            this.FormClosing += new FormClosingEventHandler(this.SmartControl_FormClosing);
            this.Load        += new EventHandler(this.SmartControl_Load);
            this.DoubleClick += new EventHandler(this.SmartControl_DoubleClick);
            SmartControllabel__DisplayID.DoubleClick += new EventHandler(this.SmartControllabel__DisplayID_DoubleClick);
            #region   // OnKeyDown
            this.KeyDown += new KeyEventHandler(this.SmartControl_KeyDown);
            #endregion
        }
        

        private void SmartControlUIInit()
        {
            // The ARGB value matches the BackColor set on the tool strip and its container.
            WF_Base.WF_ContainerSkinToolStripUI(toolStripContainer2, skinToolStripMain,
                Color.FromArgb(255, 0, 69, 125));
            // Queued so the Setup button is checked after the pending messages are handled.
            BeginInvoke(new Action(() => MaintoolSButton_Setup.Checked = true));
        }

        private void SmartControl_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved on every close attempt, including the ones that end up only
            // hiding the window.
            CSmartControlSetting.getInstance().CSmartControlSettingSaveXML();
            // Only a user close becomes hide-to-tray. Other close reasons, such as a system
            // shutdown, let the form close.
            if (e.CloseReason != CloseReason.UserClosing) return;
            Hide();
            e.Cancel = true;
        }

        private void SmartControl_DoubleClick(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
        }

        private void SmartControllabel__DisplayID_DoubleClick(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
        }

        private void SmartControl_Load(object sender, EventArgs e)
        {
            SmartControlUIInit();
            // Deferred until the Load handler returns, so form creation and device setup run with
            // the window handle already in place.
            BeginInvoke(new Action(() =>
            {
                #region   //InitAllWF_Form   
                foreach (TabPage tabPage in skinTabControlMain.TabPages)
                {
                    if (null == tabPage.Tag) continue;
                    
                    // The Tag must name a class in this namespace, matched ignoring case: Tag
                    // "WF_Color" creates WFSmartControl.SmartControlUI.WF_Color. An unknown name
                    // returns null and leaves the page empty.
                    object oTemp = Assembly.GetExecutingAssembly()
                            .CreateInstance("WFSmartControl.SmartControlUI." + tabPage.Tag, true);                  
                    if (null != oTemp)
                    {
                        WF_Base wf_Base = oTemp as WF_Base;
                        wf_Base.Dock                              = DockStyle.Fill;
                        // A Form has to stop being top-level before it can be added as a child
                        // control of the tab page.
                        wf_Base.TopLevel                          = false;//make the form inside a panel  in.net call it not as toplevel
                        wf_Base.FormBorderStyle                   = FormBorderStyle.None;
                        wf_Base.Show();
                        tabPage.Controls.Add(wf_Base);
                        formList.Add(wf_Base);
                    }
                }
                #endregion

                #region   //formList Ini Data
                WinformUIService.Main = this;
                WinformUIService.Init(formList);
                #endregion
                
                #region   //LoadDeviceUINoAsync
                TrayNotifyIconIni();
                // Cleared so that setting loads during startup do not push config to the remote
                // service; it is set again at 2228 after startup settings load.
                SmartControlHelper.SettingChanged = null;
                #endregion
                
                #region   //DDCCIHelperIni
                // The first delegate does the device discovery and the last one finishes startup,
                // so RemoteControlService.Init comes after the startup settings are loaded.
                CProIndeicatorAsyncHandle.getCProIndeicatorAsyncHandle().AsyncHandle(this, skinTabControlMain,
                () =>
                {
                    DDCCIHelperIniInvoke();
                }, (SkinTabPage)skinTabControlMain.SelectedTab, toolStripContainer2, () =>
                {
                    CSmartControlSetting.getInstance().CSmartControlLoadStartupSetting();
                    RemoteControlService.Init();
                    SmartControlHelper.SettingChanged = RemoteControlService.SendConfigToServe;
                    isRescan = false;
                });
                #endregion
            }));
        }

        private void DDCCIHelperIniInvoke()
        {
            // The helper is set up only here. Rescans call DDCCIHelperRescanIniInvoke directly and
            // skip this step.
            DDCHelperAPI.DDCCIHelperIni_CS();
            DDCCIHelperRescanIniInvoke();
            // Starts the hourly update timer and a first check, but only if auto-upgrade is on.
            timerUpgradeIni();
            WF_MntFWOTA.getInstant().WF_MntFWOTAIni();
        }
        private void DDCCIChgDisplayDevIDIniInvoke()
        {
            // A saved display name is used only if it is still among the enumerated displays;
            // otherwise the index returned by EnumDisplayIDIni_CS stays.
            if ((!string.IsNullOrEmpty(CSmartControlSetting.getInstance().CSmartControlCfg.DisplayName)) &&
                      WF_Base.G_aListDisplayName.Contains(CSmartControlSetting.getInstance().CSmartControlCfg.DisplayName))
            {
                WF_Base.G_DisplayIDIndex = WF_Base.G_aListDisplayName.IndexOf(CSmartControlSetting.getInstance().CSmartControlCfg.DisplayName);
                WF_Base.G_CurDisplayName = CSmartControlSetting.getInstance().CSmartControlCfg.DisplayName;

            }
            WF_Base.G_bSupportDDCCICommand = DDCHelperAPI.DDCSupportJudge_CS(WF_Base.G_DisplayIDIndex);
            #region //G_CurDisplayName
            // With remote control on, a fresh enumeration switches to the first display that
            // supports DDC/CI. For example, list [A, B] with only B supported gives index 1 and
            // name B.
            if (CSmartControlSetting.getInstance().CSmartControlCfg.isRemoteControlOn && isDeviceChange)
            {
                
                foreach (var i in Enumerable.Range(0, WF_Base.G_aListDisplayName.Count))
                {
                    if (DDCHelperAPI.DDCSupportJudge_CS(i))
                    {
                        WF_Base.G_DisplayIDIndex = i;
                        WF_Base.G_CurDisplayName = WF_Base.G_aListDisplayName[WF_Base.G_DisplayIDIndex];
                        WF_Base.G_bSupportDDCCICommand = true;
                        break;
                    }
                }
            }
            // Cleared so that later calls that only change the display ID keep the chosen display.
            isDeviceChange = false;

            BeginInvoke(new Action(() => SmartControllabel__DisplayID.Text = WF_Base.G_CurDisplayName));
            #endregion
            LogManager.GetLogger(LOG_TAG).Info("G_bSupportDDCCICommand=" + WF_Base.G_bSupportDDCCICommand);

            DDCHelperAPI.MonitorGetFactorySN_CS(WF_Base.G_DisplayIDIndex, 20, 32);
            LogManager.GetLogger(LOG_TAG).Info("MonitorGetFactorySN_CS Success");

            // An empty name refreshes every form; any other string refreshes only the form whose
            // Name equals it. After the loop, firstStartSet is cleared and saved, so it is true
            // only for the first refresh.
            Action<string> Action_UIIni = (strFormName) =>
            {
                foreach (var obj in formList)
                {
                    try
                    {
                        #region UIIni

                        if (string.IsNullOrEmpty(strFormName))
                        {
                            obj.RescanUIIni();
                            continue;
                        }
                        
                        if(obj.Name.Equals(strFormName)) 
                        obj.RescanUIIni();
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        LogManager.GetLogger(LOG_TAG).Error(ex);
                    }
                   
                }    
                CSmartControlSetting.getInstance().CSmartControlTray.firstStartSet = false;
                CSmartControlSetting.getInstance().CSmartControlSettingSaveXML();
            };

            #region Disable UI
            // Every item on the main strip is a ToolStripButton, so the cast holds for the
            // designer's items.
            foreach (ToolStripButton toolStripButton in skinToolStripMain.Items)
            {
                // Without DDC/CI support only Setup stays usable: its form is refreshed and its
                // button checked, and every other button is disabled.
                if (!WF_Base.G_bSupportDDCCICommand)
                {
                    if (toolStripButton.Name.Equals(MaintoolSButton_Setup.Name))
                    {
                        Action_UIIni((string)SetupskinTabPage5.Tag);
                        BeginInvoke

                            (new Action(
                                () => MaintoolSButton_Setup.Checked = true));
                    }
                    else
                        BeginInvoke(new Action(() => toolStripButton.Enabled = false));
                }
                else
                    BeginInvoke(new Action(() =>  toolStripButton.Enabled = true));
            }

            #endregion
            // Unsupported monitors stop here, so capabilities are never read and only the Setup
            // form has been refreshed.
            if (!WF_Base.G_bSupportDDCCICommand) return;


            #region EnumMonitorCapabilitesStr_CS
            LogManager.GetLogger(LOG_TAG).Info("EnumMonitorCapabilitesStr_CS Begin");
            // Starts false, so an exception from the call below also counts as a failure and shows
            // the warning.
            bool isSuccess = false;
            try
            {
                isSuccess =
                    DDCHelperAPI.EnumMonitorCapabilitesStr_CS(WF_Base.G_DisplayIDIndex);
                LogManager.GetLogger(LOG_TAG).Info("EnumMonitorCapabilitesStr_CS Success");

            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex);
            }

            // The failure is only reported to the user; the full UI refresh below still runs.
            if (!isSuccess)
            {
                notifyIconShowBalloonTip(Application.ProductName,
                   WF_Base.G_aListDisplayName[WF_Base.G_DisplayIDIndex] + "Fail VCP Code Please Rescan",
                   ToolTipIcon.Warning, true, 2);
            }
            #endregion

            #region  //UI UPDate
            try
            {
                Action_UIIni(string.Empty);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex);
            }


            #endregion
        }
        private void DDCCIHelperRescanIniInvoke()
        {
            // May switch to the saved multi-display topology and wait 2 seconds, so the
            // enumeration that follows sees the new layout.
            MultiDisplayUIIni();
            isDeviceChange = true;
            // Fills the display-name list and the current name by reference, and returns the index
            // of the selected display.
            WF_Base.G_DisplayIDIndex = 
                DDCHelperAPI.EnumDisplayIDIni_CS(ref WF_Base.G_aListDisplayName,ref  WF_Base.G_CurDisplayName);
            DDCCIChgDisplayDevIDIniInvoke();
        }
        private void DDCCIFactoryResetIniInvoke()
        {
            // Waits 8 seconds before reading the device again.
            Thread.Sleep(TimeSpan.FromMilliseconds(8000));
            DDCCIChgDisplayDevIDIniInvoke();
            RemoteControlService.SendConfigToServe();
        }
        public void actionReScanf()
        {
            // Reset at the start, so only display changes that arrive during this pass ask for
            // another one.
            needRescanAgain = false;
            SmartControlHelper.SettingChanged = null;
            CProIndeicatorAsyncHandle.getCProIndeicatorAsyncHandle().AsyncHandle(this, skinTabControlMain,
                () =>
                {
                    DDCCIHelperRescanIniInvoke();
                }, (SkinTabPage)skinTabControlMain.SelectedTab, toolStripContainer2, () =>
                {
                    CSmartControlSetting.getInstance().CSmartControlLoadStartupSetting();
                    // If another display change arrived meanwhile, the pass runs again and
                    // isRescan stays true. Two quick changes give two passes, after which isRescan
                    // is cleared.
                    if (needRescanAgain)
                    {
                        actionReScanf();
                    }
                    else
                    {
                        isRescan = false;
                    }
                    // Remote sync was turned off at 2381 and comes back on only after the startup
                    // settings have loaded.
                    SmartControlHelper.SettingChanged = RemoteControlService.SendConfigToServe;
                    RemoteControlService.FindSupportDisplayAndSendToRemote();
                });
        }
        #endregion

        #region  Event Ui
        protected override void WndProc(ref Message m)
        {
            // Message 20 is handled here and never reaches base.WndProc.
            if (m.Msg == 20)
            {
                return;
            }


            #region
            switch (m.Msg)
            {
                case 1026:
                    CProIndeicatorAsyncHandle.getCProIndeicatorAsyncHandle().AsyncHandle(this, skinTabControlMain,
                   () =>
                   {
                       DDCCIChgDisplayDevIDIniInvoke();
                   }, (SkinTabPage)skinTabControlMain.SelectedTab, toolStripContainer2, () =>
                   {
                       CSmartControlSetting.getInstance().CSmartControlLoadStartupSetting();
                   });
                    break;
                case 1027:
                    CProIndeicatorAsyncHandle.getCProIndeicatorAsyncHandle().AsyncHandle(this, skinTabControlMain,
                    () =>
                    {
                       DDCCIFactoryResetIniInvoke();
                    }, (SkinTabPage)skinTabControlMain.SelectedTab, toolStripContainer2, () => CSmartControlSetting.getInstance().CSmartControlLoadStartupSetting());
                    break;
                case (int)WindowsMessageService.WM_DISPLAYCHANGE:
                    // While DISPLAYCHANGEEnable is above zero, display changes are ignored
                    // completely, including the base handling.
                    if (WindowsMessageService.DISPLAYCHANGEEnable > 0) return;
                    if (isRescan)
                    {
                        needRescanAgain = true;
                    }
                    else
                    {
                        isRescan = true;
                        // Blocks the UI thread for 2 seconds before the rescan starts.
                        System.Threading.Thread.Sleep(2000);
                        actionReScanf();
                    }
                    break;

            }
            #endregion
            base.WndProc(ref m);
        }

        static WF_Command getWF_Command()
        {
            // Each call replaces the static field with a new WF_Command window.
            WF_Command_c = new WF_Command();
            return WF_Command_c;
        }

        private void SmartControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+Shift+7 opens the command window. The designer sets KeyPreview, so the form
            // gets the keys before any focused child control.
            if (e.Alt && e.Shift && e.Control && e.KeyCode == Keys.D7)
            {
                getWF_Command().Show();
            }
        }


        private void contextMenuStripTray_Opening(object sender, CancelEventArgs e)
        {
         
        }
        #endregion
    }
}
