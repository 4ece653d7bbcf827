// Stand-in for the MetroFramework WinForms library (a third-party library that no registry here serves):
// MetroButton is a plain Button; FontSize and UseSelectable are kept and do nothing more.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroButton : Button
    {
        public MetroButtonSize FontSize { get; set; }
        public bool UseSelectable { get; set; }
    }
}
