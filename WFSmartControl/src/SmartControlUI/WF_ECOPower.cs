/*
 * Power-management page for a display. The timer section shows and edits an idle timer, a
 * power-off timer, a weekly power-off schedule and the power LED step. Settings live in the shared
 * CSmartControlSetting.getInstance().CSmartControlPowerManage object, and device commands go
 * through DDCHelperAPI for G_DisplayIDIndex. RescanUIIni and UIIni copy the settings into the
 * controls, and the click and value handlers copy user changes back. A two-second timer runs while
 * scheduling or power saving is checked. On each tick it compares the time since the last input
 * with the timers and the schedule, then either sends a power-off command or calls
 * CSendMessage.fnDisplayState. Most control updates are posted with BeginInvoke, so the refresh
 * methods can be called off the UI thread once the handle exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.Reflection;
using CSDDCHelperLib;
using CSDDCHelperLib.VCPCodeCmd;
using CSDDCHelperAPILib;
using DepandCSkin;
using log4net;
using CCWin.SkinControl;
using CCWin.SkinClass;
using CToolClassLib.StrDeal;
using CToolClassLib.UIControl;
using CToolClassLib;
using CToolClassLib.ClassDeal;
using CToolClassLib.Sys;
using CSystemLib.User32;
using WFSmartControl.SmartControlSetting;
using MetroFramework.Controls;
using static CSDDCHelperLib.VCPCodeCmd.CSmartControlBRISALIOExtCmd;
using static CSDDCHelperLib.VCPCodeCmd.CBrisalioSmartPowerCtlrCmd;
using CGMenuStdVCPCmd = CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd;

namespace WFSmartControl.SmartControlUI
{
    public partial class WF_ECOPower : WF_Base
    {
        
        /// <summary>
        /// The current power mode e
        /// </summary>
        private CSmartControlBRISALIOExtCmd.PowerMode_E curPowerMode_E = CSmartControlBRISALIOExtCmd.PowerMode_E.PowerMode__On;
        /// <summary>
        /// The l without operate time save
        /// </summary>
        private long lWithoutOperateTimeSave;
        /// <summary>
        /// The log tag
        /// </summary>
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;

        /// <summary>
        /// The as time hour minute
        /// </summary>
        public static readonly string[] asTime_HourMinute =
                                                             {
                                                                 "00:00", "01:00", "02:00", "03:00", "04:00", "05:00",
                                                                 "06:00", "07:00", "08:00", "09:00", "10:00", "11:00",
                                                                 "12:00", "13:00", "14:00", "15:00", "16:00", "17:00",
                                                                 "18:00", "19:00", "20:00", "21:00", "22:00", "23:00"
                                                             };

        #region Construct

        /// <summary>
        /// Initializes a new instance of the <see cref="WF_ECOPower"/> class.
        /// </summary>
        public WF_ECOPower()
        {
            // Must run first: every control used by the later calls is created here.
            InitializeComponent();
            // Applies the shared strip styling to the side strip before the initial button click
            // below.
            WF_ContainerSkinToolStripUI(toolStripContainer2, skinToolStrip1, backColorControl);
            WF_UIIni();
            WF_ECOPowerUIEventIni();
        }

        /// <summary>
        /// 窗体UI初始化
        /// </summary>
        public void WF_UIIni()
        {
            // Clicks the schedule button on skinToolStrip1, which the designer binds to
            // skinTabControlMain; the designer itself leaves SelectedIndex at 3.
            PowerScheduletoolStripButton?.PerformClick();
        }

        /// <summary>
        /// 窗体界面控件事件初始化
        /// </summary>
        private void WF_ECOPowerUIEventIni()
        {
            // The timer is only wired here, not started; TimerPowerStateDeal turns it on or off
            // from the two check flags.
            timerPower.Tick += TimerPower_Tick;
            // Two seconds between ticks. The schedule check, which needs the current HH:mm to
            // equal the combo text, therefore gets about thirty chances within the matching
            // minute.
            timerPower.Interval = 2000; //循环间隔，单位毫秒

            // Click is used instead of CheckedChanged. A programmatic Checked assignment in the
            // refresh methods raises no Click, so loading settings does not write them back.
            this.PowerSchmCheckBox__PowerSaving.Click += this.PowerSchmCheckBox__PowerSaving_Click;
            // Both sliders report through ValueSet. The callback then refreshes the value label
            // next to the slider.
            PowerSchedulemTrackBar__IdleTimer.ValueChanged += PowerSchedulemTrackBar__Idle_ValueChanged;
            PowerSchedulemTrackBar__PowerTimer.ValueChanged += PowerSchedulemTrackBar__PowerOff_ValueChanged;
            PowerSchmButton__StandbyNow.Click += this.PowerSchmButton__StandbyNow_Click;

            this.PowerSchedulemCheckBox__PowerSchedule.Click += this.PowerSchedulemCheckBox__PowerSchedule_Click;
            // Every weekday box shares one handler; the handler works out which day it is from the
            // control name.
            foreach (Control c in PowerScheduletableLayoutPanel.Controls)
            {
                // Exact type comparison, so only plain CheckBox instances are wired; all seven
                // weekday boxes in the designer are plain CheckBox.
                if (c.GetType() == typeof(CheckBox))
                {
                    (c as CheckBox).Click += this.PowerScheduleWeekCheckBox_Click;
                }
            }
            // A newly picked power-off time is saved only when it differs from the stored one.
            PowerSchedulemComboBox__PowerOffTime.SelectedValueChanged += this.PowerSchedulemComboBox__PowerOff_SelectedValueChanged;
            PowerSchmButton__TurnPowerOffNow.Click += this.PowerSchmButton__TurnPowerOffNow_Click;


            // Wires the STEP0 to STEP4 radio buttons to one handler that sends the chosen LED
            // step.
            foreach (Control c in panel__PowerLED.Controls)
            {
                if (c.GetType() == typeof(RadioButton))
                {
                    (c as RadioButton).Click += this.RadioButtonPowerLED_Click;
                }
            }
        }

        /// <summary>
        /// 所有公共窗体UI刷新处理
        /// </summary>
        public override void RescanUIIni()
        {
            // Full refresh from settings. Unlike UIIni, it also re-reads the LED step from the
            // monitor, without sending it back.
            metroTrackBarPowerSavingUIIni(false);
            PowerSchedulePowerOffUIIni();
            PowerScheduleWeekCheckBoxUIIni();
            RadioButtonPowerLEDUIIni(false);
            // Called last, so the timer state follows the flags just loaded.
            TimerPowerStateDeal();
        }

        /// <summary>
        /// Same refresh as RescanUIIni except that the LED step is not read again.
        /// </summary>
        public void UIIni()
        {
            metroTrackBarPowerSavingUIIni(true);
            PowerSchedulePowerOffUIIni();
            PowerScheduleWeekCheckBoxUIIni();
            TimerPowerStateDeal();
        }

        /// <summary>
        /// Posted to the UI thread because this.Handle is passed. It makes the same fnDisplayState
        /// call as the Standby Now button and the idle timeout.
        /// </summary>
        public void StandbyNow()
        {
            this.BeginInvoke(new Action(() =>
            {
                CSendMessage.fnDisplayState(this.Handle, true);
            }));
        }

        /// <summary>
        /// Sends the same power-off value as the schedule and the power timer, but leaves
        /// curPowerMode_E unchanged.
        /// </summary>
        public void TurnPowerOffNow()
        {
            DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCPSETSTANDARDVALUE_TPVPOWERMODE, (int)BrisalioPowerMode_E.POWERMODEOFF);
        }
        #endregion Construct

        /// <summary>
        /// The timer power state deal
        /// </summary>
        private void TimerPowerStateDeal()
        {
            // The timer is needed while either feature is on. With both off it stops, and no idle
            // checks happen.
            if (CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerScheduleCheck ||
                CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerSavingCheck)
            {
                // Enabled is read on the calling thread and the change is posted. Two quick calls
                // may post the same value twice, which is harmless.
                if (!timerPower.Enabled)
                {
                    this.BeginInvoke(new Action(() =>
                                                         {
                                                             timerPower.Enabled = true;
                                                         }));
                }
            }
            else
            {
                if (timerPower.Enabled)
                {
                    this.BeginInvoke(new Action(() =>
                                                         {
                                                             timerPower.Enabled = false;
                                                         }));
                }
            }
        }

        /// <summary>
        /// Handles the Tick event of the TimerPower control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void TimerPower_Tick(object sender, EventArgs e)
        {
            // Used as milliseconds below: it is compared with 3 * 1000 and with values from
            // CTimeConversion.iMinuteToMillisecond.
            long lIdleTime = CWinSysWithoutOperate.GetLastInputTime();
            // Any input within the last three seconds counts as activity, so the form treats the
            // display as on again and the Off guard below stops blocking.
            if (lIdleTime < 3 * 1000)// 3秒钟
            {
                // Resetting here lets schedule and timer actions fire again after the user
                // returns.
                curPowerMode_E = PowerMode_E.PowerMode__On;
            }
            /** 执意关机音或者睡眠，检测唤醒 **/
            if (curPowerMode_E == PowerMode_E.PowerMode__Off
                && ((lIdleTime - lWithoutOperateTimeSave) <= CTimeConversion.iMinuteToMillisecond(CSmartControlSetting.getInstance().CSmartControlPowerManage.IdleTimer)))
            {
                // Reached only after this form has set Off. lWithoutOperateTimeSave is not updated
                // on this path, so the baseline stays at the last full tick. For example, with
                // IdleTimer 5 (300000 ms) and a baseline of 600000, ticks are skipped until the
                // idle time passes 900000. With IdleTimer 0 the limit is 0, so the next tick with
                // more idle time proceeds.
                return;
            }
            // The schedule uses the combo's visible Text, not the stored PowerOffTime.
            if (CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerScheduleCheck)
            {
                DateTime dt = DateTime.Now;
                // The list holds only whole hours, so a match can occur only during minute hh:00.
                // The Off check below stops the command being repeated on later ticks in that
                // minute.
                if (dt.ToString("HH:mm").Equals(PowerSchedulemComboBox__PowerOffTime.Text))
                {
                    // DayOfWeek names such as Monday are matched against property names of the
                    // power settings object. Those properties must carry exactly these names and
                    // hold bool values, or the cast below throws.
                    string sWeekName = DateTime.Now.DayOfWeek.ToString();
                    foreach (var p in CSmartControlSetting.getInstance().CSmartControlPowerManage.GetType().GetProperties())
                    {
                        if (p.Name.Equals(sWeekName))
                        {
                            if (!(bool)p.GetValue(CSmartControlSetting.getInstance().CSmartControlPowerManage, null)
                                || curPowerMode_E == PowerMode_E.PowerMode__Off)
                            {
                                // Skips the day when it is not ticked, or when this form has
                                // already sent power-off.
                                break;
                            }

                            // Power-off is sent only once per Off period because curPowerMode_E is
                            // set right after; only the three-second activity check resets it.
                            DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCPSETSTANDARDVALUE_TPVPOWERMODE, (int)BrisalioPowerMode_E.POWERMODEOFF);
                            curPowerMode_E = PowerMode_E.PowerMode__Off;
                            break;
                        }
                    }
                }               
            }
            // Power saving has two thresholds. A power-off timer sends the device command, and an
            // idle timer calls fnDisplayState.
            if (CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerSavingCheck)
            {
                if ((CSmartControlSetting.getInstance().CSmartControlPowerManage.IdleTimer == 0) 
                    && (CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerTimer == 0))
                {
                    // With both timers at zero there is nothing to check. This return also skips
                    // the baseline update at the end of the tick.
                    return;
                }
                // The power-off branch takes priority. For example, PowerTimer 10 gives 600000 ms,
                // so the command goes out on the first tick with at least ten idle minutes, unless
                // the mode is already Off.
                if (CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerTimer > 0 &&
                    lIdleTime >= CTimeConversion.iMinuteToMillisecond(CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerTimer)
                    && curPowerMode_E != PowerMode_E.PowerMode__Off)
                {
                    DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCPSETSTANDARDVALUE_TPVPOWERMODE, (int)BrisalioPowerMode_E.POWERMODEOFF);
                    // Marks Off, which turns on the guard at the top of later ticks.
                    curPowerMode_E = PowerMode_E.PowerMode__Off;
                }
                else if (CSmartControlSetting.getInstance().CSmartControlPowerManage.IdleTimer > 0 &&
                         lIdleTime >= CTimeConversion.iMinuteToMillisecond(CSmartControlSetting.getInstance().CSmartControlPowerManage.IdleTimer))
                {
                    // Because this is an else-if, it runs on every tick while idle time is at or
                    // above IdleTimer minutes and the power-off branch is not taken. For example,
                    // with IdleTimer 5 and PowerTimer 10, it repeats every two seconds from minute
                    // 5 until power-off at minute 10.
                    CSendMessage.fnDisplayState(this.Handle, true);
                }
            }
            // Stores this tick's idle time as the baseline for the Off guard on later ticks.
            lWithoutOperateTimeSave = lIdleTime;
        }


        #region 节能模式
        /// <summary>
        /// The meter track bar power saving user interface ini.
        /// </summary>
        /// <param name="bSendCommand">if set to <c>true</c> [b send command].</param>
        private void metroTrackBarPowerSavingUIIni(bool bSendCommand)
        {
            // Posted, so the checkbox may update after the sliders' posted updates are queued. All
            // of them run in posting order on the UI thread.
            this.BeginInvoke(new Action(() =>
            {
                PowerSchmCheckBox__PowerSaving.Checked = CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerSavingCheck;
            }));
            // false means load from settings: each slider and its label take the stored minutes.
            metroTrackBarPowerSavingIni(PowerSchedulemTrackBar__IdleTimer, false);
            metroTrackBarPowerSavingIni(PowerSchedulemTrackBar__PowerTimer, false);
        }

        /// <summary>
        /// Handles the 获取or sets the check property of the PowerSchmCheckBox__PowerSaving control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void PowerSchmCheckBox__PowerSaving_Click(object sender, EventArgs e)
        {
            // Only the flag is changed here; the timer state is then updated from it.
            CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerSavingCheck = (sender as CheckBox).Checked;
            TimerPowerStateDeal();
        }

        /// <summary>
        /// The meter track bar power saving ini.
        /// </summary>
        /// <param name="metroTrackBar">The meter track bar.</param>
        /// <param name="bSendCommand">if set to <c>true</c> [b send command].</param>
        private void metroTrackBarPowerSavingIni(MetroTrackBar metroTrackBar, bool bSendCommand)
        {
            // The target slider is found by Name. A MetroTrackBar with any other name is ignored.
            if (metroTrackBar.Name.Equals(PowerSchedulemTrackBar__IdleTimer.Name))
            {
                this.BeginInvoke(new Action(() =>
                {
                    if (bSendCommand)
                    {
                        // With the flag true, only the label is updated to match the slider's
                        // current Value; no value is read from settings.
                        PowerSchmLabel_Value__IdleTimer.Text = PowerSchedulemTrackBar__IdleTimer.Value.ToString();
                        
                    }
                    else
                    {
                        // Loads the stored idle minutes into both the slider and its label.
                        int iValue = CSmartControlSetting.getInstance().CSmartControlPowerManage.IdleTimer;
                        PowerSchedulemTrackBar__IdleTimer.Value = iValue;
                        PowerSchmLabel_Value__IdleTimer.Text = iValue.ToString();
                    }
                }));
                
            }
            else if (metroTrackBar.Name.Equals(PowerSchedulemTrackBar__PowerTimer.Name))
            {
                this.BeginInvoke(new Action(() =>
                {
                    if (bSendCommand)
                    {
                        PowerSchmLabel_Value__PowerTimer.Text = PowerSchedulemTrackBar__PowerTimer.Value.ToString();
                        
                    }
                    else
                    {
                        // Loads the stored power-off minutes; here the label is set before the
                        // slider Value.
                        int iValue = CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerTimer;
                        PowerSchmLabel_Value__PowerTimer.Text = iValue.ToString();
                        PowerSchedulemTrackBar__PowerTimer.Value = iValue;
                    }
                }));
            }
        }

        /// <summary>
        /// Handles the ValueChanged event of the PowerSchedulemTrackBar__Idle control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void PowerSchedulemTrackBar__Idle_ValueChanged(object sender, EventArgs e)
        {
            // The sender is the idle slider, as wired in WF_ECOPowerUIEventIni.
            MetroTrackBar metroTrackBar = sender as MetroTrackBar;
            // ValueSet receives the settings object, the property name that
            // CNameReflecte.GetVarName takes from the lambda, the old value, the new slider value,
            // and a callback that mirrors the slider into its label.
            CSmartControlSetting.getInstance().ValueSet(
                CSmartControlSetting.getInstance().CSmartControlPowerManage,
                CNameReflecte.GetVarName<int>(CSmartControlSetting.getInstance().CSmartControlPowerManage.IdleTimer, it => CSmartControlSetting.getInstance().CSmartControlPowerManage.IdleTimer),
                CSmartControlSetting.getInstance().CSmartControlPowerManage.IdleTimer, metroTrackBar.Value,
                () =>
                {
                    // true makes metroTrackBarPowerSavingIni copy the slider value to the label
                    // instead of reloading from settings.
                    metroTrackBarPowerSavingIni(metroTrackBar, true);
                }
                                       );
        }

        /// <summary>
        /// Handles the ValueChanged event of the PowerSchedulemTrackBar__PowerOff control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void PowerSchedulemTrackBar__PowerOff_ValueChanged(object sender, EventArgs e)
        {
            // Same pattern as the idle slider, applied to the PowerTimer property.
            MetroTrackBar metroTrackBar = sender as MetroTrackBar;
            CSmartControlSetting.getInstance().ValueSet(
                CSmartControlSetting.getInstance().CSmartControlPowerManage,
                CNameReflecte.GetVarName<int>(CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerTimer, it => CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerTimer),
                CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerTimer, metroTrackBar.Value,
                () =>
                {
                    // Mirrors the power-off slider's value into its label.
                    metroTrackBarPowerSavingIni(metroTrackBar, true);
                }
                                       );
        }

        /// <summary>
        /// Handles the Click event of the PowerSchmButton__StandbyNow control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void PowerSchmButton__StandbyNow_Click(object sender, EventArgs e)
        {
            // Same call as StandbyNow and the idle timeout, but made directly on the UI thread
            // inside the click.
            CSendMessage.fnDisplayState(this.Handle, true);
            // Moves focus to the picture box, which has TabStop off, so the button does not stay
            // focused.
            skinPictureBox4.Focus();
        }
        #endregion 节能模式

        #region 节能计划
        /// <summary>
        /// The power schedule power off user interface ini.
        /// </summary>
        private void PowerSchedulePowerOffUIIni()
        {
            // Rebuilds the list every refresh; Clear runs first so the 24 entries are not added
            // twice.
            this.BeginInvoke(new Action(() =>
                                             {
                                                 PowerSchedulemComboBox__PowerOffTime.Items.Clear();
                                                 PowerSchedulemComboBox__PowerOffTime.Items.AddRange(asTime_HourMinute);
                                                 // The stored time is shown only if it is one of the
                                                 // list entries. Otherwise Text is left as is, and
                                                 // the schedule check compares against whatever the
                                                 // combo shows.
                                                 if (asTime_HourMinute.Contains(CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerOffTime))
                                                 {
                                                     PowerSchedulemComboBox__PowerOffTime.Text =
                                                         CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerOffTime;
                                                 }
                                             }));
        }

        /// <summary>
        /// The power schedule week check box user interface ini.
        /// </summary>
        private void PowerScheduleWeekCheckBoxUIIni()
        {
            // Shows the schedule flag; unlike the day boxes, this box is not inside the table
            // layout.
            this.BeginInvoke(new Action(() =>
            {
                PowerSchedulemCheckBox__PowerSchedule.Checked = CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerScheduleCheck;
            }));

            // Each weekday box is paired with a settings property by comparing
            // StringDeal.ControlValueAfterStrDiv(c.Name, "__") with the property names, using
            // substring containment.
            foreach (Control c in PowerScheduletableLayoutPanel.Controls)
            {
                if (c.GetType() == typeof(CheckBox))
                {
                    foreach (var p in CSmartControlSetting.getInstance().CSmartControlPowerManage.GetType().GetProperties())
                    {
                        if (StringDeal.ControlValueAfterStrDiv(c.Name, "__").Contains(p.Name))
                        {
                            // The property value is read now, on the calling thread, and later
                            // applied on the UI thread.
                            object obj = p.GetValue(CSmartControlSetting.getInstance().CSmartControlPowerManage, null);

                            // The control and value are passed as BeginInvoke arguments, so each
                            // posted call uses the pair from its own iteration. The value must be
                            // a bool or the cast fails on the UI thread.
                            this.BeginInvoke(new Action<Control, object>((__c,__o) =>
                            {
                                (__c as CheckBox).Checked = (bool)__o;
                            }), c, obj);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Handles the 获取or sets the check property of the PowerSchmCheckBox__PowerSchedule control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void PowerSchedulemCheckBox__PowerSchedule_Click(object sender, EventArgs e)
        {
            // Stores the new flag and starts or stops the timer to match.
            CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerScheduleCheck = (sender as CheckBox).Checked;
            TimerPowerStateDeal();
        }

        /// <summary>
        /// Handles the SelectedValueChanged event of the PowerSchedulemComboBox__PowerOff control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void PowerSchedulemComboBox__PowerOff_SelectedValueChanged(object sender, EventArgs e)
        {
            // Comparing first avoids a save when Text already equals the stored time, for example
            // when the list is reloaded.
            if (PowerSchedulemComboBox__PowerOffTime.Text != CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerOffTime)
            {
                CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerOffTime = PowerSchedulemComboBox__PowerOffTime.Text;
                // This is the only handler in this form that calls CSmartControlSettingSaveXML
                // directly.
                CSmartControlSetting.getInstance().CSmartControlSettingSaveXML();

            }
        }

        /// <summary>
        /// The power schedule week check box ini.
        /// </summary>
        /// <param name="checkBox">The check box.</param>
        private void PowerScheduleWeekCheckBoxIni(CheckBox checkBox)
        {
            // Writes the box's Checked state into the first settings property whose name matches
            // the box name, using the same substring test as the loader.
            foreach (var p in CSmartControlSetting.getInstance().CSmartControlPowerManage.GetType().GetProperties())
            {
                if (StringDeal.ControlValueAfterStrDiv(checkBox.Name, "__").Contains(p.Name))
                {
                    // The break stops after one property, so at most one setting changes per
                    // click.
                    p.SetValue(CSmartControlSetting.getInstance().CSmartControlPowerManage, checkBox.Checked, null);
                    break;
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the PowerScheduleWeekCheckBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void PowerScheduleWeekCheckBox_Click(object sender, EventArgs e)
        {
            // Runs only on user clicks, so programmatic Checked assignments during loading do not
            // reach here.
            this.PowerScheduleWeekCheckBoxIni(sender as CheckBox);
        }

        /// <summary>
        /// Handles the Click event of the PowerSchmButton__TurnPowerOffNow control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void PowerSchmButton__TurnPowerOffNow_Click(object sender, EventArgs e)
        {
            // Sent synchronously from the click. As with TurnPowerOffNow, curPowerMode_E is not
            // set, so the timer's Off guard is not armed.
            DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCPSETSTANDARDVALUE_TPVPOWERMODE, (int)BrisalioPowerMode_E.POWERMODEOFF);
            // Takes focus off the button, as the Standby Now handler does.
            skinPictureBox4.Focus();
        }
        #endregion 节能计划

        #region LED背光灯
        /// <summary>
        /// The radio button power l e d user interface ini.
        /// </summary>
        /// <param name="bSendCommand">if set to <c>true</c> [b send command].</param>
        private void RadioButtonPowerLEDUIIni(bool bSendCommand)
        {
            // Stays empty when the monitor reported no capabilities string; that case is treated
            // as LED support.
            string strResult = string.Empty;
            // With a capabilities string present, the LED opcode must appear in it. The search key
            // is the opcode as two hex digits followed by "(", so a code of 0x0A would be searched
            // as "0A(".
            if (!string.IsNullOrEmpty(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites))
            {
                strResult = StringDeal.CapabilitesStringGetVCPString(DDCHelperAPI.stMonitorCapPackage_t.strCapabilites,
                                                                     ((byte)CGMenuStdVCPCmd.eVCPOpCode_E.VCPGETTPVPOWERLED).ToString("X2") + "(");
                if (string.IsNullOrEmpty(strResult))
                {
                    // The monitor lists no LED entry, so the LED page button is disabled and
                    // nothing is read or selected.
                    this.BeginInvoke(new Action(() =>
                                                         {
                                                             PowerLEDStripButton.Enabled = false;
                                                         }));
                    return;
                }
                this.BeginInvoke(new Action(() =>
                {
                    PowerLEDStripButton.Enabled = true;
                }));
            }
            else
            {
                this.BeginInvoke(new Action(() =>
                {
                    PowerLEDStripButton.Enabled = true;
                }));
            }

            // Only the refresh path reads the monitor. The read value becomes the stored PowerLED
            // before the matching radio is chosen.
            if (!bSendCommand)
            {
                int iMaxValue = 0;
                // iMaxValue is filled by reference; a positive value is used to enable or disable
                // the step radios.
                int iGetValue = DDCHelperAPI.getStandardDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCPGETTPVPOWERLED, ref iMaxValue);
                CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerLED = iGetValue;
                if (iMaxValue > 0)
                {
                    // The prefix comes from the PowerLED_E type name plus "__". It is passed with
                    // the capability entry to CControlDeal.RadioButtonStateEnable for the LED
                    // panel.
                    string strPrefix = StringDeal.BeforCountBackTheNCWithoutC(typeof(CSmartControlBRISALIOExtCmd.PowerLED_E).Name, "_", 1) + "__";
                    CControlDeal.RadioButtonStateEnable<CSmartControlBRISALIOExtCmd.PowerLED_E>(panel__PowerLED, iMaxValue, this, strResult, strPrefix);
                    LogManager.GetLogger(LOG_TAG).Debug("iMaxValue = " + iMaxValue);
                }
            }

            // Selects the radio whose name matches the enum member for the stored PowerLED value;
            // matching compares the parts derived with "__" from both names.
            foreach (Control c in panel__PowerLED.Controls)
            {
                if (c is RadioButton)
                {
                    try
                    {
                        string strPowerLEDName = Enum.GetName(typeof(CSmartControlBRISALIOExtCmd.PowerLED_E),
                                                      CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerLED);
                        // Enum.GetName returns null for a value that is not an enum member. The
                        // error is logged, the method stops, and no radio is checked.
                        if (string.IsNullOrEmpty(strPowerLEDName))
                        {
                            LogManager.GetLogger(LOG_TAG).Error("language=" + CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerLED);
                            return;
                        }
                        if (StringDeal.ControlValueAfterStrDiv(strPowerLEDName, "__").Equals(StringDeal.ControlValueAfterStrDiv(c.Name, "__")))
                        {
                            // Returns after the first match, so at most one radio is processed.
                            this.RadioButtonPowerLEDIni((RadioButton)c, bSendCommand);
                            return;
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure is logged with the flag, and the loop moves on to the next
                        // control.
                        LogManager.GetLogger(LOG_TAG).Error(e.ToString() + bSendCommand);
                    }
                }
            }
        }

        /// <summary>
        /// The radio button power l e d ini.
        /// </summary>
        /// <param name="radioButton">The radio button.</param>
        /// <param name="bSendCommand">if set to <c>true</c> [b send command].</param>
        private void RadioButtonPowerLEDIni(RadioButton radioButton, bool bSendCommand)
        {
            // When CControlDeal.judgeControlSameOperate returns true for this radio on a user
            // click, nothing is sent. On a refresh the method continues, so the radio still gets
            // checked.
            if (CControlDeal.judgeControlSameOperate(panel__PowerLED, radioButton.Name))
            {
                if (bSendCommand)
                {
                    return;
                }
            }
            // Finds the enum value whose name matches the radio by the same "__" comparison used
            // in RadioButtonPowerLEDUIIni.
            foreach (var iValue in Enum.GetValues(typeof(CSmartControlBRISALIOExtCmd.PowerLED_E)))
            {
                var strName = Enum.GetName(typeof(CSmartControlBRISALIOExtCmd.PowerLED_E), iValue);
                try
                {
                    if (StringDeal.ControlValueAfterStrDiv(strName, "__").Equals(StringDeal.ControlValueAfterStrDiv(radioButton.Name, "__")))
                    {
                        if (bSendCommand)
                        {
                            // Writes with the VCPGETTPVPOWERLED opcode, the same one used for
                            // reading, and then stores the value in settings.
                            DDCHelperAPI.setStandardDDCCIValue_CS(G_DisplayIDIndex, CGMenuStdVCPCmd.eVCPOpCode_E.VCPGETTPVPOWERLED, (int)iValue);
                            CSmartControlSetting.getInstance().CSmartControlPowerManage.PowerLED = (int)iValue;
                        }
                        // Checked is set through BeginInvoke, and a programmatic Checked raises no
                        // Click, so this does not call RadioButtonPowerLED_Click again.
                        radioButton.BeginInvoke(new Action(() =>
                                                                    {
                                                                        radioButton.Checked = true;
                                                                    }));
                        return;
                    }
                }
                catch (Exception e)
                {
                    // A failure for one enum member is logged and the search continues with the
                    // next value.
                    LogManager.GetLogger(LOG_TAG).Error(e.ToString() + bSendCommand);
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the RadioButtonPowerLED control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void RadioButtonPowerLED_Click(object sender, EventArgs e)
        {
            // User choice: true sends the matching step to the monitor and stores it.
            this.RadioButtonPowerLEDIni(sender as RadioButton, true);
        }

        #endregion LED背光灯

    }
}
