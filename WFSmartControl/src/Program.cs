/*
 * Starts the Windows Forms application, allowing only one running instance through a named mutex
 * before setting up logging. It then reads an upgrade flag from the upgrade configuration file. A
 * value of "True" marks the flag as being handled, runs the upgrade handler and exits without
 * opening the main window. A value of "TrueDeal" is logged as a failure. Otherwise the main
 * SmartControl form runs.
 */
using System;
using System.Windows.Forms;
using WFSmartControl.SmartControlUI;
using log4net;
using CLog4NetLib;
using ILoggerLib;
using System.Reflection;
using UpgradeConfig;
using System.IO;
using System.Threading;
using System.Diagnostics;
using CStorageLib.ConfigSetting;

namespace WFSmartControl
{
    static class Program
    {
        static  Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;

        /// <summary>
        /// Kept in a static field so the owned mutex stays referenced while the application runs.
        /// </summary>
        private static Mutex mApplication;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Boolean ret;
            // ret is true only when this call created the named mutex; false means another process
            // already holds it.
            mApplication = new System.Threading.Mutex(true, "Guid:9688F2FF-90AA-4DC9-8EEC-25DD24EA18DD-520Jesus", out ret);
            if (!ret)
            {
                //应用程序已运行
                MessageBox.Show(Application.ProductName + " Is Runing!", Application.ProductName);
                return;
            }

            CLog4Net.Log4netInit();
            CILogger.Logger = new CILogger();

            try
            {
                // The same config path and key are read again in the else-if branch.
                if (ConfigAppSettings.GetConfigValue(Path.Combine(CUpgradeExeConfig.sUpgradeExeCfgPath, CUpgradeExeConfig.sUpgradeExeCfgName), CUpgradeConfig.getCUpgradeConfig_c().getNameUpgradeFlag()).Equals("True"))
                {
                    LogManager.GetLogger(LOG_TAG).Debug("Update");
                    //编辑升级判断
                    //先将升级判断字段切换
                    ConfigAppSettings.SetConfigValue(Path.Combine(CUpgradeExeConfig.sUpgradeExeCfgPath, CUpgradeExeConfig.sUpgradeExeCfgName), CUpgradeConfig.getCUpgradeConfig_c().getNameUpgradeFlag(), "TrueDeal");
                    SmartControl.UpdateHandle();
                    return;
                }
                else if (ConfigAppSettings.GetConfigValue(Path.Combine(CUpgradeExeConfig.sUpgradeExeCfgPath, CUpgradeExeConfig.sUpgradeExeCfgName), CUpgradeConfig.getCUpgradeConfig_c().getNameUpgradeFlag()).Equals("TrueDeal"))
                {
                    //升级后第一次启动
                    LogManager.GetLogger(LOG_TAG).Error(CUpgradeConfig.getCUpgradeConfig_c().getNameUpgradeFlag() + " = " + "Fail"); 
                }
            }
            catch (System.Exception err)
            {
                // A failure while reading or writing the flag is only logged, and startup
                // continues to the main form.
                LogManager.GetLogger(LOG_TAG).Error(err.ToString());
            }
           
            Application.Run(new SmartControl());
        }
    }
}
