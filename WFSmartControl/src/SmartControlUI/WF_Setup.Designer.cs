using DepandCSkin.SkinToolStripDeal;
using log4net;
using MetroFramework.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using WFSmartControl.SmartControlUI;

namespace WFSmartControl.SmartControlUI
{
    /// <summary>
    /// 应用设置
    /// </summary>
    public partial class WF_Setup : WF_Base
    {
        /// <summary>
        /// Designer-generated layout. Each side toolstrip button's Tag holds the tab index it
        /// selects, so reordering pages in skinTabControlMain must keep Tags in step; Info is "5"
        /// and Language "6".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WF_Setup));
            this.toolStripContainer2 = new System.Windows.Forms.ToolStripContainer();
            this.skinToolStrip1 = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.MultiMornitortoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AudiotoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.VGAtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ScreenRotatetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ResettoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.LanguagetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.InfotoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.skinTabControlMain = new CCWin.SkinControl.SkinTabControl();
            this.skinTabPage1 = new CCWin.SkinControl.SkinTabPage();
            this.skinPictureBox4 = new CCWin.SkinControl.SkinPictureBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.MultiMornitormComboBox__MultiMonitor = new CCWin.SkinControl.SkinComboBox();
            this.MultiMonitorsmLabel__MultiMonitor = new MetroFramework.Controls.MetroLabel();
            this.skinTabPage2 = new CCWin.SkinControl.SkinTabPage();
            this.AudiomLabel__Volume = new System.Windows.Forms.Label();
            this.AudiomCheckBox__Mute = new System.Windows.Forms.CheckBox();
            this.skinPictureBox1 = new CCWin.SkinControl.SkinPictureBox();
            this.AudiomLabel__VolumeValue = new MetroFramework.Controls.MetroLabel();
            this.AudiomButton__Reset = new MetroFramework.Controls.MetroButton();
            this.AudiomTrackBar__Volume = new MetroFramework.Controls.MetroTrackBar();
            this.VGAskinTabPage = new CCWin.SkinControl.SkinTabPage();
            this.skinPictureBox2 = new CCWin.SkinControl.SkinPictureBox();
            this.VGAmLabel_Value__VPosition = new MetroFramework.Controls.MetroLabel();
            this.VGAmLabel_Value__HPosition = new MetroFramework.Controls.MetroLabel();
            this.VGAmLabel_Value__Phase = new MetroFramework.Controls.MetroLabel();
            this.VGAmLabel_Value__Clock = new MetroFramework.Controls.MetroLabel();
            this.VGAmButton__AutoAdjust = new MetroFramework.Controls.MetroButton();
            this.VGAmLabel_VPosition = new MetroFramework.Controls.MetroLabel();
            this.VGAmTrackBar__VPosition = new MetroFramework.Controls.MetroTrackBar();
            this.VGAmLabel_HPosition = new MetroFramework.Controls.MetroLabel();
            this.VGAmTrackBar__HPosition = new MetroFramework.Controls.MetroTrackBar();
            this.VGAmLabel_Phase = new MetroFramework.Controls.MetroLabel();
            this.VGAmTrackBar__Phase = new MetroFramework.Controls.MetroTrackBar();
            this.VGAmLabel_Clock = new MetroFramework.Controls.MetroLabel();
            this.VGAmTrackBar__Clock = new MetroFramework.Controls.MetroTrackBar();
            this.skinTabPage3 = new CCWin.SkinControl.SkinTabPage();
            this.checkBox_AutomaticOrientation = new System.Windows.Forms.CheckBox();
            this.skinPictureBox3 = new CCWin.SkinControl.SkinPictureBox();
            this.ScreenRotatetableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.ScreenRotaterButtonDegree__0 = new System.Windows.Forms.RadioButton();
            this.ScreenRotaterButtonDegree__270 = new System.Windows.Forms.RadioButton();
            this.ScreenRotaterButtonDegree__90 = new System.Windows.Forms.RadioButton();
            this.ScreenRotaterButtonDegree__180 = new System.Windows.Forms.RadioButton();
            this.skinTabPage4 = new CCWin.SkinControl.SkinTabPage();
            this.skinPictureBox5 = new CCWin.SkinControl.SkinPictureBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ResetmButton_Reset = new MetroFramework.Controls.MetroButton();
            this.skinTabPage5 = new CCWin.SkinControl.SkinTabPage();
            this.InfomLabel__MonitorNameValue = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__MonitorName = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__WhitePointValue = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__DisplayTypeAndSignalValue = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__WhitePoint = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__DisplayTypeAndSignal = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__VersionValue = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__DDCCIValue = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__BlueChromaticityValue = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__EDIDRevisionValue = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__GreenChromaticityValue = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__ManufacturerDateValue = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__RedChromaticityValue = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__SerialNumberValue = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__DisplayGammaValue = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__PlugAndPlayIDValue = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__ScreenSizeValue = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__DescriptionValue = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__TimingRecommendationValue = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__ManufacturerValue = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__Version = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__DDCCI = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__BlueChromaticity = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__EDIDRevision = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__GreenChromaticity = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__ManufacturerDate = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__RedChromaticity = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__SerialNumber = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__DisplayGamma = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__PlugAndPlayID = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__ScreenSize = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__Description = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__TimingRecommendation = new MetroFramework.Controls.MetroLabel();
            this.InfomLabel__Manufacturer = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.skinTabPage6 = new CCWin.SkinControl.SkinTabPage();
            this.Label__Language = new System.Windows.Forms.Label();
            this.panel_Language = new System.Windows.Forms.Panel();
            this.radioButton__TCHINESE = new System.Windows.Forms.RadioButton();
            this.radioButton__VIETNAMESE = new System.Windows.Forms.RadioButton();
            this.radioButton__DANISH = new System.Windows.Forms.RadioButton();
            this.radioButton__INDONESIAN = new System.Windows.Forms.RadioButton();
            this.radioButton__CZECH = new System.Windows.Forms.RadioButton();
            this.radioButton__FRENCH = new System.Windows.Forms.RadioButton();
            this.radioButton__DUTCH = new System.Windows.Forms.RadioButton();
            this.radioButton__SLOVENIAN = new System.Windows.Forms.RadioButton();
            this.radioButton__CROATIAN = new System.Windows.Forms.RadioButton();
            this.radioButton__ESTONIAN = new System.Windows.Forms.RadioButton();
            this.radioButton__THAI = new System.Windows.Forms.RadioButton();
            this.radioButton__BULGARIAN = new System.Windows.Forms.RadioButton();
            this.radioButton__ENGLISH = new System.Windows.Forms.RadioButton();
            this.radioButton__FINNISH = new System.Windows.Forms.RadioButton();
            this.radioButton__UKRAINIAN = new System.Windows.Forms.RadioButton();
            this.radioButton__ARABIC = new System.Windows.Forms.RadioButton();
            this.radioButton__GERMAN = new System.Windows.Forms.RadioButton();
            this.radioButton__GREEK = new System.Windows.Forms.RadioButton();
            this.radioButton__ROMANIAN = new System.Windows.Forms.RadioButton();
            this.radioButton__BRPORTUGUESE = new System.Windows.Forms.RadioButton();
            this.radioButton__ITALIAN = new System.Windows.Forms.RadioButton();
            this.radioButton__HEBREW = new System.Windows.Forms.RadioButton();
            this.radioButton__SERBIAN = new System.Windows.Forms.RadioButton();
            this.radioButton__SCHINESE = new System.Windows.Forms.RadioButton();
            this.radioButton__JAPANESE = new System.Windows.Forms.RadioButton();
            this.radioButton__HINDI = new System.Windows.Forms.RadioButton();
            this.radioButton__SLOVAK = new System.Windows.Forms.RadioButton();
            this.radioButton__TURKISH = new System.Windows.Forms.RadioButton();
            this.radioButton__KOREAN = new System.Windows.Forms.RadioButton();
            this.radioButton__HUNGARIAN = new System.Windows.Forms.RadioButton();
            this.radioButton__POLISH = new System.Windows.Forms.RadioButton();
            this.radioButton__SWEDISH = new System.Windows.Forms.RadioButton();
            this.radioButton__PORTUGUESE = new System.Windows.Forms.RadioButton();
            this.radioButton__LATVIAN = new System.Windows.Forms.RadioButton();
            this.radioButton__NORWEGIAN = new System.Windows.Forms.RadioButton();
            this.radioButton__SPANISH = new System.Windows.Forms.RadioButton();
            this.radioButton__RUSSIAN = new System.Windows.Forms.RadioButton();
            this.radioButton__LITHUANIAN = new System.Windows.Forms.RadioButton();
            this.skinToolStripMain = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.timer_Rotate = new System.Windows.Forms.Timer(this.components);
            this.toolStripContainer2.ContentPanel.SuspendLayout();
            this.toolStripContainer2.SuspendLayout();
            this.skinToolStrip1.SuspendLayout();
            this.skinTabControlMain.SuspendLayout();
            this.skinTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox4)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.skinTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).BeginInit();
            this.VGAskinTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox2)).BeginInit();
            this.skinTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox3)).BeginInit();
            this.ScreenRotatetableLayoutPanel.SuspendLayout();
            this.skinTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox5)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.skinTabPage5.SuspendLayout();
            this.skinTabPage6.SuspendLayout();
            this.panel_Language.SuspendLayout();
            this.skinToolStripMain.SuspendLayout();
            this.SuspendLayout();
            //
            // toolStripContainer2
            //
            this.toolStripContainer2.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left));
            //
            // toolStripContainer2.ContentPanel
            //
            this.toolStripContainer2.ContentPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(69)))), ((int)(((byte)(125)))));
            this.toolStripContainer2.ContentPanel.Controls.Add(this.skinToolStrip1);
            this.toolStripContainer2.ContentPanel.Controls.Add(this.skinToolStripMain);
            this.toolStripContainer2.ContentPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.toolStripContainer2.ContentPanel.Size = new System.Drawing.Size(237, 618);
            this.toolStripContainer2.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.toolStripContainer2.Name = "toolStripContainer2";
            this.toolStripContainer2.Size = new System.Drawing.Size(237, 643);
            this.toolStripContainer2.TabIndex = 12;
            this.toolStripContainer2.Text = "toolStripContainer2";
            //
            // skinToolStrip1
            //
            this.skinToolStrip1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left));
            this.skinToolStrip1.Arrow = System.Drawing.Color.Black;
            this.skinToolStrip1.AutoSize = false;
            this.skinToolStrip1.Back = System.Drawing.Color.Transparent;
            this.skinToolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(144)))), ((int)(((byte)(183)))));
            this.skinToolStrip1.BackRadius = 4;
            this.skinToolStrip1.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStrip1.Base = System.Drawing.Color.Transparent;
            this.skinToolStrip1.BaseFore = System.Drawing.Color.Black;
            this.skinToolStrip1.BaseForeAnamorphosis = false;
            this.skinToolStrip1.BaseForeAnamorphosisBorder = 4;
            this.skinToolStrip1.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.skinToolStrip1.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.skinToolStrip1.BaseHoverFore = System.Drawing.Color.White;
            this.skinToolStrip1.BaseItemAnamorphosis = false;
            this.skinToolStrip1.BaseItemBorder = System.Drawing.Color.Empty;
            this.skinToolStrip1.BaseItemBorderShow = true;
            this.skinToolStrip1.BaseItemDown = null;
            this.skinToolStrip1.BaseItemHover = System.Drawing.Color.Empty;
            this.skinToolStrip1.BaseItemMouse = null;
            this.skinToolStrip1.BaseItemNorml = null;
            this.skinToolStrip1.BaseItemPressed = System.Drawing.Color.Empty;
            this.skinToolStrip1.BaseItemRadius = 4;
            this.skinToolStrip1.BaseItemRadiusStyle = ((CCWin.SkinClass.RoundStyle)((((CCWin.SkinClass.RoundStyle.TopLeft 
            | CCWin.SkinClass.RoundStyle.TopRight) 
            | CCWin.SkinClass.RoundStyle.BottomLeft) 
            | CCWin.SkinClass.RoundStyle.BottomRight)));
            this.skinToolStrip1.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.BindTabControl = this.skinTabControlMain;
            this.skinToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.skinToolStrip1.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinToolStrip1.Fore = System.Drawing.Color.Black;
            this.skinToolStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.skinToolStrip1.HoverFore = System.Drawing.Color.White;
            this.skinToolStrip1.ItemAnamorphosis = false;
            this.skinToolStrip1.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.ItemBorderShow = true;
            this.skinToolStrip1.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(174)))), ((int)(((byte)(221)))));
            this.skinToolStrip1.ItemRadius = 4;
            this.skinToolStrip1.ItemRadiusStyle = ((CCWin.SkinClass.RoundStyle)((((CCWin.SkinClass.RoundStyle.TopLeft 
            | CCWin.SkinClass.RoundStyle.TopRight) 
            | CCWin.SkinClass.RoundStyle.BottomLeft) 
            | CCWin.SkinClass.RoundStyle.BottomRight)));
            this.skinToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MultiMornitortoolStripButton,
            this.AudiotoolStripButton,
            this.VGAtoolStripButton,
            this.ScreenRotatetoolStripButton,
            this.ResettoolStripButton,
            this.LanguagetoolStripButton,
            this.InfotoolStripButton});
            this.skinToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.skinToolStrip1.Location = new System.Drawing.Point(0, -2);
            this.skinToolStrip1.Name = "skinToolStrip1";
            this.skinToolStrip1.RadiusStyle = ((CCWin.SkinClass.RoundStyle)((((CCWin.SkinClass.RoundStyle.TopLeft 
            | CCWin.SkinClass.RoundStyle.TopRight) 
            | CCWin.SkinClass.RoundStyle.BottomLeft) 
            | CCWin.SkinClass.RoundStyle.BottomRight)));
            this.skinToolStrip1.Size = new System.Drawing.Size(237, 620);
            this.skinToolStrip1.SkinAllColor = true;
            this.skinToolStrip1.TabIndex = 2;
            this.skinToolStrip1.Text = "skinToolStrip1";
            this.skinToolStrip1.TitleAnamorphosis = true;
            this.skinToolStrip1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinToolStrip1.TitleRadius = 4;
            this.skinToolStrip1.TitleRadiusStyle = ((CCWin.SkinClass.RoundStyle)((((CCWin.SkinClass.RoundStyle.TopLeft 
            | CCWin.SkinClass.RoundStyle.TopRight) 
            | CCWin.SkinClass.RoundStyle.BottomLeft) 
            | CCWin.SkinClass.RoundStyle.BottomRight)));
            //
            // MultiMornitortoolStripButton
            //
            this.MultiMornitortoolStripButton.AutoSize = false;
            this.MultiMornitortoolStripButton.AutoToolTip = false;
            this.MultiMornitortoolStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MultiMornitortoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("MultiMornitortoolStripButton.Image")));
            this.MultiMornitortoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MultiMornitortoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MultiMornitortoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MultiMornitortoolStripButton.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.MultiMornitortoolStripButton.Name = "MultiMornitortoolStripButton";
            this.MultiMornitortoolStripButton.Size = new System.Drawing.Size(360, 80);
            this.MultiMornitortoolStripButton.Tag = "0";
            this.MultiMornitortoolStripButton.Text = "Multi Monitors";
            //
            // AudiotoolStripButton
            //
            this.AudiotoolStripButton.AutoSize = false;
            this.AudiotoolStripButton.AutoToolTip = false;
            this.AudiotoolStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AudiotoolStripButton.ForeColor = System.Drawing.Color.Black;
            this.AudiotoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("AudiotoolStripButton.Image")));
            this.AudiotoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AudiotoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.AudiotoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AudiotoolStripButton.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.AudiotoolStripButton.Name = "AudiotoolStripButton";
            this.AudiotoolStripButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AudiotoolStripButton.Size = new System.Drawing.Size(360, 80);
            this.AudiotoolStripButton.Tag = "1";
            this.AudiotoolStripButton.Text = "Audio";
            this.AudiotoolStripButton.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            //
            // VGAtoolStripButton
            //
            this.VGAtoolStripButton.AutoSize = false;
            this.VGAtoolStripButton.AutoToolTip = false;
            this.VGAtoolStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.VGAtoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("VGAtoolStripButton.Image")));
            this.VGAtoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.VGAtoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.VGAtoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.VGAtoolStripButton.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.VGAtoolStripButton.Name = "VGAtoolStripButton";
            this.VGAtoolStripButton.Size = new System.Drawing.Size(360, 80);
            this.VGAtoolStripButton.Tag = "2";
            this.VGAtoolStripButton.Text = "VGA";
            this.VGAtoolStripButton.Visible = false;
            //
            // ScreenRotatetoolStripButton
            //
            this.ScreenRotatetoolStripButton.AutoSize = false;
            this.ScreenRotatetoolStripButton.AutoToolTip = false;
            this.ScreenRotatetoolStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ScreenRotatetoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ScreenRotatetoolStripButton.Image")));
            this.ScreenRotatetoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ScreenRotatetoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ScreenRotatetoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ScreenRotatetoolStripButton.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ScreenRotatetoolStripButton.Name = "ScreenRotatetoolStripButton";
            this.ScreenRotatetoolStripButton.Size = new System.Drawing.Size(360, 80);
            this.ScreenRotatetoolStripButton.Tag = "3";
            this.ScreenRotatetoolStripButton.Text = "ScreenRotate";
            //
            // ResettoolStripButton
            //
            this.ResettoolStripButton.AutoSize = false;
            this.ResettoolStripButton.AutoToolTip = false;
            this.ResettoolStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.ResettoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ResettoolStripButton.Image")));
            this.ResettoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ResettoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ResettoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ResettoolStripButton.Name = "ResettoolStripButton";
            this.ResettoolStripButton.Size = new System.Drawing.Size(360, 80);
            this.ResettoolStripButton.Tag = "4";
            this.ResettoolStripButton.Text = "Reset";
            //
            // LanguagetoolStripButton
            //
            this.LanguagetoolStripButton.AutoSize = false;
            this.LanguagetoolStripButton.AutoToolTip = false;
            this.LanguagetoolStripButton.Checked = true;
            this.LanguagetoolStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.LanguagetoolStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LanguagetoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("LanguagetoolStripButton.Image")));
            this.LanguagetoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LanguagetoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.LanguagetoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LanguagetoolStripButton.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.LanguagetoolStripButton.Name = "LanguagetoolStripButton";
            this.LanguagetoolStripButton.Size = new System.Drawing.Size(360, 80);
            this.LanguagetoolStripButton.Tag = "6";
            this.LanguagetoolStripButton.Text = "Language";
            this.LanguagetoolStripButton.Visible = false;
            //
            // InfotoolStripButton
            //
            this.InfotoolStripButton.AutoSize = false;
            this.InfotoolStripButton.AutoToolTip = false;
            this.InfotoolStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.InfotoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("InfotoolStripButton.Image")));
            this.InfotoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.InfotoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.InfotoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.InfotoolStripButton.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.InfotoolStripButton.Name = "InfotoolStripButton";
            this.InfotoolStripButton.Size = new System.Drawing.Size(360, 80);
            this.InfotoolStripButton.Tag = "5";
            this.InfotoolStripButton.Text = "Info";
            //
            // skinTabControlMain
            //
            this.skinTabControlMain.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.skinTabControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinTabControlMain.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.skinTabControlMain.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.skinTabControlMain.Controls.Add(this.skinTabPage1);
            this.skinTabControlMain.Controls.Add(this.skinTabPage2);
            this.skinTabControlMain.Controls.Add(this.VGAskinTabPage);
            this.skinTabControlMain.Controls.Add(this.skinTabPage3);
            this.skinTabControlMain.Controls.Add(this.skinTabPage4);
            this.skinTabControlMain.Controls.Add(this.skinTabPage5);
            this.skinTabControlMain.Controls.Add(this.skinTabPage6);
            this.skinTabControlMain.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.skinTabControlMain.HeadBack = null;
            this.skinTabControlMain.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.skinTabControlMain.ItemSize = new System.Drawing.Size(70, 36);
            this.skinTabControlMain.Location = new System.Drawing.Point(213, 1);
            this.skinTabControlMain.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.skinTabControlMain.Multiline = true;
            this.skinTabControlMain.Name = "skinTabControlMain";
            this.skinTabControlMain.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("skinTabControlMain.PageArrowDown")));
            this.skinTabControlMain.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("skinTabControlMain.PageArrowHover")));
            this.skinTabControlMain.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("skinTabControlMain.PageCloseHover")));
            this.skinTabControlMain.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("skinTabControlMain.PageCloseNormal")));
            this.skinTabControlMain.PageDown = ((System.Drawing.Image)(resources.GetObject("skinTabControlMain.PageDown")));
            this.skinTabControlMain.PageHover = ((System.Drawing.Image)(resources.GetObject("skinTabControlMain.PageHover")));
            this.skinTabControlMain.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
            this.skinTabControlMain.PageNorml = null;
            this.skinTabControlMain.SelectedIndex = 6;
            this.skinTabControlMain.Size = new System.Drawing.Size(598, 642);
            this.skinTabControlMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.skinTabControlMain.TabIndex = 11;
            //
            // skinTabPage1
            //
            this.skinTabPage1.BackColor = System.Drawing.Color.White;
            this.skinTabPage1.Controls.Add(this.skinPictureBox4);
            this.skinTabPage1.Controls.Add(this.tableLayoutPanel3);
            this.skinTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage1.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.skinTabPage1.Name = "skinTabPage1";
            this.skinTabPage1.Size = new System.Drawing.Size(562, 642);
            this.skinTabPage1.TabIndex = 0;
            this.skinTabPage1.TabItemImage = null;
            this.skinTabPage1.Tag = "";
            this.skinTabPage1.Text = "skinTabPage1";
            //
            // skinPictureBox4
            //
            this.skinPictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox4.Image")));
            this.skinPictureBox4.Location = new System.Drawing.Point(75, 45);
            this.skinPictureBox4.Name = "skinPictureBox4";
            this.skinPictureBox4.Size = new System.Drawing.Size(114, 102);
            this.skinPictureBox4.TabIndex = 46;
            this.skinPictureBox4.TabStop = false;
            //
            // tableLayoutPanel3
            //
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.MultiMornitormComboBox__MultiMonitor, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.MultiMonitorsmLabel__MultiMonitor, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(71, 163);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 41.30435F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 58.69565F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(299, 81);
            this.tableLayoutPanel3.TabIndex = 26;
            //
            // MultiMornitormComboBox__MultiMonitor
            //
            this.MultiMornitormComboBox__MultiMonitor.ArrowColor = System.Drawing.Color.DarkGray;
            this.MultiMornitormComboBox__MultiMonitor.BaseColor = System.Drawing.Color.White;
            this.MultiMornitormComboBox__MultiMonitor.BorderColor = System.Drawing.Color.Silver;
            this.MultiMornitormComboBox__MultiMonitor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.MultiMornitormComboBox__MultiMonitor.FormattingEnabled = true;
            this.MultiMornitormComboBox__MultiMonitor.ItemBorderColor = System.Drawing.Color.Silver;
            this.MultiMornitormComboBox__MultiMonitor.Location = new System.Drawing.Point(3, 36);
            this.MultiMornitormComboBox__MultiMonitor.Name = "MultiMornitormComboBox__MultiMonitor";
            this.MultiMornitormComboBox__MultiMonitor.Size = new System.Drawing.Size(226, 24);
            this.MultiMornitormComboBox__MultiMonitor.TabIndex = 27;
            this.MultiMornitormComboBox__MultiMonitor.WaterText = "";
            //
            // MultiMonitorsmLabel__MultiMonitor
            //
            this.MultiMonitorsmLabel__MultiMonitor.AutoSize = true;
            this.MultiMonitorsmLabel__MultiMonitor.Location = new System.Drawing.Point(3, 0);
            this.MultiMonitorsmLabel__MultiMonitor.Name = "MultiMonitorsmLabel__MultiMonitor";
            this.MultiMonitorsmLabel__MultiMonitor.Size = new System.Drawing.Size(104, 20);
            this.MultiMonitorsmLabel__MultiMonitor.TabIndex = 24;
            this.MultiMonitorsmLabel__MultiMonitor.Text = "Multi Monitor";
            //
            // skinTabPage2
            //
            this.skinTabPage2.BackColor = System.Drawing.Color.White;
            this.skinTabPage2.Controls.Add(this.AudiomLabel__Volume);
            this.skinTabPage2.Controls.Add(this.AudiomCheckBox__Mute);
            this.skinTabPage2.Controls.Add(this.skinPictureBox1);
            this.skinTabPage2.Controls.Add(this.AudiomLabel__VolumeValue);
            this.skinTabPage2.Controls.Add(this.AudiomButton__Reset);
            this.skinTabPage2.Controls.Add(this.AudiomTrackBar__Volume);
            this.skinTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage2.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.skinTabPage2.Name = "skinTabPage2";
            this.skinTabPage2.Size = new System.Drawing.Size(562, 642);
            this.skinTabPage2.TabIndex = 1;
            this.skinTabPage2.TabItemImage = null;
            this.skinTabPage2.Tag = "";
            this.skinTabPage2.Text = "skinTabPage2";
            //
            // AudiomLabel__Volume
            //
            this.AudiomLabel__Volume.AutoSize = true;
            this.AudiomLabel__Volume.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AudiomLabel__Volume.Location = new System.Drawing.Point(72, 320);
            this.AudiomLabel__Volume.Name = "AudiomLabel__Volume";
            this.AudiomLabel__Volume.Size = new System.Drawing.Size(62, 16);
            this.AudiomLabel__Volume.TabIndex = 49;
            this.AudiomLabel__Volume.Text = "Volume";
            //
            // AudiomCheckBox__Mute
            //
            this.AudiomCheckBox__Mute.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.AudiomCheckBox__Mute.Location = new System.Drawing.Point(75, 245);
            this.AudiomCheckBox__Mute.Name = "AudiomCheckBox__Mute";
            this.AudiomCheckBox__Mute.Size = new System.Drawing.Size(225, 22);
            this.AudiomCheckBox__Mute.TabIndex = 48;
            this.AudiomCheckBox__Mute.Text = "Mute";
            this.AudiomCheckBox__Mute.UseVisualStyleBackColor = true;
            //
            // skinPictureBox1
            //
            this.skinPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox1.Image")));
            this.skinPictureBox1.Location = new System.Drawing.Point(75, 45);
            this.skinPictureBox1.Name = "skinPictureBox1";
            this.skinPictureBox1.Size = new System.Drawing.Size(111, 111);
            this.skinPictureBox1.TabIndex = 47;
            this.skinPictureBox1.TabStop = false;
            //
            // AudiomLabel__VolumeValue
            //
            this.AudiomLabel__VolumeValue.AutoSize = true;
            this.AudiomLabel__VolumeValue.Location = new System.Drawing.Point(464, 321);
            this.AudiomLabel__VolumeValue.Name = "AudiomLabel__VolumeValue";
            this.AudiomLabel__VolumeValue.Size = new System.Drawing.Size(33, 20);
            this.AudiomLabel__VolumeValue.TabIndex = 38;
            this.AudiomLabel__VolumeValue.Text = "100";
            this.AudiomLabel__VolumeValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // AudiomButton__Reset
            //
            this.AudiomButton__Reset.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.AudiomButton__Reset.Location = new System.Drawing.Point(389, 413);
            this.AudiomButton__Reset.Name = "AudiomButton__Reset";
            this.AudiomButton__Reset.Size = new System.Drawing.Size(108, 40);
            this.AudiomButton__Reset.TabIndex = 35;
            this.AudiomButton__Reset.Text = "Reset";
            this.AudiomButton__Reset.UseSelectable = true;
            //
            // AudiomTrackBar__Volume
            //
            this.AudiomTrackBar__Volume.BackColor = System.Drawing.Color.Transparent;
            this.AudiomTrackBar__Volume.Location = new System.Drawing.Point(75, 344);
            this.AudiomTrackBar__Volume.Name = "AudiomTrackBar__Volume";
            this.AudiomTrackBar__Volume.Size = new System.Drawing.Size(422, 23);
            this.AudiomTrackBar__Volume.TabIndex = 34;
            this.AudiomTrackBar__Volume.Text = "metroTrackBar1";
            //
            // VGAskinTabPage
            //
            this.VGAskinTabPage.BackColor = System.Drawing.Color.White;
            this.VGAskinTabPage.Controls.Add(this.skinPictureBox2);
            this.VGAskinTabPage.Controls.Add(this.VGAmLabel_Value__VPosition);
            this.VGAskinTabPage.Controls.Add(this.VGAmLabel_Value__HPosition);
            this.VGAskinTabPage.Controls.Add(this.VGAmLabel_Value__Phase);
            this.VGAskinTabPage.Controls.Add(this.VGAmLabel_Value__Clock);
            this.VGAskinTabPage.Controls.Add(this.VGAmButton__AutoAdjust);
            this.VGAskinTabPage.Controls.Add(this.VGAmLabel_VPosition);
            this.VGAskinTabPage.Controls.Add(this.VGAmTrackBar__VPosition);
            this.VGAskinTabPage.Controls.Add(this.VGAmLabel_HPosition);
            this.VGAskinTabPage.Controls.Add(this.VGAmTrackBar__HPosition);
            this.VGAskinTabPage.Controls.Add(this.VGAmLabel_Phase);
            this.VGAskinTabPage.Controls.Add(this.VGAmTrackBar__Phase);
            this.VGAskinTabPage.Controls.Add(this.VGAmLabel_Clock);
            this.VGAskinTabPage.Controls.Add(this.VGAmTrackBar__Clock);
            this.VGAskinTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VGAskinTabPage.Location = new System.Drawing.Point(36, 0);
            this.VGAskinTabPage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.VGAskinTabPage.Name = "VGAskinTabPage";
            this.VGAskinTabPage.Size = new System.Drawing.Size(562, 642);
            this.VGAskinTabPage.TabIndex = 4;
            this.VGAskinTabPage.TabItemImage = null;
            this.VGAskinTabPage.Tag = "";
            this.VGAskinTabPage.Text = "skinTabPage5";
            //
            // skinPictureBox2
            //
            this.skinPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox2.Image")));
            this.skinPictureBox2.Location = new System.Drawing.Point(75, 45);
            this.skinPictureBox2.Name = "skinPictureBox2";
            this.skinPictureBox2.Size = new System.Drawing.Size(95, 97);
            this.skinPictureBox2.TabIndex = 48;
            this.skinPictureBox2.TabStop = false;
            //
            // VGAmLabel_Value__VPosition
            //
            this.VGAmLabel_Value__VPosition.AutoSize = true;
            this.VGAmLabel_Value__VPosition.Location = new System.Drawing.Point(255, 356);
            this.VGAmLabel_Value__VPosition.Name = "VGAmLabel_Value__VPosition";
            this.VGAmLabel_Value__VPosition.Size = new System.Drawing.Size(33, 20);
            this.VGAmLabel_Value__VPosition.TabIndex = 42;
            this.VGAmLabel_Value__VPosition.Text = "100";
            this.VGAmLabel_Value__VPosition.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // VGAmLabel_Value__HPosition
            //
            this.VGAmLabel_Value__HPosition.AutoSize = true;
            this.VGAmLabel_Value__HPosition.Location = new System.Drawing.Point(255, 290);
            this.VGAmLabel_Value__HPosition.Name = "VGAmLabel_Value__HPosition";
            this.VGAmLabel_Value__HPosition.Size = new System.Drawing.Size(33, 20);
            this.VGAmLabel_Value__HPosition.TabIndex = 41;
            this.VGAmLabel_Value__HPosition.Text = "100";
            this.VGAmLabel_Value__HPosition.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // VGAmLabel_Value__Phase
            //
            this.VGAmLabel_Value__Phase.AutoSize = true;
            this.VGAmLabel_Value__Phase.Location = new System.Drawing.Point(255, 219);
            this.VGAmLabel_Value__Phase.Name = "VGAmLabel_Value__Phase";
            this.VGAmLabel_Value__Phase.Size = new System.Drawing.Size(33, 20);
            this.VGAmLabel_Value__Phase.TabIndex = 40;
            this.VGAmLabel_Value__Phase.Text = "100";
            this.VGAmLabel_Value__Phase.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // VGAmLabel_Value__Clock
            //
            this.VGAmLabel_Value__Clock.AutoSize = true;
            this.VGAmLabel_Value__Clock.Location = new System.Drawing.Point(255, 149);
            this.VGAmLabel_Value__Clock.Name = "VGAmLabel_Value__Clock";
            this.VGAmLabel_Value__Clock.Size = new System.Drawing.Size(33, 20);
            this.VGAmLabel_Value__Clock.TabIndex = 39;
            this.VGAmLabel_Value__Clock.Text = "100";
            this.VGAmLabel_Value__Clock.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // VGAmButton__AutoAdjust
            //
            this.VGAmButton__AutoAdjust.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.VGAmButton__AutoAdjust.Location = new System.Drawing.Point(62, 427);
            this.VGAmButton__AutoAdjust.Name = "VGAmButton__AutoAdjust";
            this.VGAmButton__AutoAdjust.Size = new System.Drawing.Size(108, 40);
            this.VGAmButton__AutoAdjust.TabIndex = 36;
            this.VGAmButton__AutoAdjust.Text = "AutoAdjust";
            this.VGAmButton__AutoAdjust.UseSelectable = true;
            //
            // VGAmLabel_VPosition
            //
            this.VGAmLabel_VPosition.AutoSize = true;
            this.VGAmLabel_VPosition.Location = new System.Drawing.Point(59, 351);
            this.VGAmLabel_VPosition.Name = "VGAmLabel_VPosition";
            this.VGAmLabel_VPosition.Size = new System.Drawing.Size(73, 20);
            this.VGAmLabel_VPosition.TabIndex = 7;
            this.VGAmLabel_VPosition.Text = "VPosition";
            //
            // VGAmTrackBar__VPosition
            //
            this.VGAmTrackBar__VPosition.BackColor = System.Drawing.Color.Transparent;
            this.VGAmTrackBar__VPosition.Location = new System.Drawing.Point(62, 379);
            this.VGAmTrackBar__VPosition.Name = "VGAmTrackBar__VPosition";
            this.VGAmTrackBar__VPosition.Size = new System.Drawing.Size(226, 23);
            this.VGAmTrackBar__VPosition.TabIndex = 6;
            this.VGAmTrackBar__VPosition.Text = "metroTrackBar4";
            //
            // VGAmLabel_HPosition
            //
            this.VGAmLabel_HPosition.AutoSize = true;
            this.VGAmLabel_HPosition.Location = new System.Drawing.Point(59, 286);
            this.VGAmLabel_HPosition.Name = "VGAmLabel_HPosition";
            this.VGAmLabel_HPosition.Size = new System.Drawing.Size(75, 20);
            this.VGAmLabel_HPosition.TabIndex = 5;
            this.VGAmLabel_HPosition.Text = "HPosition";
            //
            // VGAmTrackBar__HPosition
            //
            this.VGAmTrackBar__HPosition.BackColor = System.Drawing.Color.Transparent;
            this.VGAmTrackBar__HPosition.Location = new System.Drawing.Point(62, 313);
            this.VGAmTrackBar__HPosition.Name = "VGAmTrackBar__HPosition";
            this.VGAmTrackBar__HPosition.Size = new System.Drawing.Size(226, 23);
            this.VGAmTrackBar__HPosition.TabIndex = 4;
            this.VGAmTrackBar__HPosition.Text = "metroTrackBar3";
            //
            // VGAmLabel_Phase
            //
            this.VGAmLabel_Phase.AutoSize = true;
            this.VGAmLabel_Phase.Location = new System.Drawing.Point(59, 216);
            this.VGAmLabel_Phase.Name = "VGAmLabel_Phase";
            this.VGAmLabel_Phase.Size = new System.Drawing.Size(49, 20);
            this.VGAmLabel_Phase.TabIndex = 3;
            this.VGAmLabel_Phase.Text = "Phase";
            //
            // VGAmTrackBar__Phase
            //
            this.VGAmTrackBar__Phase.BackColor = System.Drawing.Color.Transparent;
            this.VGAmTrackBar__Phase.Location = new System.Drawing.Point(62, 242);
            this.VGAmTrackBar__Phase.Name = "VGAmTrackBar__Phase";
            this.VGAmTrackBar__Phase.Size = new System.Drawing.Size(226, 23);
            this.VGAmTrackBar__Phase.TabIndex = 2;
            this.VGAmTrackBar__Phase.Text = "metroTrackBar2";
            //
            // VGAmLabel_Clock
            //
            this.VGAmLabel_Clock.AutoSize = true;
            this.VGAmLabel_Clock.Location = new System.Drawing.Point(59, 145);
            this.VGAmLabel_Clock.Name = "VGAmLabel_Clock";
            this.VGAmLabel_Clock.Size = new System.Drawing.Size(46, 20);
            this.VGAmLabel_Clock.TabIndex = 1;
            this.VGAmLabel_Clock.Text = "Clock";
            //
            // VGAmTrackBar__Clock
            //
            this.VGAmTrackBar__Clock.BackColor = System.Drawing.Color.Transparent;
            this.VGAmTrackBar__Clock.Location = new System.Drawing.Point(62, 172);
            this.VGAmTrackBar__Clock.Name = "VGAmTrackBar__Clock";
            this.VGAmTrackBar__Clock.Size = new System.Drawing.Size(226, 23);
            this.VGAmTrackBar__Clock.TabIndex = 0;
            this.VGAmTrackBar__Clock.Text = "metroTrackBar1";
            //
            // skinTabPage3
            //
            this.skinTabPage3.BackColor = System.Drawing.Color.White;
            this.skinTabPage3.Controls.Add(this.checkBox_AutomaticOrientation);
            this.skinTabPage3.Controls.Add(this.skinPictureBox3);
            this.skinTabPage3.Controls.Add(this.ScreenRotatetableLayoutPanel);
            this.skinTabPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage3.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.skinTabPage3.Name = "skinTabPage3";
            this.skinTabPage3.Size = new System.Drawing.Size(562, 642);
            this.skinTabPage3.TabIndex = 2;
            this.skinTabPage3.TabItemImage = null;
            this.skinTabPage3.Tag = "";
            this.skinTabPage3.Text = "skinTabPage3";
            //
            // checkBox_AutomaticOrientation
            //
            this.checkBox_AutomaticOrientation.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_AutomaticOrientation.Location = new System.Drawing.Point(89, 141);
            this.checkBox_AutomaticOrientation.Name = "checkBox_AutomaticOrientation";
            this.checkBox_AutomaticOrientation.Size = new System.Drawing.Size(225, 22);
            this.checkBox_AutomaticOrientation.TabIndex = 50;
            this.checkBox_AutomaticOrientation.Text = "Auto";
            this.checkBox_AutomaticOrientation.UseVisualStyleBackColor = true;
            //
            // skinPictureBox3
            //
            this.skinPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox3.Image")));
            this.skinPictureBox3.Location = new System.Drawing.Point(75, 45);
            this.skinPictureBox3.Name = "skinPictureBox3";
            this.skinPictureBox3.Size = new System.Drawing.Size(94, 83);
            this.skinPictureBox3.TabIndex = 49;
            this.skinPictureBox3.TabStop = false;
            //
            // ScreenRotatetableLayoutPanel
            //
            this.ScreenRotatetableLayoutPanel.ColumnCount = 2;
            this.ScreenRotatetableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ScreenRotatetableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ScreenRotatetableLayoutPanel.Controls.Add(this.ScreenRotaterButtonDegree__0, 0, 0);
            this.ScreenRotatetableLayoutPanel.Controls.Add(this.ScreenRotaterButtonDegree__270, 1, 1);
            this.ScreenRotatetableLayoutPanel.Controls.Add(this.ScreenRotaterButtonDegree__90, 1, 0);
            this.ScreenRotatetableLayoutPanel.Controls.Add(this.ScreenRotaterButtonDegree__180, 0, 1);
            this.ScreenRotatetableLayoutPanel.Location = new System.Drawing.Point(89, 189);
            this.ScreenRotatetableLayoutPanel.Name = "ScreenRotatetableLayoutPanel";
            this.ScreenRotatetableLayoutPanel.RowCount = 2;
            this.ScreenRotatetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ScreenRotatetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.ScreenRotatetableLayoutPanel.Size = new System.Drawing.Size(343, 299);
            this.ScreenRotatetableLayoutPanel.TabIndex = 19;
            //
            // ScreenRotaterButtonDegree__0
            //
            this.ScreenRotaterButtonDegree__0.AutoSize = true;
            this.ScreenRotaterButtonDegree__0.Location = new System.Drawing.Point(3, 3);
            this.ScreenRotaterButtonDegree__0.Name = "ScreenRotaterButtonDegree__0";
            this.ScreenRotaterButtonDegree__0.Size = new System.Drawing.Size(48, 18);
            this.ScreenRotaterButtonDegree__0.TabIndex = 15;
            this.ScreenRotaterButtonDegree__0.Text = "0°";
            this.ScreenRotaterButtonDegree__0.UseVisualStyleBackColor = true;
            //
            // ScreenRotaterButtonDegree__270
            //
            this.ScreenRotaterButtonDegree__270.AutoSize = true;
            this.ScreenRotaterButtonDegree__270.Location = new System.Drawing.Point(174, 152);
            this.ScreenRotaterButtonDegree__270.Name = "ScreenRotaterButtonDegree__270";
            this.ScreenRotaterButtonDegree__270.Size = new System.Drawing.Size(64, 18);
            this.ScreenRotaterButtonDegree__270.TabIndex = 18;
            this.ScreenRotaterButtonDegree__270.Text = "270°";
            this.ScreenRotaterButtonDegree__270.UseVisualStyleBackColor = true;
            //
            // ScreenRotaterButtonDegree__90
            //
            this.ScreenRotaterButtonDegree__90.AutoSize = true;
            this.ScreenRotaterButtonDegree__90.Location = new System.Drawing.Point(174, 3);
            this.ScreenRotaterButtonDegree__90.Name = "ScreenRotaterButtonDegree__90";
            this.ScreenRotaterButtonDegree__90.Size = new System.Drawing.Size(56, 18);
            this.ScreenRotaterButtonDegree__90.TabIndex = 16;
            this.ScreenRotaterButtonDegree__90.Text = "90°";
            this.ScreenRotaterButtonDegree__90.UseVisualStyleBackColor = true;
            //
            // ScreenRotaterButtonDegree__180
            //
            this.ScreenRotaterButtonDegree__180.AutoSize = true;
            this.ScreenRotaterButtonDegree__180.Location = new System.Drawing.Point(3, 152);
            this.ScreenRotaterButtonDegree__180.Name = "ScreenRotaterButtonDegree__180";
            this.ScreenRotaterButtonDegree__180.Size = new System.Drawing.Size(64, 18);
            this.ScreenRotaterButtonDegree__180.TabIndex = 17;
            this.ScreenRotaterButtonDegree__180.Text = "180°";
            this.ScreenRotaterButtonDegree__180.UseVisualStyleBackColor = true;
            //
            // skinTabPage4
            //
            this.skinTabPage4.BackColor = System.Drawing.Color.White;
            this.skinTabPage4.Controls.Add(this.skinPictureBox5);
            this.skinTabPage4.Controls.Add(this.tableLayoutPanel2);
            this.skinTabPage4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage4.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.skinTabPage4.Name = "skinTabPage4";
            this.skinTabPage4.Size = new System.Drawing.Size(562, 642);
            this.skinTabPage4.TabIndex = 3;
            this.skinTabPage4.TabItemImage = null;
            this.skinTabPage4.Tag = "";
            this.skinTabPage4.Text = "skinTabPage4";
            //
            // skinPictureBox5
            //
            this.skinPictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox5.Image")));
            this.skinPictureBox5.Location = new System.Drawing.Point(75, 45);
            this.skinPictureBox5.Name = "skinPictureBox5";
            this.skinPictureBox5.Size = new System.Drawing.Size(126, 112);
            this.skinPictureBox5.TabIndex = 50;
            this.skinPictureBox5.TabStop = false;
            //
            // tableLayoutPanel2
            //
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.ResetmButton_Reset, 1, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(134, 330);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(358, 100);
            this.tableLayoutPanel2.TabIndex = 40;
            //
            // ResetmButton_Reset
            //
            this.ResetmButton_Reset.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.ResetmButton_Reset.Location = new System.Drawing.Point(182, 53);
            this.ResetmButton_Reset.Name = "ResetmButton_Reset";
            this.ResetmButton_Reset.Size = new System.Drawing.Size(133, 40);
            this.ResetmButton_Reset.TabIndex = 37;
            this.ResetmButton_Reset.Text = "Reset";
            this.ResetmButton_Reset.UseSelectable = true;
            //
            // skinTabPage5
            //
            this.skinTabPage5.BackColor = System.Drawing.Color.White;
            this.skinTabPage5.Controls.Add(this.InfomLabel__MonitorNameValue);
            this.skinTabPage5.Controls.Add(this.InfomLabel__MonitorName);
            this.skinTabPage5.Controls.Add(this.InfomLabel__WhitePointValue);
            this.skinTabPage5.Controls.Add(this.InfomLabel__DisplayTypeAndSignalValue);
            this.skinTabPage5.Controls.Add(this.InfomLabel__WhitePoint);
            this.skinTabPage5.Controls.Add(this.InfomLabel__DisplayTypeAndSignal);
            this.skinTabPage5.Controls.Add(this.InfomLabel__VersionValue);
            this.skinTabPage5.Controls.Add(this.InfomLabel__DDCCIValue);
            this.skinTabPage5.Controls.Add(this.InfomLabel__BlueChromaticityValue);
            this.skinTabPage5.Controls.Add(this.InfomLabel__EDIDRevisionValue);
            this.skinTabPage5.Controls.Add(this.InfomLabel__GreenChromaticityValue);
            this.skinTabPage5.Controls.Add(this.InfomLabel__ManufacturerDateValue);
            this.skinTabPage5.Controls.Add(this.InfomLabel__RedChromaticityValue);
            this.skinTabPage5.Controls.Add(this.InfomLabel__SerialNumberValue);
            this.skinTabPage5.Controls.Add(this.InfomLabel__DisplayGammaValue);
            this.skinTabPage5.Controls.Add(this.InfomLabel__PlugAndPlayIDValue);
            this.skinTabPage5.Controls.Add(this.InfomLabel__ScreenSizeValue);
            this.skinTabPage5.Controls.Add(this.InfomLabel__DescriptionValue);
            this.skinTabPage5.Controls.Add(this.InfomLabel__TimingRecommendationValue);
            this.skinTabPage5.Controls.Add(this.InfomLabel__ManufacturerValue);
            this.skinTabPage5.Controls.Add(this.InfomLabel__Version);
            this.skinTabPage5.Controls.Add(this.InfomLabel__DDCCI);
            this.skinTabPage5.Controls.Add(this.InfomLabel__BlueChromaticity);
            this.skinTabPage5.Controls.Add(this.InfomLabel__EDIDRevision);
            this.skinTabPage5.Controls.Add(this.InfomLabel__GreenChromaticity);
            this.skinTabPage5.Controls.Add(this.InfomLabel__ManufacturerDate);
            this.skinTabPage5.Controls.Add(this.InfomLabel__RedChromaticity);
            this.skinTabPage5.Controls.Add(this.InfomLabel__SerialNumber);
            this.skinTabPage5.Controls.Add(this.InfomLabel__DisplayGamma);
            this.skinTabPage5.Controls.Add(this.InfomLabel__PlugAndPlayID);
            this.skinTabPage5.Controls.Add(this.InfomLabel__ScreenSize);
            this.skinTabPage5.Controls.Add(this.InfomLabel__Description);
            this.skinTabPage5.Controls.Add(this.InfomLabel__TimingRecommendation);
            this.skinTabPage5.Controls.Add(this.InfomLabel__Manufacturer);
            this.skinTabPage5.Controls.Add(this.metroLabel1);
            this.skinTabPage5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage5.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage5.Name = "skinTabPage5";
            this.skinTabPage5.Size = new System.Drawing.Size(562, 642);
            this.skinTabPage5.TabIndex = 5;
            this.skinTabPage5.TabItemImage = null;
            this.skinTabPage5.Text = "skinTabPage5";
            //
            // InfomLabel__MonitorNameValue
            //
            this.InfomLabel__MonitorNameValue.AutoSize = true;
            this.InfomLabel__MonitorNameValue.FontSize = MetroFramework.MetroLabelSize.Small;
            this.InfomLabel__MonitorNameValue.Location = new System.Drawing.Point(55, 113);
            this.InfomLabel__MonitorNameValue.Name = "InfomLabel__MonitorNameValue";
            this.InfomLabel__MonitorNameValue.Size = new System.Drawing.Size(28, 17);
            this.InfomLabel__MonitorNameValue.TabIndex = 35;
            this.InfomLabel__MonitorNameValue.Text = "     ";
            //
            // InfomLabel__MonitorName
            //
            this.InfomLabel__MonitorName.AutoSize = true;
            this.InfomLabel__MonitorName.Location = new System.Drawing.Point(55, 93);
            this.InfomLabel__MonitorName.Name = "InfomLabel__MonitorName";
            this.InfomLabel__MonitorName.Size = new System.Drawing.Size(108, 20);
            this.InfomLabel__MonitorName.TabIndex = 34;
            this.InfomLabel__MonitorName.Text = "Monitor Name";
            //
            // InfomLabel__WhitePointValue
            //
            this.InfomLabel__WhitePointValue.AutoSize = true;
            this.InfomLabel__WhitePointValue.FontSize = MetroFramework.MetroLabelSize.Small;
            this.InfomLabel__WhitePointValue.Location = new System.Drawing.Point(269, 381);
            this.InfomLabel__WhitePointValue.Name = "InfomLabel__WhitePointValue";
            this.InfomLabel__WhitePointValue.Size = new System.Drawing.Size(28, 17);
            this.InfomLabel__WhitePointValue.TabIndex = 33;
            this.InfomLabel__WhitePointValue.Text = "     ";
            //
            // InfomLabel__DisplayTypeAndSignalValue
            //
            this.InfomLabel__DisplayTypeAndSignalValue.AutoSize = true;
            this.InfomLabel__DisplayTypeAndSignalValue.FontSize = MetroFramework.MetroLabelSize.Small;
            this.InfomLabel__DisplayTypeAndSignalValue.Location = new System.Drawing.Point(55, 381);
            this.InfomLabel__DisplayTypeAndSignalValue.Name = "InfomLabel__DisplayTypeAndSignalValue";
            this.InfomLabel__DisplayTypeAndSignalValue.Size = new System.Drawing.Size(28, 17);
            this.InfomLabel__DisplayTypeAndSignalValue.TabIndex = 32;
            this.InfomLabel__DisplayTypeAndSignalValue.Text = "     ";
            //
            // InfomLabel__WhitePoint
            //
            this.InfomLabel__WhitePoint.AutoSize = true;
            this.InfomLabel__WhitePoint.Location = new System.Drawing.Point(269, 361);
            this.InfomLabel__WhitePoint.Name = "InfomLabel__WhitePoint";
            this.InfomLabel__WhitePoint.Size = new System.Drawing.Size(89, 20);
            this.InfomLabel__WhitePoint.TabIndex = 31;
            this.InfomLabel__WhitePoint.Text = "White Point";
            //
            // InfomLabel__DisplayTypeAndSignal
            //
            this.InfomLabel__DisplayTypeAndSignal.AutoSize = true;
            this.InfomLabel__DisplayTypeAndSignal.Location = new System.Drawing.Point(55, 361);
            this.InfomLabel__DisplayTypeAndSignal.Name = "InfomLabel__DisplayTypeAndSignal";
            this.InfomLabel__DisplayTypeAndSignal.Size = new System.Drawing.Size(172, 20);
            this.InfomLabel__DisplayTypeAndSignal.TabIndex = 30;
            this.InfomLabel__DisplayTypeAndSignal.Text = "Display Type And Signal";
            //
            // InfomLabel__VersionValue
            //
            this.InfomLabel__VersionValue.AutoSize = true;
            this.InfomLabel__VersionValue.FontSize = MetroFramework.MetroLabelSize.Small;
            this.InfomLabel__VersionValue.Location = new System.Drawing.Point(269, 434);
            this.InfomLabel__VersionValue.Name = "InfomLabel__VersionValue";
            this.InfomLabel__VersionValue.Size = new System.Drawing.Size(28, 17);
            this.InfomLabel__VersionValue.TabIndex = 29;
            this.InfomLabel__VersionValue.Text = "     ";
            //
            // InfomLabel__DDCCIValue
            //
            this.InfomLabel__DDCCIValue.AutoSize = true;
            this.InfomLabel__DDCCIValue.FontSize = MetroFramework.MetroLabelSize.Small;
            this.InfomLabel__DDCCIValue.Location = new System.Drawing.Point(55, 434);
            this.InfomLabel__DDCCIValue.Name = "InfomLabel__DDCCIValue";
            this.InfomLabel__DDCCIValue.Size = new System.Drawing.Size(28, 17);
            this.InfomLabel__DDCCIValue.TabIndex = 28;
            this.InfomLabel__DDCCIValue.Text = "     ";
            //
            // InfomLabel__BlueChromaticityValue
            //
            this.InfomLabel__BlueChromaticityValue.AutoSize = true;
            this.InfomLabel__BlueChromaticityValue.FontSize = MetroFramework.MetroLabelSize.Small;
            this.InfomLabel__BlueChromaticityValue.Location = new System.Drawing.Point(269, 326);
            this.InfomLabel__BlueChromaticityValue.Name = "InfomLabel__BlueChromaticityValue";
            this.InfomLabel__BlueChromaticityValue.Size = new System.Drawing.Size(28, 17);
            this.InfomLabel__BlueChromaticityValue.TabIndex = 27;
            this.InfomLabel__BlueChromaticityValue.Text = "     ";
            //
            // InfomLabel__EDIDRevisionValue
            //
            this.InfomLabel__EDIDRevisionValue.AutoSize = true;
            this.InfomLabel__EDIDRevisionValue.FontSize = MetroFramework.MetroLabelSize.Small;
            this.InfomLabel__EDIDRevisionValue.Location = new System.Drawing.Point(55, 326);
            this.InfomLabel__EDIDRevisionValue.Name = "InfomLabel__EDIDRevisionValue";
            this.InfomLabel__EDIDRevisionValue.Size = new System.Drawing.Size(28, 17);
            this.InfomLabel__EDIDRevisionValue.TabIndex = 26;
            this.InfomLabel__EDIDRevisionValue.Text = "     ";
            //
            // InfomLabel__GreenChromaticityValue
            //
            this.InfomLabel__GreenChromaticityValue.AutoSize = true;
            this.InfomLabel__GreenChromaticityValue.FontSize = MetroFramework.MetroLabelSize.Small;
            this.InfomLabel__GreenChromaticityValue.Location = new System.Drawing.Point(269, 269);
            this.InfomLabel__GreenChromaticityValue.Name = "InfomLabel__GreenChromaticityValue";
            this.InfomLabel__GreenChromaticityValue.Size = new System.Drawing.Size(28, 17);
            this.InfomLabel__GreenChromaticityValue.TabIndex = 25;
            this.InfomLabel__GreenChromaticityValue.Text = "     ";
            //
            // InfomLabel__ManufacturerDateValue
            //
            this.InfomLabel__ManufacturerDateValue.AutoSize = true;
            this.InfomLabel__ManufacturerDateValue.FontSize = MetroFramework.MetroLabelSize.Small;
            this.InfomLabel__ManufacturerDateValue.Location = new System.Drawing.Point(55, 269);
            this.InfomLabel__ManufacturerDateValue.Name = "InfomLabel__ManufacturerDateValue";
            this.InfomLabel__ManufacturerDateValue.Size = new System.Drawing.Size(28, 17);
            this.InfomLabel__ManufacturerDateValue.TabIndex = 24;
            this.InfomLabel__ManufacturerDateValue.Text = "     ";
            //
            // InfomLabel__RedChromaticityValue
            //
            this.InfomLabel__RedChromaticityValue.AutoSize = true;
            this.InfomLabel__RedChromaticityValue.FontSize = MetroFramework.MetroLabelSize.Small;
            this.InfomLabel__RedChromaticityValue.Location = new System.Drawing.Point(269, 215);
            this.InfomLabel__RedChromaticityValue.Name = "InfomLabel__RedChromaticityValue";
            this.InfomLabel__RedChromaticityValue.Size = new System.Drawing.Size(28, 17);
            this.InfomLabel__RedChromaticityValue.TabIndex = 23;
            this.InfomLabel__RedChromaticityValue.Text = "     ";
            //
            // InfomLabel__SerialNumberValue
            //
            this.InfomLabel__SerialNumberValue.AutoSize = true;
            this.InfomLabel__SerialNumberValue.FontSize = MetroFramework.MetroLabelSize.Small;
            this.InfomLabel__SerialNumberValue.Location = new System.Drawing.Point(55, 215);
            this.InfomLabel__SerialNumberValue.Name = "InfomLabel__SerialNumberValue";
            this.InfomLabel__SerialNumberValue.Size = new System.Drawing.Size(28, 17);
            this.InfomLabel__SerialNumberValue.TabIndex = 22;
            this.InfomLabel__SerialNumberValue.Text = "     ";
            //
            // InfomLabel__DisplayGammaValue
            //
            this.InfomLabel__DisplayGammaValue.AutoSize = true;
            this.InfomLabel__DisplayGammaValue.FontSize = MetroFramework.MetroLabelSize.Small;
            this.InfomLabel__DisplayGammaValue.Location = new System.Drawing.Point(269, 163);
            this.InfomLabel__DisplayGammaValue.Name = "InfomLabel__DisplayGammaValue";
            this.InfomLabel__DisplayGammaValue.Size = new System.Drawing.Size(28, 17);
            this.InfomLabel__DisplayGammaValue.TabIndex = 21;
            this.InfomLabel__DisplayGammaValue.Text = "     ";
            //
            // InfomLabel__PlugAndPlayIDValue
            //
            this.InfomLabel__PlugAndPlayIDValue.AutoSize = true;
            this.InfomLabel__PlugAndPlayIDValue.FontSize = MetroFramework.MetroLabelSize.Small;
            this.InfomLabel__PlugAndPlayIDValue.Location = new System.Drawing.Point(55, 163);
            this.InfomLabel__PlugAndPlayIDValue.Name = "InfomLabel__PlugAndPlayIDValue";
            this.InfomLabel__PlugAndPlayIDValue.Size = new System.Drawing.Size(28, 17);
            this.InfomLabel__PlugAndPlayIDValue.TabIndex = 20;
            this.InfomLabel__PlugAndPlayIDValue.Text = "     ";
            //
            // InfomLabel__ScreenSizeValue
            //
            this.InfomLabel__ScreenSizeValue.AutoSize = true;
            this.InfomLabel__ScreenSizeValue.FontSize = MetroFramework.MetroLabelSize.Small;
            this.InfomLabel__ScreenSizeValue.Location = new System.Drawing.Point(269, 113);
            this.InfomLabel__ScreenSizeValue.Name = "InfomLabel__ScreenSizeValue";
            this.InfomLabel__ScreenSizeValue.Size = new System.Drawing.Size(28, 17);
            this.InfomLabel__ScreenSizeValue.TabIndex = 19;
            this.InfomLabel__ScreenSizeValue.Text = "     ";
            //
            // InfomLabel__DescriptionValue
            //
            this.InfomLabel__DescriptionValue.AutoSize = true;
            this.InfomLabel__DescriptionValue.FontSize = MetroFramework.MetroLabelSize.Small;
            this.InfomLabel__DescriptionValue.Location = new System.Drawing.Point(55, 528);
            this.InfomLabel__DescriptionValue.Name = "InfomLabel__DescriptionValue";
            this.InfomLabel__DescriptionValue.Size = new System.Drawing.Size(28, 17);
            this.InfomLabel__DescriptionValue.TabIndex = 18;
            this.InfomLabel__DescriptionValue.Text = "     ";
            this.InfomLabel__DescriptionValue.Visible = false;
            //
            // InfomLabel__TimingRecommendationValue
            //
            this.InfomLabel__TimingRecommendationValue.AutoSize = true;
            this.InfomLabel__TimingRecommendationValue.FontSize = MetroFramework.MetroLabelSize.Small;
            this.InfomLabel__TimingRecommendationValue.Location = new System.Drawing.Point(269, 60);
            this.InfomLabel__TimingRecommendationValue.Name = "InfomLabel__TimingRecommendationValue";
            this.InfomLabel__TimingRecommendationValue.Size = new System.Drawing.Size(36, 17);
            this.InfomLabel__TimingRecommendationValue.TabIndex = 17;
            this.InfomLabel__TimingRecommendationValue.Text = "       ";
            //
            // InfomLabel__ManufacturerValue
            //
            this.InfomLabel__ManufacturerValue.AutoSize = true;
            this.InfomLabel__ManufacturerValue.FontSize = MetroFramework.MetroLabelSize.Small;
            this.InfomLabel__ManufacturerValue.Location = new System.Drawing.Point(55, 60);
            this.InfomLabel__ManufacturerValue.Name = "InfomLabel__ManufacturerValue";
            this.InfomLabel__ManufacturerValue.Size = new System.Drawing.Size(28, 17);
            this.InfomLabel__ManufacturerValue.TabIndex = 16;
            this.InfomLabel__ManufacturerValue.Text = "     ";
            //
            // InfomLabel__Version
            //
            this.InfomLabel__Version.AutoSize = true;
            this.InfomLabel__Version.Location = new System.Drawing.Point(269, 414);
            this.InfomLabel__Version.Name = "InfomLabel__Version";
            this.InfomLabel__Version.Size = new System.Drawing.Size(59, 20);
            this.InfomLabel__Version.TabIndex = 15;
            this.InfomLabel__Version.Text = "Version";
            //
            // InfomLabel__DDCCI
            //
            this.InfomLabel__DDCCI.AutoSize = true;
            this.InfomLabel__DDCCI.Location = new System.Drawing.Point(55, 414);
            this.InfomLabel__DDCCI.Name = "InfomLabel__DDCCI";
            this.InfomLabel__DDCCI.Size = new System.Drawing.Size(53, 20);
            this.InfomLabel__DDCCI.TabIndex = 14;
            this.InfomLabel__DDCCI.Text = "DDCCI";
            //
            // InfomLabel__BlueChromaticity
            //
            this.InfomLabel__BlueChromaticity.AutoSize = true;
            this.InfomLabel__BlueChromaticity.Location = new System.Drawing.Point(269, 306);
            this.InfomLabel__BlueChromaticity.Name = "InfomLabel__BlueChromaticity";
            this.InfomLabel__BlueChromaticity.Size = new System.Drawing.Size(124, 20);
            this.InfomLabel__BlueChromaticity.TabIndex = 13;
            this.InfomLabel__BlueChromaticity.Text = "BlueChromaticity";
            //
            // InfomLabel__EDIDRevision
            //
            this.InfomLabel__EDIDRevision.AutoSize = true;
            this.InfomLabel__EDIDRevision.Location = new System.Drawing.Point(55, 306);
            this.InfomLabel__EDIDRevision.Name = "InfomLabel__EDIDRevision";
            this.InfomLabel__EDIDRevision.Size = new System.Drawing.Size(103, 20);
            this.InfomLabel__EDIDRevision.TabIndex = 12;
            this.InfomLabel__EDIDRevision.Text = "EDID Revision";
            //
            // InfomLabel__GreenChromaticity
            //
            this.InfomLabel__GreenChromaticity.AutoSize = true;
            this.InfomLabel__GreenChromaticity.Location = new System.Drawing.Point(269, 249);
            this.InfomLabel__GreenChromaticity.Name = "InfomLabel__GreenChromaticity";
            this.InfomLabel__GreenChromaticity.Size = new System.Drawing.Size(138, 20);
            this.InfomLabel__GreenChromaticity.TabIndex = 11;
            this.InfomLabel__GreenChromaticity.Text = "Green Chromaticity";
            //
            // InfomLabel__ManufacturerDate
            //
            this.InfomLabel__ManufacturerDate.AutoSize = true;
            this.InfomLabel__ManufacturerDate.Location = new System.Drawing.Point(55, 249);
            this.InfomLabel__ManufacturerDate.Name = "InfomLabel__ManufacturerDate";
            this.InfomLabel__ManufacturerDate.Size = new System.Drawing.Size(137, 20);
            this.InfomLabel__ManufacturerDate.TabIndex = 10;
            this.InfomLabel__ManufacturerDate.Text = "Manufacturer Date";
            //
            // InfomLabel__RedChromaticity
            //
            this.InfomLabel__RedChromaticity.AutoSize = true;
            this.InfomLabel__RedChromaticity.Location = new System.Drawing.Point(269, 195);
            this.InfomLabel__RedChromaticity.Name = "InfomLabel__RedChromaticity";
            this.InfomLabel__RedChromaticity.Size = new System.Drawing.Size(124, 20);
            this.InfomLabel__RedChromaticity.TabIndex = 9;
            this.InfomLabel__RedChromaticity.Text = "Red Chromaticity";
            //
            // InfomLabel__SerialNumber
            //
            this.InfomLabel__SerialNumber.AutoSize = true;
            this.InfomLabel__SerialNumber.Location = new System.Drawing.Point(55, 195);
            this.InfomLabel__SerialNumber.Name = "InfomLabel__SerialNumber";
            this.InfomLabel__SerialNumber.Size = new System.Drawing.Size(105, 20);
            this.InfomLabel__SerialNumber.TabIndex = 8;
            this.InfomLabel__SerialNumber.Text = "Serial Number";
            //
            // InfomLabel__DisplayGamma
            //
            this.InfomLabel__DisplayGamma.AutoSize = true;
            this.InfomLabel__DisplayGamma.Location = new System.Drawing.Point(269, 143);
            this.InfomLabel__DisplayGamma.Name = "InfomLabel__DisplayGamma";
            this.InfomLabel__DisplayGamma.Size = new System.Drawing.Size(114, 20);
            this.InfomLabel__DisplayGamma.TabIndex = 7;
            this.InfomLabel__DisplayGamma.Text = "Display Gamma";
            //
            // InfomLabel__PlugAndPlayID
            //
            this.InfomLabel__PlugAndPlayID.AutoSize = true;
            this.InfomLabel__PlugAndPlayID.Location = new System.Drawing.Point(55, 143);
            this.InfomLabel__PlugAndPlayID.Name = "InfomLabel__PlugAndPlayID";
            this.InfomLabel__PlugAndPlayID.Size = new System.Drawing.Size(111, 20);
            this.InfomLabel__PlugAndPlayID.TabIndex = 6;
            this.InfomLabel__PlugAndPlayID.Text = "PlugAndPlayID";
            //
            // InfomLabel__ScreenSize
            //
            this.InfomLabel__ScreenSize.AutoSize = true;
            this.InfomLabel__ScreenSize.Location = new System.Drawing.Point(269, 93);
            this.InfomLabel__ScreenSize.Name = "InfomLabel__ScreenSize";
            this.InfomLabel__ScreenSize.Size = new System.Drawing.Size(85, 20);
            this.InfomLabel__ScreenSize.TabIndex = 5;
            this.InfomLabel__ScreenSize.Text = "Screen Size";
            //
            // InfomLabel__Description
            //
            this.InfomLabel__Description.AutoSize = true;
            this.InfomLabel__Description.Location = new System.Drawing.Point(55, 508);
            this.InfomLabel__Description.Name = "InfomLabel__Description";
            this.InfomLabel__Description.Size = new System.Drawing.Size(86, 20);
            this.InfomLabel__Description.TabIndex = 4;
            this.InfomLabel__Description.Text = "Description";
            this.InfomLabel__Description.Visible = false;
            //
            // InfomLabel__TimingRecommendation
            //
            this.InfomLabel__TimingRecommendation.AutoSize = true;
            this.InfomLabel__TimingRecommendation.Location = new System.Drawing.Point(269, 40);
            this.InfomLabel__TimingRecommendation.Name = "InfomLabel__TimingRecommendation";
            this.InfomLabel__TimingRecommendation.Size = new System.Drawing.Size(176, 20);
            this.InfomLabel__TimingRecommendation.TabIndex = 3;
            this.InfomLabel__TimingRecommendation.Text = "TimingRecommendation";
            //
            // InfomLabel__Manufacturer
            //
            this.InfomLabel__Manufacturer.AutoSize = true;
            this.InfomLabel__Manufacturer.Location = new System.Drawing.Point(55, 40);
            this.InfomLabel__Manufacturer.Name = "InfomLabel__Manufacturer";
            this.InfomLabel__Manufacturer.Size = new System.Drawing.Size(101, 20);
            this.InfomLabel__Manufacturer.TabIndex = 2;
            this.InfomLabel__Manufacturer.Text = "Manufacturer";
            //
            // metroLabel1
            //
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(102, 40);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(0, 0);
            this.metroLabel1.TabIndex = 0;
            //
            // skinTabPage6
            //
            this.skinTabPage6.BackColor = System.Drawing.Color.White;
            this.skinTabPage6.Controls.Add(this.Label__Language);
            this.skinTabPage6.Controls.Add(this.panel_Language);
            this.skinTabPage6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage6.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage6.Name = "skinTabPage6";
            this.skinTabPage6.Size = new System.Drawing.Size(562, 642);
            this.skinTabPage6.TabIndex = 6;
            this.skinTabPage6.TabItemImage = null;
            this.skinTabPage6.Text = "skinTabPage6";
            //
            // Label__Language
            //
            this.Label__Language.AutoSize = true;
            this.Label__Language.Location = new System.Drawing.Point(32, 46);
            this.Label__Language.Name = "Label__Language";
            this.Label__Language.Size = new System.Drawing.Size(135, 14);
            this.Label__Language.TabIndex = 40;
            this.Label__Language.Text = "Monitor Language";
            //
            // panel_Language
            //
            this.panel_Language.Controls.Add(this.radioButton__TCHINESE);
            this.panel_Language.Controls.Add(this.radioButton__VIETNAMESE);
            this.panel_Language.Controls.Add(this.radioButton__DANISH);
            this.panel_Language.Controls.Add(this.radioButton__INDONESIAN);
            this.panel_Language.Controls.Add(this.radioButton__CZECH);
            this.panel_Language.Controls.Add(this.radioButton__FRENCH);
            this.panel_Language.Controls.Add(this.radioButton__DUTCH);
            this.panel_Language.Controls.Add(this.radioButton__SLOVENIAN);
            this.panel_Language.Controls.Add(this.radioButton__CROATIAN);
            this.panel_Language.Controls.Add(this.radioButton__ESTONIAN);
            this.panel_Language.Controls.Add(this.radioButton__THAI);
            this.panel_Language.Controls.Add(this.radioButton__BULGARIAN);
            this.panel_Language.Controls.Add(this.radioButton__ENGLISH);
            this.panel_Language.Controls.Add(this.radioButton__FINNISH);
            this.panel_Language.Controls.Add(this.radioButton__UKRAINIAN);
            this.panel_Language.Controls.Add(this.radioButton__ARABIC);
            this.panel_Language.Controls.Add(this.radioButton__GERMAN);
            this.panel_Language.Controls.Add(this.radioButton__GREEK);
            this.panel_Language.Controls.Add(this.radioButton__ROMANIAN);
            this.panel_Language.Controls.Add(this.radioButton__BRPORTUGUESE);
            this.panel_Language.Controls.Add(this.radioButton__ITALIAN);
            this.panel_Language.Controls.Add(this.radioButton__HEBREW);
            this.panel_Language.Controls.Add(this.radioButton__SERBIAN);
            this.panel_Language.Controls.Add(this.radioButton__SCHINESE);
            this.panel_Language.Controls.Add(this.radioButton__JAPANESE);
            this.panel_Language.Controls.Add(this.radioButton__HINDI);
            this.panel_Language.Controls.Add(this.radioButton__SLOVAK);
            this.panel_Language.Controls.Add(this.radioButton__TURKISH);
            this.panel_Language.Controls.Add(this.radioButton__KOREAN);
            this.panel_Language.Controls.Add(this.radioButton__HUNGARIAN);
            this.panel_Language.Controls.Add(this.radioButton__POLISH);
            this.panel_Language.Controls.Add(this.radioButton__SWEDISH);
            this.panel_Language.Controls.Add(this.radioButton__PORTUGUESE);
            this.panel_Language.Controls.Add(this.radioButton__LATVIAN);
            this.panel_Language.Controls.Add(this.radioButton__NORWEGIAN);
            this.panel_Language.Controls.Add(this.radioButton__SPANISH);
            this.panel_Language.Controls.Add(this.radioButton__RUSSIAN);
            this.panel_Language.Controls.Add(this.radioButton__LITHUANIAN);
            this.panel_Language.Location = new System.Drawing.Point(6, 86);
            this.panel_Language.Name = "panel_Language";
            this.panel_Language.Size = new System.Drawing.Size(556, 401);
            this.panel_Language.TabIndex = 38;
            //
            // radioButton__TCHINESE
            //
            this.radioButton__TCHINESE.AutoSize = true;
            this.radioButton__TCHINESE.Location = new System.Drawing.Point(29, 3);
            this.radioButton__TCHINESE.Name = "radioButton__TCHINESE";
            this.radioButton__TCHINESE.Size = new System.Drawing.Size(85, 18);
            this.radioButton__TCHINESE.TabIndex = 0;
            this.radioButton__TCHINESE.TabStop = true;
            this.radioButton__TCHINESE.Text = "繁體中文";
            this.radioButton__TCHINESE.UseVisualStyleBackColor = true;
            //
            // radioButton__VIETNAMESE
            //
            this.radioButton__VIETNAMESE.AutoSize = true;
            this.radioButton__VIETNAMESE.Location = new System.Drawing.Point(29, 363);
            this.radioButton__VIETNAMESE.Name = "radioButton__VIETNAMESE";
            this.radioButton__VIETNAMESE.Size = new System.Drawing.Size(103, 18);
            this.radioButton__VIETNAMESE.TabIndex = 37;
            this.radioButton__VIETNAMESE.TabStop = true;
            this.radioButton__VIETNAMESE.Text = "Tiếng Việt";
            this.radioButton__VIETNAMESE.UseVisualStyleBackColor = true;
            //
            // radioButton__DANISH
            //
            this.radioButton__DANISH.AutoSize = true;
            this.radioButton__DANISH.Location = new System.Drawing.Point(29, 183);
            this.radioButton__DANISH.Name = "radioButton__DANISH";
            this.radioButton__DANISH.Size = new System.Drawing.Size(65, 18);
            this.radioButton__DANISH.TabIndex = 18;
            this.radioButton__DANISH.TabStop = true;
            this.radioButton__DANISH.Text = "Dansk";
            this.radioButton__DANISH.UseVisualStyleBackColor = true;
            //
            // radioButton__INDONESIAN
            //
            this.radioButton__INDONESIAN.AutoSize = true;
            this.radioButton__INDONESIAN.Location = new System.Drawing.Point(172, 363);
            this.radioButton__INDONESIAN.Name = "radioButton__INDONESIAN";
            this.radioButton__INDONESIAN.Size = new System.Drawing.Size(153, 18);
            this.radioButton__INDONESIAN.TabIndex = 36;
            this.radioButton__INDONESIAN.TabStop = true;
            this.radioButton__INDONESIAN.Text = "Bahasa Indonesia";
            this.radioButton__INDONESIAN.UseVisualStyleBackColor = true;
            //
            // radioButton__CZECH
            //
            this.radioButton__CZECH.AutoSize = true;
            this.radioButton__CZECH.Location = new System.Drawing.Point(29, 153);
            this.radioButton__CZECH.Name = "radioButton__CZECH";
            this.radioButton__CZECH.Size = new System.Drawing.Size(81, 18);
            this.radioButton__CZECH.TabIndex = 17;
            this.radioButton__CZECH.TabStop = true;
            this.radioButton__CZECH.Text = "Čeština";
            this.radioButton__CZECH.UseVisualStyleBackColor = true;
            //
            // radioButton__FRENCH
            //
            this.radioButton__FRENCH.AutoSize = true;
            this.radioButton__FRENCH.Location = new System.Drawing.Point(316, 3);
            this.radioButton__FRENCH.Name = "radioButton__FRENCH";
            this.radioButton__FRENCH.Size = new System.Drawing.Size(89, 18);
            this.radioButton__FRENCH.TabIndex = 2;
            this.radioButton__FRENCH.TabStop = true;
            this.radioButton__FRENCH.Text = "Français";
            this.radioButton__FRENCH.UseVisualStyleBackColor = true;
            //
            // radioButton__DUTCH
            //
            this.radioButton__DUTCH.AutoSize = true;
            this.radioButton__DUTCH.Location = new System.Drawing.Point(172, 183);
            this.radioButton__DUTCH.Name = "radioButton__DUTCH";
            this.radioButton__DUTCH.Size = new System.Drawing.Size(105, 18);
            this.radioButton__DUTCH.TabIndex = 19;
            this.radioButton__DUTCH.TabStop = true;
            this.radioButton__DUTCH.Text = "Nederlands";
            this.radioButton__DUTCH.UseVisualStyleBackColor = true;
            //
            // radioButton__SLOVENIAN
            //
            this.radioButton__SLOVENIAN.AutoSize = true;
            this.radioButton__SLOVENIAN.Location = new System.Drawing.Point(29, 333);
            this.radioButton__SLOVENIAN.Name = "radioButton__SLOVENIAN";
            this.radioButton__SLOVENIAN.Size = new System.Drawing.Size(111, 18);
            this.radioButton__SLOVENIAN.TabIndex = 35;
            this.radioButton__SLOVENIAN.TabStop = true;
            this.radioButton__SLOVENIAN.Text = "Slovenščina";
            this.radioButton__SLOVENIAN.UseVisualStyleBackColor = true;
            //
            // radioButton__CROATIAN
            //
            this.radioButton__CROATIAN.AutoSize = true;
            this.radioButton__CROATIAN.Location = new System.Drawing.Point(172, 153);
            this.radioButton__CROATIAN.Name = "radioButton__CROATIAN";
            this.radioButton__CROATIAN.Size = new System.Drawing.Size(89, 18);
            this.radioButton__CROATIAN.TabIndex = 16;
            this.radioButton__CROATIAN.TabStop = true;
            this.radioButton__CROATIAN.Text = "Hrvatski";
            this.radioButton__CROATIAN.UseVisualStyleBackColor = true;
            //
            // radioButton__ESTONIAN
            //
            this.radioButton__ESTONIAN.AutoSize = true;
            this.radioButton__ESTONIAN.Location = new System.Drawing.Point(316, 183);
            this.radioButton__ESTONIAN.Name = "radioButton__ESTONIAN";
            this.radioButton__ESTONIAN.Size = new System.Drawing.Size(105, 18);
            this.radioButton__ESTONIAN.TabIndex = 20;
            this.radioButton__ESTONIAN.TabStop = true;
            this.radioButton__ESTONIAN.Text = "Eesti keel";
            this.radioButton__ESTONIAN.UseVisualStyleBackColor = true;
            //
            // radioButton__THAI
            //
            this.radioButton__THAI.AutoSize = true;
            this.radioButton__THAI.Location = new System.Drawing.Point(172, 333);
            this.radioButton__THAI.Name = "radioButton__THAI";
            this.radioButton__THAI.Size = new System.Drawing.Size(67, 18);
            this.radioButton__THAI.TabIndex = 34;
            this.radioButton__THAI.TabStop = true;
            this.radioButton__THAI.Text = "ภาษาไทย";
            this.radioButton__THAI.UseVisualStyleBackColor = true;
            //
            // radioButton__BULGARIAN
            //
            this.radioButton__BULGARIAN.AutoSize = true;
            this.radioButton__BULGARIAN.Location = new System.Drawing.Point(316, 153);
            this.radioButton__BULGARIAN.Name = "radioButton__BULGARIAN";
            this.radioButton__BULGARIAN.Size = new System.Drawing.Size(160, 18);
            this.radioButton__BULGARIAN.TabIndex = 15;
            this.radioButton__BULGARIAN.TabStop = true;
            this.radioButton__BULGARIAN.Text = "Български";
            this.radioButton__BULGARIAN.UseVisualStyleBackColor = true;
            //
            // radioButton__ENGLISH
            //
            this.radioButton__ENGLISH.AutoSize = true;
            this.radioButton__ENGLISH.Location = new System.Drawing.Point(172, 3);
            this.radioButton__ENGLISH.Name = "radioButton__ENGLISH";
            this.radioButton__ENGLISH.Size = new System.Drawing.Size(81, 18);
            this.radioButton__ENGLISH.TabIndex = 1;
            this.radioButton__ENGLISH.TabStop = true;
            this.radioButton__ENGLISH.Text = "English";
            this.radioButton__ENGLISH.UseVisualStyleBackColor = true;
            //
            // radioButton__FINNISH
            //
            this.radioButton__FINNISH.AutoSize = true;
            this.radioButton__FINNISH.Location = new System.Drawing.Point(29, 213);
            this.radioButton__FINNISH.Name = "radioButton__FINNISH";
            this.radioButton__FINNISH.Size = new System.Drawing.Size(73, 18);
            this.radioButton__FINNISH.TabIndex = 21;
            this.radioButton__FINNISH.TabStop = true;
            this.radioButton__FINNISH.Text = "Somoli";
            this.radioButton__FINNISH.UseVisualStyleBackColor = true;
            //
            // radioButton__UKRAINIAN
            //
            this.radioButton__UKRAINIAN.AutoSize = true;
            this.radioButton__UKRAINIAN.Location = new System.Drawing.Point(316, 333);
            this.radioButton__UKRAINIAN.Name = "radioButton__UKRAINIAN";
            this.radioButton__UKRAINIAN.Size = new System.Drawing.Size(231, 18);
            this.radioButton__UKRAINIAN.TabIndex = 33;
            this.radioButton__UKRAINIAN.TabStop = true;
            this.radioButton__UKRAINIAN.Text = "українська мова";
            this.radioButton__UKRAINIAN.UseVisualStyleBackColor = true;
            //
            // radioButton__ARABIC
            //
            this.radioButton__ARABIC.AutoSize = true;
            this.radioButton__ARABIC.Location = new System.Drawing.Point(172, 123);
            this.radioButton__ARABIC.Name = "radioButton__ARABIC";
            this.radioButton__ARABIC.Size = new System.Drawing.Size(76, 18);
            this.radioButton__ARABIC.TabIndex = 14;
            this.radioButton__ARABIC.TabStop = true;
            this.radioButton__ARABIC.Text = "اللغة العربية";
            this.radioButton__ARABIC.UseVisualStyleBackColor = true;
            //
            // radioButton__GERMAN
            //
            this.radioButton__GERMAN.AutoSize = true;
            this.radioButton__GERMAN.Location = new System.Drawing.Point(29, 33);
            this.radioButton__GERMAN.Name = "radioButton__GERMAN";
            this.radioButton__GERMAN.Size = new System.Drawing.Size(81, 18);
            this.radioButton__GERMAN.TabIndex = 3;
            this.radioButton__GERMAN.TabStop = true;
            this.radioButton__GERMAN.Text = "Deutsch";
            this.radioButton__GERMAN.UseVisualStyleBackColor = true;
            //
            // radioButton__GREEK
            //
            this.radioButton__GREEK.AutoSize = true;
            this.radioButton__GREEK.Location = new System.Drawing.Point(172, 213);
            this.radioButton__GREEK.Name = "radioButton__GREEK";
            this.radioButton__GREEK.Size = new System.Drawing.Size(137, 18);
            this.radioButton__GREEK.TabIndex = 22;
            this.radioButton__GREEK.TabStop = true;
            this.radioButton__GREEK.Text = "Ελληνικά";
            this.radioButton__GREEK.UseVisualStyleBackColor = true;
            //
            // radioButton__ROMANIAN
            //
            this.radioButton__ROMANIAN.AutoSize = true;
            this.radioButton__ROMANIAN.Location = new System.Drawing.Point(29, 303);
            this.radioButton__ROMANIAN.Name = "radioButton__ROMANIAN";
            this.radioButton__ROMANIAN.Size = new System.Drawing.Size(72, 18);
            this.radioButton__ROMANIAN.TabIndex = 32;
            this.radioButton__ROMANIAN.TabStop = true;
            this.radioButton__ROMANIAN.Text = "Română";
            this.radioButton__ROMANIAN.UseVisualStyleBackColor = true;
            //
            // radioButton__BRPORTUGUESE
            //
            this.radioButton__BRPORTUGUESE.AutoSize = true;
            this.radioButton__BRPORTUGUESE.Location = new System.Drawing.Point(316, 123);
            this.radioButton__BRPORTUGUESE.Name = "radioButton__BRPORTUGUESE";
            this.radioButton__BRPORTUGUESE.Size = new System.Drawing.Size(185, 18);
            this.radioButton__BRPORTUGUESE.TabIndex = 13;
            this.radioButton__BRPORTUGUESE.TabStop = true;
            this.radioButton__BRPORTUGUESE.Text = "Português brasileiro";
            this.radioButton__BRPORTUGUESE.UseVisualStyleBackColor = true;
            //
            // radioButton__ITALIAN
            //
            this.radioButton__ITALIAN.AutoSize = true;
            this.radioButton__ITALIAN.Location = new System.Drawing.Point(172, 33);
            this.radioButton__ITALIAN.Name = "radioButton__ITALIAN";
            this.radioButton__ITALIAN.Size = new System.Drawing.Size(89, 18);
            this.radioButton__ITALIAN.TabIndex = 4;
            this.radioButton__ITALIAN.TabStop = true;
            this.radioButton__ITALIAN.Text = "Italiano";
            this.radioButton__ITALIAN.UseVisualStyleBackColor = true;
            //
            // radioButton__HEBREW
            //
            this.radioButton__HEBREW.AutoSize = true;
            this.radioButton__HEBREW.Location = new System.Drawing.Point(316, 213);
            this.radioButton__HEBREW.Name = "radioButton__HEBREW";
            this.radioButton__HEBREW.Size = new System.Drawing.Size(53, 18);
            this.radioButton__HEBREW.TabIndex = 23;
            this.radioButton__HEBREW.TabStop = true;
            this.radioButton__HEBREW.Text = "עִבְרִית";
            this.radioButton__HEBREW.UseVisualStyleBackColor = true;
            //
            // radioButton__SERBIAN
            //
            this.radioButton__SERBIAN.AutoSize = true;
            this.radioButton__SERBIAN.Location = new System.Drawing.Point(172, 303);
            this.radioButton__SERBIAN.Name = "radioButton__SERBIAN";
            this.radioButton__SERBIAN.Size = new System.Drawing.Size(115, 18);
            this.radioButton__SERBIAN.TabIndex = 31;
            this.radioButton__SERBIAN.TabStop = true;
            this.radioButton__SERBIAN.Text = "српски";
            this.radioButton__SERBIAN.UseVisualStyleBackColor = true;
            //
            // radioButton__SCHINESE
            //
            this.radioButton__SCHINESE.AutoSize = true;
            this.radioButton__SCHINESE.Location = new System.Drawing.Point(29, 123);
            this.radioButton__SCHINESE.Name = "radioButton__SCHINESE";
            this.radioButton__SCHINESE.Size = new System.Drawing.Size(85, 18);
            this.radioButton__SCHINESE.TabIndex = 12;
            this.radioButton__SCHINESE.TabStop = true;
            this.radioButton__SCHINESE.Text = "简体中文";
            this.radioButton__SCHINESE.UseVisualStyleBackColor = true;
            //
            // radioButton__JAPANESE
            //
            this.radioButton__JAPANESE.AutoSize = true;
            this.radioButton__JAPANESE.Location = new System.Drawing.Point(316, 33);
            this.radioButton__JAPANESE.Name = "radioButton__JAPANESE";
            this.radioButton__JAPANESE.Size = new System.Drawing.Size(70, 18);
            this.radioButton__JAPANESE.TabIndex = 5;
            this.radioButton__JAPANESE.TabStop = true;
            this.radioButton__JAPANESE.Text = "日本语";
            this.radioButton__JAPANESE.UseVisualStyleBackColor = true;
            //
            // radioButton__HINDI
            //
            this.radioButton__HINDI.AutoSize = true;
            this.radioButton__HINDI.Location = new System.Drawing.Point(29, 243);
            this.radioButton__HINDI.Name = "radioButton__HINDI";
            this.radioButton__HINDI.Size = new System.Drawing.Size(47, 18);
            this.radioButton__HINDI.TabIndex = 24;
            this.radioButton__HINDI.TabStop = true;
            this.radioButton__HINDI.Text = "हिन्दी";
            this.radioButton__HINDI.UseVisualStyleBackColor = true;
            //
            // radioButton__SLOVAK
            //
            this.radioButton__SLOVAK.AutoSize = true;
            this.radioButton__SLOVAK.Location = new System.Drawing.Point(316, 303);
            this.radioButton__SLOVAK.Name = "radioButton__SLOVAK";
            this.radioButton__SLOVAK.Size = new System.Drawing.Size(103, 18);
            this.radioButton__SLOVAK.TabIndex = 30;
            this.radioButton__SLOVAK.TabStop = true;
            this.radioButton__SLOVAK.Text = "Slovenčina";
            this.radioButton__SLOVAK.UseVisualStyleBackColor = true;
            //
            // radioButton__TURKISH
            //
            this.radioButton__TURKISH.AutoSize = true;
            this.radioButton__TURKISH.Location = new System.Drawing.Point(316, 93);
            this.radioButton__TURKISH.Name = "radioButton__TURKISH";
            this.radioButton__TURKISH.Size = new System.Drawing.Size(73, 18);
            this.radioButton__TURKISH.TabIndex = 11;
            this.radioButton__TURKISH.TabStop = true;
            this.radioButton__TURKISH.Text = "Türkçe";
            this.radioButton__TURKISH.UseVisualStyleBackColor = true;
            //
            // radioButton__KOREAN
            //
            this.radioButton__KOREAN.AutoSize = true;
            this.radioButton__KOREAN.Location = new System.Drawing.Point(29, 63);
            this.radioButton__KOREAN.Name = "radioButton__KOREAN";
            this.radioButton__KOREAN.Size = new System.Drawing.Size(45, 18);
            this.radioButton__KOREAN.TabIndex = 6;
            this.radioButton__KOREAN.TabStop = true;
            this.radioButton__KOREAN.Text = "한글";
            this.radioButton__KOREAN.UseVisualStyleBackColor = true;
            //
            // radioButton__HUNGARIAN
            //
            this.radioButton__HUNGARIAN.AutoSize = true;
            this.radioButton__HUNGARIAN.Location = new System.Drawing.Point(172, 243);
            this.radioButton__HUNGARIAN.Name = "radioButton__HUNGARIAN";
            this.radioButton__HUNGARIAN.Size = new System.Drawing.Size(121, 18);
            this.radioButton__HUNGARIAN.TabIndex = 25;
            this.radioButton__HUNGARIAN.TabStop = true;
            this.radioButton__HUNGARIAN.Text = "Magyarország";
            this.radioButton__HUNGARIAN.UseVisualStyleBackColor = true;
            //
            // radioButton__POLISH
            //
            this.radioButton__POLISH.AutoSize = true;
            this.radioButton__POLISH.Location = new System.Drawing.Point(316, 273);
            this.radioButton__POLISH.Name = "radioButton__POLISH";
            this.radioButton__POLISH.Size = new System.Drawing.Size(73, 18);
            this.radioButton__POLISH.TabIndex = 29;
            this.radioButton__POLISH.TabStop = true;
            this.radioButton__POLISH.Text = "Polski";
            this.radioButton__POLISH.UseVisualStyleBackColor = true;
            //
            // radioButton__SWEDISH
            //
            this.radioButton__SWEDISH.AutoSize = true;
            this.radioButton__SWEDISH.Location = new System.Drawing.Point(172, 93);
            this.radioButton__SWEDISH.Name = "radioButton__SWEDISH";
            this.radioButton__SWEDISH.Size = new System.Drawing.Size(81, 18);
            this.radioButton__SWEDISH.TabIndex = 10;
            this.radioButton__SWEDISH.TabStop = true;
            this.radioButton__SWEDISH.Text = "Svenska";
            this.radioButton__SWEDISH.UseVisualStyleBackColor = true;
            //
            // radioButton__PORTUGUESE
            //
            this.radioButton__PORTUGUESE.AutoSize = true;
            this.radioButton__PORTUGUESE.Location = new System.Drawing.Point(172, 63);
            this.radioButton__PORTUGUESE.Name = "radioButton__PORTUGUESE";
            this.radioButton__PORTUGUESE.Size = new System.Drawing.Size(97, 18);
            this.radioButton__PORTUGUESE.TabIndex = 7;
            this.radioButton__PORTUGUESE.TabStop = true;
            this.radioButton__PORTUGUESE.Text = "Português";
            this.radioButton__PORTUGUESE.UseVisualStyleBackColor = true;
            //
            // radioButton__LATVIAN
            //
            this.radioButton__LATVIAN.AutoSize = true;
            this.radioButton__LATVIAN.Location = new System.Drawing.Point(316, 243);
            this.radioButton__LATVIAN.Name = "radioButton__LATVIAN";
            this.radioButton__LATVIAN.Size = new System.Drawing.Size(89, 18);
            this.radioButton__LATVIAN.TabIndex = 26;
            this.radioButton__LATVIAN.TabStop = true;
            this.radioButton__LATVIAN.Text = "Latviešu";
            this.radioButton__LATVIAN.UseVisualStyleBackColor = true;
            //
            // radioButton__NORWEGIAN
            //
            this.radioButton__NORWEGIAN.AutoSize = true;
            this.radioButton__NORWEGIAN.Location = new System.Drawing.Point(172, 273);
            this.radioButton__NORWEGIAN.Name = "radioButton__NORWEGIAN";
            this.radioButton__NORWEGIAN.Size = new System.Drawing.Size(65, 18);
            this.radioButton__NORWEGIAN.TabIndex = 28;
            this.radioButton__NORWEGIAN.TabStop = true;
            this.radioButton__NORWEGIAN.Text = "Norsk";
            this.radioButton__NORWEGIAN.UseVisualStyleBackColor = true;
            //
            // radioButton__SPANISH
            //
            this.radioButton__SPANISH.AutoSize = true;
            this.radioButton__SPANISH.Location = new System.Drawing.Point(29, 93);
            this.radioButton__SPANISH.Name = "radioButton__SPANISH";
            this.radioButton__SPANISH.Size = new System.Drawing.Size(81, 18);
            this.radioButton__SPANISH.TabIndex = 9;
            this.radioButton__SPANISH.TabStop = true;
            this.radioButton__SPANISH.Text = "Español";
            this.radioButton__SPANISH.UseVisualStyleBackColor = true;
            //
            // radioButton__RUSSIAN
            //
            this.radioButton__RUSSIAN.AutoSize = true;
            this.radioButton__RUSSIAN.Location = new System.Drawing.Point(316, 63);
            this.radioButton__RUSSIAN.Name = "radioButton__RUSSIAN";
            this.radioButton__RUSSIAN.Size = new System.Drawing.Size(198, 18);
            this.radioButton__RUSSIAN.TabIndex = 8;
            this.radioButton__RUSSIAN.TabStop = true;
            this.radioButton__RUSSIAN.Text = "русский язык";
            this.radioButton__RUSSIAN.UseVisualStyleBackColor = true;
            //
            // radioButton__LITHUANIAN
            //
            this.radioButton__LITHUANIAN.AutoSize = true;
            this.radioButton__LITHUANIAN.Location = new System.Drawing.Point(29, 273);
            this.radioButton__LITHUANIAN.Name = "radioButton__LITHUANIAN";
            this.radioButton__LITHUANIAN.Size = new System.Drawing.Size(136, 18);
            this.radioButton__LITHUANIAN.TabIndex = 27;
            this.radioButton__LITHUANIAN.TabStop = true;
            this.radioButton__LITHUANIAN.Text = "Lietuvių kalba";
            this.radioButton__LITHUANIAN.UseVisualStyleBackColor = true;
            //
            // skinToolStripMain
            //
            this.skinToolStripMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.skinToolStripMain.Arrow = System.Drawing.Color.Black;
            this.skinToolStripMain.AutoSize = false;
            this.skinToolStripMain.Back = System.Drawing.Color.Transparent;
            this.skinToolStripMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(69)))), ((int)(((byte)(125)))));
            this.skinToolStripMain.BackRadius = 4;
            this.skinToolStripMain.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStripMain.Base = System.Drawing.Color.Transparent;
            this.skinToolStripMain.BaseFore = System.Drawing.Color.Black;
            this.skinToolStripMain.BaseForeAnamorphosis = false;
            this.skinToolStripMain.BaseForeAnamorphosisBorder = 4;
            this.skinToolStripMain.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.skinToolStripMain.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.skinToolStripMain.BaseHoverFore = System.Drawing.Color.White;
            this.skinToolStripMain.BaseItemAnamorphosis = false;
            this.skinToolStripMain.BaseItemBorder = System.Drawing.Color.Empty;
            this.skinToolStripMain.BaseItemBorderShow = true;
            this.skinToolStripMain.BaseItemDown = null;
            this.skinToolStripMain.BaseItemHover = System.Drawing.Color.Empty;
            this.skinToolStripMain.BaseItemMouse = null;
            this.skinToolStripMain.BaseItemNorml = null;
            this.skinToolStripMain.BaseItemPressed = System.Drawing.Color.Empty;
            this.skinToolStripMain.BaseItemRadius = 4;
            this.skinToolStripMain.BaseItemRadiusStyle = ((CCWin.SkinClass.RoundStyle)(((((CCWin.SkinClass.RoundStyle.TopLeft | CCWin.SkinClass.RoundStyle.TopRight) 
            | CCWin.SkinClass.RoundStyle.BottomLeft) 
            | CCWin.SkinClass.RoundStyle.BottomRight))));
            this.skinToolStripMain.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStripMain.BindTabControl = this.skinTabControlMain;
            this.skinToolStripMain.Dock = System.Windows.Forms.DockStyle.None;
            this.skinToolStripMain.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinToolStripMain.Fore = System.Drawing.Color.Black;
            this.skinToolStripMain.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.skinToolStripMain.HoverFore = System.Drawing.Color.White;
            this.skinToolStripMain.ItemAnamorphosis = false;
            this.skinToolStripMain.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStripMain.ItemBorderShow = true;
            this.skinToolStripMain.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStripMain.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(174)))), ((int)(((byte)(221)))));
            this.skinToolStripMain.ItemRadius = 4;
            this.skinToolStripMain.ItemRadiusStyle = ((CCWin.SkinClass.RoundStyle)(((((CCWin.SkinClass.RoundStyle.TopLeft | CCWin.SkinClass.RoundStyle.TopRight) 
            | CCWin.SkinClass.RoundStyle.BottomLeft) 
            | CCWin.SkinClass.RoundStyle.BottomRight))));
            this.skinToolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5});
            this.skinToolStripMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.skinToolStripMain.Location = new System.Drawing.Point(0, 420);
            this.skinToolStripMain.Name = "skinToolStripMain";
            this.skinToolStripMain.RadiusStyle = ((CCWin.SkinClass.RoundStyle)(((((CCWin.SkinClass.RoundStyle.TopLeft | CCWin.SkinClass.RoundStyle.TopRight) 
            | CCWin.SkinClass.RoundStyle.BottomLeft) 
            | CCWin.SkinClass.RoundStyle.BottomRight))));
            this.skinToolStripMain.Size = new System.Drawing.Size(10, 64);
            this.skinToolStripMain.SkinAllColor = true;
            this.skinToolStripMain.TabIndex = 1;
            this.skinToolStripMain.Text = "skinToolStrip1";
            this.skinToolStripMain.TitleAnamorphosis = true;
            this.skinToolStripMain.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinToolStripMain.TitleRadius = 4;
            this.skinToolStripMain.TitleRadiusStyle = ((CCWin.SkinClass.RoundStyle)(((((CCWin.SkinClass.RoundStyle.TopLeft | CCWin.SkinClass.RoundStyle.TopRight) 
            | CCWin.SkinClass.RoundStyle.BottomLeft) 
            | CCWin.SkinClass.RoundStyle.BottomRight))));
            //
            // toolStripButton1
            //
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.AutoToolTip = false;
            this.toolStripButton1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripButton1.Size = new System.Drawing.Size(253, 100);
            this.toolStripButton1.Tag = "0";
            this.toolStripButton1.Text = "Picture";
            this.toolStripButton1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            //
            // toolStripButton2
            //
            this.toolStripButton2.AutoSize = false;
            this.toolStripButton2.AutoToolTip = false;
            this.toolStripButton2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(253, 100);
            this.toolStripButton2.Tag = "1";
            this.toolStripButton2.Text = "Color";
            //
            // toolStripButton3
            //
            this.toolStripButton3.AutoSize = false;
            this.toolStripButton3.AutoToolTip = false;
            this.toolStripButton3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(253, 100);
            this.toolStripButton3.Tag = "2";
            this.toolStripButton3.Text = "ECO Power";
            //
            // toolStripButton4
            //
            this.toolStripButton4.AutoSize = false;
            this.toolStripButton4.AutoToolTip = false;
            this.toolStripButton4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(253, 100);
            this.toolStripButton4.Tag = "3";
            this.toolStripButton4.Text = "VGA";
            //
            // toolStripButton5
            //
            this.toolStripButton5.AutoSize = false;
            this.toolStripButton5.AutoToolTip = false;
            this.toolStripButton5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(253, 100);
            this.toolStripButton5.Tag = "4";
            this.toolStripButton5.Text = "Setup";
            //
            // WF_Setup
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 640);
            this.Controls.Add(this.toolStripContainer2);
            this.Controls.Add(this.skinTabControlMain);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "WF_Setup";
            this.Text = "WF_Color";
            this.toolStripContainer2.ContentPanel.ResumeLayout(false);
            this.toolStripContainer2.ResumeLayout(false);
            this.toolStripContainer2.PerformLayout();
            this.skinToolStrip1.ResumeLayout(false);
            this.skinToolStrip1.PerformLayout();
            this.skinTabControlMain.ResumeLayout(false);
            this.skinTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox4)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.skinTabPage2.ResumeLayout(false);
            this.skinTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).EndInit();
            this.VGAskinTabPage.ResumeLayout(false);
            this.VGAskinTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox2)).EndInit();
            this.skinTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox3)).EndInit();
            this.ScreenRotatetableLayoutPanel.ResumeLayout(false);
            this.ScreenRotatetableLayoutPanel.PerformLayout();
            this.skinTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox5)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.skinTabPage5.ResumeLayout(false);
            this.skinTabPage5.PerformLayout();
            this.skinTabPage6.ResumeLayout(false);
            this.skinTabPage6.PerformLayout();
            this.panel_Language.ResumeLayout(false);
            this.panel_Language.PerformLayout();
            this.skinToolStripMain.ResumeLayout(false);
            this.skinToolStripMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
