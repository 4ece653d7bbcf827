// Stand-in for the CSkin WinForms skin library (a third-party library that no registry here serves):
// CmSysButton, an extra caption button that CCSkinMain.SysButtonItems holds. Its settings are kept; nothing
// draws it.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin
{
    public enum ControlBoxState
    {
        Normal
    }

    public class CmSysButton
    {
        public Rectangle Bounds { get; set; }
        public ControlBoxState BoxState { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Form OwnerForm { get; set; }
        public Size Size { get; set; }
        public Image SysButtonDown { get; set; }
        public Image SysButtonMouse { get; set; }
        public Image SysButtonNorml { get; set; }
        public string ToolTip { get; set; }
        public bool Visibale { get; set; }
    }
}
