// Stand-in for the MetroFramework WinForms library (a third-party library that no registry here serves):
// MetroTrackBar is a TrackBar (Value, Minimum, Maximum, ValueChanged; the mouse and the keys move it).
// The designer code never sets Maximum, and the callers take the monitor's 0-100 values (WF_Color.cs
// BlackLevelmTrackBar_Ini), so the range starts at 0-100. The designer gives it a transparent back colour.
// UseCustomBackColor is kept and does nothing more.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroTrackBar : TrackBar
    {
        public MetroTrackBar()
        {
            Minimum = 0;
            Maximum = 100;
            TickStyle = TickStyle.None;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public bool UseCustomBackColor { get; set; }
    }
}
