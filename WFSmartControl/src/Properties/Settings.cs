/*
 * Keeps per-user settings through ApplicationSettingsBase, with one shared instance.
 */
using System.Configuration;

namespace WFSmartControl.Properties
{
    /// <summary>
    /// The user's settings: the language the program starts in.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that access from several threads is serialized.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("en-US")]
        public string DefaultLanguage
        {
            // Returns "en-US" when the user has no saved value.
            get { return (string)this["DefaultLanguage"]; }
            set { this["DefaultLanguage"] = value; }
        }
    }
}
