/*
 * Tests helper libraries the program relies on. These cover enabling radio buttons from a
 * capabilities string, version comparison for upgrades, INI reads and writes, and zip extraction.
 * Each file test works on its own GUID-named temp path and removes it in finally.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using CSDDCHelperLib.VCPCodeCmd;
using CToolClassLib.StrDeal;
using CToolClassLib.Sys;
using CToolClassLib.UIControl;
using IniFileDealLib;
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

        /// <summary>
        /// Only the list after "14(" is read, by the radio-button test.
        /// </summary>
        private const string Caps = "(prot(monitor)type(lcd)model(X)cmds(01 02 03)vcp(02 10 12 14(01 05 08 0B) 60(0F 11) DC(00 0B))mccs_ver(2.2))";

        private static string TempPath(string name)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + name);
        }

        [Fact]
        public void PageEnablesTheSupportedRadiosAndClearsATableOfThem()
        {
            using (Form owner = new Form())
            {
                Panel panel = new Panel();
                // Every radio starts enabled and checked, so a false afterwards can only come from
                // the helper.
                foreach (string name in new[] { "ColorTemprButton__sRGB", "ColorTemprButton__6500K", "ColorTemprButton__11500K", "ColorTemprButton__9300K" })
                {
                    panel.Controls.Add(new RadioButton { Name = name, Enabled = true, Checked = true });
                }
                string prefix = StringDeal.BeforCountBackTheNCWithoutC(typeof(CSmartControlBRISALIOExtCmd.Color_E).Name, "_", 1) + "__";
                // sRGB 01, 6500K 05 listed; 11500K (0A) not listed; 9300K (08) listed but above the maximum.
                CControlDeal.RadioButtonStateEnable<CSmartControlBRISALIOExtCmd.Color_E>(panel, 7, owner, StringDeal.CapabilitesStringGetVCPString(Caps, "14("), prefix);
                // Reads Enabled in the order the radios were added: sRGB, 6500K, 11500K, 9300K.
                Assert.Equal(new[] { true, true, false, false }, Array.ConvertAll(new[] { 0, 1, 2, 3 }, i => panel.Controls[i].Enabled));

                TableLayoutPanel table = new TableLayoutPanel();
                table.Controls.Add(new RadioButton { Checked = true });
                // Clears Checked on the radio buttons inside the table.
                CControlDeal.TableLayoutPanelRadioButtonCheckFalse(table, owner);
                Assert.False(((RadioButton)table.Controls[0]).Checked);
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
        public void IniKeyAbsentGivesTheDefaultAndWrittenKeysReadBack()
        {
            string file = TempPath("Check.ini");
            try
            {
                CIniFile ini = new CIniFile(file);
                // A missing key gives back the default.
                Assert.Equal("", ini.ReadString("Check", "Value", ""));
                ini.WriteString("Check", "Value", "A1");
                ini.WriteString("Settings", "CloseScreen", "1");
                // Writing the same key again replaces A1 with B2 and adds no second entry.
                ini.WriteString("Check", "Value", "B2");
                ini.WriteString("Check", "Other", "C3");
                // A new instance reads from the file, so the values must have been written to it.
                CIniFile again = new CIniFile(file);
                Assert.Equal("B2", again.ReadString("Check", "Value", ""));
                Assert.Equal("C3", again.ReadString("Check", "Other", ""));
                Assert.Equal("1", again.ReadString("Settings", "CloseScreen", "0"));
                // A key absent from an existing section still gives the default "0".
                Assert.Equal("0", again.ReadString("Settings", "GridLayoutSetting", "0"));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void UnZipExtractsAndGivesEmptyOnFailure()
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
                // UnZip returns the name of the extracted entry.
                Assert.Equal("fw_102.bin", CWinSysZipHelper.UnZip(zip, dir, null));
                Assert.Equal("bin", File.ReadAllText(Path.Combine(dir, "fw_102.bin")));
                // A missing zip gives "" instead of throwing.
                Assert.Equal("", CWinSysZipHelper.UnZip(zip + ".missing", dir));
            }
            finally
            {
                File.Delete(zip);
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }
    }
}
