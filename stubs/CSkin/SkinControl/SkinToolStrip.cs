// Stand-in for the CSkin WinForms skin library (a third-party library that no registry here serves):
// SkinToolStrip is a ToolStrip whose skin settings are kept and not drawn. Its one job is BindTabControl:
// choosing a button, or checking it from code, shows the bound tab control's page whose index is the
// button's Tag, and keeps that button the only checked one. Buttons without a Tag are left alone.
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinControl
{
    public class SkinToolStrip : ToolStrip
    {
        public Color Arrow { get; set; }
        public Color Back { get; set; }
        public Color Base { get; set; }
        public Color BaseFore { get; set; }
        public Color BaseForeAnamorphosisColor { get; set; }
        public Color BaseHoverFore { get; set; }
        public Color BaseItemBorder { get; set; }
        public Color BaseItemHover { get; set; }
        public Color BaseItemPressed { get; set; }
        public Color BaseItemSplitter { get; set; }
        public Color DropDownImageSeparator { get; set; }
        public Color Fore { get; set; }
        public Color HoverFore { get; set; }
        public Color ItemBorder { get; set; }
        public Color ItemHover { get; set; }
        public Color ItemPressed { get; set; }
        public Color TitleColor { get; set; }
        public int BackRadius { get; set; }
        public int BaseForeAnamorphosisBorder { get; set; }
        public int BaseItemRadius { get; set; }
        public int ItemRadius { get; set; }
        public int TitleRadius { get; set; }
        public bool BaseForeAnamorphosis { get; set; }
        public bool BaseItemAnamorphosis { get; set; }
        public bool BaseItemBorderShow { get; set; }
        public bool ItemAnamorphosis { get; set; }
        public bool ItemBorderShow { get; set; }
        public bool SkinAllColor { get; set; }
        public bool TitleAnamorphosis { get; set; }
        public Rectangle BackRectangle { get; set; }
        public Point BaseForeOffset { get; set; }
        public Image BaseItemDown { get; set; }
        public Image BaseItemMouse { get; set; }
        public Image BaseItemNorml { get; set; }
        public RoundStyle BaseItemRadiusStyle { get; set; }
        public RoundStyle ItemRadiusStyle { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public RoundStyle TitleRadiusStyle { get; set; }

        public TabControl BindTabControl { get; set; }

        protected override void OnItemAdded(ToolStripItemEventArgs e)
        {
            base.OnItemAdded(e);
            ToolStripButton button = e.Item as ToolStripButton;
            if (button == null)
            {
                return;
            }
            button.Click += (sender, args) => ShowBindPage(button);
            button.CheckedChanged += (sender, args) =>
            {
                if (button.Checked)
                {
                    ShowBindPage(button);
                }
            };
        }

        private void ShowBindPage(ToolStripButton button)
        {
            if (BindTabControl == null || button.Tag == null)
            {
                return;
            }
            int index = int.Parse(button.Tag.ToString());
            BindTabControl.SelectedIndex = index;
            button.Checked = true;
            foreach (ToolStripItem item in Items)
            {
                ToolStripButton other = item as ToolStripButton;
                if (other != null && other != button && other.Tag != null)
                {
                    other.Checked = false;
                }
            }
        }
    }
}
