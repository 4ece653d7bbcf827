// Stand-in for the CSkin WinForms skin library (a third-party library that no registry here serves):
// SkinComboBox is a plain ComboBox that draws its items as text when the designer makes it owner-drawn;
// the skin colours and the water text are kept and not drawn.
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

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left);
            }
            base.OnDrawItem(e);
        }
    }
}
