/*
 * Exercises the tray menu, the raw command window and the settings file against the running
 * program. Each test checks its effect from outside the program: VCP values on the monitor, the
 * display topology, the per-user Run key, the XML file and the MD5 hash in Check.ini. Each test
 * puts back what it changes in a finally block. TrayExitTests ends the program.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using CSDDCHelperAPILib;
using CSDDCHelperLib.VCPCodeCmd;
using CStorageLib.XMLConfig;
using CSystemLib.User32;
using Microsoft.Win32;
using WFSmartControl.Services;
using WFSmartControl.SmartControlSetting;
using WFSmartControl.SmartControlUI;
using Xunit;
using static CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd;
using static WFSmartControl.Tests.ProgramFixture;
using Topology = CSystemLib.User32.DisplayConfig.DisplayConfigTopologyId;

namespace WFSmartControl.Tests
{
    /// <summary>The tray menu, the raw command window and the settings file, through the running program.</summary>
    public class TrayCommandSettingsTests
    {
        /// <summary>
        /// The per-user Run key, whose values Windows starts at logon.
        /// </summary>
        private const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        /// <summary>Tray ▸ Rescan, then waits for the scan's work to end (the page is enabled again).</summary>
        private static void Rescan()
        {
            ClickItem("MainTraytoolStripMenuItem__Rescan");
            ProgramFixture.WaitFor(() => ProgramFixture.OnUi(() => Field<ToolStripContainer>("toolStripContainer2").Enabled), 60000);
        }

        [Fact]
        public void RescanShowsTheMonitorsValueAndResetRestoresTheValueOfThatScan()
        {
            // The monitor's brightness before the test, written back in finally.
            int before = Vcp(eVCPOpCode_E.Brightness);
            TrackBar bar = ProgramFixture.OnUi(() => ProgramFixture.Find<TrackBar>(WinformUIService.Picture, "BrightnessmTrackBar"));
            try
            {
                // Changed on the monitor itself: the page shows it after Rescan, and Reset goes back to it.
                DDCHelperAPI.setStandardDDCCIValue_CS(0, eVCPOpCode_E.Brightness, 33);
                Rescan();
                Assert.Equal(33, ProgramFixture.OnUi(() => bar.Value));
                // A change made on the page that reaches the monitor, so that Reset has something
                // to undo.
                ProgramFixture.OnUi(() => bar.Value = 60);
                ProgramFixture.WaitFor(() => Vcp(eVCPOpCode_E.Brightness) == 60);
                ProgramFixture.OnUi(() =>
                {
                    // Reset is clicked with the Picture page and its Brightness item selected.
                    Field<ToolStripButton>("MaintoolSButton_Picture").Checked = true;
                    Field<ToolStripButton>("BrightnesstoolStripButton", WinformUIService.Picture).Checked = true;
                    ProgramFixture.Find<Button>(WinformUIService.Picture, "BrightmButton_Reset").PerformClick();
                });
                // Reset goes back to 33, the value the scan read.
                ProgramFixture.WaitFor(() => Vcp(eVCPOpCode_E.Brightness) == 33);
                Assert.Equal(33, ProgramFixture.OnUi(() => bar.Value));
            }
            finally
            {
                // Back to the Setup page and the original brightness, then a rescan so the page
                // shows that value again.
                ProgramFixture.OnUi(() => Field<ToolStripButton>("MaintoolSButton_Setup").Checked = true);
                DDCHelperAPI.setStandardDDCCIValue_CS(0, eVCPOpCode_E.Brightness, before);
                Rescan();
            }
        }

        [Fact]
        public void MultiDisplayIsSavedAndAppliedAgainAtEachRescan()
        {
            try
            {
                // Each item switches the topology at once, and the next assertion reads the
                // topology back from the system.
                ClickItem("toolStripMenuItem__Clone");
                Assert.Equal(Topology.Clone, DisplayConfig.GetCurrentMonitorMode());
                ClickItem("toolStripMenuItem__Extend");
                Assert.Equal(Topology.Extend, DisplayConfig.GetCurrentMonitorMode());
                // The chosen item is saved to the settings file under its name.
                Assert.Contains("<MultiDisplay>Extend</MultiDisplay>", File.ReadAllText(CXMLConfigManage.sConfigFileName));
                Assert.True(ProgramFixture.OnUi(() => Field<ToolStripMenuItem>("toolStripMenuItem__Extend").Checked));

                // Changed outside the program: the next scan applies the kept topology again.
                DisplayConfig.SetMonitorMode(Topology.Clone);
                Rescan();
                Assert.Equal(Topology.Extend, DisplayConfig.GetCurrentMonitorMode());
            }
            finally
            {
                // Extend first, so the displays are left in a known topology before Exit is
                // chosen.
                ClickItem("toolStripMenuItem__Extend");
                // "Exit" keeps no topology: it is saved and nothing is applied.
                ClickItem("toolStripMenuItem__Exit");
            }
            Assert.Contains("<MultiDisplay>Exit</MultiDisplay>", File.ReadAllText(CXMLConfigManage.sConfigFileName));
            // Exit applied nothing, so Extend is still in place.
            Assert.Equal(Topology.Extend, DisplayConfig.GetCurrentMonitorMode());
        }

        [Fact]
        public void AutoStartPutsTheProgramInTheRunKeyAndTakesItOut()
        {
            // Named after the program's product, SmartControl, and beside it.
            string name = "SmartControl.exe";
            // Reads the value under the program's name; it is null when the key or the value is
            // missing.
            Func<object> entry = () => { using (RegistryKey run = Registry.CurrentUser.OpenSubKey(RunKey)) return run?.GetValue(name); };
            object before = entry();
            try
            {
                ClickItem("MainTraytoolStripMenuItem_BootStartUp");
                // The value is the full path: the base directory followed by the file name.
                Assert.Equal(AppDomain.CurrentDomain.BaseDirectory + name, entry());
                Assert.Contains("<bBootStartUp>true</bBootStartUp>", File.ReadAllText(CXMLConfigManage.sConfigFileName));
                Assert.True(ProgramFixture.OnUi(() => Field<ToolStripMenuItem>("MainTraytoolStripMenuItem_BootStartUp").Checked));
            }
            finally
            {
                ClickItem("MainTraytoolStripMenuItem_BootStartUp");
            }
            Assert.Null(entry());
            Assert.Contains("<bBootStartUp>false</bBootStartUp>", File.ReadAllText(CXMLConfigManage.sConfigFileName));
            // An entry that existed before the test is written back, because the second click
            // removed it.
            if (before != null)
            {
                using (RegistryKey run = Registry.CurrentUser.CreateSubKey(RunKey)) run.SetValue(name, before);
            }
        }

        [Fact]
        public void ClosingHidesToTheTrayAndSavesTheSettingsWithTheirHashWhichTheNextStartLoads()
        {
            SmartControl main = ProgramFixture.Main;
            CSmartControlSetting live = CSmartControlSetting.getInstance();
            int idle = live.CSmartControlPowerManage.IdleTimer;
            try
            {
                // A change that has not been saved yet; the close must write it to the file.
                live.CSmartControlPowerManage.IdleTimer = idle + 7;
                // The close is turned into a hide: the form becomes invisible while the tray icon
                // and its menu stay.
                ProgramFixture.OnUi(() => main.Close());
                Assert.False(ProgramFixture.OnUi(() => main.Visible));
                NotifyIcon icon = Field<NotifyIcon>("notifyIcon");
                Assert.True(icon.Visible);
                Assert.Same(Field<ContextMenuStrip>("contextMenuStripTray"), icon.ContextMenuStrip);

                string xml = File.ReadAllText(CXMLConfigManage.sConfigFileName);
                Assert.Contains("<IdleTimer>" + (idle + 7) + "</IdleTimer>", xml);
                string md5;
                // The MD5 of the whole file as hex without dashes. Check.ini must hold it after
                // Value=, compared without regard to case.
                using (MD5 hash = MD5.Create()) md5 = BitConverter.ToString(hash.ComputeHash(File.ReadAllBytes(CXMLConfigManage.sConfigFileName))).Replace("-", "");
                Assert.Contains("Value=" + md5, File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "Check.ini"), StringComparison.OrdinalIgnoreCase);

                // As the next start does: the file's values replace the live ones.
                live.CSmartControlPowerManage.IdleTimer = idle;
                // Loading the file puts a new instance in place that holds idle + 7; for example,
                // 5 saved as 12 reads back as 12 while the old instance holds 5.
                live.CSmartControlSettingLoadXML();
                Assert.NotSame(live, CSmartControlSetting.getInstance());
                Assert.Equal(idle + 7, CSmartControlSetting.getInstance().CSmartControlPowerManage.IdleTimer);

                // A damaged file keeps the live settings.
                live = CSmartControlSetting.getInstance();
                // A root element that is never closed fails to parse, so getInstance still returns
                // the same object.
                File.WriteAllText(CXMLConfigManage.sConfigFileName, "<CSmartControlSetting");
                live.CSmartControlSettingLoadXML();
                Assert.Same(live, CSmartControlSetting.getInstance());

                // A close for the system's shutdown is not held back.
                var shutdown = new FormClosingEventArgs(CloseReason.WindowsShutDown, false);
                // The form's closing handler is invoked directly by reflection with a shutdown
                // reason, and Cancel must stay false.
                ProgramFixture.OnUi(() => typeof(SmartControl).GetMethod("SmartControl_FormClosing", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(main, new object[] { main, shutdown }));
                Assert.False(shutdown.Cancel);
            }
            finally
            {
                // Restores and saves the idle timer, which also replaces the damaged file, then
                // invokes the tray icon's double-click handler to show the form again.
                CSmartControlSetting.getInstance().CSmartControlPowerManage.IdleTimer = idle;
                CSmartControlSetting.getInstance().CSmartControlSettingSaveXML();
                ProgramFixture.OnUi(() => typeof(SmartControl).GetMethod("NotifyIcon_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(main, new object[] { null, EventArgs.Empty }));
            }
            Assert.True(ProgramFixture.OnUi(() => main.Visible));
        }

        [Fact]
        public void CommandWindowSendsTheTypedBytesAndShowsTheReply()
        {
            SmartControl main = ProgramFixture.Main;
            int before = Vcp(eVCPOpCode_E.Brightness);
            WF_Command command = ProgramFixture.OnUi(() =>
            {
                // Ctrl+Alt+Shift+7, sent through the protected OnKeyDown, opens the command
                // window; the newest WF_Command is the one taken.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(main, new object[] { new KeyEventArgs(Keys.D7 | Keys.Control | Keys.Alt | Keys.Shift) });
                return Application.OpenForms.OfType<WF_Command>().Last();
            });
            RichTextBox recv = ProgramFixture.OnUi(() => ProgramFixture.Find<RichTextBox>(command, "richTextBox__Recv"));
            try
            {
                ProgramFixture.OnUi(() =>
                {
                    // Hex bytes typed as text with spaces between them; the last byte, 0x2A, is
                    // the 42 asserted below.
                    ProgramFixture.Find<RichTextBox>(command, "richTextBox_Set").Text = "03 10 00 2A";
                    ProgramFixture.Find<Button>(command, "button_Set").PerformClick();
                    ProgramFixture.Find<RichTextBox>(command, "richTextBox_Get").Text = "01 10";
                    ProgramFixture.Find<Button>(command, "button_Get").PerformClick();
                });
                Assert.Equal(42, Vcp(eVCPOpCode_E.Brightness));
                // The Get VCP reply: 02, result, code, type, maximum 0x0064, current 0x002A.
                ProgramFixture.WaitFor(() => ProgramFixture.OnUi(() => recv.Text) == "020010000064002A");

                // A receive length that is no number: the error is logged and the reply box stays empty.
                ProgramFixture.OnUi(() =>
                {
                    recv.Text = "";
                    // A receive length that is not a number.
                    ProgramFixture.Find<TextBox>(command, "textBox_RecvLength").Text = "eight";
                    ProgramFixture.Find<Button>(command, "button_Get").PerformClick();
                });
                Assert.Equal("", ProgramFixture.OnUi(() => recv.Text));
            }
            finally
            {
                ProgramFixture.OnUi(() => command.Close());
                // Closes the window and writes the original brightness back to the monitor.
                DDCHelperAPI.setStandardDDCCIValue_CS(0, eVCPOpCode_E.Brightness, before);
            }
        }

        // As SmartControlHelper.GetSupportList reads the scanned capability string (the monitor's stand-in):
        // a code with a value list gives the enum's members it lists, a code without a list or absent gives null.
        [Fact]
        public void SupportListComesFromTheValueListOfOneCode()
        {
            // Needed because the list is read from the capability string scanned at start.
            ProgramFixture.Start();
            Assert.Equal(new[] { "VGA1", "DSub", "DVI", "DisplayPort1", "DisplayPort2", "DigitalHDMI1", "DigitalHDMI2", "DigitalHDMI3" },
                SmartControlHelper.GetSupportList(eVCPOpCode_E.InputSource, typeof(CSmartControlBRISALIOExtCmd.Source_E)));
            Assert.Null(SmartControlHelper.GetSupportList(eVCPOpCode_E.Brightness, typeof(CSmartControlBRISALIOExtCmd.Source_E)));
            Assert.Null(SmartControlHelper.GetSupportList((eVCPOpCode_E)0xF0, typeof(CSmartControlBRISALIOExtCmd.Source_E)));
        }

        // As the pages match a control to an enum member: by the part after the first "__" of each; a name
        // without "__" is taken whole.
        [Fact]
        public void ControlAndMemberAreMatchedByTheirNameAfterTheDivider()
        {
            // Both names are compared by what follows their first double underscore, 6500K here.
            Assert.True(WF_Base.CheckNameIsSame("ColorTemprButton__6500K", "Color__6500K"));
            Assert.False(WF_Base.CheckNameIsSame("ColorTemprButton__5000K", "Color__6500K"));
            // The first name has no divider, so it is compared whole against the member's part
            // after its divider.
            Assert.True(WF_Base.CheckNameIsSame("Wide", "PictureFormat__Wide"));
            Assert.True(WF_Base.CheckNameIsSame("PicFormatrButton__16_9", "PictureFormat__16_9"));
            // Returns the name of the Color_E member whose part after the divider matches, User1
            // here.
            Assert.Equal("Color__User1", WF_Base.GetEnumNameByControlName("ColorTemprButton__User1", typeof(CSmartControlBRISALIOExtCmd.Color_E)));
        }
    }

    /// <summary>Tray ▸ Exit, which ends the program for all tests: ExitLastOrderer runs it last.</summary>
    public class TrayExitTests
    {
        [Fact]
        public void ExitSavesTheSettingsTakesTheIconOutOfTheTrayAndEndsTheProgram()
        {
            NotifyIcon icon = Field<NotifyIcon>("notifyIcon");
            bool disposed = false;
            // Set when the icon is disposed during Exit.
            icon.Disposed += (s, e) => disposed = true;
            // Deleted so that the file existing afterwards proves Exit wrote it.
            File.Delete(CXMLConfigManage.sConfigFileName);

            ClickItem("MainTraytoolStripMenuItem__Exit");
            // The program's thread must end within 10 s.
            Assert.True(ProgramThread.Join(10000));
            Assert.True(File.Exists(CXMLConfigManage.sConfigFileName));
            // Under Mono an icon left to its finalizer keeps the process from ending, or ends it with an exception.
            Assert.True(disposed);
        }
    }
}
