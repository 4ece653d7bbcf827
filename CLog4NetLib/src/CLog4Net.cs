/*
 * Puts a log4net config file in the program's base directory, copying it from a fixed source path
 * when it is missing, then loads it and writes one startup entry. Log4netInit runs the copy helper
 * first, so configuration is loaded only once the file is in place.
 */
using System;

using System.IO;

/* log4net   Make it work , 
 * 1 http://logging.apache.org/log4net/index.html
 * 2 https://logging.apache.org/log4net/release/faq.html
 * 3 https://logging.apache.org/log4net/release/sdk/
 * 
 */
namespace CLog4NetLib
{
    public class CLog4Net
    {
        /// <summary>
        /// Resolves to CLog4Net itself, so the startup entry goes to a logger named after this
        /// class.
        /// </summary>
        static System.Type LOG_TAG = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType;

        //此处必须填写框架中存 Log4Net.config路径,否则log4net无法使用

        static String sLog4NetCfgPath
            = @"D:\CSharpProject\WinFormAppLib\WinFormAppLib\CLog4NetLib\Log4Net.config"; 

        /// <summary>
        /// Copy target, and the file the configurator reads.
        /// </summary>
        static String sLog4NetUsePath = AppDomain.CurrentDomain.BaseDirectory  + "Log4Net.config";

        /// <summary>
        /// An existing file at sPath returns true without copying; otherwise the source is copied
        /// to sLog4NetUsePath, and any failure shows a message box and returns false.
        /// </summary>
        static bool bCopyLog4NetConfig(String sPath)//初始化log
        {
            //存在该文件则直接返回
            if (System.IO.File.Exists(sPath))
            {
                return true;
            }
            //拷贝文件成功则返回true
            if (System.IO.File.Exists(sLog4NetCfgPath))
            {
                if (CDirectoryDealLib.CDirDeal.copyOneFile(sLog4NetCfgPath, sLog4NetUsePath))
                {
                    return true;
                }
            }

            Console.Write("bCopyLog4NetConfig:Fail");
            System.Windows.Forms.MessageBox.Show("Log System Error:", "bCopyLog4NetConfig:Fail");
            return false;
        }

        public static void Log4netInit()
        {
            try
            {
                if (bCopyLog4NetConfig(sLog4NetUsePath))//拷贝一次 log4net 的信息
                { 
                    // ConfigureAndWatch also reloads the settings when this file changes on disk.
                    log4net.Config.XmlConfigurator.ConfigureAndWatch(new System.IO.FileInfo(sLog4NetUsePath));
                
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show( "Log System Error:" 
                    + e.ToString() );
                // Returning here skips the startup entry below.
                return;
            }

            // Also runs when the copy step failed and no configuration was loaded.
            log4net.LogManager.GetLogger(LOG_TAG).Info("Init Log4Net Pass:"+ System.Windows.Forms.Application.StartupPath );
            
        }
    }
}
