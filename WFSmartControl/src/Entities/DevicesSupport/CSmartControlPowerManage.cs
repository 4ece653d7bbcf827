/*
 * Power-management settings with their defaults: the saving and schedule checks on, idle and power
 * timers held as the text "0-100", the power-off time as "00:00-23:00", all seven weekdays on,
 * standby-now on and power-off-now off.
 */
namespace WFSmartControl.Entities.DevicesSupport
{
    public class CSmartControlPowerManage
    {
        public bool PowerSavingCheck { get; set; } =true;
        public string IdleTimer { get; set; } = "0-100";
        public string PowerTimer { get; set; } = "0-100";
        public bool PowerScheduleCheck { get; set; } = true;
        public string PowerOffAtTime { get; set; } = "00:00-23:00";
        public bool Sunday { get; set; } = true;
        public bool Monday { get; set; } = true;
        public bool Tuesday { get; set; } = true;
        public bool Wednesday { get; set; } = true;
        public bool Thursday { get; set; } = true;
        public bool Friday { get; set; } = true;
        public bool Saturday { get; set; } = true;
        public bool StandbyNow { get; set; } = true;
        public bool TurnPowerOffNow { get; set; }
    }
}
