/*
 * Checks for newer monitor firmware, downloads and unpacks it, then lets the user burn it to the
 * monitor from one shared dialog. WF_MntFWOTAIni starts a thread that reads the monitor info,
 * sends a signed version query and, if the reply's version is higher than the current one, queues
 * the package and starts a download thread. That thread fetches queued files one at a time. It
 * waits on an event that the completion handler sets after unzipping, saving the bin path in the
 * settings and posting ShowDialog to the UI thread. The Start ISP button runs the burn on another
 * thread while a timer polls progress, and G_bUpdateMNTFW blocks closing the form until the burn
 * ends.
 */
using CCWin;
using MetroFramework.Controls;
using System;
using System.Timers;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using UpgradeConfig;
using RalneZo;
using RalneZo.Respon;
using RalneZo.Request;
using System.Collections.Generic;
using Newtonsoft.Json;
using CToolClassLib.Sys;
using SecurityLib.MD5Lib;
using SecurityLib.HMAC_SHA1;
using CToolClassLib.StrDeal;
using WFSmartControl.SmartControlSetting;
using WFSmartControl.SmartControlSetting.OTA;
using CToolClassLib.InternetDeal;
using CDirectoryDealLib;
using CToolClassLib.ClassDeal;
using System.Reflection;
using log4net;
using Timer = System.Windows.Forms.Timer;

namespace WFSmartControl.SmartControlUI
{
    public partial class WF_MntFWOTA : CCSkinMain
    {
        #region 全局变量

        /// <summary>
        /// Logger category for every log call in this class; it resolves to this class's type.
        /// </summary>
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;
        /// <summary>
        /// Single shared instance returned by getInstant and shown by the download completion
        /// handler; it is created when the class is first used.
        /// </summary>
        private static WF_MntFWOTA wF_MntFWOTA = new WF_MntFWOTA();
        /// <summary>
        /// Holds the version check thread and is later reassigned to the ISP thread by
        /// MntFWOTAmButton__StartISPIni.
        /// </summary>
        private Thread thread_MNTFWOTACheck;
        private WebClient webClient = new WebClient();
        /// <summary>
        /// Stays unsignaled while ProcDownload runs and is set when it ends, which is what its loop
        /// condition polls.
        /// </summary>
        private ManualResetEvent evtDownload;
        /// <summary>
        /// Set by OnDownloadFileCompleted so that ProcDownload waits for each asynchronous download
        /// before it moves on.
        /// </summary>
        private ManualResetEvent evtPerDonwload;
        /// <summary>
        /// Monitor description sent in the query when no device is found; MNTFWOTACheckThread
        /// replaces it with the device's values when one is.
        /// </summary>
        private stMonitorInfo_T stCurMonitorInfo_t = new stMonitorInfo_T() { Panelinfo = "TPM340Y1_2H011", sModelNameInfo = "346E2CUAE", ScalerIC = "MST9U13CQ2", sVersion = "101" , sSerialNumber  = ""};
        /// <summary>
        /// Queue of pending downloads; ProcDownload removes each entry once its download has
        /// completed.
        /// </summary>
        private List<DownloadFileInfo> downloadFileList = new List<DownloadFileInfo>();
        private WebClient clientDownload;
        /// <summary>
        /// Download and unzip folder under the application's base directory; it is deleted before a
        /// new package is queued.
        /// </summary>
        private string sMntFWOTAPath = AppDomain.CurrentDomain.BaseDirectory + "MntFWOTAPath\\";
        /// <summary>
        /// Sum of the queued file sizes, added to on each ProcDownload run and compared with the
        /// bytes received in the progress handler.
        /// </summary>
        private long G_lTotalSize;
        private static int iProgressChangedConut = 0;
        private long nDownloadedTotal;
        private Thread threadProcDownload;
        /// <summary>
        /// True while the ISP thread runs; FormClosing and the progress timer both read it.
        /// </summary>
        public static bool G_bUpdateMNTFW = false;
        /// <summary>
        /// Guards the check, disable and start sequence in MntFWOTAmButton__StartISPIni.
        /// </summary>
        private object startISPLock = new object();
        #endregion
        #region 窗体控件
        private MetroButton MntFWOTAmButton__StartISP;
        private ProgressBar progressBar_ISP;
        private Label label_ISPInfo;
        private Label label_Warning;
        private MetroButton MntFWOTmButton_Cancel;
        private Label label_CurMntFWVersion;
        private Label label_NewMntFWVersion;
        private Label label_CurMntFWVersionValue;
        private Label label_NewMntFWVersionValue;
        private Timer timerProgress;

