// Stand-in for the MetroFramework WinForms library (a third-party library that no registry here serves):
// the font sizes the designer code gives MetroLabel and MetroButton.
namespace MetroFramework
{
    public enum MetroLabelSize
    {
        Small
    }

    public enum MetroButtonSize
    {
        Medium
    }
}
