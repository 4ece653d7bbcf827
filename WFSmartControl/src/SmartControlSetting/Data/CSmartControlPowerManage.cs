/*
 * Holds power-saving and scheduled power-off settings: a saving switch, two int timers, a schedule
 * switch, an off time kept as a string, one flag per weekday and an LED value. Every property
 * except PowerLED raises SmartControlHelper.OnSettingChanged when it receives a different value.
 * Ticking several days therefore fires one notification per changed day. No range or format is
 * checked here, so the timers and PowerOffTime hold whatever callers assign.
 */
using System;
using WFSmartControl.Services;

namespace WFSmartControl.SmartControlSetting.Data
{
    [Serializable]
    public class CSmartControlPowerManage
    {
        private bool _PowerSavingCheck;
        public bool PowerSavingCheck
        {
            get { return this._PowerSavingCheck; }
            set { if (value != this._PowerSavingCheck) { this._PowerSavingCheck = value; SmartControlHelper.OnSettingChanged(); } }
        }

        /// <summary>
        /// Any int is accepted, including zero and negatives; only a change from the stored value
        /// triggers a notification.
        /// </summary>
        private int _IdleTimer;
        public int IdleTimer
        {
            get { return this._IdleTimer; }
            set { if (value != this._IdleTimer) { this._IdleTimer = value; SmartControlHelper.OnSettingChanged(); } }
        }

        private int _PowerTimer;
        public int PowerTimer
        {
            get { return this._PowerTimer; }
            set { if (value != this._PowerTimer) { this._PowerTimer = value; SmartControlHelper.OnSettingChanged(); } }
        }

        private bool _PowerScheduleCheck;
        public bool PowerScheduleCheck
        {
            get { return this._PowerScheduleCheck; }
            set { if (value != this._PowerScheduleCheck) { this._PowerScheduleCheck = value; SmartControlHelper.OnSettingChanged(); } }
        }

        /// <summary>
        /// Kept as text. Nothing here parses or validates it, and ordinal string equality decides
        /// whether a change is reported.
        /// </summary>
        private string _PowerOffTime;
        public string PowerOffTime
        {
            get { return this._PowerOffTime; }
            set { if (value != this._PowerOffTime) { this._PowerOffTime = value; SmartControlHelper.OnSettingChanged(); } }
        }

        /// <summary>
        /// The seven weekday flags are independent of each other. Nothing here requires
        /// PowerScheduleCheck to be on before they can be set.
        /// </summary>
        private bool _Sunday;
        public bool Sunday
        {
            get { return this._Sunday; }
            set { if (value != this._Sunday) { this._Sunday = value; SmartControlHelper.OnSettingChanged(); } }
        }

        private bool _Monday;
        public bool Monday
        {
            get { return this._Monday; }
            set { if (value != this._Monday) { this._Monday = value; SmartControlHelper.OnSettingChanged(); } }
        }

        private bool _Tuesday;
        public bool Tuesday
        {
            get { return this._Tuesday; }
            set { if (value != this._Tuesday) { this._Tuesday = value; SmartControlHelper.OnSettingChanged(); } }
        }

        private bool _Wednesday;
        public bool Wednesday
        {
            get { return this._Wednesday; }
            set { if (value != this._Wednesday) { this._Wednesday = value; SmartControlHelper.OnSettingChanged(); } }
        }

        private bool _Thursday;
        public bool Thursday
        {
            get { return this._Thursday; }
            set { if (value != this._Thursday) { this._Thursday = value; SmartControlHelper.OnSettingChanged(); } }
        }

        private bool _Friday;
        public bool Friday
        {
            get { return this._Friday; }
            set { if (value != this._Friday) { this._Friday = value; SmartControlHelper.OnSettingChanged(); } }
        }

        private bool _Saturday;
        public bool Saturday
        {
            get { return this._Saturday; }
            set { if (value != this._Saturday) { this._Saturday = value; SmartControlHelper.OnSettingChanged(); } }
        }

        /// <summary>
        /// Auto-property, so changes to the LED value are not reported through OnSettingChanged.
        /// </summary>
        public int PowerLED { get; set; }

    }
}
