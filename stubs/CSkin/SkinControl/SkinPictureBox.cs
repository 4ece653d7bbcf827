// Stand-in for the CSkin WinForms skin library (a third-party library that no registry here serves):
// SkinPictureBox is a plain PictureBox.
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    public class SkinPictureBox : PictureBox
    {
    }
}
