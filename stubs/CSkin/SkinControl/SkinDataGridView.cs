// Stand-in for the CSkin WinForms skin library (a third-party library that no registry here serves):
// SkinDataGridView is a plain DataGridView.
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    public class SkinDataGridView : DataGridView
    {
    }
}