        #endregion
        #region 构造函数

        public WF_MntFWOTA()
        {
            // The designer controls must exist first, because the event wiring below attaches to
            // the button and timer they create.
            InitializeComponent();
            WF_MntFWOTAUIIni();
            WF_MntFWOTAUIEventIni();
        }
        /// <summary>
        /// UI 初始化
        /// </summary>
        private void WF_MntFWOTAUIIni()
        {
            // Centers the form over its owner when it is shown as a dialog.
            this.StartPosition = FormStartPosition.CenterParent;
        }

        private void WF_MntFWOTAUIEventIni()
        {
            this.Load += WF_MntFWOTA_Load;
            this.FormClosing += WF_MntFWOTA_FormClosing;
            this.MntFWOTAmButton__StartISP.Click += MntFWOTAmButton__StartISP_Click;
            this.timerProgress.Tick += TimerProgress_Tick;
        }

        private void WF_MntFWOTA_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While a burn runs, closing is refused and the user is told an update is in progress.
            if (G_bUpdateMNTFW)
            {
                e.Cancel = true;
                MessageBox.Show("Monitor FW Update..........");
            }
        }

        private void WF_MntFWOTA_LoadIni()
        {
            // Posted with BeginInvoke, so the labels are filled after the Load handler returns.
            this.BeginInvoke(new Action(() =>
            {
                this.label_CurMntFWVersionValue.Text = StringDeal.getVersionFormat(this.stCurMonitorInfo_t.sVersion);
                this.label_NewMntFWVersionValue.Text = StringDeal.getVersionFormat(this.sNewVersionName);
            }));
        }
        private void WF_MntFWOTA_Load(object sender, EventArgs e)
        {
            this.WF_MntFWOTA_LoadIni();
        }

        /// <summary>
        /// 获取实例
        /// </summary>
        /// <returns></returns>
        public static WF_MntFWOTA getInstant()
        {
            if (wF_MntFWOTA == null)
            {
                wF_MntFWOTA = new WF_MntFWOTA();
            }
            return wF_MntFWOTA;
        }

        /// <summary>
        /// 记录本地下载的版本
        /// </summary>
        private string sHaveDownloadPackageVersion { get; set; }

        /// <summary>
        /// 初始化入口
        /// </summary>
        public void WF_MntFWOTAIni()
        {
            //启动检查的线程
            this.VersionCheckThreadStart();
        }

        /// <summary>
        /// 检查线程
        /// </summary>
        private void VersionCheckThreadStart()
        {
            // Skips the check once a package has been fetched in this session;
            // sHaveDownloadPackageVersion is set only after a download finishes.
            if (!string.IsNullOrEmpty(sHaveDownloadPackageVersion))
                return;
            thread_MNTFWOTACheck = new Thread(MNTFWOTACheckThread)
            {
                Name = "MNTFWOTACheckThread"
            };
            thread_MNTFWOTACheck.Start();
        }

