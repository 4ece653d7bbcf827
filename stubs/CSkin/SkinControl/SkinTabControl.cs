// Stand-in for the CSkin WinForms skin library (a third-party library that no registry here serves):
// SkinTabControl is a plain TabControl; the skin settings the designer code sets are kept and not drawn.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    public enum AnimationType
    {
        HorizSlide
    }

    public class SkinTabControl : TabControl
    {
        public enum ePageImagePosition
        {
            Left
        }

        public AnimationType AnimatorType { get; set; }
        public Rectangle CloseRect { get; set; }
        public Image HeadBack { get; set; }
        public Point ImgTxtOffset { get; set; }
        public Image PageArrowDown { get; set; }
        public Image PageArrowHover { get; set; }
        public Image PageCloseHover { get; set; }
        public Image PageCloseNormal { get; set; }
        public Image PageDown { get; set; }
        public Image PageHover { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
        public Image PageNorml { get; set; }
    }
}
