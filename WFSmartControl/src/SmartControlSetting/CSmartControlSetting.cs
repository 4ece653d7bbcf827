/*
 * Holds the application's monitor settings as one object graph with picture, color, config, VGA,
 * power, OTA and tray sections. It keeps two shared copies: the live settings and a snapshot taken
 * for startup. The live copy is read from and written to the XML config file through
 * CXMLConfigManage. Each save also stores an MD5 of that file in Check.ini beside the executable,
 * so a later comparison can tell whether the file still matches the last save. The load, snapshot
 * and save methods act on the static copies, not on the instance they are called on. Loading the
 * XML before taking the startup snapshot makes the snapshot hold the file's values rather than
 * constructor defaults.
 */
using System;
using IniFileDealLib;
using CStorageLib.XMLConfig;
using SecurityLib.MD5Lib;
using CDirectoryDealLib;
using CToolClassLib.ClassDeal;
using CToolClassLib.ValueDeal;
using WFSmartControl.SmartControlSetting.OTA;
using WFSmartControl.SmartControlSetting.Config;
using WFSmartControl.SmartControlSetting.Data;


namespace WFSmartControl.SmartControlSetting
{
    [Serializable]
    public class CSmartControlSetting
    {
        /// <summary>
        /// Logger category used for every error and debug message written by this class.
        /// </summary>
        private static Type LOG_TAG = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType;
        /// <summary>
        /// Live settings returned by getInstance(false). The XML load passes this field by ref and
        /// can replace the object, so a reference fetched earlier may then point to the old one.
        /// </summary>
        private static CSmartControlSetting CSmartControlSetting_c = new CSmartControlSetting();
        /// <summary>
        /// Startup snapshot returned by getInstance(true). Each deep copy replaces it wholesale, so
        /// code holding the earlier object keeps the old values.
        /// </summary>
        private static CSmartControlSetting CSmartControlStartupSetting_c = new CSmartControlSetting();

        /// <summary>
        /// Check.ini is resolved against the application base directory, not the current working
        /// directory.
        /// </summary>
        private static string sMD5FilePath = System.AppDomain.CurrentDomain.BaseDirectory;
        private static string sMD5FilePathCfg = "Check.ini";


        public CSmartControlPicture CSmartControlPicture { get { return this.CSmartControlPicture_c; } set { this.CSmartControlPicture_c = value; } }
        private CSmartControlPicture CSmartControlPicture_c = new CSmartControlPicture();

        public CSmartControlColor CSmartControlColor { get { return this.CSmartControlColor_c; } set { this.CSmartControlColor_c = value; } }
        private CSmartControlColor CSmartControlColor_c = new CSmartControlColor();

        public CSmartControlCfg CSmartControlCfg { get { return this.CSmartControlCfg_c; } set { this.CSmartControlCfg_c = value; } }
        private CSmartControlCfg CSmartControlCfg_c = new CSmartControlCfg();


        public CSmartControlVGA CSmartControlVGA { get { return this.CSmartControlVGA_c; } set { this.CSmartControlVGA_c = value; } }
        private CSmartControlVGA CSmartControlVGA_c = new CSmartControlVGA();

        public CSmartControlPowerManage CSmartControlPowerManage { get { return this.CSmartControlPowerManage_c; } set { this.CSmartControlPowerManage_c = value; } }
        private CSmartControlPowerManage CSmartControlPowerManage_c = new CSmartControlPowerManage();

        public COTAConfig COTAConfig { get; set; } = new COTAConfig();
        public CSmartControlTray CSmartControlTray { get { return this.CSmartControlTray_c; } set { this.CSmartControlTray_c = value; } }
        private CSmartControlTray CSmartControlTray_c = new CSmartControlTray();


