using System.Configuration;

namespace CStorageLib.ConfigSetting
{
    /// <summary>
    /// Reads and writes one key of the appSettings section of a named .exe.config file.
    /// </summary>
    public static class ConfigAppSettings
    {
        private static Configuration OpenConfig(string configFile)
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = configFile;
            return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }

        /// <summary>
        /// The key's value, or "" when the file or the key is absent.
        /// </summary>
        public static string GetConfigValue(string configFile, string key)
        {
            KeyValueConfigurationElement element = OpenConfig(configFile).AppSettings.Settings[key];
            return element == null ? string.Empty : element.Value;
        }

        public static void SetConfigValue(string configFile, string key, string value)
        {
            Configuration config = OpenConfig(configFile);
            KeyValueConfigurationCollection settings = config.AppSettings.Settings;
            if (settings[key] == null)
            {
                settings.Add(key, value);
            }
            else
            {
                settings[key].Value = value;
            }
            config.Save(ConfigurationSaveMode.Modified);
        }
    }
}
