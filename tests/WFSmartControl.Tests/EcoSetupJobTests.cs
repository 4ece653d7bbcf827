/*
 * Drives the ECO Power and Setup pages of the running program through their own controls. Results
 * are checked on display index 0's DDC/CI values, on DISPLAY1's Windows settings and on what the
 * user32 library logs to stderr. ProgramFixture starts the program and supplies Click, Vcp, Field,
 * Find, OnUi and WaitFor; the helpers here wrap them for control lookups, queued VCP writes and
 * UI-thread conditions. Many steps wait because pages send or read values from queued calls,
 * timers or a rescan after a click returns. All tests share one program, settings singleton and
 * monitor state, so each puts back in a finally what it changed.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using CSDDCHelperAPILib;
using CToolClassLib.Sys;
using MetroFramework.Controls;
using WFSmartControl.Services;
using WFSmartControl.SmartControlSetting;
using WFSmartControl.SmartControlUI;
using Xunit;
using static CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd;
using static WFSmartControl.Tests.ProgramFixture;

namespace WFSmartControl.Tests
{
    /// <summary>
    /// The jobs of the ECO Power and Setup pages, done on their controls in the running program, checked on the
    /// monitors' stand-in (display 1 = index 0) and the user32 stand-in. Each test puts back what it changed.
    /// </summary>
    public class EcoSetupJobTests
    {
        /// <summary>
        /// Sets the idle time in milliseconds that the user32 library reports to the program: 0
        /// stands for fresh input, 61000 and 121000 pass the power timers, and cleanup leaves it at
        /// -1.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern void Win32HostSetIdle(int ms);
        /// <summary>
        /// dup, dup2, open and close come from the C library; StandInLog uses them to point
        /// descriptor 2, stderr, at a temporary file and back again.
        /// </summary>
        [DllImport("libc")]
        private static extern int dup(int fd);
        [DllImport("libc")]
        private static extern int dup2(int fd, int fd2);
        [DllImport("libc")]
        private static extern int open(string path, int flags, int mode);
        [DllImport("libc")]
        private static extern int close(int fd);

        /// <summary>
        /// Eco and Setup read the live page instances from WinformUIService on every use, so they
        /// follow whatever the program holds at that moment.
        /// </summary>
        private static WF_ECOPower Eco => WinformUIService.ECOPower;
        private static WF_Setup Setup => WinformUIService.Setup;

        /// <summary>
        /// F is shorthand for ProgramFixture.Find, looking a control up by its name under owner.
        /// </summary>
        private static T F<T>(Control owner, string name) where T : Control => ProgramFixture.Find<T>(owner, name);

        // Pages send some values from a queued call, after the click has returned.
        private static void WaitVcp(eVCPOpCode_E code, int value) => ProgramFixture.WaitFor(() => Vcp(code) == value, 8000);

        /// <summary>
        /// The condition is evaluated on the UI thread, where control properties must be read, and
        /// retried until it holds or ms runs out; the default is 20 s.
        /// </summary>
        private static void WaitUi(Func<bool> cond, int ms = 20000) => ProgramFixture.WaitFor(() => ProgramFixture.OnUi(cond), ms);

        // Waits for the busy indicator's work (display switch, factory reset, rescan) to end.
        private static void WaitScanDone() => WaitUi(() => Field<ToolStripContainer>("toolStripContainer2").Enabled, 40000);

        // What the stand-ins write to stderr while action runs.
        private static string StandInLog(Action action)
        {
            // Steps: create a temp file, save stderr with dup, open the file and duplicate it onto
            // 2, then close the file's own descriptor, since 2 now holds it.
            string file = Path.GetTempFileName();
            int saved = dup(2), fd = open(file, 1 | 512, 0); // O_WRONLY | O_TRUNC
            dup2(fd, 2);
            close(fd);
            // The finally puts the saved stderr back even if action throws, so later output does
            // not keep going into the file.
            try { action(); }
            finally { dup2(saved, 2); close(saved); }
            // The file is read only after stderr is restored, so every write made during action is
            // in it; the file is then deleted.
            string log = File.ReadAllText(file);
            File.Delete(file);
            return log;
        }

        // What the user32 stand-in logs for the monitors' standby sent through the ECO Power page's window.
        private static string Standby() =>
            "SendMessage(0x" + ProgramFixture.OnUi(() => Eco.Handle).ToString("x") + ", 0x112, 0xf170, 2) = 0 monitors off";

        /// <summary>
        /// Reads DISPLAY1's current orientation as text, such as "90°", straight from Windows
        /// rather than from the page.
        /// </summary>
        private static string Orientation()
        {
            var setting = new CWinSysDisplay.CCurDisplaySetting();
            CWinSysDisplay.getCurDisplaySetting(ref setting, @"\\.\DISPLAY1");
            return setting.curOrientation;
        }

        /// <summary>
        /// Walks power saving through its cases in order: enabling it, both timers at 0, idle past
        /// the idle timer only, idle past the power timer, and new input re-arming the power-off.
        /// </summary>
        [Fact]
        public void PowerSavingPutsTheDisplayInStandbyThenTurnsTheMonitorOffOnceUntilInputComes()
        {
            ProgramFixture.Start();
            CheckBox saving = F<CheckBox>(Eco, "PowerSchmCheckBox__PowerSaving");
            try
            {
                // Idle 0 first, so the first tick after enabling sees input.
                Win32HostSetIdle(0);
                Click(saving);
                Assert.True(CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerSavingCheck);
                Thread.Sleep(2500); // a tick with input just now: the mode is on

                // A timer at 0 is off: with both at 0 nothing is sent however long the idle time.
                Win32HostSetIdle(121000);
                // Two and a half seconds of ticks are captured; with both trackbars at 0 the
                // standby line must be absent and OnOff stays 1.
                Assert.DoesNotContain(Standby(), StandInLog(() => Thread.Sleep(2500)));
                Assert.Equal(1, Vcp(eVCPOpCode_E.VCPDC_OnOff));

                // Idle past the idle timer (1 min): standby through the window, the monitor stays on.
                Win32HostSetIdle(61000);
                // Trackbars are set on the UI thread. At 1 and 2 minutes, an idle time of 61 s
                // passes the idle timer but not the power timer.
                ProgramFixture.OnUi(() =>
                {
                    F<MetroTrackBar>(Eco, "PowerSchedulemTrackBar__IdleTimer").Value = 1;
                    F<MetroTrackBar>(Eco, "PowerSchedulemTrackBar__PowerTimer").Value = 2;
                });
                // Waiting for the power timer's label means the value-changed handlers have run
                // before the log capture starts.
                WaitUi(() => F<Label>(Eco, "PowerSchmLabel_Value__PowerTimer").Text == "2");
                Assert.Contains(Standby(), StandInLog(() => Thread.Sleep(2500)));
                Assert.Equal(1, Vcp(eVCPOpCode_E.VCPDC_OnOff));

                // Past the power-off timer (2 min): the monitor is turned off, and not again while no input comes.
                Win32HostSetIdle(121000);
                // WaitVcp is needed because the power-off is sent from a queued call.
                WaitVcp(eVCPOpCode_E.VCPDC_OnOff, 5);
                // OnOff is put back to 1 directly on the monitor. The 2.5 s sleep then shows the
                // program does not send the power-off a second time while idle stays at 121 s.
                DDCHelperAPI.setStandardDDCCIValue_CS(0, eVCPOpCode_E.VCPDC_OnOff, 1);
                Thread.Sleep(2500);
                Assert.Equal(1, Vcp(eVCPOpCode_E.VCPDC_OnOff));
                // Input re-arms it.
                Win32HostSetIdle(0);
                Thread.Sleep(2500);
                Win32HostSetIdle(121000);
                WaitVcp(eVCPOpCode_E.VCPDC_OnOff, 5);
            }
            finally
            {
                // Cleanup gives input first so no power-off fires during it, then clicks power
                // saving off and zeroes both timers.
                Win32HostSetIdle(0);
                Thread.Sleep(2500);
                Click(saving);
                ProgramFixture.OnUi(() =>
                {
                    F<MetroTrackBar>(Eco, "PowerSchedulemTrackBar__IdleTimer").Value = 0;
                    F<MetroTrackBar>(Eco, "PowerSchedulemTrackBar__PowerTimer").Value = 0;
                });
                Win32HostSetIdle(-1);
                DDCHelperAPI.setStandardDDCCIValue_CS(0, eVCPOpCode_E.VCPDC_OnOff, 1);
            }
            // After cleanup the setting must be off and the page's timerPower stopped; the timer
            // is polled because it may stop on a later tick.
            Assert.False(CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerSavingCheck);
            WaitUi(() => !Field<System.Windows.Forms.Timer>("timerPower", Eco).Enabled);
        }

        /// <summary>
        /// Both buttons act at once: standby goes through the page's window, and power off sets
        /// OnOff to 5, which is put back to 1 afterwards.
        /// </summary>
        [Fact]
        public void StandbyNowAndTurnPowerOffNowReachTheDisplayAndTheMonitor()
        {
            ProgramFixture.Start();
            string log = StandInLog(() => Click(F<Button>(Eco, "PowerSchmButton__StandbyNow")));
            Assert.Contains(Standby(), log);

            Click(F<Button>(Eco, "PowerSchmButton__TurnPowerOffNow"));
            Assert.Equal(5, Vcp(eVCPOpCode_E.VCPDC_OnOff));
            DDCHelperAPI.setStandardDDCCIValue_CS(0, eVCPOpCode_E.VCPDC_OnOff, 1);
        }

        /// <summary>
        /// Sets the power-off time to the current minute with the schedule on. Nothing may happen
        /// until today's weekday box is ticked, then OnOff must reach 5.
        /// </summary>
        [Fact]
        public void TheScheduleTurnsTheMonitorOffAtItsTimeOnlyOnATickedWeekday()
        {
            ProgramFixture.Start();
            CheckBox schedule = F<CheckBox>(Eco, "PowerSchedulemCheckBox__PowerSchedule");
            CheckBox today = F<CheckBox>(Eco, "PowerSchmCheckBox__" + DateTime.Now.DayOfWeek);
            ComboBox time = F<ComboBox>(Eco, "PowerSchedulemComboBox__PowerOffTime");
            try
            {
                Click(schedule);
                while (DateTime.Now.Second > 45) Thread.Sleep(500);
                Win32HostSetIdle(0);
                // The current minute as HH:mm, for example "14:07".
                ProgramFixture.OnUi(() => time.Text = DateTime.Now.ToString("HH:mm"));
                Thread.Sleep(2500);
                Assert.Equal(1, Vcp(eVCPOpCode_E.VCPDC_OnOff)); // today is not ticked

                Click(today);
                var manage = CSmartControlSetting.getInstance().CSmartControlPowerManage;
                // The weekday property is found by reflection from DayOfWeek's name, for example
                // Monday, so the test works on any day.
                Assert.True((bool)manage.GetType().GetProperty(DateTime.Now.DayOfWeek.ToString()).GetValue(manage));
                WaitVcp(eVCPOpCode_E.VCPDC_OnOff, 5);
            }
            finally
            {
                // Each click toggles, so clicking today and schedule again turns both off; the
                // time text is then cleared.
                Click(today);
                Click(schedule);
                ProgramFixture.OnUi(() => time.Text = "");
                Win32HostSetIdle(-1);
                DDCHelperAPI.setStandardDDCCIValue_CS(0, eVCPOpCode_E.VCPDC_OnOff, 1);
            }
        }

        /// <summary>
        /// Step 4 sends 4 on VCPGETTPVPOWERLED and stores 4 in PowerLED. Step 2 is clicked last,
        /// leaving the value at 2.
        /// </summary>
        [Fact]
        public void APowerLEDStepIsSentAndShown()
        {
            ProgramFixture.Start();
            RadioButton step4 = F<RadioButton>(Eco, "radioButton__STEP4");
            Click(step4);
            Assert.Equal(4, Vcp(eVCPOpCode_E.VCPGETTPVPOWERLED));
            Assert.Equal(4, CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerLED);
            WaitUi(() => step4.Checked);

            Click(F<RadioButton>(Eco, "radioButton__STEP2"));
            Assert.Equal(2, Vcp(eVCPOpCode_E.VCPGETTPVPOWERLED));
        }

        /// <summary>
        /// Switches the Setup page's monitor combo to index 1, a display without DDC/CI, and then
        /// back. WaitScanDone covers the rescan that each switch starts.
        /// </summary>
        [Fact]
        public void TheSecondDisplayHasNoDDCCISoItsPagesAreDisabledUntilTheFirstIsChosenAgain()
        {
            SmartControl main = ProgramFixture.Main;
            ComboBox combo = F<ComboBox>(Setup, "MultiMornitormComboBox__MultiMonitor");
            ToolStrip mainStrip = F<ToolStrip>(main, "skinToolStripMain"), setupStrip = F<ToolStrip>(Setup, "skinToolStrip1");
            try
            {
                ProgramFixture.OnUi(() => combo.SelectedIndex = 1);
                WaitScanDone();
                Assert.Equal(1, WF_Base.G_DisplayIDIndex);
                Assert.Equal("2-SIM 24", CSmartControlSetting.getInstance().CSmartControlCfg.DisplayName);
                // On display 2 the ECO Power, Picture, Audio and Reset buttons are disabled while
                // Setup stays usable. The name label drops the "2-" prefix kept in DisplayName,
                // and DDC/CI shows NO.
                WaitUi(() => !mainStrip.Items["MaintoolSButton_ECOPower"].Enabled && !mainStrip.Items["MaintoolSButton_Picture"].Enabled
                    && mainStrip.Items["MaintoolSButton_Setup"].Enabled && !setupStrip.Items["AudiotoolStripButton"].Enabled
                    && !setupStrip.Items["ResettoolStripButton"].Enabled
                    && F<Label>(Setup, "InfomLabel__MonitorNameValue").Text == "SIM 24" && F<Label>(Setup, "InfomLabel__DDCCIValue").Text == "NO");
            }
            finally
            {
                // Index 0 is chosen again in the finally, so later tests use display 1 even if an
                // assertion above failed.
                ProgramFixture.OnUi(() => combo.SelectedIndex = 0);
                WaitScanDone();
            }
            Assert.Equal(0, WF_Base.G_DisplayIDIndex);
            // Back on display 1 everything is enabled again, and the serial number label must
            // match the EDID serial the library holds.
            WaitUi(() => mainStrip.Items["MaintoolSButton_ECOPower"].Enabled && mainStrip.Items["MaintoolSButton_Picture"].Enabled
                && setupStrip.Items["AudiotoolStripButton"].Enabled && setupStrip.Items["ResettoolStripButton"].Enabled
                && F<Label>(Setup, "InfomLabel__MonitorNameValue").Text == "SIM 27Q" && F<Label>(Setup, "InfomLabel__DDCCIValue").Text == "YES"
                && F<Label>(Setup, "InfomLabel__SerialNumberValue").Text == DDCHelperAPI.stMonitorEDIDInfo_t.sSerialNumber);
        }

        /// <summary>
        /// getInstance(true) gives the scanned values; the volume is moved 10 above the scanned one
        /// so Reset has something to undo.
        /// </summary>
        [Fact]
        public void VolumeAndMuteReachTheMonitorAndResetBringsBackTheScannedValues()
        {
            ProgramFixture.Start();
            MetroTrackBar volume = F<MetroTrackBar>(Setup, "AudiomTrackBar__Volume");
            CheckBox mute = F<CheckBox>(Setup, "AudiomCheckBox__Mute");
            int scanned = CSmartControlSetting.getInstance(true).CSmartControlCfg.Volume;

            // The trackbar's volume is sent from a queued call, hence WaitVcp rather than an
            // immediate read.
            ProgramFixture.OnUi(() => volume.Value = scanned + 10);
            WaitVcp(eVCPOpCode_E.AudioSpeakerVolume, scanned + 10);
            WaitUi(() => F<Label>(Setup, "AudiomLabel__VolumeValue").Text == (scanned + 10).ToString());
            Click(mute);
            // Mute on reads 1 on AudioMute; after Reset it reads 2.
            Assert.Equal(1, Vcp(eVCPOpCode_E.AudioMute));
            WaitUi(() => mute.Checked);

            // Reset sends the scanned volume back through a queued call and unmutes the monitor;
            // the page then shows both.
            Click(F<Button>(Setup, "AudiomButton__Reset"));
            WaitVcp(eVCPOpCode_E.AudioSpeakerVolume, scanned);
            Assert.Equal(2, Vcp(eVCPOpCode_E.AudioMute));
            WaitUi(() => volume.Value == scanned && !mute.Checked && F<Label>(Setup, "AudiomLabel__VolumeValue").Text == scanned.ToString());
        }

        [Fact]
        public void ARotationRadioTurnsTheDisplayAndAutomaticOrientationFollowsTheMonitor()
        {
            ProgramFixture.Start();
            CheckBox auto = F<CheckBox>(Setup, "checkBox_AutomaticOrientation");
            RadioButton r0 = F<RadioButton>(Setup, "ScreenRotaterButtonDegree__0");
            try
            {
                // The 90 radio turns DISPLAY1 at once and stores "90°" in the settings.
                Click(F<RadioButton>(Setup, "ScreenRotaterButtonDegree__90"));
                Assert.Equal("90°", Orientation());
                Assert.Equal("90°", CSmartControlSetting.getInstance().CSmartControlCfg.Orientation);
                WaitUi(() => F<RadioButton>(Setup, "ScreenRotaterButtonDegree__90").Checked);

                // The monitor reports 180° (orientation value 3): with Auto on, the display follows within a poll.
                DDCHelperAPI.setStandardDDCCIValue_CS(0, eVCPOpCode_E.eVC_ScreenRotateOrientation, 3);
                // Ticking Auto makes the page follow the monitor's reported orientation; the 12 s
                // wait covers one poll.
                Click(auto);
                ProgramFixture.WaitFor(() => Orientation() == "180°", 12000);
                WaitUi(() => F<RadioButton>(Setup, "ScreenRotaterButtonDegree__180").Checked);
                // Auto is clicked off again so polling does not override the steps that follow.
                Click(auto);
                Assert.False(CSmartControlSetting.getInstance().CSmartControlCfg.AutoOrientation);

                // A monitor that reports no orientation leaves Auto disabled and off.
                DDCHelperAPI.setStandardDDCCIValue_CS(0, eVCPOpCode_E.eVC_ScreenRotateOrientation, 0);
                // CheckBox_AutoOrientationIni re-reads the monitor's value; with 0 the box must
                // end up disabled.
                Setup.CheckBox_AutoOrientationIni();
                Assert.False(ProgramFixture.OnUi(() => auto.Enabled));
            }
            finally
            {
                // Cleanup reports value 1 and re-inits, so Auto is enabled again, then the 0 radio
                // turns the display back.
                DDCHelperAPI.setStandardDDCCIValue_CS(0, eVCPOpCode_E.eVC_ScreenRotateOrientation, 1);
                Setup.CheckBox_AutoOrientationIni();
                Click(r0);
            }
            Assert.True(ProgramFixture.OnUi(() => auto.Enabled));
            Assert.Equal("0°", Orientation());
            WaitUi(() => r0.Checked);
        }

        /// <summary>
        /// Sets volume 77 and LED step 4, then rescans so the stored scan holds 77. A factory reset
        /// must return the monitor to 30 and 2, and after the page's wait both setting copies and
        /// the pages show them.
        /// </summary>
        [Fact]
        public void FactoryResetReturnsTheMonitorToItsDefaultsAndThePagesShowThemAfterTheWait()
        {
            SmartControl main = ProgramFixture.Main;
            MetroTrackBar volume = F<MetroTrackBar>(Setup, "AudiomTrackBar__Volume");
            ProgramFixture.OnUi(() => volume.Value = 77);
            WaitVcp(eVCPOpCode_E.AudioSpeakerVolume, 77);
            Click(F<RadioButton>(Eco, "radioButton__STEP4"));
            try
            {
                // actionReScanf runs on the UI thread; its end is detected by toolStripContainer2
                // becoming enabled again.
                ProgramFixture.OnUi(() => main.actionReScanf()); // the last scan sees 77
                WaitScanDone();
                Click(F<Button>(Setup, "ResetmButton_Reset"));
                Assert.Equal(30, Vcp(eVCPOpCode_E.AudioSpeakerVolume)); // the stand-in's defaults
                Assert.Equal(2, Vcp(eVCPOpCode_E.VCPGETTPVPOWERLED));
                // Right after Reset the trackbar still shows 77, because the pages read the
                // monitor only after their wait.
                Assert.Equal(77, ProgramFixture.OnUi(() => volume.Value)); // the pages wait 8 s for the monitor
                WaitScanDone();
                WaitUi(() => volume.Value == 30 && F<RadioButton>(Eco, "radioButton__STEP2").Checked);
                Assert.Equal(30, CSmartControlSetting.getInstance().CSmartControlCfg.Volume);
                // The scanned copy, not only the current one, holds 30 once the reset's rescan is
                // done.
                Assert.Equal(30, CSmartControlSetting.getInstance(true).CSmartControlCfg.Volume); // what Reset restores
            }
            finally
            {
                // A last rescan in the finally brings both setting copies in line with the
                // monitor, whether or not the test passed.
                ProgramFixture.OnUi(() => main.actionReScanf());
                WaitScanDone();
            }
        }
    }
}
