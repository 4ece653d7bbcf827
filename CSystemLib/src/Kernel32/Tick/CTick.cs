/*
 * Exposes kernel32 GetTickCount, the milliseconds since Windows started, as a signed 32-bit value.
 */
using System.Runtime.InteropServices;

namespace CSystemLib.Kernel32.Tick
{
    public class CTick
    {
        [DllImport("kernel32.dll")]
        public static extern int GetTickCount();
    }
}
