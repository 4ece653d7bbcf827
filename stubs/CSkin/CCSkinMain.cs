// Stand-in for the CSkin WinForms skin library (a third-party library that no registry here serves):
// CCSkinMain, the skinned form that SmartControl and WF_MntFWOTA derive from. It is a plain Form; the skin
// properties their designer code sets keep their values and draw nothing.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin
{
    public class CCSkinMain : Form
    {
        public Font CaptionFont { get; set; }
        public Color EffectBack { get; set; }
        public Color TitleColor { get; set; }
        public RoundStyle RoundStyle { get; set; }
        public bool ShowBorder { get; set; }

        public Image CloseDownBack { get; set; }
        public Image CloseMouseBack { get; set; }
        public Image CloseNormlBack { get; set; }
        public Image MaxDownBack { get; set; }
        public Image MaxMouseBack { get; set; }
        public Image MaxNormlBack { get; set; }
        public Image MiniDownBack { get; set; }
        public Image MiniMouseBack { get; set; }
        public Image MiniNormlBack { get; set; }
        public Image RestoreDownBack { get; set; }
        public Image RestoreMouseBack { get; set; }
        public Image RestoreNormlBack { get; set; }

        public List<CmSysButton> SysButtonItems { get; } = new List<CmSysButton>();
    }
}