        public void MNTFWOTACheckThread()
        {
            // Without a network connection the check ends quietly, and nothing here retries it.
            if (!CInternet.IsConnected())//无网络
                return;

            // A return of 0 means the device was found. Its info then replaces the default
            // description, and an empty OTA config is created so later steps can write to it.
            if (ELRINOToolAPI.FindELRINODevice() == 0)
            {
                ELRINOToolAPI.fnGetMNTInfo(ref ELRINOToolAPI.stMonitorInfo_t);
                this.stCurMonitorInfo_t = ELRINOToolAPI.stMonitorInfo_t;
                CSmartControlSetting.getInstance().COTAConfig = CSmartControlSetting.getInstance().COTAConfig ?? new COTAConfig();
            }

            // Serializes the request into the query string; the lowercase MD5 of that string
            // becomes part of the signed text.
            string sContent = CHttpStringDeal.getProperties<COTARequestPackage>(new COTARequestPackage(5, this.stCurMonitorInfo_t.sModelNameInfo, null,
                "_MAIN_FIRMWARE_=0", this.stCurMonitorInfo_t.ScalerIC, this.stCurMonitorInfo_t.Panelinfo));
            string sMD5ToLower = CMD5.User32Md5(sContent).ToLower();
            string host = "https://ota.example/devdirect/component/update?";
            string pointpath = "GET " + host + " " + sMD5ToLower;
            string key = "<API_KEY>";
            string secert = "<API_SECRET>";
            // Signs the method, host and content hash with HMAC-SHA1 and builds the Authorization
            // header value from the result.
            string miHash = CHMAC_SHA1.fnCHMAC_SHA1ToBase64(pointpath, key);
            string sAuthorization = "ZAuth " + secert + ":" + miHash;

            this.webClient.Headers.Add("User-Agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.0.3705;)");
            this.webClient.Headers.Add("Content-Type", "application/json; charset=UTF-8");
            this.webClient.Headers.Add("Authorization", sAuthorization);

            string sBackUrlofAddparam = host + sContent;
            COTAResponPackage cOTAResponPackage = new COTAResponPackage();
            try
            {
                string sReader;
                using (Stream stream = this.webClient.OpenRead(sBackUrlofAddparam))
                using (StreamReader reader = new StreamReader(stream))
                {
                    sReader = reader.ReadToEnd();
                }

                cOTAResponPackage = JsonConvert.DeserializeObject<COTAResponPackage>(sReader);

                // An empty datas list makes datas[0] throw, which lands in the catch below and
                // ends the check.
                if (cOTAResponPackage != null && cOTAResponPackage.datas != null && cOTAResponPackage.datas[0].version >= 0)
                {
                    LogManager.GetLogger(LOG_TAG).Info("sReader=" + sReader);
                }
                else
                {
                    LogManager.GetLogger(LOG_TAG).Info("sReader=" + sReader);

                    return;
                }
            }
            catch (Exception fe)
            {
                LogManager.GetLogger(LOG_TAG).Error(fe.ToString());
                return;
            }

            try
            {
                // When fnbVersionCompare returns true for the device version and the stored bin
                // path, the path is cleared so that a later download sets it again.
                if (StringDeal.fnbVersionCompare(ELRINOToolAPI.stMonitorInfo_t.sVersion, CSmartControlSetting.getInstance().COTAConfig.sMNTFWBinInPath))
                {//比较现有版本和本地升级包名字
                    CSmartControlSetting.getInstance().COTAConfig.sMNTFWBinInPath = string.Empty;//置空，后面等待再次下载
                }

                // The formatted version must be all digits or Convert throws into the catch below.
                // For example, if it yields "101", a reply version of 102 queues a download while
                // 101 does nothing.
                long lCurVersion = Convert.ToInt32(StringDeal.getVersionFormat(this.stCurMonitorInfo_t.sVersion));
                if (cOTAResponPackage.datas[0].version > lCurVersion)

                {
                    this.sNewVersionName = cOTAResponPackage.datas[0].version.ToString();
                    // The old folder is removed before the size check, so a size of zero or less
                    // leaves no package on disk and nothing queued.
                    CDirDeal.DelFolder(this.sMntFWOTAPath);
                    int iDownSize = Convert.ToInt32(cOTAResponPackage.datas[0].size);
                    if (iDownSize <= 0)
                    {
                        LogManager.GetLogger(LOG_TAG).Error("iDownSize = " + iDownSize.ToString());
                        return;
                    }
                    // The file name joins model, scaler IC, panel and new version with '+'. For
                    // example, model A, IC B, panel C and version 102 give A+B+C+102.zip.
                    this.downloadFileList.Add(new DownloadFileInfo(cOTAResponPackage.datas[0].url, string.Format("{0}+{1}+{2}+{3}.zip", this.stCurMonitorInfo_t.sModelNameInfo, this.stCurMonitorInfo_t.ScalerIC, this.stCurMonitorInfo_t.Panelinfo,cOTAResponPackage.datas[0].version.ToString()),
                         cOTAResponPackage.datas[0].version.ToString(), iDownSize));

                    //下载文件
                    this.UpgradeFileDownloadStart();
                }
            }
            catch (Exception fe)
            {
                LogManager.GetLogger(LOG_TAG).Error(fe.ToString());
            }
        }
       
        /// <summary>
        /// 最新的Mnt版本
        /// </summary>
        private string sNewVersionName
        {
            get;
            set;
        }
        #endregion

