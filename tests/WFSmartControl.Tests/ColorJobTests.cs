/*
 * Drives the running program's Color page through its own controls and checks each change in three
 * places: the value Vcp reads for a VCP code, the page's controls and the live settings object.
 * Each test first reads the value it will change. It then acts through ProgramFixture.OnUi and
 * waits with ProgramFixture.WaitFor until the monitor shows the new value. It ends by putting the
 * earlier value back, so the next test starts from the same monitor state. The page's control
 * names end in "__" and a suffix, and After builds that suffix from the
 * CSmartControlBRISALIOExtCmd enums. The game sync test also opens X11 windows through libX11 to
 * bring a process to the front.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using CSDDCHelperAPILib;
using CSDDCHelperLib.VCPCodeCmd;
using WFSmartControl.Services;
using WFSmartControl.SmartControlSetting;
using WFSmartControl.SmartControlUI;
using Xunit;
using static CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd;
using static WFSmartControl.Tests.ProgramFixture;

namespace WFSmartControl.Tests
{
    /// <summary>The Color page's jobs, done on its controls in the running program, checked on the monitor's stand-in.</summary>
    public class ColorJobTests
    {
        private static WF_Color Page { get { return WinformUIService.Color; } }

        /// <summary>
        /// xUnit makes a new instance for each test, so ProgramFixture.Start runs before every one
        /// of them.
        /// </summary>
        public ColorJobTests()
        {
            ProgramFixture.Start();
        }

        /// <summary>
        /// Reads the settings as the program holds them now; the tests call getInstance(true) only
        /// where they capture the values a Reset is expected to return to.
        /// </summary>
        private static CSmartControlSetting Live { get { return CSmartControlSetting.getInstance(false); } }

        /// <summary>
        /// Looks up a control of the page by name inside ProgramFixture.OnUi, as every touch of a
        /// control in these tests does.
        /// </summary>
        private static T Get<T>(string name) where T : Control
        {
            return ProgramFixture.OnUi(() => ProgramFixture.Find<T>(Page, name));
        }

        /// <summary>
        /// Sets the track bar's Value in code; callers then wait for the monitor and the value
        /// label to follow rather than assume the change arrived at once.
        /// </summary>
        private static void Slide(string name, int value)
        {
            ProgramFixture.OnUi(() => ProgramFixture.Find<MetroFramework.Controls.MetroTrackBar>(Page, name).Value = value);
        }

        /// <summary>
        /// Returns the part of an enum name after "__", which is how the page's control names end:
        /// the name SmartImage__Game gives Game, so "SmartImageradioButton__" + After(...) names
        /// that mode's radio button. A value the enum does not define makes GetName give null and
        /// Split throw; a name without "__" has no element 1.
        /// </summary>
        private static string After(Type type, int value)
        {
            return Enum.GetName(type, value).Split(new[] { "__" }, StringSplitOptions.None)[1];
        }

        /// <summary>
        /// Looks the control up again on every poll, so a control the page replaced meanwhile is
        /// still found.
        /// </summary>
        private static void WaitShown(string name, Func<Control, bool> shown)
        {
            ProgramFixture.WaitFor(() => ProgramFixture.OnUi(() => shown(ProgramFixture.Find<Control>(Page, name))));
        }

        [Fact]
        public void AColourPresetIsSentAndShown()
        {
            // Read first so the closing click can restore the preset the monitor had.
            int before = Vcp(0x14);
            Click(Page, "ColorTemprButton__9300K");
            // The 9300K button is expected to send 8; once the monitor holds it, the button and
            // settings checks follow with no further wait.
            ProgramFixture.WaitFor(() => Vcp(0x14) == 8);
            Assert.True(Get<RadioButton>("ColorTemprButton__9300K").Checked);
            Assert.Equal(8, Live.CSmartControlColor.ColorTemplate);

            // Restores the earlier preset through its own button, named from the Color_E value
            // read at the start.
            Click(Page, "ColorTemprButton__" + After(typeof(CSmartControlBRISALIOExtCmd.Color_E), before));
            ProgramFixture.WaitFor(() => Live.CSmartControlColor.ColorTemplate == before);
        }

        [Fact]
        public void UserDefineSelectsUser1ItsGainsReachTheMonitorAndResetReturnsTheGainsLastScanned()
        {
            int preset = Vcp(0x14);
            // Gains captured before any change; Reset must bring monitor, label and track bar back
            // to exactly these.
            var scanned = CSmartControlSetting.getInstance(true).CSmartControlColor;
            ProgramFixture.OnUi(() => ProgramFixture.Find<ToolStrip>(Page, "skinToolStrip1").Items["UserDefinetoolStripButton"].PerformClick());
            // User Define is expected to put 0x0B on the preset code and leave no preset radio
            // button checked.
            ProgramFixture.WaitFor(() => Vcp(0x14) == 0x0B);
            Assert.False(ProgramFixture.OnUi(() => Get<TableLayoutPanel>("ColorTemplatetableLayoutPanel").Controls.OfType<RadioButton>().Any(r => r.Checked)));

            // Red moves twice and only the last value counts: with a scanned red of 50, the wait
            // needs 70 on 0x16, not 60. The offsets assume each scanned gain lies at least 10
            // above its track bar's minimum and 20 below its maximum.
            Slide("ColorUserDefinemTrackBar__Red", scanned.Red + 10);
            Slide("ColorUserDefinemTrackBar__Red", scanned.Red + 20);
            Slide("ColorUserDefinemTrackBar__Green", scanned.Green - 10);
            Slide("ColorUserDefinemTrackBar__Blue", scanned.Blue + 5);
            ProgramFixture.WaitFor(() => Vcp(0x16) == scanned.Red + 20 && Vcp(0x18) == scanned.Green - 10 && Vcp(0x1A) == scanned.Blue + 5);
            WaitShown("UserDefinemLabel_Value__Red", c => c.Text == (scanned.Red + 20).ToString());
            Assert.Equal(scanned.Green - 10, Live.CSmartControlColor.Green);

            // Reset must return all three gains together, on the monitor and in the Red label and
            // track bar.
            Click(Page, "ColorUserDefinemButton__Reset");
            ProgramFixture.WaitFor(() => Vcp(0x16) == scanned.Red && Vcp(0x18) == scanned.Green && Vcp(0x1A) == scanned.Blue);
            WaitShown("UserDefinemLabel_Value__Red", c => c.Text == scanned.Red.ToString());
            Assert.Equal(scanned.Red, Get<MetroFramework.Controls.MetroTrackBar>("ColorUserDefinemTrackBar__Red").Value);

            Click(Page, "ColorTemprButton__" + After(typeof(CSmartControlBRISALIOExtCmd.Color_E), preset));
            ProgramFixture.WaitFor(() => Vcp(0x14) == preset);
        }

        [Fact]
        public void BlackLevelReachesTheMonitorAndResetReturnsTheLevelLastScanned()
        {
            // The +15 step assumes the scanned level lies at least 15 below the track bar's
            // maximum.
            int scanned = CSmartControlSetting.getInstance(true).CSmartControlColor.BlackLevel;
            Slide("ColorBlackLevelmTrackBar__BlackLevel", scanned + 15);
            ProgramFixture.WaitFor(() => Vcp(0xE1) == scanned + 15);
            WaitShown("BlackLevelmLabel_Value__BlackLevel", c => c.Text == (scanned + 15).ToString());
            Assert.Equal(scanned + 15, Live.CSmartControlColor.BlackLevel);

            Click(Page, "ColorBlackLevelmButton__Reset");
            ProgramFixture.WaitFor(() => Vcp(0xE1) == scanned);
            WaitShown("BlackLevelmLabel_Value__BlackLevel", c => c.Text == scanned.ToString());
            Assert.Equal(scanned, Live.CSmartControlColor.BlackLevel);
        }

        [Fact]
        public void ADisplayGammaIsSentAndShown()
        {
            int before = Vcp(0x72);
            Click(Page, "DisplayGammaradioButton__2_6");
            // The 2.6 button is expected to send 160 on 0x72; the closing click names the earlier
            // gamma's button from Gamma_E.
            ProgramFixture.WaitFor(() => Vcp(0x72) == 160);
            Assert.True(Get<RadioButton>("DisplayGammaradioButton__2_6").Checked);
            Assert.Equal(160, Live.CSmartControlColor.Gamma);

            Click(Page, "DisplayGammaradioButton__" + After(typeof(CSmartControlBRISALIOExtCmd.Gamma_E), before));
            ProgramFixture.WaitFor(() => Vcp(0x72) == before);
        }

        [Fact]
        public void ASmartImageModeIsSentOnTheLivePanelAndShown()
        {
            int before = Vcp(0xE4);
            // The capability list's values are those of SmartImage_E1: its panel is the one enabled.
            Assert.True(Get<TableLayoutPanel>("SmartImagetableLayoutPanel__E1").Enabled);
            Assert.False(Get<TableLayoutPanel>("SmartImagetableLayoutPanel__E2").Enabled);
            Click(Page, "SmartImageradioButton__Game");
            // Game is expected to send 5, the same value the game sync test waits for.
            ProgramFixture.WaitFor(() => Vcp(0xE4) == 5);
            Assert.True(Get<RadioButton>("SmartImageradioButton__Game").Checked);
            Assert.Equal(5, Live.CSmartControlColor.SmartImage);

            Click(Page, "SmartImageradioButton__" + After(typeof(CSmartControlBRISALIOExtCmd.SmartImage_E1), before));
            ProgramFixture.WaitFor(() => Vcp(0xE4) == before);
        }

        [Fact]
        public void ARescanShowsNoPresetForAValueOutsideThePresetList()
        {
            int before = Vcp(0x14);
            // Written straight to the monitor over DDC/CI, bypassing the page, so only RescanUIIni
            // brings it to the page; per the test's name, 2 has no preset button.
            DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, eVCPOpCode_E.Select_Color_Preset, 2);
            Page.RescanUIIni();
            ProgramFixture.WaitFor(() => Live.CSmartControlColor.ColorTemplate == 2);
            // After the rescan, no preset radio button may stay checked, including the one checked
            // before.
            WaitShown("ColorTemplatetableLayoutPanel", p => !p.Controls.OfType<RadioButton>().Any(r => r.Checked));

            // Restoring also goes through DDC/CI and a rescan, which must check the earlier
            // preset's button again.
            DDCHelperAPI.setStandardDDCCIValue_CS(WF_Base.G_DisplayIDIndex, eVCPOpCode_E.Select_Color_Preset, before);
            Page.RescanUIIni();
            WaitShown("ColorTemprButton__" + After(typeof(CSmartControlBRISALIOExtCmd.Color_E), before), r => ((RadioButton)r).Checked);
        }

        [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")] private static extern IntPtr XDefaultRootWindow(IntPtr dpy);
        [DllImport("libX11.so.6")] private static extern IntPtr XCreateSimpleWindow(IntPtr dpy, IntPtr parent, int x, int y, uint w, uint h, uint border, IntPtr borderPixel, IntPtr backPixel);
        [DllImport("libX11.so.6")] private static extern IntPtr XInternAtom(IntPtr dpy, string name, bool onlyIfExists);
        [DllImport("libX11.so.6")] private static extern int XChangeProperty(IntPtr dpy, IntPtr w, IntPtr property, IntPtr type, int format, int mode, ref IntPtr data, int count);
        [DllImport("libX11.so.6")] private static extern int XMapWindow(IntPtr dpy, IntPtr w);
        [DllImport("libX11.so.6")] private static extern int XSetInputFocus(IntPtr dpy, IntPtr w, int revertTo, IntPtr time);
        [DllImport("libX11.so.6")] private static extern int XFlush(IntPtr dpy);
        [DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr dpy);

        /// <summary>
        /// A window of the process pid takes the focus, as when the user brings that application to the front; closing
        /// the connection destroys it and the focus goes back to the desktop.
        /// </summary>
        private static IntPtr FrontWindowOf(int pid)
        {
            // Opens a separate connection to the default display; the window exists only as long
            // as this connection does.
            IntPtr dpy = XOpenDisplay(IntPtr.Zero);
            IntPtr w = XCreateSimpleWindow(dpy, XDefaultRootWindow(dpy), 0, 0, 10, 10, 0, IntPtr.Zero, IntPtr.Zero);
            IntPtr data = (IntPtr)pid;
            // _NET_WM_PID, one 32-bit CARDINAL, marks the window as belonging to pid, as the EWMH
            // convention defines; mode 0 replaces any earlier value.
            XChangeProperty(dpy, w, XInternAtom(dpy, "_NET_WM_PID", false), (IntPtr)6 /* CARDINAL */, 32, 0, ref data, 1);
            XMapWindow(dpy, w);
            XSetInputFocus(dpy, w, 1 /* RevertToPointerRoot */, IntPtr.Zero);
            // Sends the queued requests now; nothing else here waits on the X server.
            XFlush(dpy);
            // The connection is returned rather than the window, because XCloseDisplay on it is
            // what removes the window.
            return dpy;
        }

        [Fact]
        public void GameSyncAppliesTheModeOfTheApplicationInFrontAndTheDesktopsModeOtherwise()
        {
            // The desktop's mode; the test ends with the monitor back on it.
            int before = Vcp(0xE4);
            // An empty saved list is read as no entries.
            Live.CSmartControlColor.GameSyncAppListJson = "";
            Page.GameSyncChgModeLoadAppListIni();
            // The desktop's mode, chosen in its row of the list as the user does: Open, then a mode.
            ProgramFixture.OnUi(() =>
            {
                DataGridViewRow desktop = ProgramFixture.Find<DataGridView>(Page, "dataGridViewAppList").Rows[0];
                Assert.Equal("Desktop", desktop.Cells[1].Value);
                // Column 0 is the Open check box and column 2 the mode, shown without its enum
                // prefix.
                desktop.Cells[0].Value = true;
                desktop.Cells[2].Value = After(typeof(CSmartControlBRISALIOExtCmd.SmartImage_E1), before);
            });
            // Editing the cells alone updates the saved JSON, which holds the full enum name: the
            // grid shows Game, the JSON saves SmartImage__Game.
            Assert.Contains("\"Desktop\",\"sApplicationUseMode\":\"" + Enum.GetName(typeof(CSmartControlBRISALIOExtCmd.SmartImage_E1), before),
                Live.CSmartControlColor.GameSyncAppListJson);
            // Refresh lists the applications again, each row with its saved choice.
            DataGridViewRow old = ProgramFixture.OnUi(() => ProgramFixture.Find<DataGridView>(Page, "dataGridViewAppList").Rows[0]);
            // Refresh is done once row 0 is a new row object that still has Open checked and the
            // old row's mode.
            Click(Page, "buttonGameSyncRefresh");
            WaitShown("dataGridViewAppList", g => ((DataGridView)g).Rows.Count > 0 && ((DataGridView)g).Rows[0] != old
                && true.Equals(((DataGridView)g).Rows[0].Cells[0].Value) && old.Cells[2].Value.Equals(((DataGridView)g).Rows[0].Cells[2].Value));
            // Mono lists no process window to choose from (Process.MainWindowHandle is 0): the application's mode
            // comes from the saved list, as at the next start.
            Process app = Process.Start("sleep", "60");
            // The sleep process lives long enough for the test and has a name that can go in the
            // list.
            try
            {
                // Splices an entry for sleep with the Game mode before the closing "}]}", which
                // assumes the JSON ends with the non-empty application list; without that text,
                // Replace changes nothing.
                Live.CSmartControlColor.GameSyncAppListJson = Live.CSmartControlColor.GameSyncAppListJson.Replace("}]}",
                    "},{\"bOpen\":true,\"sApplicationName\":\"sleep\",\"sApplicationUseMode\":\"SmartImage__Game\"}]}");
                Page.GameSyncChgModeLoadAppListIni();

                // Each click toggles game sync, and GameSyncIsOpen confirms the state after each
                // one.
                Click(Page, "checkBoxGameSyncEnable");
                Assert.True(Live.CSmartControlColor.GameSyncIsOpen);
                IntPtr dpy = FrontWindowOf(app.Id);
                // With sleep's window in front, its saved Game mode must reach 0xE4 as 5.
                ProgramFixture.WaitFor(() => Vcp(0xE4) == 5);
                WaitShown("SmartImageradioButton__Game", r => ((RadioButton)r).Checked);
                // Removing the window returns the focus to the desktop, and with it the desktop's
                // saved mode.
                XCloseDisplay(dpy);
                ProgramFixture.WaitFor(() => Vcp(0xE4) == before);
                WaitShown("SmartImageradioButton__" + After(typeof(CSmartControlBRISALIOExtCmd.SmartImage_E1), before), r => ((RadioButton)r).Checked);

                // Off: the application in front changes nothing.
                Click(Page, "checkBoxGameSyncEnable");
                Assert.False(Live.CSmartControlColor.GameSyncIsOpen);
                dpy = FrontWindowOf(app.Id);
                // With sync off no change is awaited, so the test sleeps a fixed 3 seconds while
                // the window is in front, then checks that the mode stayed the desktop's.
                Thread.Sleep(3000);
                XCloseDisplay(dpy);
                Assert.Equal(before, Vcp(0xE4));
            }
            finally
            {
                // Runs even when an assertion fails, so the sleep process does not outlive the
                // test.
                app.Kill();
            }
        }
    }
}
