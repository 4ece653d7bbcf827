/*
 * Loads embedded images by name from the assembly's resources.
 */
using System.Drawing;
using System.Resources;

namespace WFSmartControl.Properties
{
    /// <summary>
    /// The program's own images, from Properties/Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("WFSmartControl.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap power_led
        {
            // GetObject returns null when no resource has this name, and the cast passes the null
            // through.
            get { return (Bitmap)resourceMan.GetObject("power_led"); }
        }
    }
}
