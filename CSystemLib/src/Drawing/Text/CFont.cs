/*
 * Loads a TrueType file shipped beside the executable into a private font collection. It returns
 * that font's family through the ref parameter, but only after a test font of the control's size
 * and style is created from it.
 */
using System;
using System.Drawing;
using System.Drawing.Text;

namespace CSystemLib.Drawing.Text
{
    public class CFont
    {
        /// <summary>
        /// On any failure fontFamily is left null, so callers must check it before use.
        /// </summary>
        public static void fnFontIni(ref System.Drawing.FontFamily fontFamily, Font ControlFont )
        {
            try
            {
                //从程序目录的字体文件加载字体
                PrivateFontCollection pfc = new PrivateFontCollection();

                // The path is the base directory plus a relative "font" subfolder; a missing or
                // unreadable file throws and lands in the catch.
                pfc.AddFontFile(AppDomain.CurrentDomain.BaseDirectory + "font\\Exo2-Bold.ttf");
                bool res = pfc.Families[0].IsStyleAvailable(FontStyle.Regular);
                res = pfc.Families[0].IsStyleAvailable(FontStyle.Bold);
                fontFamily = new System.Drawing.FontFamily(pfc.Families[0].Name, pfc);
                // The Font constructor throws if the family lacks the requested style, which sends
                // control to the catch instead of returning an unusable family.
                Font fontTest = new Font(fontFamily, ControlFont.Size, ControlFont.Style);
                if (fontTest == null)
                {
                    fontFamily = null;
                    GC.Collect();
                }
                fontTest.Dispose();
            }
            catch (Exception)
            {
                fontFamily = null;
                GC.Collect();
                return;
            }
        }
    }
}
