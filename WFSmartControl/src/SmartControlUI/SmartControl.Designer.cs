using CCSkinControlUILib.DepandCSkin.ProgressIndeicator;
using CToolClassLib.ClassDeal;
using CToolClassLib.Sys;
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using UpgradeConfig;
using UpgradeConfig.Respon;
using DraraNo.MutiLanguage;
using WFSmartControl.Properties;
using WFSmartControl.SmartControlSetting;
using CApp = CToolClassLib.App.CApp;
using CInternet = CToolClassLib.InternetDeal.CInternet;
using CSysInfoGet = CToolClassLib.Sys.CWinSysInfoGet;

namespace WFSmartControl.SmartControlUI
{
    partial class SmartControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmartControl));
            CCWin.CmSysButton sysButtonSkin1 = new CCWin.CmSysButton();
            this.skinPictureBox5 = new CCWin.SkinControl.SkinPictureBox();
            this.toolStripContainer2 = new System.Windows.Forms.ToolStripContainer();
            this.skinPictureBox1 = new CCWin.SkinControl.SkinPictureBox();
            this.skinToolStripMain = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.MaintoolSButton_Picture = new System.Windows.Forms.ToolStripButton();
            this.MaintoolSButton_Color = new System.Windows.Forms.ToolStripButton();
            this.MaintoolSButton_ECOPower = new System.Windows.Forms.ToolStripButton();
            this.MaintoolSButton_Other = new System.Windows.Forms.ToolStripButton();
            this.MaintoolSButton_Setup = new System.Windows.Forms.ToolStripButton();
            this.skinTabControlMain = new CCWin.SkinControl.SkinTabControl();
            this.skinTabPage1 = new CCWin.SkinControl.SkinTabPage();
            this.skinTabPage2 = new CCWin.SkinControl.SkinTabPage();
            this.skinTabPage3 = new CCWin.SkinControl.SkinTabPage();
            this.skinTabPage4 = new CCWin.SkinControl.SkinTabPage();
            this.SetupskinTabPage5 = new CCWin.SkinControl.SkinTabPage();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MainTraytoolStripMenuItem__AutoUpgrade = new System.Windows.Forms.ToolStripMenuItem();
            this.MainTraytoolStripMenuItem_BootStartUp = new System.Windows.Forms.ToolStripMenuItem();
            this.MainTraytoolStripMenuItem__Rescan = new System.Windows.Forms.ToolStripMenuItem();
            this.MainTraytoolStripMenuItem__Language = new System.Windows.Forms.ToolStripMenuItem();
            this.en_US_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.de_DE_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.es_ES_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.el_GR_greekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fr_FR_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.it_IT_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hu_HU_hungarianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nl_NL_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pt_PT_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pt_BR_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ru_RU_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pl_PL_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sv_SE_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fi_FI_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tr_TR_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uk_UA_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cs_CZ_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zh_CN_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zh_TW_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ja_JP_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ko_KR_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.screentoolStripMenuItemNoTranslate = new System.Windows.Forms.ToolStripMenuItem();
            this.display1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noneGridD1ToolStripMenuItem__0 = new System.Windows.Forms.ToolStripMenuItem();
            this.singleGridD1ToolStripMenuItem__1 = new System.Windows.Forms.ToolStripMenuItem();
            this.verDoubleGridD1ToolStripMenuItem__2 = new System.Windows.Forms.ToolStripMenuItem();
            this.horDoubleGridD1ToolStripMenuItem__3 = new System.Windows.Forms.ToolStripMenuItem();
            this.horTripleGridD1ToolStripMenuItem__4 = new System.Windows.Forms.ToolStripMenuItem();
            this.majorLeftGridD1ToolStripMenuItem__5 = new System.Windows.Forms.ToolStripMenuItem();
            this.majorRightGridD1ToolStripMenuItem__6 = new System.Windows.Forms.ToolStripMenuItem();
            this.quadGridD1ToolStripMenuItem__7 = new System.Windows.Forms.ToolStripMenuItem();
            this.leftThreeGridD1ToolStripMenuItem__8 = new System.Windows.Forms.ToolStripMenuItem();
            this.rightThreeGridD1ToolStripMenuItem__9 = new System.Windows.Forms.ToolStripMenuItem();
            this.lineFourGridD1ToolStripMenuItem__10 = new System.Windows.Forms.ToolStripMenuItem();
            this.leftFiveGridD1ToolStripMenuItem__11 = new System.Windows.Forms.ToolStripMenuItem();
            this.rightFiveGridD1ToolStripMenuItem__12 = new System.Windows.Forms.ToolStripMenuItem();
            this.topFiveGridD1ToolStripMenuItem__13 = new System.Windows.Forms.ToolStripMenuItem();
            this.underFiveGridD1ToolStripMenuItem__14 = new System.Windows.Forms.ToolStripMenuItem();
            this.leftSevenGridD1ToolStripMenuItem__15 = new System.Windows.Forms.ToolStripMenuItem();
            this.rightSevenGridD1ToolStripMenuItem__16 = new System.Windows.Forms.ToolStripMenuItem();
            this.eightGridD1ToolStripMenuItem__17 = new System.Windows.Forms.ToolStripMenuItem();
            this.PIPleftdownGridD1ToolStripMenuItem__18 = new System.Windows.Forms.ToolStripMenuItem();
            this.PIPlefttopGridD1ToolStripMenuItem__19 = new System.Windows.Forms.ToolStripMenuItem();
            this.PIPrightdownGridD1ToolStripMenuItem__20 = new System.Windows.Forms.ToolStripMenuItem();
            this.PIPrighttopGridD1ToolStripMenuItem__21 = new System.Windows.Forms.ToolStripMenuItem();
            this.display2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noneGridD2ToolStripMenuItem__0 = new System.Windows.Forms.ToolStripMenuItem();
            this.singleGridD2ToolStripMenuItem__1 = new System.Windows.Forms.ToolStripMenuItem();
            this.verDoubleGridD2ToolStripMenuItem__2 = new System.Windows.Forms.ToolStripMenuItem();
            this.horDoubleGridD2ToolStripMenuItem__3 = new System.Windows.Forms.ToolStripMenuItem();
            this.horTripleGridD2ToolStripMenuItem__4 = new System.Windows.Forms.ToolStripMenuItem();
            this.majorLeftGridD2ToolStripMenuItem__5 = new System.Windows.Forms.ToolStripMenuItem();
            this.majorRightGridD2ToolStripMenuItem__6 = new System.Windows.Forms.ToolStripMenuItem();
            this.quadGridD2ToolStripMenuItem__7 = new System.Windows.Forms.ToolStripMenuItem();
            this.leftThreeGridD2ToolStripMenuItem__8 = new System.Windows.Forms.ToolStripMenuItem();
            this.rightThreeGridD2ToolStripMenuItem__9 = new System.Windows.Forms.ToolStripMenuItem();
            this.lineFourGridD2ToolStripMenuItem__10 = new System.Windows.Forms.ToolStripMenuItem();
            this.leftFiveGridD2ToolStripMenuItem__11 = new System.Windows.Forms.ToolStripMenuItem();
            this.rightFiveGridD2ToolStripMenuItem__12 = new System.Windows.Forms.ToolStripMenuItem();
            this.topFiveGridD2ToolStripMenuItem__13 = new System.Windows.Forms.ToolStripMenuItem();
            this.underFiveGridD2ToolStripMenuItem__14 = new System.Windows.Forms.ToolStripMenuItem();
            this.leftSevenGridD2ToolStripMenuItem__15 = new System.Windows.Forms.ToolStripMenuItem();
            this.rightSevenGridD2ToolStripMenuItem__16 = new System.Windows.Forms.ToolStripMenuItem();
            this.eightGridD2ToolStripMenuItem__17 = new System.Windows.Forms.ToolStripMenuItem();
            this.PIPleftdownGridD2ToolStripMenuItem__18 = new System.Windows.Forms.ToolStripMenuItem();
            this.PIPlefttopGridD2ToolStripMenuItem__19 = new System.Windows.Forms.ToolStripMenuItem();
            this.PIPrightdownGridD2ToolStripMenuItem__20 = new System.Windows.Forms.ToolStripMenuItem();
            this.PIPrighttopGridD2ToolStripMenuItem__21 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem__MultiDisplay = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem__Internal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem__Clone = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem__Extend = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem__External = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem__Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.MainTraytoolStripMenuItem__Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.SmartControllabel__DisplayID = new System.Windows.Forms.Label();
            this.timerUpgradeCheck = new System.Windows.Forms.Timer(this.components);
            this.toolStripContainer2.ContentPanel.SuspendLayout();
            this.toolStripContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).BeginInit();
            this.skinToolStripMain.SuspendLayout();
            this.skinTabControlMain.SuspendLayout();
            this.contextMenuStripTray.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // skinPictureBox5
            // 
            this.skinPictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.skinPictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox5.Image")));
            this.skinPictureBox5.Location = new System.Drawing.Point(21, 42);
            this.skinPictureBox5.Name = "skinPictureBox5";
            this.skinPictureBox5.Size = new System.Drawing.Size(981, 140);
            this.skinPictureBox5.TabIndex = 51;
            this.skinPictureBox5.TabStop = false;
            // 
            // toolStripContainer2
            // 
            this.toolStripContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.toolStripContainer2.ContentPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(69)))), ((int)(((byte)(125)))));
            this.toolStripContainer2.ContentPanel.Controls.Add(this.skinPictureBox1);
            this.toolStripContainer2.ContentPanel.Controls.Add(this.skinToolStripMain);
            this.toolStripContainer2.ContentPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.toolStripContainer2.ContentPanel.Size = new System.Drawing.Size(225, 482);
            this.toolStripContainer2.Location = new System.Drawing.Point(21, 197);
            this.toolStripContainer2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.toolStripContainer2.Name = "toolStripContainer2";
            this.toolStripContainer2.Size = new System.Drawing.Size(225, 507);
            this.toolStripContainer2.TabIndex = 6;
            this.toolStripContainer2.Text = "toolStripContainer2";
            // 
            // skinPictureBox1
            // 
            this.skinPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox1.Image")));
            this.skinPictureBox1.Location = new System.Drawing.Point(74, 413);
            this.skinPictureBox1.Name = "skinPictureBox1";
            this.skinPictureBox1.Size = new System.Drawing.Size(87, 88);
            this.skinPictureBox1.TabIndex = 51;
            this.skinPictureBox1.TabStop = false;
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
            this.skinToolStripMain.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripMain.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStripMain.BindTabControl = this.skinTabControlMain;
            this.skinToolStripMain.Dock = System.Windows.Forms.DockStyle.None;
            this.skinToolStripMain.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinToolStripMain.Fore = System.Drawing.Color.Black;
            this.skinToolStripMain.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.skinToolStripMain.HoverFore = System.Drawing.Color.White;
            this.skinToolStripMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.skinToolStripMain.ItemAnamorphosis = false;
            this.skinToolStripMain.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStripMain.ItemBorderShow = true;
            this.skinToolStripMain.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStripMain.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(174)))), ((int)(((byte)(221)))));
            this.skinToolStripMain.ItemRadius = 4;
            this.skinToolStripMain.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MaintoolSButton_Picture,
            this.MaintoolSButton_Color,
            this.MaintoolSButton_ECOPower,
            this.MaintoolSButton_Other,
            this.MaintoolSButton_Setup});
            this.skinToolStripMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.skinToolStripMain.Location = new System.Drawing.Point(0, -2);
            this.skinToolStripMain.Name = "skinToolStripMain";
            this.skinToolStripMain.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStripMain.Size = new System.Drawing.Size(225, 454);
            this.skinToolStripMain.SkinAllColor = true;
            this.skinToolStripMain.TabIndex = 1;
            this.skinToolStripMain.Text = "skinToolStrip1";
            this.skinToolStripMain.TitleAnamorphosis = true;
            this.skinToolStripMain.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinToolStripMain.TitleRadius = 4;
            this.skinToolStripMain.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // MaintoolSButton_Picture
            // 
            this.MaintoolSButton_Picture.AutoSize = false;
            this.MaintoolSButton_Picture.AutoToolTip = false;
            this.MaintoolSButton_Picture.Checked = true;
            this.MaintoolSButton_Picture.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MaintoolSButton_Picture.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaintoolSButton_Picture.ForeColor = System.Drawing.Color.Black;
            this.MaintoolSButton_Picture.Image = ((System.Drawing.Image)(resources.GetObject("MaintoolSButton_Picture.Image")));
            this.MaintoolSButton_Picture.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MaintoolSButton_Picture.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MaintoolSButton_Picture.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.MaintoolSButton_Picture.Name = "MaintoolSButton_Picture";
            this.MaintoolSButton_Picture.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MaintoolSButton_Picture.Size = new System.Drawing.Size(260, 80);
            this.MaintoolSButton_Picture.Tag = "0";
            this.MaintoolSButton_Picture.Text = "Picture";
            this.MaintoolSButton_Picture.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MaintoolSButton_Picture.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // MaintoolSButton_Color
            // 
            this.MaintoolSButton_Color.AutoSize = false;
            this.MaintoolSButton_Color.AutoToolTip = false;
            this.MaintoolSButton_Color.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaintoolSButton_Color.Image = ((System.Drawing.Image)(resources.GetObject("MaintoolSButton_Color.Image")));
            this.MaintoolSButton_Color.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MaintoolSButton_Color.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MaintoolSButton_Color.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.MaintoolSButton_Color.Name = "MaintoolSButton_Color";
            this.MaintoolSButton_Color.Size = new System.Drawing.Size(260, 80);
            this.MaintoolSButton_Color.Tag = "1";
            this.MaintoolSButton_Color.Text = "Color";
            this.MaintoolSButton_Color.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MaintoolSButton_ECOPower
            // 
            this.MaintoolSButton_ECOPower.AutoSize = false;
            this.MaintoolSButton_ECOPower.AutoToolTip = false;
            this.MaintoolSButton_ECOPower.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaintoolSButton_ECOPower.Image = ((System.Drawing.Image)(resources.GetObject("MaintoolSButton_ECOPower.Image")));
            this.MaintoolSButton_ECOPower.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MaintoolSButton_ECOPower.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MaintoolSButton_ECOPower.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.MaintoolSButton_ECOPower.Name = "MaintoolSButton_ECOPower";
            this.MaintoolSButton_ECOPower.Size = new System.Drawing.Size(260, 80);
            this.MaintoolSButton_ECOPower.Tag = "2";
            this.MaintoolSButton_ECOPower.Text = "ECO Power";
            this.MaintoolSButton_ECOPower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MaintoolSButton_Other
            // 
            this.MaintoolSButton_Other.AutoSize = false;
            this.MaintoolSButton_Other.AutoToolTip = false;
            this.MaintoolSButton_Other.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaintoolSButton_Other.Image = ((System.Drawing.Image)(resources.GetObject("MaintoolSButton_Other.Image")));
            this.MaintoolSButton_Other.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MaintoolSButton_Other.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MaintoolSButton_Other.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.MaintoolSButton_Other.Name = "MaintoolSButton_Other";
            this.MaintoolSButton_Other.Size = new System.Drawing.Size(260, 80);
            this.MaintoolSButton_Other.Tag = "3";
            this.MaintoolSButton_Other.Text = "Other";
            this.MaintoolSButton_Other.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MaintoolSButton_Setup
            // 
            this.MaintoolSButton_Setup.AutoSize = false;
            this.MaintoolSButton_Setup.AutoToolTip = false;
            this.MaintoolSButton_Setup.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaintoolSButton_Setup.Image = ((System.Drawing.Image)(resources.GetObject("MaintoolSButton_Setup.Image")));
            this.MaintoolSButton_Setup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MaintoolSButton_Setup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MaintoolSButton_Setup.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.MaintoolSButton_Setup.Name = "MaintoolSButton_Setup";
            this.MaintoolSButton_Setup.Size = new System.Drawing.Size(260, 80);
            this.MaintoolSButton_Setup.Tag = "4";
            this.MaintoolSButton_Setup.Text = "Setup";
            this.MaintoolSButton_Setup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.skinTabControlMain.Controls.Add(this.skinTabPage3);
            this.skinTabControlMain.Controls.Add(this.skinTabPage4);
            this.skinTabControlMain.Controls.Add(this.SetupskinTabPage5);
            this.skinTabControlMain.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.skinTabControlMain.HeadBack = null;
            this.skinTabControlMain.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.skinTabControlMain.ItemSize = new System.Drawing.Size(70, 36);
            this.skinTabControlMain.Location = new System.Drawing.Point(244, 197);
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
            this.skinTabControlMain.SelectedIndex = 0;
            this.skinTabControlMain.Size = new System.Drawing.Size(761, 507);
            this.skinTabControlMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.skinTabControlMain.TabIndex = 5;
            // 
            // skinTabPage1
            // 
            this.skinTabPage1.BackColor = System.Drawing.Color.White;
            this.skinTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage1.ForeColor = System.Drawing.Color.Black;
            this.skinTabPage1.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage1.Name = "skinTabPage1";
            this.skinTabPage1.Size = new System.Drawing.Size(725, 507);
            this.skinTabPage1.TabIndex = 5;
            this.skinTabPage1.TabItemImage = null;
            this.skinTabPage1.Tag = "WF_Picture";
            this.skinTabPage1.Text = "skinTabPage5";
            // 
            // skinTabPage2
            // 
            this.skinTabPage2.BackColor = System.Drawing.Color.White;
            this.skinTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage2.ForeColor = System.Drawing.Color.Black;
            this.skinTabPage2.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.skinTabPage2.Name = "skinTabPage2";
            this.skinTabPage2.Size = new System.Drawing.Size(725, 507);
            this.skinTabPage2.TabIndex = 1;
            this.skinTabPage2.TabItemImage = null;
            this.skinTabPage2.Tag = "WF_Color";
            this.skinTabPage2.Text = "skinTabPage2";
            // 
            // skinTabPage3
            // 
            this.skinTabPage3.BackColor = System.Drawing.Color.White;
            this.skinTabPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage3.ForeColor = System.Drawing.Color.Black;
            this.skinTabPage3.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.skinTabPage3.Name = "skinTabPage3";
            this.skinTabPage3.Size = new System.Drawing.Size(725, 507);
            this.skinTabPage3.TabIndex = 2;
            this.skinTabPage3.TabItemImage = null;
            this.skinTabPage3.Tag = "WF_ECOPower";
            this.skinTabPage3.Text = "skinTabPage3";
            // 
            // skinTabPage4
            // 
            this.skinTabPage4.BackColor = System.Drawing.Color.White;
            this.skinTabPage4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage4.ForeColor = System.Drawing.Color.Black;
            this.skinTabPage4.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.skinTabPage4.Name = "skinTabPage4";
            this.skinTabPage4.Size = new System.Drawing.Size(725, 507);
            this.skinTabPage4.TabIndex = 3;
            this.skinTabPage4.TabItemImage = null;
            this.skinTabPage4.Tag = "WF_Other";
            this.skinTabPage4.Text = "skinTabPage4";
            // 
            // skinTabPage5
            // 
            this.SetupskinTabPage5.BackColor = System.Drawing.Color.White;
            this.SetupskinTabPage5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SetupskinTabPage5.ForeColor = System.Drawing.Color.Black;
            this.SetupskinTabPage5.Location = new System.Drawing.Point(36, 0);
            this.SetupskinTabPage5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.SetupskinTabPage5.Name = "SetupskinTabPage5";
            this.SetupskinTabPage5.Size = new System.Drawing.Size(725, 507);
            this.SetupskinTabPage5.TabIndex = 4;
            this.SetupskinTabPage5.TabItemImage = null;
            this.SetupskinTabPage5.Tag = "WF_Setup";
            this.SetupskinTabPage5.Text = "skinTabPage5";
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStripTray;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "SmartControl";
            this.notifyIcon.Visible = true;
            // 
            // contextMenuStripTray
            // 
            this.contextMenuStripTray.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.contextMenuStripTray.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MainTraytoolStripMenuItem__AutoUpgrade,
            this.MainTraytoolStripMenuItem_BootStartUp,
            this.MainTraytoolStripMenuItem__Rescan,
            this.MainTraytoolStripMenuItem__Language,
            this.screentoolStripMenuItemNoTranslate,
            this.toolStripMenuItem__MultiDisplay,
            this.MainTraytoolStripMenuItem__Exit});
            this.contextMenuStripTray.Name = "contextMenuStripTray";
            this.contextMenuStripTray.Size = new System.Drawing.Size(181, 180);
            this.contextMenuStripTray.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripTray_Opening);
            // 
            // MainTraytoolStripMenuItem__AutoUpgrade
            // 
            this.MainTraytoolStripMenuItem__AutoUpgrade.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.MainTraytoolStripMenuItem__AutoUpgrade.Name = "MainTraytoolStripMenuItem__AutoUpgrade";
            this.MainTraytoolStripMenuItem__AutoUpgrade.Size = new System.Drawing.Size(180, 22);
            this.MainTraytoolStripMenuItem__AutoUpgrade.Text = "AutoUpgrade";
            // 
            // MainTraytoolStripMenuItem_BootStartUp
            // 
            this.MainTraytoolStripMenuItem_BootStartUp.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MainTraytoolStripMenuItem_BootStartUp.Name = "MainTraytoolStripMenuItem_BootStartUp";
            this.MainTraytoolStripMenuItem_BootStartUp.Size = new System.Drawing.Size(180, 22);
            this.MainTraytoolStripMenuItem_BootStartUp.Text = "AutoStart";
            // 
            // MainTraytoolStripMenuItem__Rescan
            // 
            this.MainTraytoolStripMenuItem__Rescan.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.MainTraytoolStripMenuItem__Rescan.Name = "MainTraytoolStripMenuItem__Rescan";
            this.MainTraytoolStripMenuItem__Rescan.Size = new System.Drawing.Size(180, 22);
            this.MainTraytoolStripMenuItem__Rescan.Text = "Rescan";
            // 
            // MainTraytoolStripMenuItem__Language
            // 
            this.MainTraytoolStripMenuItem__Language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.en_US_ToolStripMenuItem,
            this.de_DE_ToolStripMenuItem,
            this.es_ES_ToolStripMenuItem,
            this.el_GR_greekToolStripMenuItem,
            this.fr_FR_ToolStripMenuItem,
            this.it_IT_ToolStripMenuItem,
            this.hu_HU_hungarianToolStripMenuItem,
            this.nl_NL_ToolStripMenuItem,
            this.pt_PT_ToolStripMenuItem,
            this.pt_BR_ToolStripMenuItem,
            this.ru_RU_ToolStripMenuItem,
            this.pl_PL_ToolStripMenuItem,
            this.sv_SE_ToolStripMenuItem,
            this.fi_FI_ToolStripMenuItem,
            this.tr_TR_ToolStripMenuItem,
            this.uk_UA_ToolStripMenuItem,
            this.cs_CZ_ToolStripMenuItem,
            this.zh_CN_ToolStripMenuItem,
            this.zh_TW_ToolStripMenuItem,
            this.ja_JP_ToolStripMenuItem,
            this.ko_KR_ToolStripMenuItem});
            this.MainTraytoolStripMenuItem__Language.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.MainTraytoolStripMenuItem__Language.Name = "MainTraytoolStripMenuItem__Language";
            this.MainTraytoolStripMenuItem__Language.Size = new System.Drawing.Size(180, 22);
            this.MainTraytoolStripMenuItem__Language.Text = "Language";
            // 
            // en_US_ToolStripMenuItem
            // 
            this.en_US_ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.en_US_ToolStripMenuItem.Name = "en_US_ToolStripMenuItem";
            this.en_US_ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.en_US_ToolStripMenuItem.Text = "English";
            // 
            // de_DE_ToolStripMenuItem
            // 
            this.de_DE_ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.de_DE_ToolStripMenuItem.Name = "de_DE_ToolStripMenuItem";
            this.de_DE_ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.de_DE_ToolStripMenuItem.Text = "Deutsch";
            // 
            // es_ES_ToolStripMenuItem
            // 
            this.es_ES_ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.es_ES_ToolStripMenuItem.Name = "es_ES_ToolStripMenuItem";
            this.es_ES_ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.es_ES_ToolStripMenuItem.Text = "Español";
            // 
            // el_GR_greekToolStripMenuItem
            // 
            this.el_GR_greekToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.el_GR_greekToolStripMenuItem.Name = "el_GR_greekToolStripMenuItem";
            this.el_GR_greekToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.el_GR_greekToolStripMenuItem.Text = "Ελληνική";
            // 
            // fr_FR_ToolStripMenuItem
            // 
            this.fr_FR_ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.fr_FR_ToolStripMenuItem.Name = "fr_FR_ToolStripMenuItem";
            this.fr_FR_ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.fr_FR_ToolStripMenuItem.Text = "Français";
            // 
            // it_IT_ToolStripMenuItem
            // 
            this.it_IT_ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.it_IT_ToolStripMenuItem.Name = "it_IT_ToolStripMenuItem";
            this.it_IT_ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.it_IT_ToolStripMenuItem.Text = "Italian";
            // 
            // hu_HU_hungarianToolStripMenuItem
            // 
            this.hu_HU_hungarianToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.hu_HU_hungarianToolStripMenuItem.Name = "hu_HU_hungarianToolStripMenuItem";
            this.hu_HU_hungarianToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.hu_HU_hungarianToolStripMenuItem.Text = "Maryar";
            // 
            // nl_NL_ToolStripMenuItem
            // 
            this.nl_NL_ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.nl_NL_ToolStripMenuItem.Name = "nl_NL_ToolStripMenuItem";
            this.nl_NL_ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.nl_NL_ToolStripMenuItem.Text = "Nederlands";
            // 
            // pt_PT_ToolStripMenuItem
            // 
            this.pt_PT_ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.pt_PT_ToolStripMenuItem.Name = "pt_PT_ToolStripMenuItem";
            this.pt_PT_ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.pt_PT_ToolStripMenuItem.Text = "Europe";
            // 
            // pt_BR_ToolStripMenuItem
            // 
            this.pt_BR_ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.pt_BR_ToolStripMenuItem.Name = "pt_BR_ToolStripMenuItem";
            this.pt_BR_ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.pt_BR_ToolStripMenuItem.Text = "Português do Brazil";
            // 
            // ru_RU_ToolStripMenuItem
            // 
            this.ru_RU_ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.ru_RU_ToolStripMenuItem.Name = "ru_RU_ToolStripMenuItem";
            this.ru_RU_ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.ru_RU_ToolStripMenuItem.Text = "Русский";
            // 
            // pl_PL_ToolStripMenuItem
            // 
            this.pl_PL_ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.pl_PL_ToolStripMenuItem.Name = "pl_PL_ToolStripMenuItem";
            this.pl_PL_ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.pl_PL_ToolStripMenuItem.Text = "Polski";
            // 
            // sv_SE_ToolStripMenuItem
            // 
            this.sv_SE_ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.sv_SE_ToolStripMenuItem.Name = "sv_SE_ToolStripMenuItem";
            this.sv_SE_ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.sv_SE_ToolStripMenuItem.Text = "Svenska";
            // 
            // fi_FI_ToolStripMenuItem
            // 
            this.fi_FI_ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.fi_FI_ToolStripMenuItem.Name = "fi_FI_ToolStripMenuItem";
            this.fi_FI_ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.fi_FI_ToolStripMenuItem.Text = "Suomi";
            // 
            // tr_TR_ToolStripMenuItem
            // 
            this.tr_TR_ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tr_TR_ToolStripMenuItem.Name = "tr_TR_ToolStripMenuItem";
            this.tr_TR_ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.tr_TR_ToolStripMenuItem.Text = "Türkçe";
            // 
            // uk_UA_ToolStripMenuItem
            // 
            this.uk_UA_ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.uk_UA_ToolStripMenuItem.Name = "uk_UA_ToolStripMenuItem";
            this.uk_UA_ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.uk_UA_ToolStripMenuItem.Text = "Українська";
            // 
            // cs_CZ_ToolStripMenuItem
            // 
            this.cs_CZ_ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.cs_CZ_ToolStripMenuItem.Name = "cs_CZ_ToolStripMenuItem";
            this.cs_CZ_ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.cs_CZ_ToolStripMenuItem.Text = "Čeština";
            // 
            // zh_CN_ToolStripMenuItem
            // 
            this.zh_CN_ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.zh_CN_ToolStripMenuItem.Name = "zh_CN_ToolStripMenuItem";
            this.zh_CN_ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.zh_CN_ToolStripMenuItem.Text = "简体中文";
            // 
            // zh_TW_ToolStripMenuItem
            // 
            this.zh_TW_ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.zh_TW_ToolStripMenuItem.Name = "zh_TW_ToolStripMenuItem";
            this.zh_TW_ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.zh_TW_ToolStripMenuItem.Text = "繁體中文";
            // 
            // ja_JP_ToolStripMenuItem
            // 
            this.ja_JP_ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.ja_JP_ToolStripMenuItem.Name = "ja_JP_ToolStripMenuItem";
            this.ja_JP_ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.ja_JP_ToolStripMenuItem.Text = "日本語";
            // 
            // ko_KR_ToolStripMenuItem
            // 
            this.ko_KR_ToolStripMenuItem.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.ko_KR_ToolStripMenuItem.Name = "ko_KR_ToolStripMenuItem";
            this.ko_KR_ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.ko_KR_ToolStripMenuItem.Text = "한국어";
            // 
            // screentoolStripMenuItemNoTranslate
            // 
            this.screentoolStripMenuItemNoTranslate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.display1ToolStripMenuItem,
            this.display2ToolStripMenuItem,
            this.exitScreenToolStripMenuItem});
            this.screentoolStripMenuItemNoTranslate.Name = "screentoolStripMenuItemNoTranslate";
            this.screentoolStripMenuItemNoTranslate.Size = new System.Drawing.Size(180, 22);
            this.screentoolStripMenuItemNoTranslate.Text = "SmartDesktop";
            this.screentoolStripMenuItemNoTranslate.Visible = false;
            // 
            // display1ToolStripMenuItem
            // 
            this.display1ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noneGridD1ToolStripMenuItem__0,
            this.singleGridD1ToolStripMenuItem__1,
            this.verDoubleGridD1ToolStripMenuItem__2,
            this.horDoubleGridD1ToolStripMenuItem__3,
            this.horTripleGridD1ToolStripMenuItem__4,
            this.majorLeftGridD1ToolStripMenuItem__5,
            this.majorRightGridD1ToolStripMenuItem__6,
            this.quadGridD1ToolStripMenuItem__7,
            this.leftThreeGridD1ToolStripMenuItem__8,
            this.rightThreeGridD1ToolStripMenuItem__9,
            this.lineFourGridD1ToolStripMenuItem__10,
            this.leftFiveGridD1ToolStripMenuItem__11,
            this.rightFiveGridD1ToolStripMenuItem__12,
            this.topFiveGridD1ToolStripMenuItem__13,
            this.underFiveGridD1ToolStripMenuItem__14,
            this.leftSevenGridD1ToolStripMenuItem__15,
            this.rightSevenGridD1ToolStripMenuItem__16,
            this.eightGridD1ToolStripMenuItem__17,
            this.PIPleftdownGridD1ToolStripMenuItem__18,
            this.PIPlefttopGridD1ToolStripMenuItem__19,
            this.PIPrightdownGridD1ToolStripMenuItem__20,
            this.PIPrighttopGridD1ToolStripMenuItem__21});
            this.display1ToolStripMenuItem.Name = "display1ToolStripMenuItem";
            this.display1ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.display1ToolStripMenuItem.Text = "Display1";
            // 
            // noneGridD1ToolStripMenuItem__0
            // 
            this.noneGridD1ToolStripMenuItem__0.Image = ((System.Drawing.Image)(resources.GetObject("noneGridD1ToolStripMenuItem__0.Image")));
            this.noneGridD1ToolStripMenuItem__0.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.noneGridD1ToolStripMenuItem__0.Name = "noneGridD1ToolStripMenuItem__0";
            this.noneGridD1ToolStripMenuItem__0.Size = new System.Drawing.Size(180, 22);
            this.noneGridD1ToolStripMenuItem__0.Text = " ";
            // 
            // singleGridD1ToolStripMenuItem__1
            // 
            this.singleGridD1ToolStripMenuItem__1.Image = ((System.Drawing.Image)(resources.GetObject("singleGridD1ToolStripMenuItem__1.Image")));
            this.singleGridD1ToolStripMenuItem__1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.singleGridD1ToolStripMenuItem__1.Name = "singleGridD1ToolStripMenuItem__1";
            this.singleGridD1ToolStripMenuItem__1.Size = new System.Drawing.Size(180, 22);
            this.singleGridD1ToolStripMenuItem__1.Text = " ";
            // 
            // verDoubleGridD1ToolStripMenuItem__2
            // 
            this.verDoubleGridD1ToolStripMenuItem__2.Image = ((System.Drawing.Image)(resources.GetObject("verDoubleGridD1ToolStripMenuItem__2.Image")));
            this.verDoubleGridD1ToolStripMenuItem__2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.verDoubleGridD1ToolStripMenuItem__2.Name = "verDoubleGridD1ToolStripMenuItem__2";
            this.verDoubleGridD1ToolStripMenuItem__2.Size = new System.Drawing.Size(180, 22);
            this.verDoubleGridD1ToolStripMenuItem__2.Text = " ";
            // 
            // horDoubleGridD1ToolStripMenuItem__3
            // 
            this.horDoubleGridD1ToolStripMenuItem__3.Image = ((System.Drawing.Image)(resources.GetObject("horDoubleGridD1ToolStripMenuItem__3.Image")));
            this.horDoubleGridD1ToolStripMenuItem__3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.horDoubleGridD1ToolStripMenuItem__3.Name = "horDoubleGridD1ToolStripMenuItem__3";
            this.horDoubleGridD1ToolStripMenuItem__3.Size = new System.Drawing.Size(180, 22);
            this.horDoubleGridD1ToolStripMenuItem__3.Text = " ";
            // 
            // horTripleGridD1ToolStripMenuItem__4
            // 
            this.horTripleGridD1ToolStripMenuItem__4.Image = ((System.Drawing.Image)(resources.GetObject("horTripleGridD1ToolStripMenuItem__4.Image")));
            this.horTripleGridD1ToolStripMenuItem__4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.horTripleGridD1ToolStripMenuItem__4.Name = "horTripleGridD1ToolStripMenuItem__4";
            this.horTripleGridD1ToolStripMenuItem__4.Size = new System.Drawing.Size(180, 22);
            this.horTripleGridD1ToolStripMenuItem__4.Text = " ";
            // 
            // majorLeftGridD1ToolStripMenuItem__5
            // 
            this.majorLeftGridD1ToolStripMenuItem__5.Image = ((System.Drawing.Image)(resources.GetObject("majorLeftGridD1ToolStripMenuItem__5.Image")));
            this.majorLeftGridD1ToolStripMenuItem__5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.majorLeftGridD1ToolStripMenuItem__5.Name = "majorLeftGridD1ToolStripMenuItem__5";
            this.majorLeftGridD1ToolStripMenuItem__5.Size = new System.Drawing.Size(180, 22);
            this.majorLeftGridD1ToolStripMenuItem__5.Text = " ";
            // 
            // majorRightGridD1ToolStripMenuItem__6
            // 
            this.majorRightGridD1ToolStripMenuItem__6.Image = ((System.Drawing.Image)(resources.GetObject("majorRightGridD1ToolStripMenuItem__6.Image")));
            this.majorRightGridD1ToolStripMenuItem__6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.majorRightGridD1ToolStripMenuItem__6.Name = "majorRightGridD1ToolStripMenuItem__6";
            this.majorRightGridD1ToolStripMenuItem__6.Size = new System.Drawing.Size(180, 22);
            this.majorRightGridD1ToolStripMenuItem__6.Text = " ";
            // 
            // quadGridD1ToolStripMenuItem__7
            // 
            this.quadGridD1ToolStripMenuItem__7.Image = ((System.Drawing.Image)(resources.GetObject("quadGridD1ToolStripMenuItem__7.Image")));
            this.quadGridD1ToolStripMenuItem__7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.quadGridD1ToolStripMenuItem__7.Name = "quadGridD1ToolStripMenuItem__7";
            this.quadGridD1ToolStripMenuItem__7.Size = new System.Drawing.Size(180, 22);
            this.quadGridD1ToolStripMenuItem__7.Text = " ";
            // 
            // leftThreeGridD1ToolStripMenuItem__8
            // 
            this.leftThreeGridD1ToolStripMenuItem__8.Image = ((System.Drawing.Image)(resources.GetObject("leftThreeGridD1ToolStripMenuItem__8.Image")));
            this.leftThreeGridD1ToolStripMenuItem__8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.leftThreeGridD1ToolStripMenuItem__8.Name = "leftThreeGridD1ToolStripMenuItem__8";
            this.leftThreeGridD1ToolStripMenuItem__8.Size = new System.Drawing.Size(180, 22);
            this.leftThreeGridD1ToolStripMenuItem__8.Text = " ";
            // 
            // rightThreeGridD1ToolStripMenuItem__9
            // 
            this.rightThreeGridD1ToolStripMenuItem__9.Image = ((System.Drawing.Image)(resources.GetObject("rightThreeGridD1ToolStripMenuItem__9.Image")));
            this.rightThreeGridD1ToolStripMenuItem__9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rightThreeGridD1ToolStripMenuItem__9.Name = "rightThreeGridD1ToolStripMenuItem__9";
            this.rightThreeGridD1ToolStripMenuItem__9.Size = new System.Drawing.Size(180, 22);
            this.rightThreeGridD1ToolStripMenuItem__9.Text = " ";
            // 
            // lineFourGridD1ToolStripMenuItem__10
            // 
            this.lineFourGridD1ToolStripMenuItem__10.Image = ((System.Drawing.Image)(resources.GetObject("lineFourGridD1ToolStripMenuItem__10.Image")));
            this.lineFourGridD1ToolStripMenuItem__10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lineFourGridD1ToolStripMenuItem__10.Name = "lineFourGridD1ToolStripMenuItem__10";
            this.lineFourGridD1ToolStripMenuItem__10.Size = new System.Drawing.Size(180, 22);
            this.lineFourGridD1ToolStripMenuItem__10.Text = " ";
            // 
            // leftFiveGridD1ToolStripMenuItem__11
            // 
            this.leftFiveGridD1ToolStripMenuItem__11.Image = ((System.Drawing.Image)(resources.GetObject("leftFiveGridD1ToolStripMenuItem__11.Image")));
            this.leftFiveGridD1ToolStripMenuItem__11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.leftFiveGridD1ToolStripMenuItem__11.Name = "leftFiveGridD1ToolStripMenuItem__11";
            this.leftFiveGridD1ToolStripMenuItem__11.Size = new System.Drawing.Size(180, 22);
            this.leftFiveGridD1ToolStripMenuItem__11.Text = " ";
            // 
            // rightFiveGridD1ToolStripMenuItem__12
            // 
            this.rightFiveGridD1ToolStripMenuItem__12.Image = ((System.Drawing.Image)(resources.GetObject("rightFiveGridD1ToolStripMenuItem__12.Image")));
            this.rightFiveGridD1ToolStripMenuItem__12.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rightFiveGridD1ToolStripMenuItem__12.Name = "rightFiveGridD1ToolStripMenuItem__12";
            this.rightFiveGridD1ToolStripMenuItem__12.Size = new System.Drawing.Size(180, 22);
            this.rightFiveGridD1ToolStripMenuItem__12.Text = " ";
            // 
            // topFiveGridD1ToolStripMenuItem__13
            // 
            this.topFiveGridD1ToolStripMenuItem__13.Image = ((System.Drawing.Image)(resources.GetObject("topFiveGridD1ToolStripMenuItem__13.Image")));
            this.topFiveGridD1ToolStripMenuItem__13.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.topFiveGridD1ToolStripMenuItem__13.Name = "topFiveGridD1ToolStripMenuItem__13";
            this.topFiveGridD1ToolStripMenuItem__13.Size = new System.Drawing.Size(180, 22);
            this.topFiveGridD1ToolStripMenuItem__13.Text = " ";
            // 
            // underFiveGridD1ToolStripMenuItem__14
            // 
            this.underFiveGridD1ToolStripMenuItem__14.Image = ((System.Drawing.Image)(resources.GetObject("underFiveGridD1ToolStripMenuItem__14.Image")));
            this.underFiveGridD1ToolStripMenuItem__14.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.underFiveGridD1ToolStripMenuItem__14.Name = "underFiveGridD1ToolStripMenuItem__14";
            this.underFiveGridD1ToolStripMenuItem__14.Size = new System.Drawing.Size(180, 22);
            this.underFiveGridD1ToolStripMenuItem__14.Text = " ";
            // 
            // leftSevenGridD1ToolStripMenuItem__15
            // 
            this.leftSevenGridD1ToolStripMenuItem__15.Image = ((System.Drawing.Image)(resources.GetObject("leftSevenGridD1ToolStripMenuItem__15.Image")));
            this.leftSevenGridD1ToolStripMenuItem__15.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.leftSevenGridD1ToolStripMenuItem__15.Name = "leftSevenGridD1ToolStripMenuItem__15";
            this.leftSevenGridD1ToolStripMenuItem__15.Size = new System.Drawing.Size(180, 22);
            this.leftSevenGridD1ToolStripMenuItem__15.Text = " ";
            // 
            // rightSevenGridD1ToolStripMenuItem__16
            // 
            this.rightSevenGridD1ToolStripMenuItem__16.Image = ((System.Drawing.Image)(resources.GetObject("rightSevenGridD1ToolStripMenuItem__16.Image")));
            this.rightSevenGridD1ToolStripMenuItem__16.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rightSevenGridD1ToolStripMenuItem__16.Name = "rightSevenGridD1ToolStripMenuItem__16";
            this.rightSevenGridD1ToolStripMenuItem__16.Size = new System.Drawing.Size(180, 22);
            this.rightSevenGridD1ToolStripMenuItem__16.Text = " ";
            // 
            // eightGridD1ToolStripMenuItem__17
            // 
            this.eightGridD1ToolStripMenuItem__17.Image = ((System.Drawing.Image)(resources.GetObject("eightGridD1ToolStripMenuItem__17.Image")));
            this.eightGridD1ToolStripMenuItem__17.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eightGridD1ToolStripMenuItem__17.Name = "eightGridD1ToolStripMenuItem__17";
            this.eightGridD1ToolStripMenuItem__17.Size = new System.Drawing.Size(180, 22);
            this.eightGridD1ToolStripMenuItem__17.Text = " ";
            // 
            // PIPleftdownGridD1ToolStripMenuItem__18
            // 
            this.PIPleftdownGridD1ToolStripMenuItem__18.Image = ((System.Drawing.Image)(resources.GetObject("PIPleftdownGridD1ToolStripMenuItem__18.Image")));
            this.PIPleftdownGridD1ToolStripMenuItem__18.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PIPleftdownGridD1ToolStripMenuItem__18.Name = "PIPleftdownGridD1ToolStripMenuItem__18";
            this.PIPleftdownGridD1ToolStripMenuItem__18.Size = new System.Drawing.Size(180, 22);
            this.PIPleftdownGridD1ToolStripMenuItem__18.Text = " ";
            // 
            // PIPlefttopGridD1ToolStripMenuItem__19
            // 
            this.PIPlefttopGridD1ToolStripMenuItem__19.Image = ((System.Drawing.Image)(resources.GetObject("PIPlefttopGridD1ToolStripMenuItem__19.Image")));
            this.PIPlefttopGridD1ToolStripMenuItem__19.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PIPlefttopGridD1ToolStripMenuItem__19.Name = "PIPlefttopGridD1ToolStripMenuItem__19";
            this.PIPlefttopGridD1ToolStripMenuItem__19.Size = new System.Drawing.Size(180, 22);
            this.PIPlefttopGridD1ToolStripMenuItem__19.Text = " ";
            // 
            // PIPrightdownGridD1ToolStripMenuItem__20
            // 
            this.PIPrightdownGridD1ToolStripMenuItem__20.Image = ((System.Drawing.Image)(resources.GetObject("PIPrightdownGridD1ToolStripMenuItem__20.Image")));
            this.PIPrightdownGridD1ToolStripMenuItem__20.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PIPrightdownGridD1ToolStripMenuItem__20.Name = "PIPrightdownGridD1ToolStripMenuItem__20";
            this.PIPrightdownGridD1ToolStripMenuItem__20.Size = new System.Drawing.Size(180, 22);
            this.PIPrightdownGridD1ToolStripMenuItem__20.Text = " ";
            // 
            // PIPrighttopGridD1ToolStripMenuItem__21
            // 
            this.PIPrighttopGridD1ToolStripMenuItem__21.Image = ((System.Drawing.Image)(resources.GetObject("PIPrighttopGridD1ToolStripMenuItem__21.Image")));
            this.PIPrighttopGridD1ToolStripMenuItem__21.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PIPrighttopGridD1ToolStripMenuItem__21.Name = "PIPrighttopGridD1ToolStripMenuItem__21";
            this.PIPrighttopGridD1ToolStripMenuItem__21.Size = new System.Drawing.Size(180, 22);
            this.PIPrighttopGridD1ToolStripMenuItem__21.Text = " ";
            // 
            // display2ToolStripMenuItem
            // 
            this.display2ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noneGridD2ToolStripMenuItem__0,
            this.singleGridD2ToolStripMenuItem__1,
            this.verDoubleGridD2ToolStripMenuItem__2,
            this.horDoubleGridD2ToolStripMenuItem__3,
            this.horTripleGridD2ToolStripMenuItem__4,
            this.majorLeftGridD2ToolStripMenuItem__5,
            this.majorRightGridD2ToolStripMenuItem__6,
            this.quadGridD2ToolStripMenuItem__7,
            this.leftThreeGridD2ToolStripMenuItem__8,
            this.rightThreeGridD2ToolStripMenuItem__9,
            this.lineFourGridD2ToolStripMenuItem__10,
            this.leftFiveGridD2ToolStripMenuItem__11,
            this.rightFiveGridD2ToolStripMenuItem__12,
            this.topFiveGridD2ToolStripMenuItem__13,
            this.underFiveGridD2ToolStripMenuItem__14,
            this.leftSevenGridD2ToolStripMenuItem__15,
            this.rightSevenGridD2ToolStripMenuItem__16,
            this.eightGridD2ToolStripMenuItem__17,
            this.PIPleftdownGridD2ToolStripMenuItem__18,
            this.PIPlefttopGridD2ToolStripMenuItem__19,
            this.PIPrightdownGridD2ToolStripMenuItem__20,
            this.PIPrighttopGridD2ToolStripMenuItem__21});
            this.display2ToolStripMenuItem.Name = "display2ToolStripMenuItem";
            this.display2ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.display2ToolStripMenuItem.Text = "Display2";
            // 
            // noneGridD2ToolStripMenuItem__0
            // 
            this.noneGridD2ToolStripMenuItem__0.Image = ((System.Drawing.Image)(resources.GetObject("noneGridD2ToolStripMenuItem__0.Image")));
            this.noneGridD2ToolStripMenuItem__0.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.noneGridD2ToolStripMenuItem__0.Name = "noneGridD2ToolStripMenuItem__0";
            this.noneGridD2ToolStripMenuItem__0.Size = new System.Drawing.Size(180, 22);
            this.noneGridD2ToolStripMenuItem__0.Text = " ";
            // 
            // singleGridD2ToolStripMenuItem__1
            // 
            this.singleGridD2ToolStripMenuItem__1.Image = ((System.Drawing.Image)(resources.GetObject("singleGridD2ToolStripMenuItem__1.Image")));
            this.singleGridD2ToolStripMenuItem__1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.singleGridD2ToolStripMenuItem__1.Name = "singleGridD2ToolStripMenuItem__1";
            this.singleGridD2ToolStripMenuItem__1.Size = new System.Drawing.Size(180, 22);
            this.singleGridD2ToolStripMenuItem__1.Text = " ";
            // 
            // verDoubleGridD2ToolStripMenuItem__2
            // 
            this.verDoubleGridD2ToolStripMenuItem__2.Image = ((System.Drawing.Image)(resources.GetObject("verDoubleGridD2ToolStripMenuItem__2.Image")));
            this.verDoubleGridD2ToolStripMenuItem__2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.verDoubleGridD2ToolStripMenuItem__2.Name = "verDoubleGridD2ToolStripMenuItem__2";
            this.verDoubleGridD2ToolStripMenuItem__2.Size = new System.Drawing.Size(180, 22);
            this.verDoubleGridD2ToolStripMenuItem__2.Text = " ";
            // 
            // horDoubleGridD2ToolStripMenuItem__3
            // 
            this.horDoubleGridD2ToolStripMenuItem__3.Image = ((System.Drawing.Image)(resources.GetObject("horDoubleGridD2ToolStripMenuItem__3.Image")));
            this.horDoubleGridD2ToolStripMenuItem__3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.horDoubleGridD2ToolStripMenuItem__3.Name = "horDoubleGridD2ToolStripMenuItem__3";
            this.horDoubleGridD2ToolStripMenuItem__3.Size = new System.Drawing.Size(180, 22);
            this.horDoubleGridD2ToolStripMenuItem__3.Text = " ";
            // 
            // horTripleGridD2ToolStripMenuItem__4
            // 
            this.horTripleGridD2ToolStripMenuItem__4.Image = ((System.Drawing.Image)(resources.GetObject("horTripleGridD2ToolStripMenuItem__4.Image")));
            this.horTripleGridD2ToolStripMenuItem__4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.horTripleGridD2ToolStripMenuItem__4.Name = "horTripleGridD2ToolStripMenuItem__4";
            this.horTripleGridD2ToolStripMenuItem__4.Size = new System.Drawing.Size(180, 22);
            this.horTripleGridD2ToolStripMenuItem__4.Text = " ";
            // 
            // majorLeftGridD2ToolStripMenuItem__5
            // 
            this.majorLeftGridD2ToolStripMenuItem__5.Image = ((System.Drawing.Image)(resources.GetObject("majorLeftGridD2ToolStripMenuItem__5.Image")));
            this.majorLeftGridD2ToolStripMenuItem__5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.majorLeftGridD2ToolStripMenuItem__5.Name = "majorLeftGridD2ToolStripMenuItem__5";
            this.majorLeftGridD2ToolStripMenuItem__5.Size = new System.Drawing.Size(180, 22);
            this.majorLeftGridD2ToolStripMenuItem__5.Text = " ";
            // 
            // majorRightGridD2ToolStripMenuItem__6
            // 
            this.majorRightGridD2ToolStripMenuItem__6.Image = ((System.Drawing.Image)(resources.GetObject("majorRightGridD2ToolStripMenuItem__6.Image")));
            this.majorRightGridD2ToolStripMenuItem__6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.majorRightGridD2ToolStripMenuItem__6.Name = "majorRightGridD2ToolStripMenuItem__6";
            this.majorRightGridD2ToolStripMenuItem__6.Size = new System.Drawing.Size(180, 22);
            this.majorRightGridD2ToolStripMenuItem__6.Text = " ";
            // 
            // quadGridD2ToolStripMenuItem__7
            // 
            this.quadGridD2ToolStripMenuItem__7.Image = ((System.Drawing.Image)(resources.GetObject("quadGridD2ToolStripMenuItem__7.Image")));
            this.quadGridD2ToolStripMenuItem__7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.quadGridD2ToolStripMenuItem__7.Name = "quadGridD2ToolStripMenuItem__7";
            this.quadGridD2ToolStripMenuItem__7.Size = new System.Drawing.Size(180, 22);
            this.quadGridD2ToolStripMenuItem__7.Text = " ";
            // 
            // leftThreeGridD2ToolStripMenuItem__8
            // 
            this.leftThreeGridD2ToolStripMenuItem__8.Image = ((System.Drawing.Image)(resources.GetObject("leftThreeGridD2ToolStripMenuItem__8.Image")));
            this.leftThreeGridD2ToolStripMenuItem__8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.leftThreeGridD2ToolStripMenuItem__8.Name = "leftThreeGridD2ToolStripMenuItem__8";
            this.leftThreeGridD2ToolStripMenuItem__8.Size = new System.Drawing.Size(180, 22);
            this.leftThreeGridD2ToolStripMenuItem__8.Text = " ";
            // 
            // rightThreeGridD2ToolStripMenuItem__9
            // 
            this.rightThreeGridD2ToolStripMenuItem__9.Image = ((System.Drawing.Image)(resources.GetObject("rightThreeGridD2ToolStripMenuItem__9.Image")));
            this.rightThreeGridD2ToolStripMenuItem__9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rightThreeGridD2ToolStripMenuItem__9.Name = "rightThreeGridD2ToolStripMenuItem__9";
            this.rightThreeGridD2ToolStripMenuItem__9.Size = new System.Drawing.Size(180, 22);
            this.rightThreeGridD2ToolStripMenuItem__9.Text = " ";
            // 
            // lineFourGridD2ToolStripMenuItem__10
            // 
            this.lineFourGridD2ToolStripMenuItem__10.Image = ((System.Drawing.Image)(resources.GetObject("lineFourGridD2ToolStripMenuItem__10.Image")));
            this.lineFourGridD2ToolStripMenuItem__10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lineFourGridD2ToolStripMenuItem__10.Name = "lineFourGridD2ToolStripMenuItem__10";
            this.lineFourGridD2ToolStripMenuItem__10.Size = new System.Drawing.Size(180, 22);
            this.lineFourGridD2ToolStripMenuItem__10.Text = " ";
            // 
            // leftFiveGridD2ToolStripMenuItem__11
            // 
            this.leftFiveGridD2ToolStripMenuItem__11.Image = ((System.Drawing.Image)(resources.GetObject("leftFiveGridD2ToolStripMenuItem__11.Image")));
            this.leftFiveGridD2ToolStripMenuItem__11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.leftFiveGridD2ToolStripMenuItem__11.Name = "leftFiveGridD2ToolStripMenuItem__11";
            this.leftFiveGridD2ToolStripMenuItem__11.Size = new System.Drawing.Size(180, 22);
            this.leftFiveGridD2ToolStripMenuItem__11.Text = " ";
            // 
            // rightFiveGridD2ToolStripMenuItem__12
            // 
            this.rightFiveGridD2ToolStripMenuItem__12.Image = ((System.Drawing.Image)(resources.GetObject("rightFiveGridD2ToolStripMenuItem__12.Image")));
            this.rightFiveGridD2ToolStripMenuItem__12.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rightFiveGridD2ToolStripMenuItem__12.Name = "rightFiveGridD2ToolStripMenuItem__12";
            this.rightFiveGridD2ToolStripMenuItem__12.Size = new System.Drawing.Size(180, 22);
            this.rightFiveGridD2ToolStripMenuItem__12.Text = " ";
            // 
            // topFiveGridD2ToolStripMenuItem__13
            // 
            this.topFiveGridD2ToolStripMenuItem__13.Image = ((System.Drawing.Image)(resources.GetObject("topFiveGridD2ToolStripMenuItem__13.Image")));
            this.topFiveGridD2ToolStripMenuItem__13.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.topFiveGridD2ToolStripMenuItem__13.Name = "topFiveGridD2ToolStripMenuItem__13";
            this.topFiveGridD2ToolStripMenuItem__13.Size = new System.Drawing.Size(180, 22);
            this.topFiveGridD2ToolStripMenuItem__13.Text = " ";
            // 
            // underFiveGridD2ToolStripMenuItem__14
            // 
            this.underFiveGridD2ToolStripMenuItem__14.Image = ((System.Drawing.Image)(resources.GetObject("underFiveGridD2ToolStripMenuItem__14.Image")));
            this.underFiveGridD2ToolStripMenuItem__14.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.underFiveGridD2ToolStripMenuItem__14.Name = "underFiveGridD2ToolStripMenuItem__14";
            this.underFiveGridD2ToolStripMenuItem__14.Size = new System.Drawing.Size(180, 22);
            this.underFiveGridD2ToolStripMenuItem__14.Text = " ";
            // 
            // leftSevenGridD2ToolStripMenuItem__15
            // 
            this.leftSevenGridD2ToolStripMenuItem__15.Image = ((System.Drawing.Image)(resources.GetObject("leftSevenGridD2ToolStripMenuItem__15.Image")));
            this.leftSevenGridD2ToolStripMenuItem__15.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.leftSevenGridD2ToolStripMenuItem__15.Name = "leftSevenGridD2ToolStripMenuItem__15";
            this.leftSevenGridD2ToolStripMenuItem__15.Size = new System.Drawing.Size(180, 22);
            this.leftSevenGridD2ToolStripMenuItem__15.Text = " ";
            // 
            // rightSevenGridD2ToolStripMenuItem__16
            // 
            this.rightSevenGridD2ToolStripMenuItem__16.Image = ((System.Drawing.Image)(resources.GetObject("rightSevenGridD2ToolStripMenuItem__16.Image")));
            this.rightSevenGridD2ToolStripMenuItem__16.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rightSevenGridD2ToolStripMenuItem__16.Name = "rightSevenGridD2ToolStripMenuItem__16";
            this.rightSevenGridD2ToolStripMenuItem__16.Size = new System.Drawing.Size(180, 22);
            this.rightSevenGridD2ToolStripMenuItem__16.Text = " ";
            // 
            // eightGridD2ToolStripMenuItem__17
            // 
            this.eightGridD2ToolStripMenuItem__17.Image = ((System.Drawing.Image)(resources.GetObject("eightGridD2ToolStripMenuItem__17.Image")));
            this.eightGridD2ToolStripMenuItem__17.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eightGridD2ToolStripMenuItem__17.Name = "eightGridD2ToolStripMenuItem__17";
            this.eightGridD2ToolStripMenuItem__17.Size = new System.Drawing.Size(180, 22);
            this.eightGridD2ToolStripMenuItem__17.Text = " ";
            // 
            // PIPleftdownGridD2ToolStripMenuItem__18
            // 
            this.PIPleftdownGridD2ToolStripMenuItem__18.Image = ((System.Drawing.Image)(resources.GetObject("PIPleftdownGridD2ToolStripMenuItem__18.Image")));
            this.PIPleftdownGridD2ToolStripMenuItem__18.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PIPleftdownGridD2ToolStripMenuItem__18.Name = "PIPleftdownGridD2ToolStripMenuItem__18";
            this.PIPleftdownGridD2ToolStripMenuItem__18.Size = new System.Drawing.Size(180, 22);
            this.PIPleftdownGridD2ToolStripMenuItem__18.Text = " ";
            // 
            // PIPlefttopGridD2ToolStripMenuItem__19
            // 
            this.PIPlefttopGridD2ToolStripMenuItem__19.Image = ((System.Drawing.Image)(resources.GetObject("PIPlefttopGridD2ToolStripMenuItem__19.Image")));
            this.PIPlefttopGridD2ToolStripMenuItem__19.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PIPlefttopGridD2ToolStripMenuItem__19.Name = "PIPlefttopGridD2ToolStripMenuItem__19";
            this.PIPlefttopGridD2ToolStripMenuItem__19.Size = new System.Drawing.Size(180, 22);
            this.PIPlefttopGridD2ToolStripMenuItem__19.Text = " ";
            // 
            // PIPrightdownGridD2ToolStripMenuItem__20
            // 
            this.PIPrightdownGridD2ToolStripMenuItem__20.Image = ((System.Drawing.Image)(resources.GetObject("PIPrightdownGridD2ToolStripMenuItem__20.Image")));
            this.PIPrightdownGridD2ToolStripMenuItem__20.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PIPrightdownGridD2ToolStripMenuItem__20.Name = "PIPrightdownGridD2ToolStripMenuItem__20";
            this.PIPrightdownGridD2ToolStripMenuItem__20.Size = new System.Drawing.Size(180, 22);
            this.PIPrightdownGridD2ToolStripMenuItem__20.Text = " ";
            // 
            // PIPrighttopGridD2ToolStripMenuItem__21
            // 
            this.PIPrighttopGridD2ToolStripMenuItem__21.Image = ((System.Drawing.Image)(resources.GetObject("PIPrighttopGridD2ToolStripMenuItem__21.Image")));
            this.PIPrighttopGridD2ToolStripMenuItem__21.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PIPrighttopGridD2ToolStripMenuItem__21.Name = "PIPrighttopGridD2ToolStripMenuItem__21";
            this.PIPrighttopGridD2ToolStripMenuItem__21.Size = new System.Drawing.Size(180, 22);
            this.PIPrighttopGridD2ToolStripMenuItem__21.Text = " ";
            // 
            // exitScreenToolStripMenuItem
            // 
            this.exitScreenToolStripMenuItem.Name = "exitScreenToolStripMenuItem";
            this.exitScreenToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exitScreenToolStripMenuItem.Text = "ExitScreen";
            // 
            // toolStripMenuItem__MultiDisplay
            // 
            this.toolStripMenuItem__MultiDisplay.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem__Internal,
            this.toolStripMenuItem__Clone,
            this.toolStripMenuItem__Extend,
            this.toolStripMenuItem__External,
            this.toolStripMenuItem__Exit});
            this.toolStripMenuItem__MultiDisplay.Name = "toolStripMenuItem__MultiDisplay";
            this.toolStripMenuItem__MultiDisplay.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem__MultiDisplay.Text = "MultiDisplay";
            // 
            // toolStripMenuItem__Internal
            // 
            this.toolStripMenuItem__Internal.Name = "toolStripMenuItem__Internal";
            this.toolStripMenuItem__Internal.Size = new System.Drawing.Size(138, 22);
            this.toolStripMenuItem__Internal.Text = "Internal";
            // 
            // toolStripMenuItem__Clone
            // 
            this.toolStripMenuItem__Clone.Name = "toolStripMenuItem__Clone";
            this.toolStripMenuItem__Clone.Size = new System.Drawing.Size(138, 22);
            this.toolStripMenuItem__Clone.Text = "Clone";
            // 
            // toolStripMenuItem__Extend
            // 
            this.toolStripMenuItem__Extend.Name = "toolStripMenuItem__Extend";
            this.toolStripMenuItem__Extend.Size = new System.Drawing.Size(138, 22);
            this.toolStripMenuItem__Extend.Text = "Extend";
            // 
            // toolStripMenuItem__External
            // 
            this.toolStripMenuItem__External.Name = "toolStripMenuItem__External";
            this.toolStripMenuItem__External.Size = new System.Drawing.Size(138, 22);
            this.toolStripMenuItem__External.Text = "External";
            // 
            // toolStripMenuItem__Exit
            // 
            this.toolStripMenuItem__Exit.Name = "toolStripMenuItem__Exit";
            this.toolStripMenuItem__Exit.Size = new System.Drawing.Size(138, 22);
            this.toolStripMenuItem__Exit.Text = "Exit";
            // 
            // MainTraytoolStripMenuItem__Exit
            // 
            this.MainTraytoolStripMenuItem__Exit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.MainTraytoolStripMenuItem__Exit.Name = "MainTraytoolStripMenuItem__Exit";
            this.MainTraytoolStripMenuItem__Exit.Size = new System.Drawing.Size(180, 22);
            this.MainTraytoolStripMenuItem__Exit.Text = "Exit";
            // 
            // SmartControllabel__DisplayID
            // 
            this.SmartControllabel__DisplayID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SmartControllabel__DisplayID.BackColor = System.Drawing.Color.Transparent;
            this.SmartControllabel__DisplayID.Location = new System.Drawing.Point(780, 3);
            this.SmartControllabel__DisplayID.Name = "SmartControllabel__DisplayID";
            this.SmartControllabel__DisplayID.Size = new System.Drawing.Size(171, 14);
            this.SmartControllabel__DisplayID.TabIndex = 7;
            this.SmartControllabel__DisplayID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SmartControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(52)))), ((int)(((byte)(120)))));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CaptionFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new System.Drawing.Size(1025, 727);
            this.CloseDownBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseDownBack")));
            this.CloseMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseMouseBack")));
            this.CloseNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.CloseNormlBack")));
            this.Controls.Add(this.skinPictureBox5);
            this.Controls.Add(this.SmartControllabel__DisplayID);
            this.Controls.Add(this.toolStripContainer2);
            this.Controls.Add(this.skinTabControlMain);
            this.EffectBack = System.Drawing.Color.Black;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaxDownBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxDownBack")));
            this.MaximizeBox = false;
            this.MaxMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxMouseBack")));
            this.MaxNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.MaxNormlBack")));
            this.MiniDownBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniDownBack")));
            this.MiniMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniMouseBack")));
            this.MiniNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.MiniNormlBack")));
            this.Name = "SmartControl";
            this.RestoreDownBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreDownBack")));
            this.RestoreMouseBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreMouseBack")));
            this.RestoreNormlBack = ((System.Drawing.Image)(resources.GetObject("$this.RestoreNormlBack")));
            this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.ShowBorder = false;
            sysButtonSkin1.Bounds = new System.Drawing.Rectangle(923, 0, 32, 18);
            sysButtonSkin1.BoxState = CCWin.ControlBoxState.Normal;
            sysButtonSkin1.Location = new System.Drawing.Point(923, 0);
            sysButtonSkin1.Name = "SysButtonSkin";
            sysButtonSkin1.OwnerForm = this;
            sysButtonSkin1.Size = new System.Drawing.Size(32, 18);
            sysButtonSkin1.SysButtonDown = null;
            sysButtonSkin1.SysButtonMouse = null;
            sysButtonSkin1.SysButtonNorml = null;
            sysButtonSkin1.ToolTip = null;
            sysButtonSkin1.Visibale = false;
            this.SysButtonItems.AddRange(new CCWin.CmSysButton[] {
            sysButtonSkin1});
            this.Text = "SmartControl";
            this.TitleColor = System.Drawing.Color.White;
            this.toolStripContainer2.ContentPanel.ResumeLayout(false);
            this.toolStripContainer2.ResumeLayout(false);
            this.toolStripContainer2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).EndInit();
            this.skinToolStripMain.ResumeLayout(false);
            this.skinToolStripMain.PerformLayout();
            this.skinTabControlMain.ResumeLayout(false);
            this.contextMenuStripTray.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox5)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer2;
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip skinToolStripMain;
        private System.Windows.Forms.ToolStripButton MaintoolSButton_Picture;
        private System.Windows.Forms.ToolStripButton MaintoolSButton_Color;
        private CCWin.SkinControl.SkinTabControl skinTabControlMain;
        private CCWin.SkinControl.SkinTabPage skinTabPage2;
        private System.Windows.Forms.ToolStripButton MaintoolSButton_ECOPower;
        private System.Windows.Forms.ToolStripButton MaintoolSButton_Other;
        private System.Windows.Forms.ToolStripButton MaintoolSButton_Setup;
        private CCWin.SkinControl.SkinTabPage skinTabPage3;
        private CCWin.SkinControl.SkinTabPage skinTabPage4;
        private CCWin.SkinControl.SkinTabPage SetupskinTabPage5;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTray;
        private System.Windows.Forms.ToolStripMenuItem MainTraytoolStripMenuItem__Exit;
        private System.Windows.Forms.Label SmartControllabel__DisplayID;
        private System.Windows.Forms.ToolStripMenuItem MainTraytoolStripMenuItem__Rescan;
        private System.Windows.Forms.ToolStripMenuItem MainTraytoolStripMenuItem__AutoUpgrade;
        private CCWin.SkinControl.SkinTabPage skinTabPage1;
        private System.Windows.Forms.ToolStripMenuItem MainTraytoolStripMenuItem__Language;
        private System.Windows.Forms.Timer timerUpgradeCheck;
        private System.Windows.Forms.ToolStripMenuItem en_US_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem de_DE_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem es_ES_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem el_GR_greekToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fr_FR_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem it_IT_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hu_HU_hungarianToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nl_NL_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pt_PT_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pt_BR_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ru_RU_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pl_PL_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sv_SE_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fi_FI_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tr_TR_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cs_CZ_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uk_UA_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zh_CN_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zh_TW_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ja_JP_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ko_KR_ToolStripMenuItem;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox5;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox1;
        private System.Windows.Forms.ToolStripMenuItem screentoolStripMenuItemNoTranslate;
        private System.Windows.Forms.ToolStripMenuItem exitScreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem display2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noneGridD2ToolStripMenuItem__0;
        private System.Windows.Forms.ToolStripMenuItem singleGridD2ToolStripMenuItem__1;
        private System.Windows.Forms.ToolStripMenuItem verDoubleGridD2ToolStripMenuItem__2;
        private System.Windows.Forms.ToolStripMenuItem horDoubleGridD2ToolStripMenuItem__3;
        private System.Windows.Forms.ToolStripMenuItem horTripleGridD2ToolStripMenuItem__4;
        private System.Windows.Forms.ToolStripMenuItem majorLeftGridD2ToolStripMenuItem__5;
        private System.Windows.Forms.ToolStripMenuItem majorRightGridD2ToolStripMenuItem__6;
        private System.Windows.Forms.ToolStripMenuItem quadGridD2ToolStripMenuItem__7;
        private System.Windows.Forms.ToolStripMenuItem leftThreeGridD2ToolStripMenuItem__8;
        private System.Windows.Forms.ToolStripMenuItem rightThreeGridD2ToolStripMenuItem__9;
        private System.Windows.Forms.ToolStripMenuItem lineFourGridD2ToolStripMenuItem__10;
        private System.Windows.Forms.ToolStripMenuItem leftFiveGridD2ToolStripMenuItem__11;
        private System.Windows.Forms.ToolStripMenuItem rightFiveGridD2ToolStripMenuItem__12;
        private System.Windows.Forms.ToolStripMenuItem topFiveGridD2ToolStripMenuItem__13;
        private System.Windows.Forms.ToolStripMenuItem underFiveGridD2ToolStripMenuItem__14;
        private System.Windows.Forms.ToolStripMenuItem leftSevenGridD2ToolStripMenuItem__15;
        private System.Windows.Forms.ToolStripMenuItem rightSevenGridD2ToolStripMenuItem__16;
        private System.Windows.Forms.ToolStripMenuItem eightGridD2ToolStripMenuItem__17;
        private System.Windows.Forms.ToolStripMenuItem PIPleftdownGridD2ToolStripMenuItem__18;
        private System.Windows.Forms.ToolStripMenuItem PIPlefttopGridD2ToolStripMenuItem__19;
        private System.Windows.Forms.ToolStripMenuItem PIPrightdownGridD2ToolStripMenuItem__20;
        private System.Windows.Forms.ToolStripMenuItem PIPrighttopGridD2ToolStripMenuItem__21;
        private System.Windows.Forms.ToolStripMenuItem MainTraytoolStripMenuItem_BootStartUp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem__MultiDisplay;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem__Internal;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem__Clone;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem__Extend;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem__External;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem__Exit;
        private System.Windows.Forms.ToolStripMenuItem display1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noneGridD1ToolStripMenuItem__0;
        private System.Windows.Forms.ToolStripMenuItem singleGridD1ToolStripMenuItem__1;
        private System.Windows.Forms.ToolStripMenuItem verDoubleGridD1ToolStripMenuItem__2;
        private System.Windows.Forms.ToolStripMenuItem horDoubleGridD1ToolStripMenuItem__3;
        private System.Windows.Forms.ToolStripMenuItem horTripleGridD1ToolStripMenuItem__4;
        private System.Windows.Forms.ToolStripMenuItem majorLeftGridD1ToolStripMenuItem__5;
        private System.Windows.Forms.ToolStripMenuItem majorRightGridD1ToolStripMenuItem__6;
        private System.Windows.Forms.ToolStripMenuItem quadGridD1ToolStripMenuItem__7;
        private System.Windows.Forms.ToolStripMenuItem leftThreeGridD1ToolStripMenuItem__8;
        private System.Windows.Forms.ToolStripMenuItem rightThreeGridD1ToolStripMenuItem__9;
        private System.Windows.Forms.ToolStripMenuItem lineFourGridD1ToolStripMenuItem__10;
        private System.Windows.Forms.ToolStripMenuItem leftFiveGridD1ToolStripMenuItem__11;
        private System.Windows.Forms.ToolStripMenuItem rightFiveGridD1ToolStripMenuItem__12;
        private System.Windows.Forms.ToolStripMenuItem topFiveGridD1ToolStripMenuItem__13;
        private System.Windows.Forms.ToolStripMenuItem underFiveGridD1ToolStripMenuItem__14;
        private System.Windows.Forms.ToolStripMenuItem leftSevenGridD1ToolStripMenuItem__15;
        private System.Windows.Forms.ToolStripMenuItem rightSevenGridD1ToolStripMenuItem__16;
        private System.Windows.Forms.ToolStripMenuItem eightGridD1ToolStripMenuItem__17;
        private System.Windows.Forms.ToolStripMenuItem PIPleftdownGridD1ToolStripMenuItem__18;
        private System.Windows.Forms.ToolStripMenuItem PIPlefttopGridD1ToolStripMenuItem__19;
        private System.Windows.Forms.ToolStripMenuItem PIPrightdownGridD1ToolStripMenuItem__20;
        private System.Windows.Forms.ToolStripMenuItem PIPrighttopGridD1ToolStripMenuItem__21;

        #region Unit_UI
        private void TrayNotifyIconUIEventIni()
        {
            notifyIcon.DoubleClick += new System.EventHandler(this.NotifyIcon_DoubleClick);
            
            MainTraytoolStripMenuItem_BootStartUp.Click += new System.EventHandler(this.MainTraytoolStripMenuItem_BootStartUp_Click);
            MainTraytoolStripMenuItem__Rescan.Click += new System.EventHandler(this.MainTraytoolStripMenuItem__Rescan_Click);
            MainTraytoolStripMenuItem__Exit.Click += new System.EventHandler(this.MainTraytoolStripMenuItem__Exit_Click);

            foreach (ToolStripMenuItem dis in MainTraytoolStripMenuItem__Language.DropDownItems)
            {
                dis.Click += new EventHandler(languageSelectToolStripMenuItem_Click);
            }
            foreach (ToolStripMenuItem dis in toolStripMenuItem__MultiDisplay.DropDownItems)
            {
                dis.Click += new EventHandler(MultiDisplay_Click);
            }
        }


        public static int GetEnumIntValueByControlName(string EnumName, Type type)
        {
            int iIntValue = -1;
            try
            {
                iIntValue = (int)Enum.Parse(type, EnumName);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex);
            }
            return iIntValue;
        }

        #region  TrayNotifyIcon
        private void TrayNotifyIconIni()
        {
            try
            {
                string strCurLanguage = CultureInfo.InstalledUICulture.Name;
                if (Settings.Default.DefaultLanguage.Equals("en-US") &&
                    CSmartControlSetting.getInstance().CSmartControlTray.firstStartupLoadSystemLanguage &&
                    CToolClassLib.EnumDeal.CEnumDeal.getListEnum_E<GMenuLang.Language_E>().Contains(strCurLanguage.Replace("-", "_")))
                {
                    Settings.Default.DefaultLanguage = strCurLanguage;
                    Settings.Default.Save();
                }
                CSmartControlSetting.getInstance().CSmartControlTray.firstStartupLoadSystemLanguage = false;
                CSmartControlSetting.getInstance().CSmartControlSettingSaveXML();
                LogManager.GetLogger(LOG_TAG).Info("SystemLanguage =" + strCurLanguage + "+ APPLanguage =" + Settings.Default.DefaultLanguage);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex);
            }

            languageMenuItemChecked(Settings.Default.DefaultLanguage);
            BeginInvoke(new Action(() => exitScreenToolStripMenuItem.Checked = CSmartControlSetting.getInstance().CSmartControlTray.exitScreenToolStripMenuCheck));
            MainTraytoolStripMenuItem_BootStartUpUIIni();
        }
        private void languageSelectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {
                var menuItem = sender as ToolStripMenuItem;
                foreach (GMenuLang.Language_E Item in Enum.GetValues(typeof(GMenuLang.Language_E)))
                {
                    try
                    {
                        string sName = Enum.GetName(typeof(GMenuLang.Language_E), Item);
                        if (menuItem.Name.Contains(sName))
                        {
                            languageMenuItemChecked(sName.Replace("_", "-"));
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogManager.GetLogger(LOG_TAG).Error(ex);

                    }

                }
                LanguageChangeEvent();
            }
        }
        public void LanguageChangeEvent()
        {
            try
            {
                WF_Base wf_Base = formList.Where(obj => obj.GetType().Name.Equals(typeof(WF_Color).Name)).FirstOrDefault();
                wf_Base.GetType().GetMethod("GameSyncComboBoxUIIni").Invoke(wf_Base, null);
            }catch(Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex);

            }
        }
        private void languageMenuItemChecked(string sLanguage)
        {
            try
            {
                foreach (var diss in MainTraytoolStripMenuItem__Language.DropDownItems)
                {
                    ((ToolStripMenuItem)diss).Checked = false;
                }
                foreach (ToolStripMenuItem item in MainTraytoolStripMenuItem__Language.DropDownItems)
                {
                    if (item.Name.Contains(sLanguage.Replace("-", "_")))
                    {
                        item.Checked = true;
                        break;
                    }
                }
                SetDefaultLanguage(sLanguage);
                foreach (Form f in Application.OpenForms)
                { 
                    if (f.Name == typeof(SmartControl).Name) 
                        MultiLanguage.LoadLanguage(f, typeof(SmartControl), G_sFontFamily);
                    else if (f.Name == typeof(WF_Color).Name) 
                        MultiLanguage.LoadLanguage(f, typeof(WF_Color), G_sFontFamily);
                    else if (f.Name == typeof(WF_ECOPower).Name)
                        MultiLanguage.LoadLanguage(f, typeof(WF_ECOPower), G_sFontFamily);
                    else if (f.Name == typeof(WF_Picture).Name)
                        MultiLanguage.LoadLanguage(f, typeof(WF_Picture), G_sFontFamily);
                    else if (f.Name == typeof(WF_Setup).Name)
                        MultiLanguage.LoadLanguage(f, typeof(WF_Setup), G_sFontFamily);
                    else if (f.Name == typeof(WF_Other).Name)
                    {
                        MultiLanguage.LoadLanguage(f, typeof(WF_Other), G_sFontFamily);
                        (f as WF_Other).LoadLanguage();
                    }
                }
               
                MultiLanguage.LoadLanguage(contextMenuStripTray, typeof(SmartControl), G_sFontFamily);
            }catch(Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error("Error:" + ex.Message + "StackTrace:" + ex.StackTrace);
            }

        }
        public static void SetDefaultLanguage(string lang)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            Settings.Default.DefaultLanguage = lang;
            Settings.Default.Save();
        }

        #region  NotifyIconShowBalloonTip
        public void notifyIconShowBalloonTip(string sTitle, string sText, ToolTipIcon toolTipIcon, bool bShowBalloon, int iTimeOut = 2)
        {

            if (bShowBalloon)
                notifyIcon.ShowBalloonTip(iTimeOut, sTitle, sText, toolTipIcon);
        }

        #endregion


        private void thisWinformShow()
        {
            if (!this.Visible)
            {
                this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
                this.Show();
                this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                this.Activate();
            }
        }

        private void NotifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            lock (trayClickLock)
            {
                #region   //SmartScreenLoop

                judgeHasAttechedDisplay(true);

                #endregion
            }
        }
        private void NotifyIcon_DoubleClick(object sender, EventArgs e)
        {
            thisWinformShow();
        }
        #endregion

        #region MainTray_ToolstripMenuItem
        private void MainTraytoolStripMenuItem_BootStartUpUIIni()
        {
            BeginInvoke(new Action(() =>
            {
                MainTraytoolStripMenuItem_BootStartUp.Checked =
                    CSmartControlSetting.getInstance().CSmartControlTray.bBootStartUp;
            }));
        }
        private void MainTraytoolStripMenuItem_BootStartUpIni()
        {
            CSystemLib.Microsoft.Win32.CRegistryKey.BootStartUp(AppDomain.CurrentDomain.BaseDirectory + Application.ProductName + ".exe",
               CSmartControlSetting.getInstance().CSmartControlTray.bBootStartUp);
            CSmartControlSetting.getInstance().CSmartControlSettingSaveXML();
        }
        private void MainTraytoolStripMenuItem_BootStartUp_Click(object sender, EventArgs e)
        {
            CSmartControlSetting.getInstance().CSmartControlTray.bBootStartUp =
                !CSmartControlSetting.getInstance().CSmartControlTray.bBootStartUp;
            MainTraytoolStripMenuItem_BootStartUp.Checked=
                CSmartControlSetting.getInstance().CSmartControlTray.bBootStartUp;

            MainTraytoolStripMenuItem_BootStartUpIni();
        }
        private void MainTraytoolStripMenuItem__Rescan_Click(object sender, EventArgs e)
        {
            thisWinformShow();
            CProIndeicatorAsyncHandle.getCProIndeicatorAsyncHandle().AsyncHandle(this, skinTabControlMain,
            () =>
            {
                DDCCIHelperRescanIniInvoke();
            }, (CCWin.SkinControl.SkinTabPage)skinTabControlMain.SelectedTab, toolStripContainer2,
            () => CSmartControlSetting.getInstance().CSmartControlLoadStartupSetting());
        }

        private void MainTraytoolStripMenuItem__Exit_Click(object sender, EventArgs e)
        {
            try
            {
                exitScreenNormal();
                CSmartControlSetting.getInstance().CSmartControlSettingSaveXML();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex);
            }
            notifyIcon.Dispose();
            Application.ExitThread();
        }

        private void ExitScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BeginInvoke(new Action(() => 
            {
                exitScreenToolStripMenuItem.Checked = CSmartControlSetting.getInstance().CSmartControlTray.exitScreenToolStripMenuCheck =
                !CSmartControlSetting.getInstance().CSmartControlTray.exitScreenToolStripMenuCheck;
                if (CSmartControlSetting.getInstance().CSmartControlTray.exitScreenToolStripMenuCheck)
                {
                    exitScreenNormal();
                }
                else
                {
                    judgeHasAttechedDisplay(false);
                }
            }));
        }

        public void exitScreenNormal()
        {
            CIniFile_c.WriteString("Settings", "CloseScreen", "1");
        }
        private void exitScreen()
        {
            try
            {
                CApp.CutProcess(sScreenNameLM32);
                CApp.CutProcess(sScreenNameLM64);
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex);
            }
        }
        public int displayGridChange(bool bnotifyClick, bool bUserSet, ToolStripMenuItem displayToolStripMenuItemTmp, string GridLayoutSetting = "GridLayoutSetting", string sNewGridID = "0")
        {
            try
            {
                string sSavedGridID = "0";
                sSavedGridID = CIniFile_c.ReadString("Settings", GridLayoutSetting, "0");
                if (bUserSet)
                {
                    if (sNewGridID.Equals(sSavedGridID))
                        return Convert.ToInt32(sSavedGridID);
                    CIniFile_c.WriteString("Settings", GridLayoutSetting, sNewGridID);
                }
                else
                {
                    displayToolStripMenuItemCheck(sSavedGridID, displayToolStripMenuItemTmp);
                }



                if (bnotifyClick) return 0;
                try { exitScreen(); }
                catch (Exception ex)
                {
                    LogManager.GetLogger(LOG_TAG).Error(ex.ToString());
                    exitScreen();
                }

                if (CIniFile_c.ReadString("Settings", "GridLayoutSetting", "0") != "0" || CIniFile_c.ReadString("Settings", "GridLayoutSetting2", "0") != "0")
                {
                    using (Process process = new Process())
                    {
                        process.StartInfo.UseShellExecute = true;
                        process.StartInfo.FileName = sScreenNameLM64 + ".exe";
                        process.StartInfo.CreateNoWindow = false;
                        process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                        process.StartInfo.WorkingDirectory = Path.GetFullPath(sSmartScreenPath);
                        process.Start();
                    }
                }


            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex);
                return -1;
            }
            return 0;
        }
        private void displayToolStripMenuItemCheck(string sGridIDTmp, ToolStripMenuItem displayToolStripMenuItemTmp)
        {
            foreach (ToolStripMenuItem gridMenuItem in displayToolStripMenuItemTmp.DropDownItems)
            {
                BeginInvoke(new Action(() =>
                {
                    gridMenuItem.Checked = false;
                    gridMenuItem.Text = "";
                    if (CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(gridMenuItem.Name, "__").Equals(sGridIDTmp))
                    {
                        gridMenuItem.Checked = true;
                        gridMenuItem.Text = "√";
                    }
                }));
            }
        }
        private void display1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {

                string sGridID = CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(((ToolStripMenuItem)sender).Name, "__");
                displayGridChange(false, true, display1ToolStripMenuItem, "GridLayoutSetting", sGridID);
                BeginInvoke(new Action(() => exitScreenToolStripMenuItem.Checked = CSmartControlSetting.getInstance().CSmartControlTray.exitScreenToolStripMenuCheck = false));
                displayToolStripMenuItemCheck(sGridID, display1ToolStripMenuItem);
            }
        }

        private void display2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {

                string sGridID = CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(((ToolStripMenuItem)sender).Name, "__");
                displayGridChange(false, true, display2ToolStripMenuItem, "GridLayoutSetting2", sGridID);
                BeginInvoke(new Action(() => exitScreenToolStripMenuItem.Checked = CSmartControlSetting.getInstance().CSmartControlTray.exitScreenToolStripMenuCheck = false));
                displayToolStripMenuItemCheck(sGridID, display2ToolStripMenuItem);

            }
        }
        public void judgeHasAttechedDisplay(bool bnotifyClick)
        {
            try
            {
                CIniFile_c.WriteString("Settings", "CloseScreen", "0");
                displayGridChange(bnotifyClick, false, display1ToolStripMenuItem, "GridLayoutSetting");
                Action action = new Action(() =>
                {
                    if (this.display2ToolStripMenuItem.Enabled) this.display2ToolStripMenuItem.Enabled = false;
                });

                List<DISPLAY_DEVICE> lDISPLAY_DEVICE = CWinSysDisplay.GetAllDisplayDevices();
                if (lDISPLAY_DEVICE.Count >= 2)
                {
                    for (int i = 0; i < lDISPLAY_DEVICE.Count; i++)
                    {
                        if (!lDISPLAY_DEVICE[i].StateFlags.HasFlag(DisplayDeviceStateFlags.PrimaryDevice) &&
                                lDISPLAY_DEVICE[i].StateFlags.HasFlag(DisplayDeviceStateFlags.AttachedToDesktop))
                        {
                            BeginInvoke(new Action(() => this.display2ToolStripMenuItem.Enabled = true));
                            displayGridChange(bnotifyClick, false, display2ToolStripMenuItem, "GridLayoutSetting2");


                            return;
                        }
                    }
                    BeginInvoke(action);
                    return;
                }
                else
                {
                    BeginInvoke(action);
                }

            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex);
            }
        }
        #endregion


        #region MainTaryMultiDisplay
        private void MultiDisplayUIIni()
        {
            StripMenuItemCheckIni(toolStripMenuItem__MultiDisplay, CSmartControlSetting.getInstance().CSmartControlTray.MultiDisplay);
            if (!CSmartControlSetting.getInstance().CSmartControlTray.MultiDisplay.Equals(default(CSystemLib.User32.DisplayConfig.DisplayConfigTopologyId)))
            {
                CSystemLib.User32.DisplayConfig.SetMonitorMode(CSmartControlSetting.getInstance().CSmartControlTray.MultiDisplay);
                System.Threading.Thread.Sleep(2000);
            }
        }
        public void StripMenuItemCheckIni(ToolStripMenuItem toolStripMenuItem, CSystemLib.User32.DisplayConfig.DisplayConfigTopologyId TopologyId)
        {
            foreach (ToolStripMenuItem dis in toolStripMenuItem.DropDownItems)
            {
                if (CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv(dis.Name, "__").Equals(TopologyId.ToString()))
                    dis.Checked = true;
                else { dis.Checked = false; }
            }
        }
        private void MultiDisplay_Click(object sender, EventArgs e)
        {
            if (!(sender is ToolStripItem)) return;
            string sName = CToolClassLib.StrDeal.StringDeal.ControlValueAfterStrDiv((sender as ToolStripItem).Name, "__");
            var topologyId = GetEnumValue<CSystemLib.User32.DisplayConfig.DisplayConfigTopologyId>(sName);
            if (CCWin.SkinControl.GeneralUtil.IsNull(topologyId)) return;
            CSmartControlSetting.getInstance().CSmartControlTray.MultiDisplay = topologyId;
            CSmartControlSetting.getInstance().CSmartControlSettingSaveXML();
            StripMenuItemCheckIni(toolStripMenuItem__MultiDisplay, CSmartControlSetting.getInstance().CSmartControlTray.MultiDisplay);
            CSystemLib.User32.DisplayConfig.SetMonitorMode(topologyId);
        }
        public T GetEnumValue<T>(string EnumName)
        {
            foreach (T item in Enum.GetValues(typeof(T)))
            {
                if (item.ToString().Equals(EnumName)) return item;
            }
            return default(T);
        }
        #endregion

        #endregion


        #region AutoUpgrade
        private void SmartControl_UpgradeUIEventIni()//注册
        {
            MainTraytoolStripMenuItem__AutoUpgrade.Click += new EventHandler(this.AutoUpgrade_Click);
            timerUpgradeCheck.Tick += new EventHandler(this.timerUpgradeCheck_Tick);
            SmartControl_UpgradeIniOnce();
        }
        private void SmartControl_UpgradeIniOnce()
        {
            CUpgradeConfig.CUpgradeConfigSetby_c =
                new CUpgradeConfig("http://dev-smarttv.example/BluePortServlets/client/info/update?","PRODUCT_ID","1","windows.test.smartcontrol");
        }

        private void VersionCheckThreadStart()
        {
            if (!(string.IsNullOrEmpty(sHaveDownloadPackageVersion)))
            {
                return;
            }
            threadGMenu_VersionCheck = new Thread(VersionCheckThread);
            threadGMenu_VersionCheck.Name = "VersionCheckThread";
            threadGMenu_VersionCheck.Start();

        }
        private void VersionCheckThread()
        {
            lock (versionCheckLock)
            {
                #region //判断网络连接是否正常
                if (!CInternet.IsConnected()) return;
                #endregion

                #region
                webClient.Encoding = Encoding.UTF8;
                webClient.Headers.Add("User-Agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.0.3705;)");
                webClient.Headers.Add("Content-Type", "application/json; charset=UTF-8");
                #endregion
                string requestAddr = CUpgradeConfig.getCUpgradeConfig_c().url;
                #region 组装数据头
                dClientRequest.Clear();
                dClientRequest.Add(CNameReflecte.GetVarName<string>(CUpgradeConfig.getCUpgradeConfig_c().productId, it => CUpgradeConfig.getCUpgradeConfig_c().productId), CUpgradeConfig.getCUpgradeConfig_c().productId);
                dClientRequest.Add(CNameReflecte.GetVarName<string>(CUpgradeConfig.getCUpgradeConfig_c().channelId, it => CUpgradeConfig.getCUpgradeConfig_c().channelId), CUpgradeConfig.getCUpgradeConfig_c().channelId);
                dClientRequest.Add(CNameReflecte.GetVarName<string>(CUpgradeConfig.getCUpgradeConfig_c().clientPackageName, it => CUpgradeConfig.getCUpgradeConfig_c().clientPackageName), CUpgradeConfig.getCUpgradeConfig_c().clientPackageName);
                dClientRequest.Add(CNameReflecte.GetVarName<string>(CUpgradeConfig.getCUpgradeConfig_c().versionNum, it => CUpgradeConfig.getCUpgradeConfig_c().versionNum), Application.ProductVersion.Replace(".", string.Empty));
                dClientRequest.Add(CNameReflecte.GetVarName<string>(CUpgradeConfig.getCUpgradeConfig_c().mac, it => CUpgradeConfig.getCUpgradeConfig_c().mac), CSysInfoGet.GetMacAddress());

                #endregion

                requestAddr = string.Format("{0}{1}", requestAddr, CToolClassLib.StrDeal.CHttpStringDeal.paramsToQueryString(dClientRequest));
                #region 接收数据
                if (updateTheServerVersion(requestAddr))//判断服务器是否有版本
                {
                    if(CResponPackage_c != null
                        && CResponPackage_c.data != null
                        && CResponPackage_c.data.versionName!=null)//判断更新获取的数据有值
                    {
                        if (!string.IsNullOrEmpty(CResponPackage_c.data.versionName))
                        {
                            sNewVersionName = (CResponPackage_c.data.versionName);
                        }

                        try
                        {

                            if (CToolClassLib.StrDeal.StringDeal.CompareVersion(sNewVersionName, Application.ProductVersion))
                            {
                                CDirectoryDealLib.CDirDeal.DeleteFileInFolderPathByName(CUpgradeExeConfig.sUpgradeExeCfgPath, Application.ProductName, ".zip");
                                int iDownSize = Convert.ToInt32(CResponPackage_c.data.clientSize);
                                if (iDownSize <= 0)
                                {
                                    LogManager.GetLogger(LOG_TAG).Error("iDownSize = " + iDownSize);
                                    return;
                                }
                                downloadFileList.Add(new DownloadFileInfo(CResponPackage_c.data.downloadUrl, 
                                    String.Format("{0}_V{1}.zip", Application.ProductName, CResponPackage_c.data.versionName),
                                    CResponPackage_c.data.versionName, iDownSize));
                                UpgradeFileDownloadStart();
                            }
                            return;
                        }
                        catch (Exception ex)
                        {
                            LogManager.GetLogger(LOG_TAG).Error(ex);
                        }

                    }


                }
                else
                {
                    sNewVersionName = (Application.ProductVersion);

                }
                #endregion
            }
        }
        private bool updateTheServerVersion(string sHttpRequest)
        {
            try
            {

                string sReader;
                using (Stream myStream = webClient.OpenRead(sHttpRequest))
                using (StreamReader sr = new StreamReader(myStream))
                {
                    sReader = sr.ReadToEnd();
                }
                CResponPackage_c =
                       JsonConvert.DeserializeObject<CResponPackage>(sReader);

                if ((CResponPackage_c != null) && (CResponPackage_c.data != null) && (CResponPackage_c.data.versionName != null))
                {
                    LogManager.GetLogger(LOG_TAG).Debug("sReader=" + sReader);
                }
                else
                {
                    LogManager.GetLogger(LOG_TAG).Debug("sReader=" + sReader);
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex);
                return false;
            }
            return true;
        }
        private void UpgradeFileDownloadStart()
        {
            evtDownload = new ManualResetEvent(true);
            evtDownload.Reset();
            threadProcDownload = new Thread(new ThreadStart(ProcDownload));
            threadProcDownload.Name = "download";
            threadProcDownload.Start();
        }
        private void ProcDownload()
        {

            evtPerDonwload = new ManualResetEvent(false);

            foreach (DownloadFileInfo f in downloadFileList)
            {
                G_lTotalSize += f.Size;
            }
            while (!evtDownload.WaitOne(0, false))
            {
                if (downloadFileList.Count == 0)
                    break;
                DownloadFileInfo info = downloadFileList[0];
                clientDownload = new WebClient();
                clientDownload.DownloadProgressChanged += new DownloadProgressChangedEventHandler(this.OnDownloadProgressChanged);
                clientDownload.DownloadFileCompleted += new AsyncCompletedEventHandler(this.OnDownloadFileCompleted);
                evtPerDonwload.Reset();
                clientDownload.DownloadFileAsync(new Uri(info.DownloadUrl), System.IO.Path.Combine(CUpgradeExeConfig.sUpgradeExeCfgPath, info.FileFullName), info);
                evtPerDonwload.WaitOne();
                clientDownload.Dispose();
                clientDownload = null;
                downloadFileList.Remove(info);
            }
            if (downloadFileList.Count == 0 && !string.IsNullOrEmpty(sNewVersionName))
            {
                string sBalloonText = String.Format("NewVersion:{0}\r\n{1}", sNewVersionName, "The Next Launch Will Be Applied");
                BeginInvoke(new Action(() => notifyIconShowBalloonTip(Application.ProductName, sBalloonText, ToolTipIcon.Info, true, 2)));
                sHaveDownloadPackageVersion = sNewVersionName;
                LogManager.GetLogger(LOG_TAG).Info("Success");
            }
            else
            {
                LogManager.GetLogger(LOG_TAG).Info("Fail");
            }
            evtDownload.Set();
        }
        private void OnDownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                sNewVersionName = String.Empty;
                LogManager.GetLogger(LOG_TAG).Error(e.Error);
                evtPerDonwload.Set();
                return;
            }

            DownloadFileInfo info = e.UserState as DownloadFileInfo;

            nDownloadedTotal += (info.Size);

            for (int i = 5; i >= 0; i--)
            {
                if (!String.IsNullOrEmpty(CWinSysZipHelper.UnZip(System.IO.Path.Combine(CUpgradeExeConfig.sUpgradeExeCfgPath, info.FileFullName),
                    CUpgradeExeConfig.sUpgradeExeZipPath)))
                {
                    CUpgradeConfig.getCUpgradeConfig_c().upgradeFlag = "True";
                    CUpgradeConfig.getCUpgradeConfig_c().compareFile = (Application.ProductName);
                    CUpgradeConfig.getCUpgradeConfig_c().SaveConfig(System.IO.Path.Combine(CUpgradeExeConfig.sUpgradeExeCfgPath, CUpgradeExeConfig.sUpgradeExeCfgName));
                    break;

                }
                else
                {
                    if (0 == i)
                    {
                        sNewVersionName = String.Empty;
                        LogManager.GetLogger(LOG_TAG).Error("UnZip fail");
                    }
                }
            }
            evtPerDonwload.Set();
        }
        private void OnDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                if ((++iProgressChangedConut) % 77 == 0 || e.BytesReceived == G_lTotalSize)
                {
                    iProgressChangedConut = 0;
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex);
            }
        }
        /// <summary>
        /// 更新
        /// </summary>
        public static void UpdateHandle()
        {
            try
            {
                using (Process process = new Process())
                {
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.FileName = Path.GetFullPath(CUpgradeExeConfig.sUpgradeExeCfgPath + CUpgradeExeConfig.sUpgradeExeName);   //更新升级程序处理
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.WorkingDirectory = Path.GetFullPath(CUpgradeExeConfig.sUpgradeExeCfgPath);
                    process.Start();
                }
            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex);
            }
            finally
            {
                Application.Exit();
                Environment.Exit(0);
            }
        }


        private void AutoUpgrade_Click(object sender, EventArgs e)
        {
            CSmartControlSetting.getInstance().CSmartControlTray.bAutoUpgrade = !MainTraytoolStripMenuItem__AutoUpgrade.Checked;
            timerUpgradeIni();
        }
        private void timerUpgradeIni()
        {
            try
            {
                if (CSmartControlSetting.getInstance().CSmartControlTray.bAutoUpgrade)
                {
                    BeginInvoke(new Action(() => {


                        timerUpgradeCheck.Interval = 3600000;
                        timerUpgradeCheck.Enabled = true;
                        VersionCheckThreadStart();
                    }));

                }
                else
                {
                    BeginInvoke(new Action(() => timerUpgradeCheck.Enabled = false));
                }
                if (!(MainTraytoolStripMenuItem__AutoUpgrade.Checked == CSmartControlSetting.getInstance().CSmartControlTray.bAutoUpgrade))
                {
                    BeginInvoke(new Action(() => MainTraytoolStripMenuItem__AutoUpgrade.Checked = CSmartControlSetting.getInstance().CSmartControlTray.bAutoUpgrade));
                }

            }
            catch (Exception ex)
            {
                LogManager.GetLogger(LOG_TAG).Error(ex);
            }
        }
        private void timerUpgradeCheck_Tick(object sender, EventArgs e)
        {
            VersionCheckThreadStart();
        }
        #endregion
    }
}
