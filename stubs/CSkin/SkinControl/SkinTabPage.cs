// Stand-in for the CSkin WinForms skin library (a third-party library that no registry here serves):
// SkinTabPage is a plain TabPage; TabItemImage is kept and not drawn.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    public class SkinTabPage : TabPage
    {
        public Image TabItemImage { get; set; }
    }
}
