// Stand-in for WF_Upgrade.exe, the maker's separate updater program, which is not in the repository.
// Placed in <AppDir>/Upgrade/ and started there by SmartControl.UpdateHandle with no arguments, it copies
// Upgrade/AutoUpdate/ over <AppDir>, sets upgradeFlag in its own config (Upgrade/WF_Upgrade.exe.config) to "False"
// and starts the program <AppDir>/<compareFile>.exe again.
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace WF_Upgrade
{
    static class Program
    {
        static void Main()
        {
            string upgradeDir = AppDomain.CurrentDomain.BaseDirectory;
            string appDir = Path.GetFullPath(Path.Combine(upgradeDir, ".."));
            string autoUpdateDir = Path.Combine(upgradeDir, "AutoUpdate");

            // The program exits right after starting this one; give it that moment before overwriting its files.
            Thread.Sleep(1000);

            foreach (string file in Directory.GetFiles(autoUpdateDir, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(appDir, file.Substring(autoUpdateDir.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
            }

            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings["upgradeFlag"].Value = "False";
            config.Save(ConfigurationSaveMode.Modified);

            // Mono starts a managed .exe given to Process.Start with the mono runtime itself.
            Process.Start(Path.Combine(appDir, config.AppSettings.Settings["compareFile"].Value + ".exe"));
        }
    }
}
