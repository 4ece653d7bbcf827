/*
 * Exercises the Picture page's tabs by clicking their controls: format, brightness and contrast,
 * resolution, input source with VGA settings, PIP/PBP, and what the capability string allows.
 * Results are checked on display index 0's DDC/CI values, DISPLAY1's mode and the page's controls.
 * xUnit builds a new instance for each test, so the constructor opens the page and saves
 * PIPPBPSource, and Dispose restores that value and returns to Setup. Handlers queue follow-up
 * work on the UI thread, so Click and other steps call Settle before asserting. Restore writes
 * monitor values and calls RescanUIIni so the page re-reads them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CSDDCHelperAPILib;
using CToolClassLib.Sys;
using MetroFramework.Controls;
using WFSmartControl.Services;
using WFSmartControl.SmartControlSetting;
using WFSmartControl.SmartControlSetting.Data;
using WFSmartControl.SmartControlUI;
using Xunit;
using static CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd;
using static WFSmartControl.Tests.ProgramFixture;
using Ext = CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.BRISALIOExtVCPOPCode_TP;

namespace WFSmartControl.Tests
{
    /// <summary>
    /// The Picture page's jobs, driven on its controls in the running program, checked on the monitors' stand-in
    /// (display 1) and the Windows stand-in, and on what the page shows.
    /// </summary>
    public class PictureJobTests : IDisposable
    {
        private const string Display1 = @"\\.\DISPLAY1";
        /// <summary>
        /// Page starts the program on first use before returning the live page, so any helper can
        /// be the first call in a test.
        /// </summary>
        private static WF_Picture Page { get { ProgramFixture.Start(); return WinformUIService.Picture; } }
        /// <summary>
        /// Pic reads the current settings' picture section afresh on each use.
        /// </summary>
        private static CSmartControlPicture Pic { get { return CSmartControlSetting.getInstance().CSmartControlPicture; } }

        /// <summary>
        /// The PIP/PBP source found at construction; Dispose puts it back because the PIP tests
        /// change it.
        /// </summary>
        private readonly int pipSource;

        /// <summary>Opens the Picture page as a user does; Dispose goes back to Setup, where the program opens.</summary>
        public PictureJobTests()
        {
            ToolStripButton picture = Field<ToolStripButton>("MaintoolSButton_Picture");
            // The main window's Picture button is clicked on the UI thread, as a user would.
            ProgramFixture.OnUi(() => picture.PerformClick());
            pipSource = Pic.PIPPBPSource;
        }

        public void Dispose()
        {
            // The format tab is shown first, then the source is restored, then Setup is clicked,
            // leaving the main window where the program opens.
            Tab("PictureFormattoolStripButton");
            Pic.PIPPBPSource = pipSource;
            ToolStripButton setup = Field<ToolStripButton>("MaintoolSButton_Setup");
            ProgramFixture.OnUi(() => setup.PerformClick());
        }

        /// <summary>Shows the page's tab of that tool strip button.</summary>
        private static void Tab(string name)
        {
            ToolStripButton button = Field<ToolStripButton>(name, Page);
            ProgramFixture.OnUi(() => button.PerformClick());
        }

        /// <summary>
        /// Finds a named control inside the page on the UI thread.
        /// </summary>
        private static T C<T>(string name) where T : Control
        {
            WF_Picture page = Page;
            return ProgramFixture.OnUi(() => ProgramFixture.Find<T>(page, name));
        }

        /// <summary>
        /// code is an eVCPOpCode_E or an int from Restore. Convert.ToByte turns either into the
        /// byte that eVCPOpCode_E is cast from, so a code above 255 throws.
        /// </summary>
        private static void Set(object code, int value)
        {
            DDCHelperAPI.setStandardDDCCIValue_CS(0, (eVCPOpCode_E)Convert.ToByte(code), value);
        }

        /// <summary>
        /// 16:9 sends 4 and 4:3 sends 2 on PictureFormat. A repeated choice is not sent: when the
        /// monitor is set to 8 behind the page, it keeps 8 after 4:3 is clicked again.
        /// </summary>
        [Fact]
        public void PictureFormatChoiceReachesTheMonitorAndTheSameChoiceAgainSendsNothing()
        {
            Tab("PictureFormattoolStripButton");
            RadioButton r4_3 = C<RadioButton>("PicFormatrButton__4_3"), r16_9 = C<RadioButton>("PicFormatrButton__16_9");
            Assert.Equal(4, Vcp(eVCPOpCode_E.PictureFormat));
            Assert.True(ProgramFixture.OnUi(() => r16_9.Checked));

            Click(r4_3);
            Assert.Equal(2, Vcp(eVCPOpCode_E.PictureFormat));
            Assert.Equal(2, Pic.PictureFormat);
            Assert.True(ProgramFixture.OnUi(() => r4_3.Checked && !r16_9.Checked));
            // The monitor changes behind the page: choosing 4:3 again sends nothing.
            Set(eVCPOpCode_E.PictureFormat, 8);
            Click(r4_3);
            Assert.Equal(8, Vcp(eVCPOpCode_E.PictureFormat));

            Click(r16_9);
            Assert.Equal(4, Vcp(eVCPOpCode_E.PictureFormat));
        }

        /// <summary>
        /// Runs once for brightness and once for contrast; the tab button is chosen from code.
        /// </summary>
        [Theory]
        [InlineData("BrightnessmTrackBar", "BrightnessmLabel_Value__Brigntness", "BrightmButton_Reset", eVCPOpCode_E.Brightness)]
        [InlineData("ContrastmTrackBar", "ContrastmLabel_Value__Contrast", "ContrastmButton_Reset", eVCPOpCode_E.Contrast)]
        public void SliderReachesTheMonitorAndResetRestoresTheScannedValue(string bar, string label, string reset, eVCPOpCode_E code)
        {
            Tab(code == eVCPOpCode_E.Brightness ? "BrightnesstoolStripButton" : "ContrasttoolStripButton");
            MetroTrackBar trackBar = C<MetroTrackBar>(bar);
            MetroLabel valueLabel = C<MetroLabel>(label);
            CSmartControlPicture scanned = CSmartControlSetting.getInstance(true).CSmartControlPicture;
            int scannedValue = code == eVCPOpCode_E.Brightness ? scanned.Brightness : scanned.Contrast;
            // Picks the first of 30, 31 and 32 that differs from both the scanned value and the
            // slider's position, so both the change and the reset show. For example, scanned 30
            // with the slider at 31 gives 32.
            int value = new[] { 30, 31, 32 }.First(v => v != scannedValue && v != ProgramFixture.OnUi(() => trackBar.Value));

            ProgramFixture.OnUi(() => trackBar.Value = value);
            // The value is sent from a queued call, so it is waited for; Settle then lets the
            // label update.
            ProgramFixture.WaitFor(() => Vcp(code) == value);
            Settle();
            Assert.Equal(value.ToString(), ProgramFixture.OnUi(() => valueLabel.Text));

            Click(C<MetroButton>(reset));
            ProgramFixture.WaitFor(() => Vcp(code) == scannedValue);
            Settle();
            Assert.Equal(scannedValue, ProgramFixture.OnUi(() => trackBar.Value));
            Assert.Equal(scannedValue.ToString(), ProgramFixture.OnUi(() => valueLabel.Text));
        }

        /// <summary>
        /// The combo must list exactly DISPLAY1's modes and start on the current one. Choosing
        /// 1280x1024-75 must change the display, Pic.Resolution and CCurDisplaySetting_c, and then
        /// the old mode is chosen back.
        /// </summary>
        [Fact]
        public void ResolutionAndRefreshRateChosenFromTheDisplaysModesAreApplied()
        {
            Tab("ResolutiontoolStripButton");
            ComboBox combo = C<ComboBox>("ResolutionmComboBox__Resolution");
            string before = DisplayMode();
            Assert.Equal(CWinSysDisplay.getAllDisplaySetting(Display1), ProgramFixture.OnUi(() => combo.Items.Cast<string>().ToList()));
            Assert.Equal(before, ProgramFixture.OnUi(() => combo.Text));

            ProgramFixture.OnUi(() => combo.SelectedItem = "1280x1024-75");
            Assert.Equal("1280x1024-75", DisplayMode());
            Assert.Equal("1280x1024-75", Pic.Resolution);
            Assert.Equal("1280x1024-75", CWinSysDisplay.CCurDisplaySetting_c.curResolutionDisplayFrequency);

            ProgramFixture.OnUi(() => combo.SelectedItem = before);
            Assert.Equal(before, DisplayMode());
        }

        /// <summary>
        /// Checked is 2 on ResolutionNotifier and unchecked is 0; each click flips the box, the
        /// monitor value and the stored flag.
        /// </summary>
        [Fact]
        public void ResolutionNotifierClickSwitchesTheMonitorsNotifier()
        {
            Tab("ResolutiontoolStripButton");
            CheckBox notifier = C<CheckBox>("ResolutionmCheckBox_ResolutionNotifier");
            Assert.Equal(2, Vcp(Ext.ResolutionNotifier));

            Click(notifier);
            Assert.Equal(0, Vcp(Ext.ResolutionNotifier));
            Assert.False(Pic.ResolutionNotifier);
            Assert.False(ProgramFixture.OnUi(() => notifier.Checked));

            Click(notifier);
            Assert.Equal(2, Vcp(Ext.ResolutionNotifier));
            Assert.True(ProgramFixture.OnUi(() => notifier.Checked));
        }

        [Fact]
        public void InputSourceVGAReachesTheMonitorAndShowsTheVGASettingsAlsoAfterPIPUse()
        {
            // before is the input value to put back; Restore also resets PIPPBPApply to 0.
            int before = Vcp(eVCPOpCode_E.InputSource);
            // A sub-window input chosen in PIP mode stays in the input value's high byte after PIP is off.
            Tab("PIPPBPtoolStripButton");
            // PIP on, sub-window input HDMI1, then PIP off, leaving 0x21 in the input value's high
            // byte.
            Click(C<RadioButton>("radioButton__PIP"));
            Click(C<RadioButton>("radioButton__HDMI1"));
            Click(C<RadioButton>("radioButton__OFF"));
            Tab("SourcetoolStripButton");
            Button vgaSetting = C<Button>("metroButtonVGASetting");
            Panel vga = C<Panel>("panelVGA");
            // While the input is not VGA, the VGA settings button and panel are hidden.
            Assert.False(ProgramFixture.OnUi(() => vgaSetting.Visible || vga.Visible));

            Click(C<RadioButton>("radioButtonSource__VGA1"));
            // 0x2101 is the kept sub-window input 0x21 in the high byte with VGA1's 0x01 in the
            // low byte; Pic.Source holds only the low byte.
            Assert.Equal(0x2101, Vcp(eVCPOpCode_E.InputSource));
            Assert.Equal(0x01, Pic.Source);
            // Read back, as the re-read 4 s after the choice and a rescan do.
            Page.RescanUIIni();
            Settle();
            // The settings button must appear after the re-read sees VGA, despite the high byte.
            Assert.True(ProgramFixture.OnUi(() => vgaSetting.Visible));
            Click(vgaSetting);
            Assert.True(ProgramFixture.OnUi(() => vga.Visible));

            // Restoring the old input and re-reading hides the VGA panel again.
            Restore((int)eVCPOpCode_E.InputSource, before, (int)Ext.PIPPBPApply, 0);
            Assert.False(ProgramFixture.OnUi(() => vga.Visible));
        }

        [Fact]
        public void VGASlidersReachTheMonitorAndAutoAdjustShowsWhatTheMonitorFound()
        {
            Tab("SourcetoolStripButton");
            int before = Vcp(eVCPOpCode_E.InputSource);
            Click(C<RadioButton>("radioButtonSource__VGA1"));
            Click(C<Button>("metroButtonVGASetting"));
            // Zips each timing code with its control name suffix, giving the trackbar and value
            // label for Clock, Phase, HPosition and VPosition.
            var sliders = new[] { eVCPOpCode_E.Clock, eVCPOpCode_E.Phase, eVCPOpCode_E.HorizontalPosition, eVCPOpCode_E.VerticalPosition }
                .Zip(new[] { "Clock", "Phase", "HPosition", "VPosition" }, (code, name) => new { code, bar = C<MetroTrackBar>("VGAmTrackBar__" + name), label = C<MetroLabel>("VGAmLabel_Value__" + name) })
                .ToList();

            foreach (var slider in sliders)
            {
                // Each slider is set to 40 and must reach both the monitor and its label before
                // the next one is moved.
                ProgramFixture.OnUi(() => slider.bar.Value = 40);
                ProgramFixture.WaitFor(() => Vcp(slider.code) == 40);
                Settle();
                Assert.Equal("40", ProgramFixture.OnUi(() => slider.label.Text));
            }

            Click(C<Button>("VGAmButton__AutoAdjust"));
            // The monitor's stand-in puts its timing values back to 50; the page reads them 6 s after the command.
            ProgramFixture.WaitFor(() => sliders.All(slider => ProgramFixture.OnUi(() => slider.bar.Value) == 50));
            Assert.All(sliders, slider => Assert.Equal(50, Vcp(slider.code)));
            // CSmartControlVGA also stores the values read after auto adjust.
            Assert.Equal(50, CSmartControlSetting.getInstance().CSmartControlVGA.Clock);

            Restore((int)eVCPOpCode_E.InputSource, before);
        }

        [Fact]
        public void PIPModeReachesTheMonitorAndOpensTheSubWindowChoices()
        {
            Tab("PIPPBPtoolStripButton");
            TableLayoutPanel size = C<TableLayoutPanel>("PIPPBPSizetableLayoutPanel"), location = C<TableLayoutPanel>("PIPPBPLocationtableLayoutPanel"),
                input = C<TableLayoutPanel>("PIPPBPInputSourcetableLayoutPanel");
            // PIP/PBP starts off (0), with the size, location and input panels disabled.
            Assert.Equal(0, Vcp(Ext.PIPPBP));
            Assert.False(ProgramFixture.OnUi(() => size.Enabled || location.Enabled || input.Enabled));

            Click(C<RadioButton>("radioButton__PIP"));
            // PIP sends 0x100 on PIPPBP and 0xFFFF on PIPPBPApply; SMALL and UR come checked as
            // the sub-window defaults.
            Assert.Equal(0x100, Vcp(Ext.PIPPBP));
            Assert.Equal(0xFFFF, Vcp(Ext.PIPPBPApply));
            Settle();
            Assert.True(ProgramFixture.OnUi(() => size.Enabled && location.Enabled && input.Enabled));
            Assert.True(ProgramFixture.OnUi(() => C<RadioButton>("radioButton__SMALL").Checked && C<RadioButton>("radioButton__UR").Checked));

            // PBP has no sub-window size or location.
            Click(C<RadioButton>("radioButton__PBP_1"));
            // PBP_1 sends 0x200 and leaves only the input panel enabled.
            Assert.Equal(0x200, Vcp(Ext.PIPPBP));
            Settle();
            Assert.False(ProgramFixture.OnUi(() => size.Enabled || location.Enabled));
            Assert.True(ProgramFixture.OnUi(() => input.Enabled));

            Click(C<RadioButton>("radioButton__OFF"));
            Assert.Equal(0, Vcp(Ext.PIPPBP));
            Settle();
            Assert.False(ProgramFixture.OnUi(() => size.Enabled || location.Enabled || input.Enabled));
            // The clicks leave PIPPBPApply at 0xFFFF, so it is set back to 0 here.
            Restore((int)Ext.PIPPBPApply, 0);
        }

        [Fact]
        public void SubWindowInputSizeLocationAndSwapReachTheMonitor()
        {
            Tab("PIPPBPtoolStripButton");
            // source and window are saved for the Restore at the end.
            int source = Vcp(eVCPOpCode_E.InputSource), window = Vcp(Ext.SubwindowLocation);
            Click(C<RadioButton>("radioButton__PIP"));

            Click(C<RadioButton>("radioButton__HDMI2"));
            // HDMI2 goes into the high byte as 0x22 while the main input stays in the low byte.
            Assert.Equal((0x22 << 8) | Pic.Source, Vcp(eVCPOpCode_E.InputSource));
            Click(C<RadioButton>("radioButton__MEDIUM"));
            // SubwindowLocation holds the location in the high byte and the size in the low byte.
            // MEDIUM with UR gives 0x0102, and DL then changes the location to 4, giving 0x0402.
            Assert.Equal(0x0102, Vcp(Ext.SubwindowLocation));
            Click(C<RadioButton>("radioButton__DL"));
            Assert.Equal(0x0402, Vcp(Ext.SubwindowLocation));
            Assert.Equal(new[] { 2, 4, 0x22 }, new[] { Pic.PIPPBPSize, Pic.PIPPBPLocation, Pic.PIPPBPSource });
            // Swap sends 1 on SubwindowSwitchMainWindow.
            Click(C<Button>("PIPPBPbutton__Swap"));
            Assert.Equal(1, Vcp(Ext.SubwindowSwitchMainWindow));

            Click(C<RadioButton>("radioButton__OFF"));
            // All four values touched are put back, including the swap flag to 0, and the page
            // re-reads them.
            Restore((int)eVCPOpCode_E.InputSource, source, (int)Ext.SubwindowLocation, window, (int)Ext.SubwindowSwitchMainWindow, 0, (int)Ext.PIPPBPApply, 0);
        }

        [Fact]
        public void ThePageAndTheSupportReportOfferWhatTheCapabilityStringLists()
        {
            // caps keeps the original capability string so the finally can put it back.
            string caps = DDCHelperAPI.stMonitorCapPackage_t.strCapabilites;
            RadioButton[] formats = new[] { "1_1", "4_3", "16_9", "Wide", "Movie1", "Movie2" }.Select(n => C<RadioButton>("PicFormatrButton__" + n)).ToArray();
            CheckBox notifier = C<CheckBox>("ResolutionmCheckBox_ResolutionNotifier");
            ToolStripButton formatPage = Field<ToolStripButton>("PictureFormattoolStripButton", Page), pipPage = Field<ToolStripButton>("PIPPBPtoolStripButton", Page);
            // offered reads nine flags on the UI thread: the six format radios' Enabled, the
            // notifier's Enabled, the format tab's Enabled and whether the PIP/PBP tab is
            // Available.
            Func<bool[]> offered = () => ProgramFixture.OnUi(() => formats.Select(r => r.Enabled)
                .Concat(new[] { notifier.Enabled, formatPage.Enabled, pipPage.Available }).ToArray());
            // GetSupport parses the capability string into what the page offers. With the full
            // string, all six formats, the 0-100 ranges, the notifier and DISPLAY1's modes are
            // listed.
            Entities.DevicesSupport.CSmartControlPicture support = SmartControlHelper.GetSupport().CSmartControlPicture;
            Assert.Equal(new[] { "1_1", "4_3", "16_9", "Wide", "Movie1", "Movie2" }, support.PictureFormat);
            Assert.Equal(new[] { "0-100", "0-100" }, new[] { support.Brightness, support.Contrast });
            Assert.True(support.ResolutionNotifier);
            Assert.Equal(CWinSysDisplay.getAllDisplaySetting(Display1), support.Resolution);
            Assert.All(offered(), Assert.True);
            // A code listed without values has no value list.
            Assert.Null(SmartControlHelper.GetSupportList(eVCPOpCode_E.Brightness, typeof(CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd.PictureFormat_E)));
            try
            {
                // Three edits: the format list is cut to 02 and 04, E2(00 02) is removed and E8 is
                // dropped. Restore() with no pairs only re-reads. Afterwards only 4:3 and 16:9
                // stay, the notifier is disabled and the PIP/PBP tab is unavailable, while the
                // format tab stays enabled.
                DDCHelperAPI.stMonitorCapPackage_t.strCapabilites = caps.Replace("E0(01 02 04 08 21 22)", "E0(02 04)").Replace(" E2(00 02)", "").Replace(" E8 ", " ");
                Restore();
                support = SmartControlHelper.GetSupport().CSmartControlPicture;
                Assert.Equal(new[] { "4_3", "16_9" }, support.PictureFormat);
                Assert.False(support.ResolutionNotifier);
                Assert.Equal(new[] { false, true, true, false, false, false, false, true, false }, offered());
                // Picture format listed without its values: its page is closed.
                DDCHelperAPI.stMonitorCapPackage_t.strCapabilites = caps.Replace("E0(01 02 04 08 21 22)", "E0");
                // With E0 present but no value list, the format tab itself is disabled.
                Restore();
                Assert.False(ProgramFixture.OnUi(() => formatPage.Enabled));
            }
            finally
            {
                // The original string is put back and re-read, so later tests see every control
                // offered.
                DDCHelperAPI.stMonitorCapPackage_t.strCapabilites = caps;
                Restore();
            }
            Assert.All(offered(), Assert.True);
        }

        [Fact]
        public void AResolutionTheDisplayLacksLeavesTheDisplayAsItWas()
        {
            ComboBox combo = C<ComboBox>("ResolutionmComboBox__Resolution");
            string before = DisplayMode();
            // As a remote resolution command passes it on.
            Page.ChangeResolution("800x601-60");
            Assert.Equal(before, DisplayMode());

            // Passing the current mode brings the combo and CCurDisplaySetting_c back to it.
            Page.ChangeResolution(before);
            Settle();
            Assert.Equal(before, ProgramFixture.OnUi(() => combo.Text));
            Assert.Equal(before, CWinSysDisplay.CCurDisplaySetting_c.curResolutionDisplayFrequency);
        }

        /// <summary>Runs what the page has queued on its UI thread (twice: a queued call may queue one more).</summary>
        private static void Settle()
        {
            ProgramFixture.OnUi(() => { });
            ProgramFixture.OnUi(() => { });
        }

        private static void Click(Control control)
        {
            // This Click takes precedence over ProgramFixture's, so every click in these tests is
            // followed by Settle.
            ProgramFixture.Click(control);
            Settle();
        }

        private static string DisplayMode()
        {
            // Returns DISPLAY1's current mode in the width x height - refresh form the combo uses,
            // for example 1280x1024-75.
            CWinSysDisplay.CCurDisplaySetting setting = new CWinSysDisplay.CCurDisplaySetting();
            CWinSysDisplay.getCurDisplaySetting(ref setting, Display1);
            return setting.curResolutionDisplayFrequency;
        }

        /// <summary>Puts the monitor's values back and lets the page read them as a rescan does.</summary>
        private static void Restore(params int[] codeValuePairs)
        {
            // codeValuePairs is read two at a time as code then value, so it must have an even
            // length; with no arguments only the re-read runs.
            for (int i = 0; i < codeValuePairs.Length; i += 2) Set(codeValuePairs[i], codeValuePairs[i + 1]);
            Page.RescanUIIni();
            Settle();
        }
    }
}
