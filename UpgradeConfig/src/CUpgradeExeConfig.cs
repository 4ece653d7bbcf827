/*
 * Fixed locations of the upgrade program, its config file and its download folder, all under an
 * Upgrade subfolder of the application base directory.
 */
using System;

namespace UpgradeConfig
{
	public class CUpgradeExeConfig
	{
		public static readonly string sUpgradeExeCfgPath = AppDomain.CurrentDomain.BaseDirectory + "Upgrade\\" ;
		public static readonly string sUpgradeExeCfgName = "WF_Upgrade.exe.config";
		public static readonly string sUpgradeExeName = "WF_Upgrade.exe";
		public static readonly string sUpgradeExeZipPath = AppDomain.CurrentDomain.BaseDirectory + "Upgrade\\AutoUpdate\\";
	}
}
