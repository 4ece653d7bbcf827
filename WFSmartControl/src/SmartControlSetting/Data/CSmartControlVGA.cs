/*
 * Four VGA timing and position integers, stored without range checks or change notifications.
 */
using System;

namespace WFSmartControl.SmartControlSetting.Data
{
    [Serializable]
    public class CSmartControlVGA
    {
        public int Clock { get; set; }
        public int Phase { get; set; }
        public int HPosition { get; set; }
        public int VPosition { get; set; }
    }
}