        /// <summary>
        /// When the value differs from dCurValue, writes dNewValue into the property named
        /// sObjectName on dynamicObject, then runs action. It returns the value the caller should
        /// keep. For example, with current 40 and new 55 it sets the property and returns 55; with
        /// current 55 and new 55 it skips both steps and returns 55. The name match is exact and
        /// case-sensitive, and the first match wins. If no property matches, nothing is set but
        /// action still runs. The new value is cast to int and passed through KeepValue0_100 before
        /// being set.
        /// </summary>
        public dynamic ValueSet(dynamic dynamicObject, string sObjectName, dynamic dCurValue, dynamic dNewValue, Action action, dynamic dynamicParam = null)
        {
            if (dCurValue != dNewValue)
            {
                dCurValue = dNewValue;

                try
                {
                    //GetType( ) 为获取当前Type；  
                    System.Reflection.PropertyInfo[] info = dynamicObject.GetType().GetProperties();
                    foreach (var item in info)
                    {
                        if (item.Name.Equals(sObjectName))
                        {
                            item.SetValue(dynamicObject, CValueDeal.KeepValue0_100((int)dNewValue), null);
                            break;
                        }
                    }
                }

                catch (Exception ex)
                {
                    // A failed cast, lookup or set is only logged; the callback below still runs.
                    log4net.LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                }


                try
                {
                    // Runs in its own try block, so a throwing callback is logged without
                    // affecting the property write above.
                    if (action != null) { action.Invoke(); }
                }

                catch (Exception ex)
                {
                    log4net.LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                }
            }

            return dCurValue;
        }

        /// <summary>
        /// Passing true selects the startup snapshot; the default false selects the live settings.
        /// </summary>
        public static CSmartControlSetting getInstance(bool bStartupSetting = false)
        {
            if (bStartupSetting == true)
                return CSmartControlStartupSetting_c;
            else
                return CSmartControlSetting_c;
        }

        /// <summary>
        /// Returns true only when the current MD5 of the XML config file equals the text stored
        /// under Check/Value. It makes sure Check.ini exists before reading it.
        /// </summary>
        private bool checkMD5Compare()
        {
            bool bFlag = false;

            CDirDeal.CreateFile(sMD5FilePath + sMD5FilePathCfg);
            CIniFile cIniFile = new CIniFile(sMD5FilePath + sMD5FilePathCfg);

            string MD5FileExist = CMD5.checkMD5(CStorageLib.XMLConfig.CXMLConfigManage.sConfigFileName);
            string MD5Read = cIniFile.ReadString("Check", "Value", "");
            if (MD5FileExist.Equals(MD5Read))
            {
                bFlag = true;
            }

            return bFlag;
        }

        /// <summary>
        /// Stores the current MD5 of the XML config file under Check/Value, overwriting the
        /// previous hash.
        /// </summary>
        private void checkMD5Write()
        {
            string MD5File = CMD5.checkMD5(CStorageLib.XMLConfig.CXMLConfigManage.sConfigFileName);

            CIniFile cIniFile = new CIniFile(sMD5FilePath + sMD5FilePathCfg);
            cIniFile.WriteString("Check", "Value", MD5File);
        }


        /// <summary>
        /// Replaces the startup snapshot with a deep copy of the live settings made through
        /// XmlSerializer, so later edits to the live object do not reach the snapshot. On failure
        /// the error is logged at Debug and the previous snapshot stays in place.
        /// </summary>
        public void CSmartControlLoadStartupSetting()
        {
            try
            {
                CSmartControlStartupSetting_c = CClassCopy.DeepCopyWithXmlSerializer<CSmartControlSetting>(CSmartControlSetting_c);
            }

            catch (Exception ex)
            {
                log4net.LogManager.GetLogger(LOG_TAG).Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Loads the XML config file into the live settings field by reference. Errors are logged
        /// at Debug only and are not rethrown to the caller.
        /// </summary>
        public void CSmartControlSettingLoadXML()
        {
            try
            {
                CXMLConfigManage.LoadXMLConfig(ref CSmartControlSetting_c, CXMLConfigManage.sConfigFileName);
            }

            catch (Exception ex)
            {
                log4net.LogManager.GetLogger(LOG_TAG).Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Saves the live settings, then refreshes the stored hash. If the save throws, the hash
        /// step is skipped and Check.ini keeps its previous value.
        /// </summary>
        public void CSmartControlSettingSaveXML()
        {
            try
            {
                CXMLConfigManage.SaveXMLConfig(CSmartControlSetting_c, CXMLConfigManage.sConfigFileName);
                checkMD5Write();
            }

            catch (Exception ex)
            {
                log4net.LogManager.GetLogger(LOG_TAG).Debug(ex.ToString());
            }
        }
    }
}
