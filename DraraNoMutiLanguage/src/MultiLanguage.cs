/*
 * Translates a whole Windows Forms control tree from the resources compiled for a given form or
 * control type, and can also swap the font family while keeping each font's size and style. The
 * LoadLanguage overloads build a ComponentResourceManager for the type, apply the root's own
 * entries, then hand off to Loading. Loading recurses through Controls and handles strip items,
 * grid columns and toolbar buttons that are not child controls. A second Loading overload walks
 * menu drop-downs, and AutoMultiline rewraps translated toolbar captions that outgrow their
 * button. getStringMultiLanguage reads one string from the resources tied to T.
 */
using CCWin.SkinControl;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using DraraNo.MutiLanguage;

namespace DraraNo.MutiLanguage
{
    public class MultiLanguage
    {
        private static Type LOG_TAG = MethodBase.GetCurrentMethod().DeclaringType;

        /**
          * 得到指定类型的多语言的文件
          * @param sKey 多语言资源的字段
          * @return 字段内容
          */
        public static String getStringMultiLanguage<T>(String sKey)
        {
            // Looks up resources named after T in T's assembly; GetString uses the current UI
            // culture, falling back to neutral resources, and returns null for an unknown key.
            var resources = new ResourceManager(typeof(T));
            return resources.GetString(sKey);
        }

        /**
         * 根据指定语言加载窗体，获取所有控件然后进行语言替换
         * @param form 窗体
         */
        public static void LoadLanguage(Form form, Type formType, FontFamily sFontFamily = null)
        {
            // A null form does nothing.
            if (form != null)
            {
                ComponentResourceManager cm = new ComponentResourceManager(formType);
                // "$this" is the designer's key for the form's own properties; the second call
                // covers entries keyed by the class name, and keys with no entries change nothing.
                cm.ApplyResources(form, "$this");
                cm.ApplyResources(form, formType.Name);
                Loading(form, cm, sFontFamily);
            }
        }

        /**
         * 根据指定语言加载控件，获取所有子控件然后进行语言替换
         * @param control 控件
         */
        public static void LoadLanguage(Control control, Type controlType, FontFamily sFontFamily = null)
        {
            if (control != null)
            {
                ComponentResourceManager cm = new ComponentResourceManager(controlType);
                // Only the type-name key is applied here, not "$this".
                cm.ApplyResources(control, controlType.Name);
                Loading(control, cm, sFontFamily);
            }
        }

