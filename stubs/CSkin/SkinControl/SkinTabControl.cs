// Stand-in for the CSkin WinForms skin library (a third-party library that no registry here serves):
// SkinTabControl is a plain TabControl.
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    public class SkinTabControl : TabControl
    {
    }
}
