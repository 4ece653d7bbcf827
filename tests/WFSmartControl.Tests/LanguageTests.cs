/*
 * Checks that the tray's language items switch the texts of the main window, tray menu, Setup tool
 * strip and Other tab between Chinese and English, and save the choice. It also checks that a
 * saved language is applied when the tray is initialised. Properties.Settings is internal to the
 * program, so it is reached by reflection; both tests leave English selected.
 */
using System.Reflection;
using System.Windows.Forms;
using WFSmartControl.Services;
using WFSmartControl.SmartControlUI;
using Xunit;
using static WFSmartControl.Tests.ProgramFixture;

namespace WFSmartControl.Tests
{
    public class LanguageTests
    {
        // Properties.Settings is internal to the program.
        private static PropertyInfo DefaultLanguage
        {
            get { return typeof(SmartControl).Assembly.GetType("WFSmartControl.Properties.Settings").GetProperty("DefaultLanguage"); }
        }

        private static object SettingsDefault
        {
            // Default is static, hence GetValue(null); DeclaringType is the Settings type found by
            // DefaultLanguage.
            get { return DefaultLanguage.DeclaringType.GetProperty("Default").GetValue(null); }
        }

        // The main window's, the tray menu's, a page tool strip's and the Other tab's texts, and the checked items.
        private static string Texts()
        {
            // All six values are read in one OnUi call and joined with "|", so a single string
            // comparison checks four texts and two check states.
            SmartControl main = ProgramFixture.Main;
            return ProgramFixture.OnUi(() => string.Join("|",
                Field<ToolStripButton>("MaintoolSButton_Setup", main).Text,
                Field<ToolStripMenuItem>("MainTraytoolStripMenuItem__Exit", main).Text,
                Field<ToolStripButton>("InfotoolStripButton", WinformUIService.Setup).Text,
                ProgramFixture.Find<CheckBox>(main, "RemoteControlmCheckBox").Text,
                Field<ToolStripMenuItem>("zh_CN_ToolStripMenuItem", main).Checked,
                Field<ToolStripMenuItem>("en_US_ToolStripMenuItem", main).Checked));
        }

        [Fact]
        public void TrayLanguageSwitchesTheTextsToChineseAndBackAndSavesTheChoice()
        {
            // After the click zh_CN is checked and en_US is not, and the saved setting reads
            // zh-CN.
            ClickItem("zh_CN_ToolStripMenuItem");
            Assert.Equal("设置|退出|信息|远程控制|True|False", Texts());
            Assert.Equal("zh-CN", DefaultLanguage.GetValue(SettingsDefault));

            ClickItem("en_US_ToolStripMenuItem");
            Assert.Equal("Setup|Exit|Info|Remote Control|False|True", Texts());
            Assert.Equal("en-US", DefaultLanguage.GetValue(SettingsDefault));
        }

        [Fact]
        public void SavedLanguageIsAppliedByTheStartUpPath()
        {
            SmartControl main = ProgramFixture.Main;
            // The saved value is set to zh-CN, then the private TrayNotifyIconIni is invoked on
            // the UI thread to apply it.
            DefaultLanguage.SetValue(SettingsDefault, "zh-CN");
            ProgramFixture.OnUi(() => typeof(SmartControl).GetMethod("TrayNotifyIconIni", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(main, null));
            try
            {
                Assert.Equal("设置|退出|信息|远程控制|True|False", Texts());
            }
            finally
            {
                // Clicking English in the finally restores both the texts and the saved setting.
                ClickItem("en_US_ToolStripMenuItem");
            }
        }
    }
}
