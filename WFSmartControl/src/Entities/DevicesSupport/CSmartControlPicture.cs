/*
 * Picture settings of a device: brightness and contrast as strings defaulting to "-1", format and
 * resolution choices as lists left null, and a resolution-notifier flag.
 */
using System.Collections.Generic;

namespace WFSmartControl.Entities.DevicesSupport
{
    public class CSmartControlPicture
    {
        public string Brightness { get; set;} = "-1";
        public string Contrast { get; set; } = "-1";
        public List<string> PictureFormat { get; set; }
        public bool ResolutionNotifier { get; set; }
        public List<string> Resolution { get; set; }
    }
}