        /**
         * 根据加载信息对控件进行语言加载
         * @param control 控件
         */
        private static void Loading(Control control, ComponentResourceManager resources, FontFamily sFontFamily = null)
        {
            // Forms, SkinTabPages and Panels keep their font, but their children still get the new
            // family during recursion; a 9pt bold label becomes sFontFamily 9pt bold.
            if ((sFontFamily != null) && !(control is Form) && !(control is SkinTabPage) && !(control is Panel))
            {
                control.Font = new Font(sFontFamily, control.Font.Size, control.Font.Style);
            }
            // Strip items are not in Controls, so they are walked here; OfType skips separators
            // and other non-menu items.
            if (control is MenuStrip)
            {
                resources.ApplyResources(control, control.Name);
                MenuStrip menuStrip = (MenuStrip)control;
                if (menuStrip.Items.Count > 0)
                {
                    foreach (ToolStripMenuItem item in menuStrip.Items.OfType<ToolStripMenuItem>())
                    {
                        if (sFontFamily != null)
                        {
                            item.Font = new Font(sFontFamily, item.Font.Size, item.Font.Style);
                        }
                        // ToolStripMenuItem is not a Control, so this picks the menu-item
                        // overload.
                        Loading(item, resources, sFontFamily);
                    }
                }
            }

            // Only status labels are translated; other status items are left untouched and are not
            // recursed into.
            if (control is StatusStrip)
            {
                resources.ApplyResources(control, control.Name);
                StatusStrip statusStrip = (StatusStrip)control;
                if (statusStrip.Items.Count > 0)
                {
                    for (int i = 0; i < statusStrip.Items.Count; i++)
                    {
                        if (statusStrip.Items[i] is ToolStripStatusLabel)
                        {
                            ToolStripStatusLabel label = (ToolStripStatusLabel)statusStrip.Items[i];
                            if (sFontFamily != null)
                            {
                                label.Font = new Font(sFontFamily, label.Font.Size, label.Font.Style);
                            }
                            resources.ApplyResources(label, label.Name);
                        }
                    }
                }
            }

            if (control is ContextMenuStrip)
            {
                resources.ApplyResources(control, control.Name);
                ContextMenuStrip menuStrip = (ContextMenuStrip)control;
                if (menuStrip.Items.Count > 0)
                {
                    foreach (ToolStripMenuItem item in menuStrip.Items.OfType<ToolStripMenuItem>())
                    {
                        if (sFontFamily != null)
                        {
                            item.Font = new Font(sFontFamily, item.Font.Size, item.Font.Style);
                        }
                        Loading(item, resources, sFontFamily);
                    }
                }
            }

            // Grid columns are not child controls, so each column's entries, such as header text,
            // are applied by its Name.
            if (control is DataGridView || control is SkinDataGridView)
            {
                resources.ApplyResources(control, control.Name);
                DataGridView dataGridView = (DataGridView)control;
                for (int i = 0; i < dataGridView.ColumnCount; i++)
                {
                    resources.ApplyResources(dataGridView.Columns[i], dataGridView.Columns[i].Name);
                }
            }

            // A child reaching here was already localized by the parent's loop; applying the same
            // entries again writes the same values.
            if (control is SkinTabControl)
            {
                resources.ApplyResources(control, control.Name);
            }

            if (control is SkinTabPage)
            {
                resources.ApplyResources(control, control.Name);
            }

            if (control is SkinToolStrip)
            {
                // The font must be set before the text and the wrapping, because AutoMultiline
                // measures with the button's current font.
                SkinToolStrip toolStrip = (SkinToolStrip)control;
                foreach (ToolStripButton toolStripButton in toolStrip.Items.OfType<ToolStripButton>())
                {
                    if (sFontFamily != null)
                    {
                        toolStripButton.Font = new Font(sFontFamily, toolStripButton.Font.Size, toolStripButton.Font.Style);
                    }
                    resources.ApplyResources(toolStripButton, toolStripButton.Name);
                    // A fresh Graphics per button is disposed right after measuring.
                    using (Graphics graphics = toolStrip.CreateGraphics())
                    {
                        AutoMultiline(toolStripButton, graphics);
                    }
                }
            }

            //非上定多语言类型
            foreach (Control c in control.Controls)
            {
                // Each child's entries are applied before recursing, so every nesting level is
                // covered.
                resources.ApplyResources(c, c.Name);
                Loading(c, resources, sFontFamily);
            }
        }

        /**
         * 根据加载信息对控件进行语言加载
         * @param item MenuStrip
         */
        private static void Loading(ToolStripMenuItem item, ComponentResourceManager resources, FontFamily sFontFamily = null)
        {
            // A null item is ignored.
            if (item != null)
            {
                resources.ApplyResources(item, item.Name);
                if (item.DropDownItems.Count > 0)
                {
                    foreach (ToolStripMenuItem childItem in item.DropDownItems.OfType<ToolStripMenuItem>())
                    {
                        if (sFontFamily != null)
                        {
                            // Top-level items got their font from the strip loop; each deeper
                            // level gets it here before recursing.
                            childItem.Font = new Font(sFontFamily, childItem.Font.Size, childItem.Font.Style);
                        }
                        Loading(childItem, resources, sFontFamily);
                    }
                }
            }
        }

        /**
        * 自动换行
        * @param toolStripButton toolStrip按钮
        * @param graphics        Graphics对象
        */
        private static void AutoMultiline(ToolStripButton toolStripButton, Graphics graphics)
        {
            // Captions that fit the button width are left unchanged.
            SizeF sizeF = graphics.MeasureString(toolStripButton.Text, toolStripButton.Font);
            if (sizeF.Width > toolStripButton.Size.Width)
            {
                StringBuilder stringBuilder = new StringBuilder();
                // Splits on single spaces only, so a caption with no spaces stays on one line. A word
                // that does not fit starts a new line, unless it is the first word.
                String[] sArray = toolStripButton.Text.Split(' ');
                foreach (String s in sArray)
                {
                    // With a 60px button and "Save All Files": "Save " and "Save All " measure
                    // under 60 and are appended; "Save All Files " measures 80, so "\r\nFiles "
                    // starts a new line.
                    if (graphics.MeasureString(stringBuilder.ToString() + s + " ", toolStripButton.Font).Width <
                        toolStripButton.Size.Width)
                    {
                        stringBuilder.Append(s + " ");
                    }
                    else
                    {
                        stringBuilder.Append((stringBuilder.Length > 0 ? "\r\n" : "") + s + " ");
                    }
                }
                // The result keeps a trailing space after the last word.
                toolStripButton.Text = stringBuilder.ToString();
            }
        }
    }
}
