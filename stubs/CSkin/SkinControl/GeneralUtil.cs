// Stand-in for the CSkin WinForms skin library (a third-party library that no registry here serves):
// GeneralUtil.IsNull, the null test the program uses.
namespace CCWin.SkinControl
{
    public static class GeneralUtil
    {
        public static bool IsNull(object obj)
        {
            return obj == null;
        }
    }
}
