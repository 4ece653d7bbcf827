namespace WFSmartControl.SmartControlUI
{
	partial class WF_Picture
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WF_Picture));
			this.toolStripContainer2 = new System.Windows.Forms.ToolStripContainer();
			this.skinToolStrip1 = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
			this.skinTabControlMain = new CCWin.SkinControl.SkinTabControl();
			this.skinTabPage1 = new CCWin.SkinControl.SkinTabPage();
			this.skinPictureBox1 = new CCWin.SkinControl.SkinPictureBox();
			this.PictureFormattableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.PicFormatrButton__Wide = new System.Windows.Forms.RadioButton();
			this.PicFormatrButton__16_9 = new System.Windows.Forms.RadioButton();
			this.PicFormatrButton__4_3 = new System.Windows.Forms.RadioButton();
			this.PicFormatrButton__Movie2 = new System.Windows.Forms.RadioButton();
			this.PicFormatrButton__1_1 = new System.Windows.Forms.RadioButton();
			this.PicFormatrButton__Movie1 = new System.Windows.Forms.RadioButton();
			this.PicFormatmButton__16_9 = new MetroFramework.Controls.MetroButton();
			this.PicFormatmButton__Movie2 = new MetroFramework.Controls.MetroButton();
			this.PicFormatmButton__Movie1 = new MetroFramework.Controls.MetroButton();
			this.PicFormatmButton__1_1 = new MetroFramework.Controls.MetroButton();
			this.PicFormatmButton__4_3 = new MetroFramework.Controls.MetroButton();
			this.PicFormatmButton__Wide = new MetroFramework.Controls.MetroButton();
			this.skinTabPage2 = new CCWin.SkinControl.SkinTabPage();
			this.skinPictureBox2 = new CCWin.SkinControl.SkinPictureBox();
			this.BrightnessmLabel_Value__Brigntness = new MetroFramework.Controls.MetroLabel();
			this.BrightmButton_Reset = new MetroFramework.Controls.MetroButton();
			this.BrightnessmTrackBar = new MetroFramework.Controls.MetroTrackBar();
			this.skinTabPage3 = new CCWin.SkinControl.SkinTabPage();
			this.skinPictureBox3 = new CCWin.SkinControl.SkinPictureBox();
			this.ContrastmLabel_Value__Contrast = new MetroFramework.Controls.MetroLabel();
			this.ContrastmButton_Reset = new MetroFramework.Controls.MetroButton();
			this.ContrastmTrackBar = new MetroFramework.Controls.MetroTrackBar();
			this.skinTabPage4 = new CCWin.SkinControl.SkinTabPage();
			this.ResolutionmLabel_Resolution = new System.Windows.Forms.Label();
			this.ResolutionmCheckBox_ResolutionNotifier = new System.Windows.Forms.CheckBox();
			this.skinPictureBox4 = new CCWin.SkinControl.SkinPictureBox();
			this.ResolutionmComboBox__Resolution = new CCWin.SkinControl.SkinComboBox();
			this.skinTabPage5 = new CCWin.SkinControl.SkinTabPage();
			this.panelVGA = new System.Windows.Forms.Panel();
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
			this.skinPictureBox5 = new CCWin.SkinControl.SkinPictureBox();
			this.tableLayoutPanel_Source = new System.Windows.Forms.TableLayoutPanel();
			this.metroButtonVGASetting = new MetroFramework.Controls.MetroButton();
			this.radioButtonSource__DVI = new System.Windows.Forms.RadioButton();
			this.radioButton__DisplayPort1 = new System.Windows.Forms.RadioButton();
			this.radioButton__DisplayPort2 = new System.Windows.Forms.RadioButton();
			this.radioButton__DigitalHDMI1 = new System.Windows.Forms.RadioButton();
			this.radioButton__DigitalHDMI2 = new System.Windows.Forms.RadioButton();
			this.radioButton__DigitalHDMI3 = new System.Windows.Forms.RadioButton();
			this.radioButton__DSub = new System.Windows.Forms.RadioButton();
			this.radioButtonSource__VGA1 = new System.Windows.Forms.RadioButton();
			this.skinTabPage6 = new CCWin.SkinControl.SkinTabPage();
			this.label__PIPPBPInput = new System.Windows.Forms.Label();
			this.label__PIPLocation = new System.Windows.Forms.Label();
			this.label__PIPSize = new System.Windows.Forms.Label();
			this.label__PIPPBPMode = new System.Windows.Forms.Label();
			this.PIPPBPInputSourcetableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.radioButton__VGA2 = new System.Windows.Forms.RadioButton();
			this.radioButton__VGA1 = new System.Windows.Forms.RadioButton();
			this.radioButton__DP2 = new System.Windows.Forms.RadioButton();
			this.radioButton__DP1 = new System.Windows.Forms.RadioButton();
			this.radioButton__DVI = new System.Windows.Forms.RadioButton();
			this.radioButton__HDMI3 = new System.Windows.Forms.RadioButton();
			this.radioButton__HDMI2 = new System.Windows.Forms.RadioButton();
			this.radioButton__HDMI1 = new System.Windows.Forms.RadioButton();
			this.PIPPBPLocationtableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.radioButton__DL = new System.Windows.Forms.RadioButton();
			this.radioButton__UL = new System.Windows.Forms.RadioButton();
			this.radioButton__DR = new System.Windows.Forms.RadioButton();
			this.radioButton__UR = new System.Windows.Forms.RadioButton();
			this.PIPPBPSizetableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.radioButton__LARGE = new System.Windows.Forms.RadioButton();
			this.radioButton__MEDIUM = new System.Windows.Forms.RadioButton();
			this.radioButton__SMALL = new System.Windows.Forms.RadioButton();
			this.PIPPBPbutton__Swap = new System.Windows.Forms.Button();
			this.PIPPBPModetableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.radioButton__PBP_3 = new System.Windows.Forms.RadioButton();
			this.radioButton__PBP_2 = new System.Windows.Forms.RadioButton();
			this.radioButton__PBP_1 = new System.Windows.Forms.RadioButton();
			this.radioButton__PIP = new System.Windows.Forms.RadioButton();
			this.radioButton__OFF = new System.Windows.Forms.RadioButton();
			this.PictureFormattoolStripButton = new System.Windows.Forms.ToolStripButton();
			this.BrightnesstoolStripButton = new System.Windows.Forms.ToolStripButton();
			this.ContrasttoolStripButton = new System.Windows.Forms.ToolStripButton();
			this.ResolutiontoolStripButton = new System.Windows.Forms.ToolStripButton();
			this.SourcetoolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PIPPBPtoolStripButton = new System.Windows.Forms.ToolStripButton();
			this.skinToolStripMain = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.toolStripContainer2.ContentPanel.SuspendLayout();
			this.toolStripContainer2.SuspendLayout();
			this.skinToolStrip1.SuspendLayout();
			this.skinTabControlMain.SuspendLayout();
			this.skinTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).BeginInit();
			this.PictureFormattableLayoutPanel.SuspendLayout();
			this.skinTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox2)).BeginInit();
			this.skinTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox3)).BeginInit();
			this.skinTabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox4)).BeginInit();
			this.skinTabPage5.SuspendLayout();
			this.panelVGA.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox5)).BeginInit();
			this.tableLayoutPanel_Source.SuspendLayout();
			this.skinTabPage6.SuspendLayout();
			this.PIPPBPInputSourcetableLayoutPanel.SuspendLayout();
			this.PIPPBPLocationtableLayoutPanel.SuspendLayout();
			this.PIPPBPSizetableLayoutPanel.SuspendLayout();
			this.PIPPBPModetableLayoutPanel.SuspendLayout();
			this.skinToolStripMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripContainer2
			// 
			this.toolStripContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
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
			this.skinToolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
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
			this.skinToolStrip1.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
			this.skinToolStrip1.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
			this.skinToolStrip1.BindTabControl = this.skinTabControlMain;
			this.skinToolStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.skinToolStrip1.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
			this.skinToolStrip1.Fore = System.Drawing.Color.Black;
			this.skinToolStrip1.GripMargin = new System.Windows.Forms.Padding(4, 2, 4, 2);
			this.skinToolStrip1.HoverFore = System.Drawing.Color.White;
			this.skinToolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.skinToolStrip1.ItemAnamorphosis = false;
			this.skinToolStrip1.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
			this.skinToolStrip1.ItemBorderShow = true;
			this.skinToolStrip1.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
			this.skinToolStrip1.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(174)))), ((int)(((byte)(221)))));
			this.skinToolStrip1.ItemRadius = 4;
			this.skinToolStrip1.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
			this.skinToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PictureFormattoolStripButton,
            this.BrightnesstoolStripButton,
            this.ContrasttoolStripButton,
            this.ResolutiontoolStripButton,
            this.SourcetoolStripButton,
            this.PIPPBPtoolStripButton});
			this.skinToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.skinToolStrip1.Location = new System.Drawing.Point(0, -2);
			this.skinToolStrip1.Name = "skinToolStrip1";
			this.skinToolStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
			this.skinToolStrip1.Size = new System.Drawing.Size(237, 620);
			this.skinToolStrip1.SkinAllColor = true;
			this.skinToolStrip1.TabIndex = 2;
			this.skinToolStrip1.Text = "skinToolStrip1";
			this.skinToolStrip1.TitleAnamorphosis = true;
			this.skinToolStrip1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
			this.skinToolStrip1.TitleRadius = 4;
			this.skinToolStrip1.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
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
			this.skinTabControlMain.SelectedIndex = 4;
			this.skinTabControlMain.Size = new System.Drawing.Size(598, 642);
			this.skinTabControlMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.skinTabControlMain.TabIndex = 11;
			// 
			// skinTabPage1
			// 
			this.skinTabPage1.BackColor = System.Drawing.Color.White;
			this.skinTabPage1.Controls.Add(this.skinPictureBox1);
			this.skinTabPage1.Controls.Add(this.PictureFormattableLayoutPanel);
			this.skinTabPage1.Controls.Add(this.PicFormatmButton__16_9);
			this.skinTabPage1.Controls.Add(this.PicFormatmButton__Movie2);
			this.skinTabPage1.Controls.Add(this.PicFormatmButton__Movie1);
			this.skinTabPage1.Controls.Add(this.PicFormatmButton__1_1);
			this.skinTabPage1.Controls.Add(this.PicFormatmButton__4_3);
			this.skinTabPage1.Controls.Add(this.PicFormatmButton__Wide);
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
			// skinPictureBox1
			// 
			this.skinPictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.skinPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox1.Image")));
			this.skinPictureBox1.Location = new System.Drawing.Point(75, 45);
			this.skinPictureBox1.Name = "skinPictureBox1";
			this.skinPictureBox1.Size = new System.Drawing.Size(87, 88);
			this.skinPictureBox1.TabIndex = 18;
			this.skinPictureBox1.TabStop = false;
			// 
			// PictureFormattableLayoutPanel
			// 
			this.PictureFormattableLayoutPanel.ColumnCount = 3;
			this.PictureFormattableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.33333F));
			this.PictureFormattableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.66667F));
			this.PictureFormattableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 183F));
			this.PictureFormattableLayoutPanel.Controls.Add(this.PicFormatrButton__Wide, 0, 0);
			this.PictureFormattableLayoutPanel.Controls.Add(this.PicFormatrButton__16_9, 2, 1);
			this.PictureFormattableLayoutPanel.Controls.Add(this.PicFormatrButton__4_3, 1, 0);
			this.PictureFormattableLayoutPanel.Controls.Add(this.PicFormatrButton__Movie2, 1, 1);
			this.PictureFormattableLayoutPanel.Controls.Add(this.PicFormatrButton__1_1, 2, 0);
			this.PictureFormattableLayoutPanel.Controls.Add(this.PicFormatrButton__Movie1, 0, 1);
			this.PictureFormattableLayoutPanel.Location = new System.Drawing.Point(79, 186);
			this.PictureFormattableLayoutPanel.Name = "PictureFormattableLayoutPanel";
			this.PictureFormattableLayoutPanel.RowCount = 2;
			this.PictureFormattableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.PictureFormattableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.PictureFormattableLayoutPanel.Size = new System.Drawing.Size(447, 277);
			this.PictureFormattableLayoutPanel.TabIndex = 16;
			// 
			// PicFormatrButton__Wide
			// 
			this.PicFormatrButton__Wide.AutoSize = true;
			this.PicFormatrButton__Wide.Checked = true;
			this.PicFormatrButton__Wide.Location = new System.Drawing.Point(3, 3);
			this.PicFormatrButton__Wide.Name = "PicFormatrButton__Wide";
			this.PicFormatrButton__Wide.Size = new System.Drawing.Size(57, 18);
			this.PicFormatrButton__Wide.TabIndex = 15;
			this.PicFormatrButton__Wide.TabStop = true;
			this.PicFormatrButton__Wide.Text = "Wide";
			this.PicFormatrButton__Wide.UseVisualStyleBackColor = true;
			// 
			// PicFormatrButton__16_9
			// 
			this.PicFormatrButton__16_9.AutoSize = true;
			this.PicFormatrButton__16_9.Location = new System.Drawing.Point(266, 141);
			this.PicFormatrButton__16_9.Name = "PicFormatrButton__16_9";
			this.PicFormatrButton__16_9.Size = new System.Drawing.Size(57, 18);
			this.PicFormatrButton__16_9.TabIndex = 15;
			this.PicFormatrButton__16_9.Text = "16:9";
			this.PicFormatrButton__16_9.UseVisualStyleBackColor = true;
			// 
			// PicFormatrButton__4_3
			// 
			this.PicFormatrButton__4_3.AutoSize = true;
			this.PicFormatrButton__4_3.Checked = true;
			this.PicFormatrButton__4_3.Location = new System.Drawing.Point(130, 3);
			this.PicFormatrButton__4_3.Name = "PicFormatrButton__4_3";
			this.PicFormatrButton__4_3.Size = new System.Drawing.Size(49, 18);
			this.PicFormatrButton__4_3.TabIndex = 15;
			this.PicFormatrButton__4_3.TabStop = true;
			this.PicFormatrButton__4_3.Text = "4:3";
			this.PicFormatrButton__4_3.UseVisualStyleBackColor = true;
			// 
			// PicFormatrButton__Movie2
			// 
			this.PicFormatrButton__Movie2.AutoSize = true;
			this.PicFormatrButton__Movie2.Checked = true;
			this.PicFormatrButton__Movie2.Location = new System.Drawing.Point(130, 141);
			this.PicFormatrButton__Movie2.Name = "PicFormatrButton__Movie2";
			this.PicFormatrButton__Movie2.Size = new System.Drawing.Size(73, 18);
			this.PicFormatrButton__Movie2.TabIndex = 15;
			this.PicFormatrButton__Movie2.TabStop = true;
			this.PicFormatrButton__Movie2.Text = "Movie2";
			this.PicFormatrButton__Movie2.UseVisualStyleBackColor = true;
			// 
			// PicFormatrButton__1_1
			// 
			this.PicFormatrButton__1_1.AutoSize = true;
			this.PicFormatrButton__1_1.Checked = true;
			this.PicFormatrButton__1_1.Location = new System.Drawing.Point(266, 3);
			this.PicFormatrButton__1_1.Name = "PicFormatrButton__1_1";
			this.PicFormatrButton__1_1.Size = new System.Drawing.Size(49, 18);
			this.PicFormatrButton__1_1.TabIndex = 15;
			this.PicFormatrButton__1_1.TabStop = true;
			this.PicFormatrButton__1_1.Text = "1:1";
			this.PicFormatrButton__1_1.UseVisualStyleBackColor = true;
			// 
			// PicFormatrButton__Movie1
			// 
			this.PicFormatrButton__Movie1.AutoSize = true;
			this.PicFormatrButton__Movie1.Checked = true;
			this.PicFormatrButton__Movie1.Location = new System.Drawing.Point(3, 141);
			this.PicFormatrButton__Movie1.Name = "PicFormatrButton__Movie1";
			this.PicFormatrButton__Movie1.Size = new System.Drawing.Size(73, 18);
			this.PicFormatrButton__Movie1.TabIndex = 15;
			this.PicFormatrButton__Movie1.TabStop = true;
			this.PicFormatrButton__Movie1.Text = "Movie1";
			this.PicFormatrButton__Movie1.UseVisualStyleBackColor = true;
			// 
			// PicFormatmButton__16_9
			// 
			this.PicFormatmButton__16_9.CausesValidation = false;
			this.PicFormatmButton__16_9.Location = new System.Drawing.Point(404, 22);
			this.PicFormatmButton__16_9.Name = "PicFormatmButton__16_9";
			this.PicFormatmButton__16_9.Size = new System.Drawing.Size(75, 39);
			this.PicFormatmButton__16_9.TabIndex = 5;
			this.PicFormatmButton__16_9.Text = "16:9";
			this.PicFormatmButton__16_9.UseSelectable = true;
			this.PicFormatmButton__16_9.Visible = false;
			// 
			// PicFormatmButton__Movie2
			// 
			this.PicFormatmButton__Movie2.CausesValidation = false;
			this.PicFormatmButton__Movie2.Location = new System.Drawing.Point(323, 22);
			this.PicFormatmButton__Movie2.Name = "PicFormatmButton__Movie2";
			this.PicFormatmButton__Movie2.Size = new System.Drawing.Size(75, 39);
			this.PicFormatmButton__Movie2.TabIndex = 4;
			this.PicFormatmButton__Movie2.Text = "Movie2";
			this.PicFormatmButton__Movie2.UseSelectable = true;
			this.PicFormatmButton__Movie2.Visible = false;
			// 
			// PicFormatmButton__Movie1
			// 
			this.PicFormatmButton__Movie1.CausesValidation = false;
			this.PicFormatmButton__Movie1.Location = new System.Drawing.Point(242, 22);
			this.PicFormatmButton__Movie1.Name = "PicFormatmButton__Movie1";
			this.PicFormatmButton__Movie1.Size = new System.Drawing.Size(75, 39);
			this.PicFormatmButton__Movie1.TabIndex = 3;
			this.PicFormatmButton__Movie1.Text = "Movie1";
			this.PicFormatmButton__Movie1.UseSelectable = true;
			this.PicFormatmButton__Movie1.Visible = false;
			// 
			// PicFormatmButton__1_1
			// 
			this.PicFormatmButton__1_1.CausesValidation = false;
			this.PicFormatmButton__1_1.Location = new System.Drawing.Point(406, 71);
			this.PicFormatmButton__1_1.Name = "PicFormatmButton__1_1";
			this.PicFormatmButton__1_1.Size = new System.Drawing.Size(75, 39);
			this.PicFormatmButton__1_1.TabIndex = 2;
			this.PicFormatmButton__1_1.Text = "1:1";
			this.PicFormatmButton__1_1.UseSelectable = true;
			this.PicFormatmButton__1_1.Visible = false;
			// 
			// PicFormatmButton__4_3
			// 
			this.PicFormatmButton__4_3.Location = new System.Drawing.Point(325, 71);
			this.PicFormatmButton__4_3.Name = "PicFormatmButton__4_3";
			this.PicFormatmButton__4_3.Size = new System.Drawing.Size(75, 39);
			this.PicFormatmButton__4_3.TabIndex = 1;
			this.PicFormatmButton__4_3.Text = "4:3";
			this.PicFormatmButton__4_3.UseSelectable = true;
			this.PicFormatmButton__4_3.Visible = false;
			// 
			// PicFormatmButton__Wide
			// 
			this.PicFormatmButton__Wide.Location = new System.Drawing.Point(244, 71);
			this.PicFormatmButton__Wide.Name = "PicFormatmButton__Wide";
			this.PicFormatmButton__Wide.Size = new System.Drawing.Size(75, 39);
			this.PicFormatmButton__Wide.TabIndex = 0;
			this.PicFormatmButton__Wide.Text = "Wide";
			this.PicFormatmButton__Wide.UseSelectable = true;
			this.PicFormatmButton__Wide.Visible = false;
			// 
			// skinTabPage2
			// 
			this.skinTabPage2.BackColor = System.Drawing.Color.White;
			this.skinTabPage2.Controls.Add(this.skinPictureBox2);
			this.skinTabPage2.Controls.Add(this.BrightnessmLabel_Value__Brigntness);
			this.skinTabPage2.Controls.Add(this.BrightmButton_Reset);
			this.skinTabPage2.Controls.Add(this.BrightnessmTrackBar);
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
			// skinPictureBox2
			// 
			this.skinPictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.skinPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox2.Image")));
			this.skinPictureBox2.Location = new System.Drawing.Point(75, 45);
			this.skinPictureBox2.Name = "skinPictureBox2";
			this.skinPictureBox2.Size = new System.Drawing.Size(87, 88);
			this.skinPictureBox2.TabIndex = 43;
			this.skinPictureBox2.TabStop = false;
			// 
			// BrightnessmLabel_Value__Brigntness
			// 
			this.BrightnessmLabel_Value__Brigntness.AutoSize = true;
			this.BrightnessmLabel_Value__Brigntness.Location = new System.Drawing.Point(453, 319);
			this.BrightnessmLabel_Value__Brigntness.Name = "BrightnessmLabel_Value__Brigntness";
			this.BrightnessmLabel_Value__Brigntness.Size = new System.Drawing.Size(33, 20);
			this.BrightnessmLabel_Value__Brigntness.TabIndex = 42;
			this.BrightnessmLabel_Value__Brigntness.Text = "100";
			this.BrightnessmLabel_Value__Brigntness.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// BrightmButton_Reset
			// 
			this.BrightmButton_Reset.FontSize = MetroFramework.MetroButtonSize.Medium;
			this.BrightmButton_Reset.Location = new System.Drawing.Point(342, 410);
			this.BrightmButton_Reset.Name = "BrightmButton_Reset";
			this.BrightmButton_Reset.Size = new System.Drawing.Size(144, 48);
			this.BrightmButton_Reset.TabIndex = 6;
			this.BrightmButton_Reset.Text = "Reset";
			this.BrightmButton_Reset.UseSelectable = true;
			// 
			// BrightnessmTrackBar
			// 
			this.BrightnessmTrackBar.BackColor = System.Drawing.Color.Transparent;
			this.BrightnessmTrackBar.Location = new System.Drawing.Point(69, 343);
			this.BrightnessmTrackBar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.BrightnessmTrackBar.Name = "BrightnessmTrackBar";
			this.BrightnessmTrackBar.Size = new System.Drawing.Size(411, 27);
			this.BrightnessmTrackBar.TabIndex = 4;
			this.BrightnessmTrackBar.Text = "metroTrackBar1";
			this.BrightnessmTrackBar.UseCustomBackColor = true;
			// 
			// skinTabPage3
			// 
			this.skinTabPage3.BackColor = System.Drawing.Color.White;
			this.skinTabPage3.Controls.Add(this.skinPictureBox3);
			this.skinTabPage3.Controls.Add(this.ContrastmLabel_Value__Contrast);
			this.skinTabPage3.Controls.Add(this.ContrastmButton_Reset);
			this.skinTabPage3.Controls.Add(this.ContrastmTrackBar);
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
			// skinPictureBox3
			// 
			this.skinPictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.skinPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox3.Image")));
			this.skinPictureBox3.Location = new System.Drawing.Point(75, 45);
			this.skinPictureBox3.Name = "skinPictureBox3";
			this.skinPictureBox3.Size = new System.Drawing.Size(87, 88);
			this.skinPictureBox3.TabIndex = 44;
			this.skinPictureBox3.TabStop = false;
			// 
			// ContrastmLabel_Value__Contrast
			// 
			this.ContrastmLabel_Value__Contrast.AutoSize = true;
			this.ContrastmLabel_Value__Contrast.Location = new System.Drawing.Point(453, 319);
			this.ContrastmLabel_Value__Contrast.Name = "ContrastmLabel_Value__Contrast";
			this.ContrastmLabel_Value__Contrast.Size = new System.Drawing.Size(33, 20);
			this.ContrastmLabel_Value__Contrast.TabIndex = 43;
			this.ContrastmLabel_Value__Contrast.Text = "100";
			// 
			// ContrastmButton_Reset
			// 
			this.ContrastmButton_Reset.FontSize = MetroFramework.MetroButtonSize.Medium;
			this.ContrastmButton_Reset.Location = new System.Drawing.Point(342, 410);
			this.ContrastmButton_Reset.Name = "ContrastmButton_Reset";
			this.ContrastmButton_Reset.Size = new System.Drawing.Size(144, 48);
			this.ContrastmButton_Reset.TabIndex = 8;
			this.ContrastmButton_Reset.Text = "Reset";
			this.ContrastmButton_Reset.UseSelectable = true;
			// 
			// ContrastmTrackBar
			// 
			this.ContrastmTrackBar.BackColor = System.Drawing.Color.Transparent;
			this.ContrastmTrackBar.Location = new System.Drawing.Point(69, 343);
			this.ContrastmTrackBar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.ContrastmTrackBar.Name = "ContrastmTrackBar";
			this.ContrastmTrackBar.Size = new System.Drawing.Size(411, 27);
			this.ContrastmTrackBar.TabIndex = 7;
			this.ContrastmTrackBar.Text = "metroTrackBar1";
			this.ContrastmTrackBar.UseCustomBackColor = true;
			// 
			// skinTabPage4
			// 
			this.skinTabPage4.BackColor = System.Drawing.Color.White;
			this.skinTabPage4.Controls.Add(this.ResolutionmLabel_Resolution);
			this.skinTabPage4.Controls.Add(this.ResolutionmCheckBox_ResolutionNotifier);
			this.skinTabPage4.Controls.Add(this.skinPictureBox4);
			this.skinTabPage4.Controls.Add(this.ResolutionmComboBox__Resolution);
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
			// ResolutionmLabel_Resolution
			// 
			this.ResolutionmLabel_Resolution.AutoSize = true;
			this.ResolutionmLabel_Resolution.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ResolutionmLabel_Resolution.Location = new System.Drawing.Point(72, 223);
			this.ResolutionmLabel_Resolution.Name = "ResolutionmLabel_Resolution";
			this.ResolutionmLabel_Resolution.Size = new System.Drawing.Size(98, 16);
			this.ResolutionmLabel_Resolution.TabIndex = 48;
			this.ResolutionmLabel_Resolution.Text = "Resolution";
			// 
			// ResolutionmCheckBox_ResolutionNotifier
			// 
			this.ResolutionmCheckBox_ResolutionNotifier.AutoSize = true;
			this.ResolutionmCheckBox_ResolutionNotifier.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ResolutionmCheckBox_ResolutionNotifier.Location = new System.Drawing.Point(75, 186);
			this.ResolutionmCheckBox_ResolutionNotifier.Name = "ResolutionmCheckBox_ResolutionNotifier";
			this.ResolutionmCheckBox_ResolutionNotifier.Size = new System.Drawing.Size(198, 20);
			this.ResolutionmCheckBox_ResolutionNotifier.TabIndex = 47;
			this.ResolutionmCheckBox_ResolutionNotifier.Text = "Resolution Notifier";
			this.ResolutionmCheckBox_ResolutionNotifier.UseVisualStyleBackColor = true;
			// 
			// skinPictureBox4
			// 
			this.skinPictureBox4.BackColor = System.Drawing.Color.Transparent;
			this.skinPictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox4.Image")));
			this.skinPictureBox4.Location = new System.Drawing.Point(75, 45);
			this.skinPictureBox4.Name = "skinPictureBox4";
			this.skinPictureBox4.Size = new System.Drawing.Size(87, 88);
			this.skinPictureBox4.TabIndex = 45;
			this.skinPictureBox4.TabStop = false;
			// 
			// ResolutionmComboBox__Resolution
			// 
			this.ResolutionmComboBox__Resolution.ArrowColor = System.Drawing.Color.DarkGray;
			this.ResolutionmComboBox__Resolution.BaseColor = System.Drawing.Color.White;
			this.ResolutionmComboBox__Resolution.BorderColor = System.Drawing.Color.Silver;
			this.ResolutionmComboBox__Resolution.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.ResolutionmComboBox__Resolution.FormattingEnabled = true;
			this.ResolutionmComboBox__Resolution.ItemBorderColor = System.Drawing.Color.Silver;
			this.ResolutionmComboBox__Resolution.Location = new System.Drawing.Point(74, 240);
			this.ResolutionmComboBox__Resolution.Name = "ResolutionmComboBox__Resolution";
			this.ResolutionmComboBox__Resolution.Size = new System.Drawing.Size(226, 24);
			this.ResolutionmComboBox__Resolution.TabIndex = 28;
			this.ResolutionmComboBox__Resolution.WaterText = "";
			// 
			// skinTabPage5
			// 
			this.skinTabPage5.BackColor = System.Drawing.Color.White;
			this.skinTabPage5.Controls.Add(this.panelVGA);
			this.skinTabPage5.Controls.Add(this.skinPictureBox5);
			this.skinTabPage5.Controls.Add(this.tableLayoutPanel_Source);
			this.skinTabPage5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.skinTabPage5.Location = new System.Drawing.Point(36, 0);
			this.skinTabPage5.Name = "skinTabPage5";
			this.skinTabPage5.Size = new System.Drawing.Size(562, 642);
			this.skinTabPage5.TabIndex = 4;
			this.skinTabPage5.TabItemImage = null;
			this.skinTabPage5.Text = "skinTabPage5";
			// 
			// panelVGA
			// 
			this.panelVGA.Controls.Add(this.VGAmLabel_Value__VPosition);
			this.panelVGA.Controls.Add(this.VGAmLabel_Value__HPosition);
			this.panelVGA.Controls.Add(this.VGAmLabel_Value__Phase);
			this.panelVGA.Controls.Add(this.VGAmLabel_Value__Clock);
			this.panelVGA.Controls.Add(this.VGAmButton__AutoAdjust);
			this.panelVGA.Controls.Add(this.VGAmLabel_VPosition);
			this.panelVGA.Controls.Add(this.VGAmTrackBar__VPosition);
			this.panelVGA.Controls.Add(this.VGAmLabel_HPosition);
			this.panelVGA.Controls.Add(this.VGAmTrackBar__HPosition);
			this.panelVGA.Controls.Add(this.VGAmLabel_Phase);
			this.panelVGA.Controls.Add(this.VGAmTrackBar__Phase);
			this.panelVGA.Controls.Add(this.VGAmLabel_Clock);
			this.panelVGA.Controls.Add(this.VGAmTrackBar__Clock);
			this.panelVGA.Location = new System.Drawing.Point(263, 137);
			this.panelVGA.Name = "panelVGA";
			this.panelVGA.Size = new System.Drawing.Size(267, 335);
			this.panelVGA.TabIndex = 47;
			// 
			// VGAmLabel_Value__VPosition
			// 
			this.VGAmLabel_Value__VPosition.AutoSize = true;
			this.VGAmLabel_Value__VPosition.Location = new System.Drawing.Point(199, 214);
			this.VGAmLabel_Value__VPosition.Name = "VGAmLabel_Value__VPosition";
			this.VGAmLabel_Value__VPosition.Size = new System.Drawing.Size(33, 20);
			this.VGAmLabel_Value__VPosition.TabIndex = 55;
			this.VGAmLabel_Value__VPosition.Text = "100";
			this.VGAmLabel_Value__VPosition.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// VGAmLabel_Value__HPosition
			// 
			this.VGAmLabel_Value__HPosition.AutoSize = true;
			this.VGAmLabel_Value__HPosition.Location = new System.Drawing.Point(199, 148);
			this.VGAmLabel_Value__HPosition.Name = "VGAmLabel_Value__HPosition";
			this.VGAmLabel_Value__HPosition.Size = new System.Drawing.Size(33, 20);
			this.VGAmLabel_Value__HPosition.TabIndex = 54;
			this.VGAmLabel_Value__HPosition.Text = "100";
			this.VGAmLabel_Value__HPosition.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// VGAmLabel_Value__Phase
			// 
			this.VGAmLabel_Value__Phase.AutoSize = true;
			this.VGAmLabel_Value__Phase.Location = new System.Drawing.Point(199, 77);
			this.VGAmLabel_Value__Phase.Name = "VGAmLabel_Value__Phase";
			this.VGAmLabel_Value__Phase.Size = new System.Drawing.Size(33, 20);
			this.VGAmLabel_Value__Phase.TabIndex = 53;
			this.VGAmLabel_Value__Phase.Text = "100";
			this.VGAmLabel_Value__Phase.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// VGAmLabel_Value__Clock
			// 
			this.VGAmLabel_Value__Clock.AutoSize = true;
			this.VGAmLabel_Value__Clock.Location = new System.Drawing.Point(199, 7);
			this.VGAmLabel_Value__Clock.Name = "VGAmLabel_Value__Clock";
			this.VGAmLabel_Value__Clock.Size = new System.Drawing.Size(33, 20);
			this.VGAmLabel_Value__Clock.TabIndex = 52;
			this.VGAmLabel_Value__Clock.Text = "100";
			this.VGAmLabel_Value__Clock.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// VGAmButton__AutoAdjust
			// 
			this.VGAmButton__AutoAdjust.FontSize = MetroFramework.MetroButtonSize.Medium;
			this.VGAmButton__AutoAdjust.Location = new System.Drawing.Point(6, 285);
			this.VGAmButton__AutoAdjust.Name = "VGAmButton__AutoAdjust";
			this.VGAmButton__AutoAdjust.Size = new System.Drawing.Size(108, 40);
			this.VGAmButton__AutoAdjust.TabIndex = 51;
			this.VGAmButton__AutoAdjust.Text = "AutoAdjust";
			this.VGAmButton__AutoAdjust.UseSelectable = true;
			// 
			// VGAmLabel_VPosition
			// 
			this.VGAmLabel_VPosition.AutoSize = true;
			this.VGAmLabel_VPosition.Location = new System.Drawing.Point(3, 209);
			this.VGAmLabel_VPosition.Name = "VGAmLabel_VPosition";
			this.VGAmLabel_VPosition.Size = new System.Drawing.Size(73, 20);
			this.VGAmLabel_VPosition.TabIndex = 50;
			this.VGAmLabel_VPosition.Text = "VPosition";
			// 
			// VGAmTrackBar__VPosition
			// 
			this.VGAmTrackBar__VPosition.BackColor = System.Drawing.Color.Transparent;
			this.VGAmTrackBar__VPosition.Location = new System.Drawing.Point(6, 237);
			this.VGAmTrackBar__VPosition.Name = "VGAmTrackBar__VPosition";
			this.VGAmTrackBar__VPosition.Size = new System.Drawing.Size(226, 23);
			this.VGAmTrackBar__VPosition.TabIndex = 49;
			this.VGAmTrackBar__VPosition.Text = "metroTrackBar4";
			// 
			// VGAmLabel_HPosition
			// 
			this.VGAmLabel_HPosition.AutoSize = true;
			this.VGAmLabel_HPosition.Location = new System.Drawing.Point(3, 144);
			this.VGAmLabel_HPosition.Name = "VGAmLabel_HPosition";
			this.VGAmLabel_HPosition.Size = new System.Drawing.Size(75, 20);
			this.VGAmLabel_HPosition.TabIndex = 48;
			this.VGAmLabel_HPosition.Text = "HPosition";
			// 
			// VGAmTrackBar__HPosition
			// 
			this.VGAmTrackBar__HPosition.BackColor = System.Drawing.Color.Transparent;
			this.VGAmTrackBar__HPosition.Location = new System.Drawing.Point(6, 171);
			this.VGAmTrackBar__HPosition.Name = "VGAmTrackBar__HPosition";
			this.VGAmTrackBar__HPosition.Size = new System.Drawing.Size(226, 23);
			this.VGAmTrackBar__HPosition.TabIndex = 47;
			this.VGAmTrackBar__HPosition.Text = "metroTrackBar3";
			// 
			// VGAmLabel_Phase
			// 
			this.VGAmLabel_Phase.AutoSize = true;
			this.VGAmLabel_Phase.Location = new System.Drawing.Point(3, 74);
			this.VGAmLabel_Phase.Name = "VGAmLabel_Phase";
			this.VGAmLabel_Phase.Size = new System.Drawing.Size(49, 20);
			this.VGAmLabel_Phase.TabIndex = 46;
			this.VGAmLabel_Phase.Text = "Phase";
			// 
			// VGAmTrackBar__Phase
			// 
			this.VGAmTrackBar__Phase.BackColor = System.Drawing.Color.Transparent;
			this.VGAmTrackBar__Phase.Location = new System.Drawing.Point(6, 100);
			this.VGAmTrackBar__Phase.Name = "VGAmTrackBar__Phase";
			this.VGAmTrackBar__Phase.Size = new System.Drawing.Size(226, 23);
			this.VGAmTrackBar__Phase.TabIndex = 45;
			this.VGAmTrackBar__Phase.Text = "metroTrackBar2";
			// 
			// VGAmLabel_Clock
			// 
			this.VGAmLabel_Clock.AutoSize = true;
			this.VGAmLabel_Clock.Location = new System.Drawing.Point(3, 3);
			this.VGAmLabel_Clock.Name = "VGAmLabel_Clock";
			this.VGAmLabel_Clock.Size = new System.Drawing.Size(46, 20);
			this.VGAmLabel_Clock.TabIndex = 44;
			this.VGAmLabel_Clock.Text = "Clock";
			// 
			// VGAmTrackBar__Clock
			// 
			this.VGAmTrackBar__Clock.BackColor = System.Drawing.Color.Transparent;
			this.VGAmTrackBar__Clock.Location = new System.Drawing.Point(6, 30);
			this.VGAmTrackBar__Clock.Name = "VGAmTrackBar__Clock";
			this.VGAmTrackBar__Clock.Size = new System.Drawing.Size(226, 23);
			this.VGAmTrackBar__Clock.TabIndex = 43;
			this.VGAmTrackBar__Clock.Text = "metroTrackBar1";
			// 
			// skinPictureBox5
			// 
			this.skinPictureBox5.BackColor = System.Drawing.Color.Transparent;
			this.skinPictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox5.Image")));
			this.skinPictureBox5.Location = new System.Drawing.Point(75, 45);
			this.skinPictureBox5.Name = "skinPictureBox5";
			this.skinPictureBox5.Size = new System.Drawing.Size(87, 88);
			this.skinPictureBox5.TabIndex = 46;
			this.skinPictureBox5.TabStop = false;
			// 
			// tableLayoutPanel_Source
			// 
			this.tableLayoutPanel_Source.ColumnCount = 1;
			this.tableLayoutPanel_Source.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel_Source.Controls.Add(this.metroButtonVGASetting, 0, 8);
			this.tableLayoutPanel_Source.Controls.Add(this.radioButton__DisplayPort1, 0, 0);
			this.tableLayoutPanel_Source.Controls.Add(this.radioButton__DisplayPort2, 0, 1);
			this.tableLayoutPanel_Source.Controls.Add(this.radioButtonSource__VGA1, 0, 7);
			this.tableLayoutPanel_Source.Controls.Add(this.radioButton__DigitalHDMI1, 0, 2);
			this.tableLayoutPanel_Source.Controls.Add(this.radioButton__DigitalHDMI2, 0, 3);
			this.tableLayoutPanel_Source.Controls.Add(this.radioButton__DigitalHDMI3, 0, 4);
			this.tableLayoutPanel_Source.Controls.Add(this.radioButtonSource__DVI, 0, 5);
			this.tableLayoutPanel_Source.Controls.Add(this.radioButton__DSub, 0, 6);
			this.tableLayoutPanel_Source.Location = new System.Drawing.Point(75, 137);
			this.tableLayoutPanel_Source.Name = "tableLayoutPanel_Source";
			this.tableLayoutPanel_Source.RowCount = 9;
			this.tableLayoutPanel_Source.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel_Source.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel_Source.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel_Source.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel_Source.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel_Source.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel_Source.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel_Source.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanel_Source.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
			this.tableLayoutPanel_Source.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel_Source.Size = new System.Drawing.Size(182, 311);
			this.tableLayoutPanel_Source.TabIndex = 17;
			// 
			// metroButtonVGASetting
			// 
			this.metroButtonVGASetting.FontSize = MetroFramework.MetroButtonSize.Medium;
			this.metroButtonVGASetting.Location = new System.Drawing.Point(3, 265);
			this.metroButtonVGASetting.Name = "metroButtonVGASetting";
			this.metroButtonVGASetting.Size = new System.Drawing.Size(176, 40);
			this.metroButtonVGASetting.TabIndex = 56;
			this.metroButtonVGASetting.Text = "VGASetting";
			this.metroButtonVGASetting.UseSelectable = true;
			// 
			// radioButtonSource__DVI
			// 
			this.radioButtonSource__DVI.AutoSize = true;
			this.radioButtonSource__DVI.Checked = true;
			this.radioButtonSource__DVI.Location = new System.Drawing.Point(3, 163);
			this.radioButtonSource__DVI.Name = "radioButtonSource__DVI";
			this.radioButtonSource__DVI.Size = new System.Drawing.Size(49, 18);
			this.radioButtonSource__DVI.TabIndex = 23;
			this.radioButtonSource__DVI.TabStop = true;
			this.radioButtonSource__DVI.Text = "DVI";
			this.radioButtonSource__DVI.UseVisualStyleBackColor = true;
			// 
			// radioButton__DisplayPort1
			// 
			this.radioButton__DisplayPort1.AutoSize = true;
			this.radioButton__DisplayPort1.Checked = true;
			this.radioButton__DisplayPort1.Location = new System.Drawing.Point(3, 3);
			this.radioButton__DisplayPort1.Name = "radioButton__DisplayPort1";
			this.radioButton__DisplayPort1.Size = new System.Drawing.Size(49, 18);
			this.radioButton__DisplayPort1.TabIndex = 18;
			this.radioButton__DisplayPort1.TabStop = true;
			this.radioButton__DisplayPort1.Text = "DP1";
			this.radioButton__DisplayPort1.UseVisualStyleBackColor = true;
			// 
			// radioButton__DisplayPort2
			// 
			this.radioButton__DisplayPort2.AutoSize = true;
			this.radioButton__DisplayPort2.Checked = true;
			this.radioButton__DisplayPort2.Location = new System.Drawing.Point(3, 35);
			this.radioButton__DisplayPort2.Name = "radioButton__DisplayPort2";
			this.radioButton__DisplayPort2.Size = new System.Drawing.Size(49, 18);
			this.radioButton__DisplayPort2.TabIndex = 19;
			this.radioButton__DisplayPort2.TabStop = true;
			this.radioButton__DisplayPort2.Text = "DP2";
			this.radioButton__DisplayPort2.UseVisualStyleBackColor = true;
			// 
			// radioButton__DigitalHDMI1
			// 
			this.radioButton__DigitalHDMI1.AutoSize = true;
			this.radioButton__DigitalHDMI1.Checked = true;
			this.radioButton__DigitalHDMI1.Location = new System.Drawing.Point(3, 67);
			this.radioButton__DigitalHDMI1.Name = "radioButton__DigitalHDMI1";
			this.radioButton__DigitalHDMI1.Size = new System.Drawing.Size(65, 18);
			this.radioButton__DigitalHDMI1.TabIndex = 20;
			this.radioButton__DigitalHDMI1.TabStop = true;
			this.radioButton__DigitalHDMI1.Text = "HDMI1";
			this.radioButton__DigitalHDMI1.UseVisualStyleBackColor = true;
			// 
			// radioButton__DigitalHDMI2
			// 
			this.radioButton__DigitalHDMI2.AutoSize = true;
			this.radioButton__DigitalHDMI2.Checked = true;
			this.radioButton__DigitalHDMI2.Location = new System.Drawing.Point(3, 99);
			this.radioButton__DigitalHDMI2.Name = "radioButton__DigitalHDMI2";
			this.radioButton__DigitalHDMI2.Size = new System.Drawing.Size(65, 18);
			this.radioButton__DigitalHDMI2.TabIndex = 21;
			this.radioButton__DigitalHDMI2.TabStop = true;
			this.radioButton__DigitalHDMI2.Text = "HDMI2";
			this.radioButton__DigitalHDMI2.UseVisualStyleBackColor = true;
			// 
			// radioButton__DigitalHDMI3
			// 
			this.radioButton__DigitalHDMI3.AutoSize = true;
			this.radioButton__DigitalHDMI3.Checked = true;
			this.radioButton__DigitalHDMI3.Location = new System.Drawing.Point(3, 131);
			this.radioButton__DigitalHDMI3.Name = "radioButton__DigitalHDMI3";
			this.radioButton__DigitalHDMI3.Size = new System.Drawing.Size(65, 18);
			this.radioButton__DigitalHDMI3.TabIndex = 22;
			this.radioButton__DigitalHDMI3.TabStop = true;
			this.radioButton__DigitalHDMI3.Text = "HDMI3";
			this.radioButton__DigitalHDMI3.UseVisualStyleBackColor = true;
			// 
			// radioButton__DSub
			// 
			this.radioButton__DSub.AutoSize = true;
			this.radioButton__DSub.Checked = true;
			this.radioButton__DSub.Location = new System.Drawing.Point(3, 194);
			this.radioButton__DSub.Name = "radioButton__DSub";
			this.radioButton__DSub.Size = new System.Drawing.Size(57, 18);
			this.radioButton__DSub.TabIndex = 17;
			this.radioButton__DSub.TabStop = true;
			this.radioButton__DSub.Text = "DSub";
			this.radioButton__DSub.UseVisualStyleBackColor = true;
			// 
			// radioButtonSource__VGA1
			// 
			this.radioButtonSource__VGA1.AutoSize = true;
			this.radioButtonSource__VGA1.Checked = true;
			this.radioButtonSource__VGA1.Location = new System.Drawing.Point(3, 226);
			this.radioButtonSource__VGA1.Name = "radioButtonSource__VGA1";
			this.radioButtonSource__VGA1.Size = new System.Drawing.Size(57, 18);
			this.radioButtonSource__VGA1.TabIndex = 16;
			this.radioButtonSource__VGA1.TabStop = true;
			this.radioButtonSource__VGA1.Text = "VGA1";
			this.radioButtonSource__VGA1.UseVisualStyleBackColor = true;
			// 
			// skinTabPage6
			// 
			this.skinTabPage6.BackColor = System.Drawing.Color.White;
			this.skinTabPage6.Controls.Add(this.label__PIPPBPInput);
			this.skinTabPage6.Controls.Add(this.label__PIPLocation);
			this.skinTabPage6.Controls.Add(this.label__PIPSize);
			this.skinTabPage6.Controls.Add(this.label__PIPPBPMode);
			this.skinTabPage6.Controls.Add(this.PIPPBPInputSourcetableLayoutPanel);
			this.skinTabPage6.Controls.Add(this.PIPPBPLocationtableLayoutPanel);
			this.skinTabPage6.Controls.Add(this.PIPPBPSizetableLayoutPanel);
			this.skinTabPage6.Controls.Add(this.PIPPBPbutton__Swap);
			this.skinTabPage6.Controls.Add(this.PIPPBPModetableLayoutPanel);
			this.skinTabPage6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.skinTabPage6.Location = new System.Drawing.Point(36, 0);
			this.skinTabPage6.Name = "skinTabPage6";
			this.skinTabPage6.Size = new System.Drawing.Size(562, 642);
			this.skinTabPage6.TabIndex = 5;
			this.skinTabPage6.TabItemImage = null;
			this.skinTabPage6.Text = "skinTabPage6";
			// 
			// label__PIPPBPInput
			// 
			this.label__PIPPBPInput.AutoSize = true;
			this.label__PIPPBPInput.Location = new System.Drawing.Point(378, 50);
			this.label__PIPPBPInput.Name = "label__PIPPBPInput";
			this.label__PIPPBPInput.Size = new System.Drawing.Size(111, 14);
			this.label__PIPPBPInput.TabIndex = 8;
			this.label__PIPPBPInput.Text = "PIP/PBP Input";
			// 
			// label__PIPLocation
			// 
			this.label__PIPLocation.AutoSize = true;
			this.label__PIPLocation.Location = new System.Drawing.Point(219, 189);
			this.label__PIPLocation.Name = "label__PIPLocation";
			this.label__PIPLocation.Size = new System.Drawing.Size(103, 14);
			this.label__PIPLocation.TabIndex = 7;
			this.label__PIPLocation.Text = "PIP Position";
			// 
			// label__PIPSize
			// 
			this.label__PIPSize.AutoSize = true;
			this.label__PIPSize.Location = new System.Drawing.Point(219, 50);
			this.label__PIPSize.Name = "label__PIPSize";
			this.label__PIPSize.Size = new System.Drawing.Size(71, 14);
			this.label__PIPSize.TabIndex = 6;
			this.label__PIPSize.Text = "PIP Size";
			// 
			// label__PIPPBPMode
			// 
			this.label__PIPPBPMode.AutoSize = true;
			this.label__PIPPBPMode.Location = new System.Drawing.Point(47, 50);
			this.label__PIPPBPMode.Name = "label__PIPPBPMode";
			this.label__PIPPBPMode.Size = new System.Drawing.Size(103, 14);
			this.label__PIPPBPMode.TabIndex = 5;
			this.label__PIPPBPMode.Text = "PIP/PBP Mode";
			// 
			// PIPPBPInputSourcetableLayoutPanel
			// 
			this.PIPPBPInputSourcetableLayoutPanel.ColumnCount = 1;
			this.PIPPBPInputSourcetableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.PIPPBPInputSourcetableLayoutPanel.Controls.Add(this.radioButton__VGA2, 0, 7);
			this.PIPPBPInputSourcetableLayoutPanel.Controls.Add(this.radioButton__VGA1, 0, 6);
			this.PIPPBPInputSourcetableLayoutPanel.Controls.Add(this.radioButton__DP2, 0, 5);
			this.PIPPBPInputSourcetableLayoutPanel.Controls.Add(this.radioButton__DP1, 0, 4);
			this.PIPPBPInputSourcetableLayoutPanel.Controls.Add(this.radioButton__DVI, 0, 3);
			this.PIPPBPInputSourcetableLayoutPanel.Controls.Add(this.radioButton__HDMI3, 0, 2);
			this.PIPPBPInputSourcetableLayoutPanel.Controls.Add(this.radioButton__HDMI2, 0, 1);
			this.PIPPBPInputSourcetableLayoutPanel.Controls.Add(this.radioButton__HDMI1, 0, 0);
			this.PIPPBPInputSourcetableLayoutPanel.Location = new System.Drawing.Point(381, 80);
			this.PIPPBPInputSourcetableLayoutPanel.Name = "PIPPBPInputSourcetableLayoutPanel";
			this.PIPPBPInputSourcetableLayoutPanel.RowCount = 8;
			this.PIPPBPInputSourcetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.PIPPBPInputSourcetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.PIPPBPInputSourcetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.PIPPBPInputSourcetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.PIPPBPInputSourcetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.PIPPBPInputSourcetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.PIPPBPInputSourcetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.PIPPBPInputSourcetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.PIPPBPInputSourcetableLayoutPanel.Size = new System.Drawing.Size(109, 188);
			this.PIPPBPInputSourcetableLayoutPanel.TabIndex = 4;
			// 
			// radioButton__VGA2
			// 
			this.radioButton__VGA2.AutoSize = true;
			this.radioButton__VGA2.Location = new System.Drawing.Point(3, 164);
			this.radioButton__VGA2.Name = "radioButton__VGA2";
			this.radioButton__VGA2.Size = new System.Drawing.Size(57, 18);
			this.radioButton__VGA2.TabIndex = 7;
			this.radioButton__VGA2.TabStop = true;
			this.radioButton__VGA2.Text = "VGA2";
			this.radioButton__VGA2.UseVisualStyleBackColor = true;
			// 
			// radioButton__VGA1
			// 
			this.radioButton__VGA1.AutoSize = true;
			this.radioButton__VGA1.Location = new System.Drawing.Point(3, 141);
			this.radioButton__VGA1.Name = "radioButton__VGA1";
			this.radioButton__VGA1.Size = new System.Drawing.Size(57, 17);
			this.radioButton__VGA1.TabIndex = 6;
			this.radioButton__VGA1.TabStop = true;
			this.radioButton__VGA1.Text = "VGA1";
			this.radioButton__VGA1.UseVisualStyleBackColor = true;
			// 
			// radioButton__DP2
			// 
			this.radioButton__DP2.AutoSize = true;
			this.radioButton__DP2.Location = new System.Drawing.Point(3, 118);
			this.radioButton__DP2.Name = "radioButton__DP2";
			this.radioButton__DP2.Size = new System.Drawing.Size(49, 17);
			this.radioButton__DP2.TabIndex = 5;
			this.radioButton__DP2.TabStop = true;
			this.radioButton__DP2.Text = "DP2";
			this.radioButton__DP2.UseVisualStyleBackColor = true;
			// 
			// radioButton__DP1
			// 
			this.radioButton__DP1.AutoSize = true;
			this.radioButton__DP1.Location = new System.Drawing.Point(3, 95);
			this.radioButton__DP1.Name = "radioButton__DP1";
			this.radioButton__DP1.Size = new System.Drawing.Size(49, 17);
			this.radioButton__DP1.TabIndex = 4;
			this.radioButton__DP1.TabStop = true;
			this.radioButton__DP1.Text = "DP1";
			this.radioButton__DP1.UseVisualStyleBackColor = true;
			// 
			// radioButton__DVI
			// 
			this.radioButton__DVI.AutoSize = true;
			this.radioButton__DVI.Location = new System.Drawing.Point(3, 72);
			this.radioButton__DVI.Name = "radioButton__DVI";
			this.radioButton__DVI.Size = new System.Drawing.Size(49, 17);
			this.radioButton__DVI.TabIndex = 3;
			this.radioButton__DVI.TabStop = true;
			this.radioButton__DVI.Text = "DVI";
			this.radioButton__DVI.UseVisualStyleBackColor = true;
			// 
			// radioButton__HDMI3
			// 
			this.radioButton__HDMI3.AutoSize = true;
			this.radioButton__HDMI3.Location = new System.Drawing.Point(3, 49);
			this.radioButton__HDMI3.Name = "radioButton__HDMI3";
			this.radioButton__HDMI3.Size = new System.Drawing.Size(65, 17);
			this.radioButton__HDMI3.TabIndex = 2;
			this.radioButton__HDMI3.TabStop = true;
			this.radioButton__HDMI3.Text = "HDMI3";
			this.radioButton__HDMI3.UseVisualStyleBackColor = true;
			// 
			// radioButton__HDMI2
			// 
			this.radioButton__HDMI2.AutoSize = true;
			this.radioButton__HDMI2.Location = new System.Drawing.Point(3, 26);
			this.radioButton__HDMI2.Name = "radioButton__HDMI2";
			this.radioButton__HDMI2.Size = new System.Drawing.Size(65, 17);
			this.radioButton__HDMI2.TabIndex = 1;
			this.radioButton__HDMI2.TabStop = true;
			this.radioButton__HDMI2.Text = "HDMI2";
			this.radioButton__HDMI2.UseVisualStyleBackColor = true;
			// 
			// radioButton__HDMI1
			// 
			this.radioButton__HDMI1.AutoSize = true;
			this.radioButton__HDMI1.Location = new System.Drawing.Point(3, 3);
			this.radioButton__HDMI1.Name = "radioButton__HDMI1";
			this.radioButton__HDMI1.Size = new System.Drawing.Size(65, 17);
			this.radioButton__HDMI1.TabIndex = 0;
			this.radioButton__HDMI1.TabStop = true;
			this.radioButton__HDMI1.Text = "HDMI1";
			this.radioButton__HDMI1.UseVisualStyleBackColor = true;
			// 
			// PIPPBPLocationtableLayoutPanel
			// 
			this.PIPPBPLocationtableLayoutPanel.ColumnCount = 1;
			this.PIPPBPLocationtableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.PIPPBPLocationtableLayoutPanel.Controls.Add(this.radioButton__DL, 0, 3);
			this.PIPPBPLocationtableLayoutPanel.Controls.Add(this.radioButton__UL, 0, 2);
			this.PIPPBPLocationtableLayoutPanel.Controls.Add(this.radioButton__DR, 0, 1);
			this.PIPPBPLocationtableLayoutPanel.Controls.Add(this.radioButton__UR, 0, 0);
			this.PIPPBPLocationtableLayoutPanel.Location = new System.Drawing.Point(222, 221);
			this.PIPPBPLocationtableLayoutPanel.Name = "PIPPBPLocationtableLayoutPanel";
			this.PIPPBPLocationtableLayoutPanel.RowCount = 4;
			this.PIPPBPLocationtableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.PIPPBPLocationtableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.PIPPBPLocationtableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.PIPPBPLocationtableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.PIPPBPLocationtableLayoutPanel.Size = new System.Drawing.Size(130, 126);
			this.PIPPBPLocationtableLayoutPanel.TabIndex = 3;
			// 
			// radioButton__DL
			// 
			this.radioButton__DL.AutoSize = true;
			this.radioButton__DL.Location = new System.Drawing.Point(3, 96);
			this.radioButton__DL.Name = "radioButton__DL";
			this.radioButton__DL.Size = new System.Drawing.Size(113, 18);
			this.radioButton__DL.TabIndex = 3;
			this.radioButton__DL.TabStop = true;
			this.radioButton__DL.Text = "Bottom-Left";
			this.radioButton__DL.UseVisualStyleBackColor = true;
			// 
			// radioButton__UL
			// 
			this.radioButton__UL.AutoSize = true;
			this.radioButton__UL.Location = new System.Drawing.Point(3, 65);
			this.radioButton__UL.Name = "radioButton__UL";
			this.radioButton__UL.Size = new System.Drawing.Size(89, 18);
			this.radioButton__UL.TabIndex = 2;
			this.radioButton__UL.TabStop = true;
			this.radioButton__UL.Text = "Top-Left";
			this.radioButton__UL.UseVisualStyleBackColor = true;
			// 
			// radioButton__DR
			// 
			this.radioButton__DR.AutoSize = true;
			this.radioButton__DR.Location = new System.Drawing.Point(3, 34);
			this.radioButton__DR.Name = "radioButton__DR";
			this.radioButton__DR.Size = new System.Drawing.Size(121, 18);
			this.radioButton__DR.TabIndex = 1;
			this.radioButton__DR.TabStop = true;
			this.radioButton__DR.Text = "Bottom-Right";
			this.radioButton__DR.UseVisualStyleBackColor = true;
			// 
			// radioButton__UR
			// 
			this.radioButton__UR.AutoSize = true;
			this.radioButton__UR.Location = new System.Drawing.Point(3, 3);
			this.radioButton__UR.Name = "radioButton__UR";
			this.radioButton__UR.Size = new System.Drawing.Size(97, 18);
			this.radioButton__UR.TabIndex = 0;
			this.radioButton__UR.TabStop = true;
			this.radioButton__UR.Text = "Top-Right";
			this.radioButton__UR.UseVisualStyleBackColor = true;
			// 
			// PIPPBPSizetableLayoutPanel
			// 
			this.PIPPBPSizetableLayoutPanel.ColumnCount = 1;
			this.PIPPBPSizetableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.PIPPBPSizetableLayoutPanel.Controls.Add(this.radioButton__LARGE, 0, 2);
			this.PIPPBPSizetableLayoutPanel.Controls.Add(this.radioButton__MEDIUM, 0, 1);
			this.PIPPBPSizetableLayoutPanel.Controls.Add(this.radioButton__SMALL, 0, 0);
			this.PIPPBPSizetableLayoutPanel.Location = new System.Drawing.Point(222, 77);
			this.PIPPBPSizetableLayoutPanel.Name = "PIPPBPSizetableLayoutPanel";
			this.PIPPBPSizetableLayoutPanel.RowCount = 3;
			this.PIPPBPSizetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.PIPPBPSizetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.PIPPBPSizetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.PIPPBPSizetableLayoutPanel.Size = new System.Drawing.Size(94, 95);
			this.PIPPBPSizetableLayoutPanel.TabIndex = 2;
			// 
			// radioButton__LARGE
			// 
			this.radioButton__LARGE.AutoSize = true;
			this.radioButton__LARGE.Location = new System.Drawing.Point(3, 65);
			this.radioButton__LARGE.Name = "radioButton__LARGE";
			this.radioButton__LARGE.Size = new System.Drawing.Size(65, 18);
			this.radioButton__LARGE.TabIndex = 2;
			this.radioButton__LARGE.TabStop = true;
			this.radioButton__LARGE.Text = "Large";
			this.radioButton__LARGE.UseVisualStyleBackColor = true;
			// 
			// radioButton__MEDIUM
			// 
			this.radioButton__MEDIUM.AutoSize = true;
			this.radioButton__MEDIUM.Location = new System.Drawing.Point(3, 34);
			this.radioButton__MEDIUM.Name = "radioButton__MEDIUM";
			this.radioButton__MEDIUM.Size = new System.Drawing.Size(73, 18);
			this.radioButton__MEDIUM.TabIndex = 1;
			this.radioButton__MEDIUM.TabStop = true;
			this.radioButton__MEDIUM.Text = "Middle";
			this.radioButton__MEDIUM.UseVisualStyleBackColor = true;
			// 
			// radioButton__SMALL
			// 
			this.radioButton__SMALL.AutoSize = true;
			this.radioButton__SMALL.Location = new System.Drawing.Point(3, 3);
			this.radioButton__SMALL.Name = "radioButton__SMALL";
			this.radioButton__SMALL.Size = new System.Drawing.Size(65, 18);
			this.radioButton__SMALL.TabIndex = 0;
			this.radioButton__SMALL.TabStop = true;
			this.radioButton__SMALL.Text = "Small";
			this.radioButton__SMALL.UseVisualStyleBackColor = true;
			// 
			// PIPPBPbutton__Swap
			// 
			this.PIPPBPbutton__Swap.Location = new System.Drawing.Point(400, 350);
			this.PIPPBPbutton__Swap.Name = "PIPPBPbutton__Swap";
			this.PIPPBPbutton__Swap.Size = new System.Drawing.Size(75, 23);
			this.PIPPBPbutton__Swap.TabIndex = 1;
			this.PIPPBPbutton__Swap.Text = "Swap";
			this.PIPPBPbutton__Swap.UseVisualStyleBackColor = true;
			// 
			// PIPPBPModetableLayoutPanel
			// 
			this.PIPPBPModetableLayoutPanel.ColumnCount = 1;
			this.PIPPBPModetableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.PIPPBPModetableLayoutPanel.Controls.Add(this.radioButton__PBP_3, 0, 4);
			this.PIPPBPModetableLayoutPanel.Controls.Add(this.radioButton__PBP_2, 0, 3);
			this.PIPPBPModetableLayoutPanel.Controls.Add(this.radioButton__PBP_1, 0, 2);
			this.PIPPBPModetableLayoutPanel.Controls.Add(this.radioButton__PIP, 0, 1);
			this.PIPPBPModetableLayoutPanel.Controls.Add(this.radioButton__OFF, 0, 0);
			this.PIPPBPModetableLayoutPanel.Location = new System.Drawing.Point(47, 89);
			this.PIPPBPModetableLayoutPanel.Name = "PIPPBPModetableLayoutPanel";
			this.PIPPBPModetableLayoutPanel.RowCount = 5;
			this.PIPPBPModetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.PIPPBPModetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.PIPPBPModetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.PIPPBPModetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.PIPPBPModetableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.PIPPBPModetableLayoutPanel.Size = new System.Drawing.Size(128, 158);
			this.PIPPBPModetableLayoutPanel.TabIndex = 0;
			// 
			// radioButton__PBP_3
			// 
			this.radioButton__PBP_3.AutoSize = true;
			this.radioButton__PBP_3.Location = new System.Drawing.Point(3, 127);
			this.radioButton__PBP_3.Name = "radioButton__PBP_3";
			this.radioButton__PBP_3.Size = new System.Drawing.Size(65, 18);
			this.radioButton__PBP_3.TabIndex = 4;
			this.radioButton__PBP_3.TabStop = true;
			this.radioButton__PBP_3.Text = "PBP_3";
			this.radioButton__PBP_3.UseVisualStyleBackColor = true;
			// 
			// radioButton__PBP_2
			// 
			this.radioButton__PBP_2.AutoSize = true;
			this.radioButton__PBP_2.Location = new System.Drawing.Point(3, 96);
			this.radioButton__PBP_2.Name = "radioButton__PBP_2";
			this.radioButton__PBP_2.Size = new System.Drawing.Size(65, 18);
			this.radioButton__PBP_2.TabIndex = 3;
			this.radioButton__PBP_2.TabStop = true;
			this.radioButton__PBP_2.Text = "PBP_2";
			this.radioButton__PBP_2.UseVisualStyleBackColor = true;
			// 
			// radioButton__PBP_1
			// 
			this.radioButton__PBP_1.AutoSize = true;
			this.radioButton__PBP_1.Location = new System.Drawing.Point(3, 65);
			this.radioButton__PBP_1.Name = "radioButton__PBP_1";
			this.radioButton__PBP_1.Size = new System.Drawing.Size(65, 18);
			this.radioButton__PBP_1.TabIndex = 2;
			this.radioButton__PBP_1.TabStop = true;
			this.radioButton__PBP_1.Text = "PBP_1";
			this.radioButton__PBP_1.UseVisualStyleBackColor = true;
			// 
			// radioButton__PIP
			// 
			this.radioButton__PIP.AutoSize = true;
			this.radioButton__PIP.Location = new System.Drawing.Point(3, 34);
			this.radioButton__PIP.Name = "radioButton__PIP";
			this.radioButton__PIP.Size = new System.Drawing.Size(49, 18);
			this.radioButton__PIP.TabIndex = 1;
			this.radioButton__PIP.TabStop = true;
			this.radioButton__PIP.Text = "PIP";
			this.radioButton__PIP.UseVisualStyleBackColor = true;
			// 
			// radioButton__OFF
			// 
			this.radioButton__OFF.AutoSize = true;
			this.radioButton__OFF.Location = new System.Drawing.Point(3, 3);
			this.radioButton__OFF.Name = "radioButton__OFF";
			this.radioButton__OFF.Size = new System.Drawing.Size(49, 18);
			this.radioButton__OFF.TabIndex = 0;
			this.radioButton__OFF.TabStop = true;
			this.radioButton__OFF.Text = "Off";
			this.radioButton__OFF.UseVisualStyleBackColor = true;
			// 
			// PictureFormattoolStripButton
			// 
			this.PictureFormattoolStripButton.AutoSize = false;
			this.PictureFormattoolStripButton.AutoToolTip = false;
			this.PictureFormattoolStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.PictureFormattoolStripButton.ForeColor = System.Drawing.Color.Black;
			this.PictureFormattoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PictureFormattoolStripButton.Image")));
			this.PictureFormattoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.PictureFormattoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.PictureFormattoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.PictureFormattoolStripButton.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.PictureFormattoolStripButton.Name = "PictureFormattoolStripButton";
			this.PictureFormattoolStripButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.PictureFormattoolStripButton.Size = new System.Drawing.Size(360, 80);
			this.PictureFormattoolStripButton.Tag = "0";
			this.PictureFormattoolStripButton.Text = "PictureFormat";
			this.PictureFormattoolStripButton.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			// 
			// BrightnesstoolStripButton
			// 
			this.BrightnesstoolStripButton.AutoSize = false;
			this.BrightnesstoolStripButton.AutoToolTip = false;
			this.BrightnesstoolStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.BrightnesstoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("BrightnesstoolStripButton.Image")));
			this.BrightnesstoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BrightnesstoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.BrightnesstoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.BrightnesstoolStripButton.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.BrightnesstoolStripButton.Name = "BrightnesstoolStripButton";
			this.BrightnesstoolStripButton.Size = new System.Drawing.Size(360, 80);
			this.BrightnesstoolStripButton.Tag = "1";
			this.BrightnesstoolStripButton.Text = "Brightness";
			// 
			// ContrasttoolStripButton
			// 
			this.ContrasttoolStripButton.AutoSize = false;
			this.ContrasttoolStripButton.AutoToolTip = false;
			this.ContrasttoolStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ContrasttoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ContrasttoolStripButton.Image")));
			this.ContrasttoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ContrasttoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ContrasttoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ContrasttoolStripButton.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.ContrasttoolStripButton.Name = "ContrasttoolStripButton";
			this.ContrasttoolStripButton.Size = new System.Drawing.Size(360, 80);
			this.ContrasttoolStripButton.Tag = "2";
			this.ContrasttoolStripButton.Text = "Contrast";
			// 
			// ResolutiontoolStripButton
			// 
			this.ResolutiontoolStripButton.AutoSize = false;
			this.ResolutiontoolStripButton.AutoToolTip = false;
			this.ResolutiontoolStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.ResolutiontoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ResolutiontoolStripButton.Image")));
			this.ResolutiontoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ResolutiontoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ResolutiontoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ResolutiontoolStripButton.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.ResolutiontoolStripButton.Name = "ResolutiontoolStripButton";
			this.ResolutiontoolStripButton.Size = new System.Drawing.Size(360, 80);
			this.ResolutiontoolStripButton.Tag = "3";
			this.ResolutiontoolStripButton.Text = "Resolution";
			// 
			// SourcetoolStripButton
			// 
			this.SourcetoolStripButton.AutoSize = false;
			this.SourcetoolStripButton.AutoToolTip = false;
			this.SourcetoolStripButton.Checked = true;
			this.SourcetoolStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
			this.SourcetoolStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
			this.SourcetoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SourcetoolStripButton.Image")));
			this.SourcetoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.SourcetoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.SourcetoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SourcetoolStripButton.Name = "SourcetoolStripButton";
			this.SourcetoolStripButton.Size = new System.Drawing.Size(360, 80);
			this.SourcetoolStripButton.Tag = "4";
			this.SourcetoolStripButton.Text = "Source";
			// 
			// PIPPBPtoolStripButton
			// 
			this.PIPPBPtoolStripButton.AutoSize = false;
			this.PIPPBPtoolStripButton.AutoToolTip = false;
			this.PIPPBPtoolStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.PIPPBPtoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PIPPBPtoolStripButton.Image")));
			this.PIPPBPtoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.PIPPBPtoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.PIPPBPtoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.PIPPBPtoolStripButton.Name = "PIPPBPtoolStripButton";
			this.PIPPBPtoolStripButton.Size = new System.Drawing.Size(360, 80);
			this.PIPPBPtoolStripButton.Tag = "5";
			this.PIPPBPtoolStripButton.Text = "PIP/PBP";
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
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5});
			this.skinToolStripMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.skinToolStripMain.Location = new System.Drawing.Point(0, 420);
			this.skinToolStripMain.Name = "skinToolStripMain";
			this.skinToolStripMain.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
			this.skinToolStripMain.Size = new System.Drawing.Size(10, 64);
			this.skinToolStripMain.SkinAllColor = true;
			this.skinToolStripMain.TabIndex = 1;
			this.skinToolStripMain.Text = "skinToolStrip1";
			this.skinToolStripMain.TitleAnamorphosis = true;
			this.skinToolStripMain.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
			this.skinToolStripMain.TitleRadius = 4;
			this.skinToolStripMain.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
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
			this.toolStripButton5.Checked = true;
			this.toolStripButton5.CheckState = System.Windows.Forms.CheckState.Checked;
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
			// WF_Picture
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(810, 640);
			this.Controls.Add(this.toolStripContainer2);
			this.Controls.Add(this.skinTabControlMain);
			this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Name = "WF_Picture";
			this.Text = "WF_Picture";
			this.toolStripContainer2.ContentPanel.ResumeLayout(false);
			this.toolStripContainer2.ResumeLayout(false);
			this.toolStripContainer2.PerformLayout();
			this.skinToolStrip1.ResumeLayout(false);
			this.skinToolStrip1.PerformLayout();
			this.skinTabControlMain.ResumeLayout(false);
			this.skinTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox1)).EndInit();
			this.PictureFormattableLayoutPanel.ResumeLayout(false);
			this.PictureFormattableLayoutPanel.PerformLayout();
			this.skinTabPage2.ResumeLayout(false);
			this.skinTabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox2)).EndInit();
			this.skinTabPage3.ResumeLayout(false);
			this.skinTabPage3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox3)).EndInit();
			this.skinTabPage4.ResumeLayout(false);
			this.skinTabPage4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox4)).EndInit();
			this.skinTabPage5.ResumeLayout(false);
			this.panelVGA.ResumeLayout(false);
			this.panelVGA.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.skinPictureBox5)).EndInit();
			this.tableLayoutPanel_Source.ResumeLayout(false);
			this.tableLayoutPanel_Source.PerformLayout();
			this.skinTabPage6.ResumeLayout(false);
			this.skinTabPage6.PerformLayout();
			this.PIPPBPInputSourcetableLayoutPanel.ResumeLayout(false);
			this.PIPPBPInputSourcetableLayoutPanel.PerformLayout();
			this.PIPPBPLocationtableLayoutPanel.ResumeLayout(false);
			this.PIPPBPLocationtableLayoutPanel.PerformLayout();
			this.PIPPBPSizetableLayoutPanel.ResumeLayout(false);
			this.PIPPBPSizetableLayoutPanel.PerformLayout();
			this.PIPPBPModetableLayoutPanel.ResumeLayout(false);
			this.PIPPBPModetableLayoutPanel.PerformLayout();
			this.skinToolStripMain.ResumeLayout(false);
			this.skinToolStripMain.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ToolStripContainer toolStripContainer2;
		private DepandCSkin.SkinToolStripDeal.CSkinToolStrip skinToolStripMain;
		private CCWin.SkinControl.SkinTabControl skinTabControlMain;
		private CCWin.SkinControl.SkinTabPage skinTabPage1;
		private CCWin.SkinControl.SkinTabPage skinTabPage2;
		private CCWin.SkinControl.SkinTabPage skinTabPage3;
		private CCWin.SkinControl.SkinTabPage skinTabPage4;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private DepandCSkin.SkinToolStripDeal.CSkinToolStrip skinToolStrip1;
		private System.Windows.Forms.ToolStripButton PictureFormattoolStripButton;
		private System.Windows.Forms.ToolStripButton BrightnesstoolStripButton;
		private System.Windows.Forms.ToolStripButton ContrasttoolStripButton;
		private System.Windows.Forms.ToolStripButton ResolutiontoolStripButton;
		private MetroFramework.Controls.MetroButton BrightmButton_Reset;
		private MetroFramework.Controls.MetroTrackBar BrightnessmTrackBar;
		private MetroFramework.Controls.MetroButton PicFormatmButton__16_9;
		private MetroFramework.Controls.MetroButton PicFormatmButton__Movie2;
		private MetroFramework.Controls.MetroButton PicFormatmButton__Movie1;
		private MetroFramework.Controls.MetroButton PicFormatmButton__1_1;
		private MetroFramework.Controls.MetroButton PicFormatmButton__4_3;
		private MetroFramework.Controls.MetroButton PicFormatmButton__Wide;
		private MetroFramework.Controls.MetroButton ContrastmButton_Reset;
		private MetroFramework.Controls.MetroTrackBar ContrastmTrackBar;
		private System.Windows.Forms.RadioButton PicFormatrButton__Wide;
		private System.Windows.Forms.RadioButton PicFormatrButton__1_1;
		private System.Windows.Forms.RadioButton PicFormatrButton__4_3;
		private System.Windows.Forms.RadioButton PicFormatrButton__16_9;
		private System.Windows.Forms.RadioButton PicFormatrButton__Movie2;
		private System.Windows.Forms.RadioButton PicFormatrButton__Movie1;
		private System.Windows.Forms.TableLayoutPanel PictureFormattableLayoutPanel;
		private MetroFramework.Controls.MetroLabel BrightnessmLabel_Value__Brigntness;
		private MetroFramework.Controls.MetroLabel ContrastmLabel_Value__Contrast;
		private CCWin.SkinControl.SkinComboBox ResolutionmComboBox__Resolution;
		private CCWin.SkinControl.SkinPictureBox skinPictureBox1;
		private CCWin.SkinControl.SkinPictureBox skinPictureBox2;
		private CCWin.SkinControl.SkinPictureBox skinPictureBox3;
		private CCWin.SkinControl.SkinPictureBox skinPictureBox4;
		private System.Windows.Forms.CheckBox ResolutionmCheckBox_ResolutionNotifier;
		private System.Windows.Forms.Label ResolutionmLabel_Resolution;
		private System.Windows.Forms.ToolStripButton SourcetoolStripButton;
		private CCWin.SkinControl.SkinTabPage skinTabPage5;
		private System.Windows.Forms.RadioButton radioButtonSource__VGA1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Source;
		private System.Windows.Forms.RadioButton radioButton__DigitalHDMI2;
		private System.Windows.Forms.RadioButton radioButton__DigitalHDMI1;
		private System.Windows.Forms.RadioButton radioButton__DisplayPort2;
		private System.Windows.Forms.RadioButton radioButton__DisplayPort1;
		private System.Windows.Forms.RadioButton radioButton__DSub;
		private System.Windows.Forms.RadioButton radioButton__DigitalHDMI3;
		private CCWin.SkinControl.SkinPictureBox skinPictureBox5;
		private System.Windows.Forms.Panel panelVGA;
		private MetroFramework.Controls.MetroLabel VGAmLabel_Value__VPosition;
		private MetroFramework.Controls.MetroLabel VGAmLabel_Value__HPosition;
		private MetroFramework.Controls.MetroLabel VGAmLabel_Value__Phase;
		private MetroFramework.Controls.MetroLabel VGAmLabel_Value__Clock;
		private MetroFramework.Controls.MetroButton VGAmButton__AutoAdjust;
		private MetroFramework.Controls.MetroLabel VGAmLabel_VPosition;
		private MetroFramework.Controls.MetroTrackBar VGAmTrackBar__VPosition;
		private MetroFramework.Controls.MetroLabel VGAmLabel_HPosition;
		private MetroFramework.Controls.MetroTrackBar VGAmTrackBar__HPosition;
		private MetroFramework.Controls.MetroLabel VGAmLabel_Phase;
		private MetroFramework.Controls.MetroTrackBar VGAmTrackBar__Phase;
		private MetroFramework.Controls.MetroLabel VGAmLabel_Clock;
		private MetroFramework.Controls.MetroTrackBar VGAmTrackBar__Clock;
		private MetroFramework.Controls.MetroButton metroButtonVGASetting;
		private System.Windows.Forms.ToolStripButton PIPPBPtoolStripButton;
		private CCWin.SkinControl.SkinTabPage skinTabPage6;
		private System.Windows.Forms.TableLayoutPanel PIPPBPModetableLayoutPanel;
		private System.Windows.Forms.RadioButton radioButton__PBP_3;
		private System.Windows.Forms.RadioButton radioButton__PBP_2;
		private System.Windows.Forms.RadioButton radioButton__PBP_1;
		private System.Windows.Forms.RadioButton radioButton__PIP;
		private System.Windows.Forms.RadioButton radioButton__OFF;
		private System.Windows.Forms.Button PIPPBPbutton__Swap;
		private System.Windows.Forms.TableLayoutPanel PIPPBPSizetableLayoutPanel;
		private System.Windows.Forms.TableLayoutPanel PIPPBPLocationtableLayoutPanel;
		private System.Windows.Forms.RadioButton radioButton__DL;
		private System.Windows.Forms.RadioButton radioButton__UL;
		private System.Windows.Forms.RadioButton radioButton__DR;
		private System.Windows.Forms.RadioButton radioButton__UR;
		private System.Windows.Forms.RadioButton radioButton__LARGE;
		private System.Windows.Forms.RadioButton radioButton__MEDIUM;
		private System.Windows.Forms.RadioButton radioButton__SMALL;
		private System.Windows.Forms.TableLayoutPanel PIPPBPInputSourcetableLayoutPanel;
		private System.Windows.Forms.RadioButton radioButton__VGA2;
		private System.Windows.Forms.RadioButton radioButton__VGA1;
		private System.Windows.Forms.RadioButton radioButton__DP2;
		private System.Windows.Forms.RadioButton radioButton__DP1;
		private System.Windows.Forms.RadioButton radioButton__DVI;
		private System.Windows.Forms.RadioButton radioButton__HDMI3;
		private System.Windows.Forms.RadioButton radioButton__HDMI2;
		private System.Windows.Forms.RadioButton radioButton__HDMI1;
		private System.Windows.Forms.Label label__PIPPBPMode;
		private System.Windows.Forms.Label label__PIPSize;
		private System.Windows.Forms.Label label__PIPLocation;
		private System.Windows.Forms.Label label__PIPPBPInput;
		private System.Windows.Forms.RadioButton radioButtonSource__DVI;
	}
}
