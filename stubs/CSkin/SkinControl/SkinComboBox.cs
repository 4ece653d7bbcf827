// Stand-in for the CSkin WinForms skin library (a third-party library that no registry here serves):
// SkinComboBox is a plain ComboBox; the skin colours and the water text are kept and not drawn.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    public class SkinComboBox : ComboBox
    {
        public Color ArrowColor { get; set; }
        public Color BaseColor { get; set; }
        public Color BorderColor { get; set; }
        public Color ItemBorderColor { get; set; }
        public string WaterText { get; set; }
    }
}
