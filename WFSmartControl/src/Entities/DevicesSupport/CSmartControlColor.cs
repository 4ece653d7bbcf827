/*
 * Color settings of a device: template and gamma choices as string lists that start null, and red,
 * green, blue and black level as strings defaulting to "-1".
 */
using System.Collections.Generic;

namespace WFSmartControl.Entities.DevicesSupport
{
    public class CSmartControlColor
    {
        public List<string> ColorTemplate { get; set; }
        public List<string> Gamma { get; set; }
        public string Red { get; set; } = "-1";
        public string Green { get; set; } = "-1";
        public string Blue { get; set; } = "-1";
        public string BlackLevel { get; set; } = "-1";
    }
}
