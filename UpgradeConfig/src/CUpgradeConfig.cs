/*
 * Holds the upgrade settings as string properties and copies them to and from a configuration file
 * by reflection, so each public property name is also its setting key. getCUpgradeConfig_c hands
 * out one shared instance. An instance assigned to CUpgradeConfigSetby_c takes precedence.
 * Otherwise the first call builds an instance, loads it from the upgrade program's config file,
 * and later calls reuse it.
 */
using System.Linq.Expressions;
using CToolClassLib.ClassDeal;
using System.Reflection;
using System.IO;
using CStorageLib.ConfigSetting;
namespace UpgradeConfig
{
	public class CUpgradeConfig
	{
		/// <summary>
		/// When set, getCUpgradeConfig_c returns this instance and skips loading from the file.
		/// </summary>
		public static CUpgradeConfig CUpgradeConfigSetby_c = null;

        private static string sDefaultExeCptionString = "Jesus Love You , Hallelujah";
        /// <summary>
        /// Lazily loaded cache, used only while CUpgradeConfigSetby_c is null.
        /// </summary>
        private static CUpgradeConfig CUpgradeConfig_c;
        //保持局域网网络链接存活延时时间
        public string ping { get; set; }
		// 服务器的URL
		public string url { get; set; }
		// 比较的文件
		public string compareFile { get; set; }
		// 升级标志成功升级成功不管
		public string upgradeFlag { get; set; }
		// 错误信息
		public string exeCptionString { get; set; }
		//产品ID
		public string productId { get; set; }
		//渠道ID
		public string channelId { get; set; }
		//客户端包名
		public string clientPackageName { get; set; }
		//客户端包版本号
		public string versionNum { get; set; }
		//mac
		public string mac { get; set; }
		
		public CUpgradeConfig()
		{
			// LoadConfig later overwrites this default, because it sets every property from the
			// file lookup.
			exeCptionString = sDefaultExeCptionString;
		}

		public CUpgradeConfig(string urlTmp, string productIdTmp, string channelIdTmp, string clientPackageNameTmp)
		{
			url = urlTmp;
			productId = productIdTmp;
			channelId = channelIdTmp;
			clientPackageName = clientPackageNameTmp;
			exeCptionString = sDefaultExeCptionString;
		}
		
		public static CUpgradeConfig getCUpgradeConfig_c()
		{
			if(CUpgradeConfigSetby_c != null)
			{
				return CUpgradeConfigSetby_c;
			}
			// Loaded once: later changes to the file are not reread by this method.
			if(CUpgradeConfig_c == null)
			{
				CUpgradeConfig_c = new CUpgradeConfig();
				CUpgradeConfig_c.LoadConfig(Path.Combine(CUpgradeExeConfig.sUpgradeExeCfgPath,CUpgradeExeConfig.sUpgradeExeCfgName));
			}
			return CUpgradeConfig_c;
		}
		
		public string getNameUpgradeFlag()
		{
			return CNameReflecte.GetVarName<string>(upgradeFlag,it =>upgradeFlag);
		}
		
		public CUpgradeConfig LoadConfig(string file)
        {
            // Every public property is a string and is looked up under its own name, so renaming a
            // property changes its key in the file.
            foreach (PropertyInfo p in this.GetType().GetProperties())
            {
                p.SetValue(this, ConfigAppSettings.GetConfigValue(file, p.Name), null);
            }
            return this;
        }

        public void SaveConfig(string file)
        {
            foreach (PropertyInfo p in this.GetType().GetProperties())
            {
                // The cast holds because every property of this class is a string.
                string value = (string)this.GetType().GetProperty(p.Name).GetValue(this, null);
                ConfigAppSettings.SetConfigValue(file, p.Name, value);
            }
        }
		
	}
}