        #region 方法
        #region 下载
        private void UpgradeFileDownloadStart()
        {
            // Created signaled and then reset at once, so it starts unsignaled and ProcDownload's
            // loop runs until ProcDownload sets it itself.
            this.evtDownload = new ManualResetEvent(true);
            this.evtDownload.Reset();

            /*创建线程*/
            this.threadProcDownload = new Thread(ProcDownload)
            {
                Name = "downloadFW"
            };
            threadProcDownload.Start();
        }
        /// <summary>
        /// 下载List中文件
        /// </summary>
        private void ProcDownload()
        {
            this.evtPerDonwload = new ManualResetEvent(false);
            foreach (DownloadFileInfo downloadFileInfo in this.downloadFileList)
            {
                G_lTotalSize += downloadFileInfo.Size;
            }
            // WaitOne(0) only polls the event and never blocks; each pass takes the head of the
            // queue.
            while (!this.evtDownload.WaitOne(0))
            {
                if (this.downloadFileList.Count == 0) break;
                DownloadFileInfo downloadFileInfo = this.downloadFileList[0];
                this.clientDownload = new WebClient();
                this.clientDownload.DownloadProgressChanged += OnDownloadProgressChanged;
                this.clientDownload.DownloadFileCompleted += OnDownloadFileCompleted;
                this.evtPerDonwload.Reset();
                CDirDeal.CreateFolder(this.sMntFWOTAPath);
                this.clientDownload.DownloadFileAsync(new Uri(downloadFileInfo.DownloadUrl), Path.Combine(this.sMntFWOTAPath, downloadFileInfo.FileFullName), downloadFileInfo);
                // Blocks until OnDownloadFileCompleted sets the event, which it does on both error
                // and success, so a failed file is still removed and the loop continues.
                this.evtPerDonwload.WaitOne();
                // The client is disposed only after its completion handler has released the wait.
                this.clientDownload.Dispose();
                this.clientDownload = null;
                this.downloadFileList.Remove(downloadFileInfo);
            }
            if (this.downloadFileList.Count == 0)
            {//下载成功
                this.sHaveDownloadPackageVersion = this.sNewVersionName;
                // Stores a deep copy of the monitor info in the OTA config, so later changes to
                // stCurMonitorInfo_t do not alter the saved record.
                CSmartControlSetting.getInstance().COTAConfig.stMonitorInfoSaveLocal_t = CClassCopy.DeepCopyWithXmlSerializer(this.stCurMonitorInfo_t);
                LogManager.GetLogger(LOG_TAG).Info("Success");
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Info("Fail");
            }
            // Marks the whole batch as finished.
            this.evtDownload.Set();
        }

        /// <summary>
        /// 完成下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // On error the new version is cleared and the waiting loop is released without
            // unzipping anything.
            if (e.Error != null)
            {
                this.sNewVersionName = string.Empty;
                LogManager.GetLogger(LOG_TAG).Error(e.Error);
                this.evtPerDonwload.Set();
                return;
            }
            DownloadFileInfo downloadFileInfo = e.UserState as DownloadFileInfo;
            this.nDownloadedTotal += downloadFileInfo.Size;

            string sExtractBinName = string.Empty;
            // UnZip returns the name of the extracted file; joined with the folder, it becomes the
            // path Openfwfilebutton later loads, and an empty result is treated as failure.
            sExtractBinName = CWinSysZipHelper.UnZip(Path.Combine(this.sMntFWOTAPath, downloadFileInfo.FileFullName), this.sMntFWOTAPath, null);
            if (!string.IsNullOrEmpty(sExtractBinName))
            {
                this.sHaveDownloadPackageVersion = this.sNewVersionName;
                CSmartControlSetting.getInstance().COTAConfig.sMNTFWBinInPath = Path.Combine(this.sMntFWOTAPath, sExtractBinName);
                // Persists the settings so the bin path is written out along with the rest of the
                // configuration.
                CSmartControlSetting.getInstance().CSmartControlSettingSaveXML();
                // Shown on the UI thread, so this download thread goes on and ends.
                Services.WinformUIService.Main.BeginInvoke(new Action(() => WF_MntFWOTA.wF_MntFWOTA.ShowDialog()));
            }
            else
            {
                // As for a failed download: nothing is kept as downloaded, so the next check tries again.
                this.sNewVersionName = string.Empty;
            }

