// Stand-in for the MetroFramework WinForms library (a third-party library that no registry here serves):
// MetroComboBox is a plain ComboBox; UseSelectable is kept and does nothing more.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroComboBox : ComboBox
    {
        public bool UseSelectable { get; set; }
    }
}
