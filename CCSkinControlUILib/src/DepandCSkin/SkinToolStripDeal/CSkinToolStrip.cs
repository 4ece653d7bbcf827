using CCWin.SkinControl;

namespace DepandCSkin.SkinToolStripDeal
{
    /// <summary>
    /// The side tool strip of every page. Its buttons select the pages of BindTabControl by their Tag.
    /// </summary>
    public class CSkinToolStrip : SkinToolStrip
    {
    }
}
