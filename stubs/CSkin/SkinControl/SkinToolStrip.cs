// Stand-in for the CSkin WinForms skin library (a third-party library that no registry here serves):
// SkinToolStrip is a plain ToolStrip.
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    public class SkinToolStrip : ToolStrip
    {
    }
}
