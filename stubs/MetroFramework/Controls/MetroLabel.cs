// Stand-in for the MetroFramework WinForms library (a third-party library that no registry here serves):
// MetroLabel is a plain Label; FontSize is kept and not applied.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroLabel : Label
    {
        public MetroLabelSize FontSize { get; set; }
    }
}
