/*
 * General device settings with their defaults: mute off, volume "-1", automatic orientation on
 * with angles 0, 90, 180 and 270, VGA off.
 */
namespace WFSmartControl.Entities.DevicesSupport
{
    public class CSmartControlCfg
    {
        public bool Mute { get; set; } 
        public string Volume { get; set; } = "-1";
        public bool AutoOrientation { get; set; }= true;
        public int[] Orientation { get; set; }= new[]{0,90,180,270};
        public bool VGA { get; set; }
    }
}