            // Released last, after the dialog has been posted, so ProcDownload disposes this
            // client only after this handler is done with it.
            this.evtPerDonwload.Set();
        }

        private void OnDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                // Counts progress events and resets the counter on every 77th event or when the
                // bytes received equal G_lTotalSize.
                if (++iProgressChangedConut % 77 == 0 || e.BytesReceived == G_lTotalSize)
                {
                    iProgressChangedConut = 0;
                }
            }
            catch (Exception fe)
            {
                LogManager.GetLogger(LOG_TAG).Error(fe.ToString());
            }
        }
        #endregion
        #region 烧录
        private void MntFWOTAmButton__StartISPIni()
        {
            lock (startISPLock)
            {
                // A burn starts only when a package was downloaded and fnbVersionCompare accepts
                // its version against the current one; otherwise the click does nothing.
                if (!string.IsNullOrEmpty(this.sHaveDownloadPackageVersion) && StringDeal.fnbVersionCompare(this.sHaveDownloadPackageVersion, this.stCurMonitorInfo_t.sVersion))
                {
                    this.Invoke(new Action(() => 
                    {
                        // Disabled before the burn starts so that a second click cannot start
                        // another; only the ISP thread re-enables it.
                        this.MntFWOTAmButton__StartISP.Enabled = false;
                    }));

                    // Requires the device to be found (0) and the saved bin file to open (1)
                    // before the timer and burn thread start.
                    if (ELRINOToolAPI.FindELRINODevice() == 0 && ELRINOToolAPI.Openfwfilebutton(CSmartControlSetting.getInstance().COTAConfig.sMNTFWBinInPath) == 1)
                    {
                        // Polls progress every 7 seconds; the tick handler reads the value only
                        // while G_bUpdateMNTFW is set.
                        this.timerProgress.Interval = 7 * 1000;
                        this.timerProgress.Enabled = true;
                        this.timerProgress.Start();
                        thread_MNTFWOTACheck = new Thread(fnISPFwUpdatBeginThread)
                        {
                            Name = "fnISPFwUpdatBeginThread"
                        };
                        thread_MNTFWOTACheck.Start();
                    }
                }
            }

        }
        public void fnISPFwUpdatBeginThread()
        {
            // The flag brackets the whole blocking burn, so FormClosing refuses to close and the
            // timer keeps polling until the burn returns.
            G_bUpdateMNTFW = true;
            this.SetProgressBar(0, "ISP In Progress...");
            // A return of 0 means success and fills the bar; any other value resets the bar to 0
            // and asks the user to press the button again.
            if (ELRINOToolAPI.fnISPFwUpdatBegin() == 0)
            {
                this.SetProgressBar(100, "ISP Success");

            }
            else
            {
                this.SetProgressBar(0, "ISP Fail , Please Click:" + this.MntFWOTAmButton__StartISP.Text+" To ReStart");
            }


            // The button is re-enabled on both outcomes so that the user can retry.
            this.BeginInvoke(new Action(() =>
            {
                this.MntFWOTAmButton__StartISP.Enabled = true;
            }));

            G_bUpdateMNTFW = false;
        }

        private void MntFWOTAmButton__StartISP_Click(object sender, EventArgs e)
        {
            this.MntFWOTAmButton__StartISPIni();
        }

        private void TimerProgress_Tick(object sender, EventArgs e)
        {
            if (G_bUpdateMNTFW)
            {
                int iProgessValue = 0;
                // Reads the burn progress from the device and passes empty text, so only the bar
                // changes on ticks.
                ELRINOToolAPI.fnGetCurProgressValue(ref iProgessValue);
                this.SetProgressBar(iProgessValue, string.Empty);
            }
        }
        /// <summary>
        /// 进度条打印
        /// </summary>
        /// <param name="iCurrent"></param>
        private void SetProgressBar(int iCurrent, string sISPInfoText)
        {
            try
            {
                // Marshals onto the UI thread, because both the ISP thread and the timer call this
                // method.
                this.BeginInvoke(new Action(() =>
                {
                    // Values at or above Maximum are clamped. For example, 150 with the bar's
                    // default Maximum of 100 shows 100.
                    if (iCurrent >= progressBar_ISP.Maximum)
                    {
                        progressBar_ISP.Value = progressBar_ISP.Maximum;
                    }
                    else
                    {
                        progressBar_ISP.Value = iCurrent;
                    }

                    // Empty text leaves the status label as it is.
                    if (!string.IsNullOrEmpty(sISPInfoText))
                    {
                        this.label_ISPInfo.Text = sISPInfoText;
                    }
                }));
            }
            catch (Exception fe)
            {
                LogManager.GetLogger(LOG_TAG).Error(fe.ToString());
            }
        }
        #endregion
        #endregion
    }
}
