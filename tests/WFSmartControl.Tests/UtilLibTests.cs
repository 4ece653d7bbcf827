using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using CSDDCHelperLib.VCPCodeCmd;
using CStorageLib.XMLConfig;
using CToolClassLib.App;
using CToolClassLib.ClassDeal;
using CToolClassLib.StrDeal;
using CToolClassLib.Sys;
using CToolClassLib.UIControl;
using IniFileDealLib;
using RalneZo;
using SecurityLib.HMAC_SHA1;
using SecurityLib.MD5Lib;
using UpgradeConfig;
using Xunit;

namespace WFSmartControl.Tests
{
    public class UtilLibTests
    {
        // Mono posts every await of a UI thread through a control made by the first thread that makes one: the
        // program's UI thread must come before these tests' forms.
        public UtilLibTests()
        {
            ProgramFixture.Start();
        }

        private const string Caps = "(prot(monitor)type(lcd)model(X)cmds(01 02 03)vcp(02 10 12 14(01 05 08 0B) 60(0F 11) DC(00 0B))mccs_ver(2.2))";

        private static string TempPath(string name)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + name);
        }

        // As SmartControlHelper.GetSupportList: the code's entry, whose values follow its two digits.
        [Theory]
        [InlineData("14(", "14(01 05 08 0B)")]
        [InlineData("60(", "60(0F 11)")]
        [InlineData("10(", "")]
        [InlineData("1A(", "")]
        public void CapabilityStringGivesTheValueListOfOneCode(string key, string expected)
        {
            Assert.Equal(expected, StringDeal.CapabilitesStringGetVCPString(Caps, key));
        }

        // As WF_Base.CheckNameIsSame, and the pages' prefix "Color__" built from "Color_E".
        [Fact]
        public void ControlNameIsMatchedAfterTheDivider()
        {
            Assert.Equal("16_9", StringDeal.ControlValueAfterStrDiv("PicFormatrButton__16_9", "__"));
            Assert.Equal("Source_Nothing", StringDeal.ControlValueAfterStrDiv("Source_Nothing", "__"));
            Assert.Equal("Color", StringDeal.BeforCountBackTheNCWithoutC(typeof(CSmartControlBRISALIOExtCmd.Color_E).Name, "_", 1));
            Assert.Equal("E1", StringDeal.AfterCountBackTheNCNoSelf(typeof(CSmartControlBRISALIOExtCmd.SmartImage_E1).Name, "_", 1));
        }

        [Fact]
        public void PageEnablesTheSupportedRadiosAndSkipsARepeatedChoice()
        {
            using (Form owner = new Form())
            {
                Panel panel = new Panel();
                foreach (string name in new[] { "ColorTemprButton__sRGB", "ColorTemprButton__6500K", "ColorTemprButton__11500K", "ColorTemprButton__9300K" })
                {
                    panel.Controls.Add(new RadioButton { Name = name, Enabled = true, Checked = true });
                }
                string prefix = StringDeal.BeforCountBackTheNCWithoutC(typeof(CSmartControlBRISALIOExtCmd.Color_E).Name, "_", 1) + "__";
                // sRGB 01, 6500K 05 listed; 11500K (0A) not listed; 9300K (08) listed but above the maximum.
                CControlDeal.RadioButtonStateEnable<CSmartControlBRISALIOExtCmd.Color_E>(panel, 7, owner, StringDeal.CapabilitesStringGetVCPString(Caps, "14("), prefix);
                Assert.Equal(new[] { true, true, false, false }, Array.ConvertAll(new[] { 0, 1, 2, 3 }, i => panel.Controls[i].Enabled));

                TableLayoutPanel table = new TableLayoutPanel();
                table.Controls.Add(new RadioButton { Checked = true });
                CControlDeal.TableLayoutPanelRadioButtonCheckFalse(table, owner);
                Assert.False(((RadioButton)table.Controls[0]).Checked);

                Assert.False(CControlDeal.judgeControlSameOperate(panel, "ColorTemprButton__sRGB"));
                Assert.True(CControlDeal.judgeControlSameOperate(panel, "ColorTemprButton__sRGB"));
                Assert.False(CControlDeal.judgeControlSameOperate(panel, "UserDefinetoolStripButton"));
            }
        }

        // CompareVersion: server versionName against Application.ProductVersion (true = update).
        [Theory]
        [InlineData("1.0.0.2", "1.0.0.1", true)]
        [InlineData("1.0.0.10", "1.0.0.9", true)]
        [InlineData("1.0.0.1", "1.0.0.1", false)]
        [InlineData("1.0.0", "1.0.0.1", false)]
        public void UpgradeTakesOnlyANewerVersion(string newVersion, string current, bool expected)
        {
            Assert.Equal(expected, StringDeal.CompareVersion(newVersion, current));
        }

        [Fact]
        public void FirmwareVersionsCompareAsNumbers()
        {
            Assert.Equal(101, Convert.ToInt32(StringDeal.getVersionFormat("101")));
            Assert.True(StringDeal.fnbVersionCompare("102", "101"));
            Assert.False(StringDeal.fnbVersionCompare("101", "101"));
            Assert.False(StringDeal.fnbVersionCompare("99", "101"));
        }

        [Fact]
        public void HexTextAndBytesConvertBothWays()
        {
            Assert.Equal(new byte[] { 0x01, 0x10, 0xAB }, StringDeal.stringToabByte("0110ab"));
            Assert.Equal("0110AB", StringDeal.byteToString(new byte[] { 0x01, 0x10, 0xAB }));
        }

        [Fact]
        public void IniKeyAbsentGivesTheDefaultAndWrittenKeysReadBack()
        {
            string file = TempPath("Check.ini");
            try
            {
                CIniFile ini = new CIniFile(file);
                Assert.Equal("", ini.ReadString("Check", "Value", ""));
                ini.WriteString("Check", "Value", "A1");
                ini.WriteString("Settings", "CloseScreen", "1");
                ini.WriteString("Check", "Value", "B2");
                ini.WriteString("Check", "Other", "C3");
                CIniFile again = new CIniFile(file);
                Assert.Equal("B2", again.ReadString("Check", "Value", ""));
                Assert.Equal("C3", again.ReadString("Check", "Other", ""));
                Assert.Equal("1", again.ReadString("Settings", "CloseScreen", "0"));
                Assert.Equal("0", again.ReadString("Settings", "GridLayoutSetting", "0"));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void XmlConfigSavesAndLoadsAndDeepCopiesClassAndStruct()
        {
            string file = TempPath("config.xml");
            try
            {
                stMonitorInfo_T saved = new stMonitorInfo_T { Panelinfo = "TPM340Y1_2H011", sVersion = "101" };
                CXMLConfigManage.SaveXMLConfig(saved, file);
                stMonitorInfo_T loaded = new stMonitorInfo_T();
                CXMLConfigManage.LoadXMLConfig(ref loaded, file);
                Assert.Equal("TPM340Y1_2H011", loaded.Panelinfo);
                Assert.Equal("101", loaded.sVersion);
                Assert.Equal("101", CClassCopy.DeepCopyWithXmlSerializer(saved).sVersion);
            }
            finally { File.Delete(file); }

            CUpgradeConfig config = new CUpgradeConfig { compareFile = "SmartControl" };
            CUpgradeConfig copy = CClassCopy.DeepCopyWithXmlSerializer(config);
            Assert.NotSame(config, copy);
            Assert.Equal("SmartControl", copy.compareFile);
        }

        [Fact]
        public void UnZipExtractsOverOldFilesAndGivesEmptyOnFailure()
        {
            string zip = TempPath("fw.zip");
            string dir = TempPath("out");
            try
            {
                using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
                using (StreamWriter writer = new StreamWriter(archive.CreateEntry("fw_102.bin").Open()))
                {
                    writer.Write("bin");
                }
                Assert.Equal("fw_102.bin", CWinSysZipHelper.UnZip(zip, dir, null));
                Assert.Equal("fw_102.bin", CWinSysZipHelper.UnZip(zip, dir));
                Assert.Equal("bin", File.ReadAllText(Path.Combine(dir, "fw_102.bin")));
                Assert.Equal("", CWinSysZipHelper.UnZip(zip + ".missing", dir));
            }
            finally
            {
                File.Delete(zip);
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void HashesGiveTheKnownValues()
        {
            string file = TempPath("abc.txt");
            File.WriteAllText(file, "abc");
            try
            {
                Assert.Equal("900150983CD24FB0D6963F7D28E17F72", CMD5.checkMD5(file));
                Assert.Equal("900150983cd24fb0d6963f7d28e17f72", CMD5.User32Md5("abc").ToLower());
                Assert.Equal("7/zfauXrL6LSdBbV8YTfnCWafHk=", CHMAC_SHA1.fnCHMAC_SHA1ToBase64("what do ya want for nothing?", "Jefe"));
            }
            finally { File.Delete(file); }
        }

        private class TitledForm : Form
        {
            public int LastMsg;

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == 1026 || m.Msg == 1027) LastMsg = m.Msg;
                base.WndProc(ref m);
            }
        }

        [Fact]
        public void MessageReachesTheWndProcOfTheWindowOfThatTitle()
        {
            using (TitledForm form = new TitledForm { Text = "UtilLibTestsWindow", ShowInTaskbar = false })
            {
                form.Show();
                CSingleApp.SendMessageWindows("UtilLibTestsWindow", 1027);
                Assert.Equal(1027, form.LastMsg);
            }
        }
    }
}
