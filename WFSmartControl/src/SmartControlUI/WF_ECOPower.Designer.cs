namespace WFSmartControl.SmartControlUI
{
    partial class WF_ECOPower
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WF_ECOPower));
            this.toolStripContainer2 = new System.Windows.Forms.ToolStripContainer();
            this.skinToolStrip1 = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.skinTabControlMain = new CCWin.SkinControl.SkinTabControl();
            this.skinTabPage1 = new CCWin.SkinControl.SkinTabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.metroTrackBar1 = new MetroFramework.Controls.MetroTrackBar();
            this.PowerScheduleskinTabPage = new CCWin.SkinControl.SkinTabPage();
            this.PowerSchedulemCheckBox__PowerSchedule = new System.Windows.Forms.CheckBox();
            this.PowerSchmCheckBox__PowerSaving = new System.Windows.Forms.CheckBox();
            this.skinPictureBox4 = new CCWin.SkinControl.SkinPictureBox();
            this.PowerSchedulemComboBox__PowerOffTime = new CCWin.SkinControl.SkinComboBox();
            this.PowerSchmLabel_Value__PowerTimer = new MetroFramework.Controls.MetroLabel();
            this.PowerSchmLabel_Value__IdleTimer = new MetroFramework.Controls.MetroLabel();
            this.PowerScheduletableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.PowerSchmCheckBox__Sunday = new System.Windows.Forms.CheckBox();
            this.PowerSchmCheckBox__Saturday = new System.Windows.Forms.CheckBox();
            this.PowerSchmCheckBox__Friday = new System.Windows.Forms.CheckBox();
            this.PowerSchmCheckBox__Thursday = new System.Windows.Forms.CheckBox();
            this.PowerSchmCheckBox__Wednesday = new System.Windows.Forms.CheckBox();
            this.PowerSchmCheckBox__Monday = new System.Windows.Forms.CheckBox();
            this.PowerSchmCheckBox__Tuesday = new System.Windows.Forms.CheckBox();
            this.PowerSchmButton__TurnPowerOffNow = new MetroFramework.Controls.MetroButton();
            this.PowerSchmButton__StandbyNow = new MetroFramework.Controls.MetroButton();
            this.PowerSchmLabel__PowerOffAtTime = new MetroFramework.Controls.MetroLabel();
            this.PowerSchmLabel__PowerOff = new MetroFramework.Controls.MetroLabel();
            this.PowerSchedulemTrackBar__PowerTimer = new MetroFramework.Controls.MetroTrackBar();
            this.PowerSchmLabel__Idle = new MetroFramework.Controls.MetroLabel();
            this.PowerSchedulemTrackBar__IdleTimer = new MetroFramework.Controls.MetroTrackBar();
            this.skinTabPage3 = new CCWin.SkinControl.SkinTabPage();
            this.PowerSensormLabel__PowerOff = new MetroFramework.Controls.MetroLabel();
            this.PowerSensermComboBox__PowerOff = new MetroFramework.Controls.MetroComboBox();
            this.skinTabPage2 = new CCWin.SkinControl.SkinTabPage();
            this.panel__PowerLED = new System.Windows.Forms.Panel();
            this.radioButton__STEP4 = new System.Windows.Forms.RadioButton();
            this.radioButton__STEP3 = new System.Windows.Forms.RadioButton();
            this.radioButton__STEP2 = new System.Windows.Forms.RadioButton();
            this.radioButton__STEP1 = new System.Windows.Forms.RadioButton();
            this.radioButton__STEP0 = new System.Windows.Forms.RadioButton();
            this.PowerLedtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.PowerScheduletoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.PowerLEDStripButton = new System.Windows.Forms.ToolStripButton();
            this.skinToolStripMain = new DepandCSkin.SkinToolStripDeal.CSkinToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.timerPower = new System.Windows.Forms.Timer(this.components);
            this.toolStripContainer2.ContentPanel.SuspendLayout();
            this.toolStripContainer2.SuspendLayout();
            this.skinToolStrip1.SuspendLayout();
            this.skinTabControlMain.SuspendLayout();
            this.skinTabPage1.SuspendLayout();
            this.PowerScheduleskinTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox4)).BeginInit();
            this.PowerScheduletableLayoutPanel.SuspendLayout();
            this.skinTabPage3.SuspendLayout();
            this.skinTabPage2.SuspendLayout();
            this.panel__PowerLED.SuspendLayout();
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
            this.skinToolStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.skinToolStrip1.HoverFore = System.Drawing.Color.White;
            this.skinToolStrip1.ItemAnamorphosis = false;
            this.skinToolStrip1.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.ItemBorderShow = true;
            this.skinToolStrip1.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(174)))), ((int)(((byte)(221)))));
            this.skinToolStrip1.ItemRadius = 4;
            this.skinToolStrip1.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PowerLedtoolStripButton,
            this.PowerScheduletoolStripButton,
            this.toolStripButton8,
            this.PowerLEDStripButton});
            this.skinToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.skinToolStrip1.Location = new System.Drawing.Point(0, -2);
            this.skinToolStrip1.Name = "skinToolStrip1";
            this.skinToolStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.Size = new System.Drawing.Size(237, 620);
            this.skinToolStrip1.SkinAllColor = true;
            this.skinToolStrip1.TabIndex = 0;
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
            this.skinTabControlMain.Controls.Add(this.PowerScheduleskinTabPage);
            this.skinTabControlMain.Controls.Add(this.skinTabPage3);
            this.skinTabControlMain.Controls.Add(this.skinTabPage2);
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
            this.skinTabControlMain.SelectedIndex = 3;
            this.skinTabControlMain.Size = new System.Drawing.Size(599, 642);
            this.skinTabControlMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.skinTabControlMain.TabIndex = 11;
            // 
            // skinTabPage1
            // 
            this.skinTabPage1.BackColor = System.Drawing.Color.White;
            this.skinTabPage1.Controls.Add(this.label1);
            this.skinTabPage1.Controls.Add(this.metroTrackBar1);
            this.skinTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage1.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.skinTabPage1.Name = "skinTabPage1";
            this.skinTabPage1.Size = new System.Drawing.Size(563, 642);
            this.skinTabPage1.TabIndex = 0;
            this.skinTabPage1.TabItemImage = null;
            this.skinTabPage1.Tag = "";
            this.skinTabPage1.Text = "skinTabPage1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(87, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            // 
            // metroTrackBar1
            // 
            this.metroTrackBar1.BackColor = System.Drawing.Color.Transparent;
            this.metroTrackBar1.Location = new System.Drawing.Point(87, 141);
            this.metroTrackBar1.Name = "metroTrackBar1";
            this.metroTrackBar1.Size = new System.Drawing.Size(127, 23);
            this.metroTrackBar1.TabIndex = 0;
            this.metroTrackBar1.Text = "metroTrackBar1";
            // 
            // PowerScheduleskinTabPage
            // 
            this.PowerScheduleskinTabPage.BackColor = System.Drawing.Color.White;
            this.PowerScheduleskinTabPage.Controls.Add(this.PowerSchedulemCheckBox__PowerSchedule);
            this.PowerScheduleskinTabPage.Controls.Add(this.PowerSchmCheckBox__PowerSaving);
            this.PowerScheduleskinTabPage.Controls.Add(this.skinPictureBox4);
            this.PowerScheduleskinTabPage.Controls.Add(this.PowerSchedulemComboBox__PowerOffTime);
            this.PowerScheduleskinTabPage.Controls.Add(this.PowerSchmLabel_Value__PowerTimer);
            this.PowerScheduleskinTabPage.Controls.Add(this.PowerSchmLabel_Value__IdleTimer);
            this.PowerScheduleskinTabPage.Controls.Add(this.PowerScheduletableLayoutPanel);
            this.PowerScheduleskinTabPage.Controls.Add(this.PowerSchmButton__TurnPowerOffNow);
            this.PowerScheduleskinTabPage.Controls.Add(this.PowerSchmButton__StandbyNow);
            this.PowerScheduleskinTabPage.Controls.Add(this.PowerSchmLabel__PowerOffAtTime);
            this.PowerScheduleskinTabPage.Controls.Add(this.PowerSchmLabel__PowerOff);
            this.PowerScheduleskinTabPage.Controls.Add(this.PowerSchedulemTrackBar__PowerTimer);
            this.PowerScheduleskinTabPage.Controls.Add(this.PowerSchmLabel__Idle);
            this.PowerScheduleskinTabPage.Controls.Add(this.PowerSchedulemTrackBar__IdleTimer);
            this.PowerScheduleskinTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PowerScheduleskinTabPage.Location = new System.Drawing.Point(36, 0);
            this.PowerScheduleskinTabPage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.PowerScheduleskinTabPage.Name = "PowerScheduleskinTabPage";
            this.PowerScheduleskinTabPage.Size = new System.Drawing.Size(563, 642);
            this.PowerScheduleskinTabPage.TabIndex = 1;
            this.PowerScheduleskinTabPage.TabItemImage = null;
            this.PowerScheduleskinTabPage.Tag = "";
            this.PowerScheduleskinTabPage.Text = "skinTabPage2";
            // 
            // PowerSchedulemCheckBox__PowerSchedule
            // 
            this.PowerSchedulemCheckBox__PowerSchedule.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PowerSchedulemCheckBox__PowerSchedule.Location = new System.Drawing.Point(65, 257);
            this.PowerSchedulemCheckBox__PowerSchedule.Name = "PowerSchedulemCheckBox__PowerSchedule";
            this.PowerSchedulemCheckBox__PowerSchedule.Size = new System.Drawing.Size(288, 22);
            this.PowerSchedulemCheckBox__PowerSchedule.TabIndex = 49;
            this.PowerSchedulemCheckBox__PowerSchedule.Text = "Power Schedule";
            this.PowerSchedulemCheckBox__PowerSchedule.UseVisualStyleBackColor = true;
            // 
            // PowerSchmCheckBox__PowerSaving
            // 
            this.PowerSchmCheckBox__PowerSaving.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PowerSchmCheckBox__PowerSaving.Location = new System.Drawing.Point(68, 140);
            this.PowerSchmCheckBox__PowerSaving.Name = "PowerSchmCheckBox__PowerSaving";
            this.PowerSchmCheckBox__PowerSaving.Size = new System.Drawing.Size(288, 22);
            this.PowerSchmCheckBox__PowerSaving.TabIndex = 48;
            this.PowerSchmCheckBox__PowerSaving.Text = "Power Saving";
            this.PowerSchmCheckBox__PowerSaving.UseVisualStyleBackColor = true;
            // 
            // skinPictureBox4
            // 
            this.skinPictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.skinPictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("skinPictureBox4.Image")));
            this.skinPictureBox4.Location = new System.Drawing.Point(75, 45);
            this.skinPictureBox4.Name = "skinPictureBox4";
            this.skinPictureBox4.Size = new System.Drawing.Size(87, 65);
            this.skinPictureBox4.TabIndex = 47;
            this.skinPictureBox4.TabStop = false;
            // 
            // PowerSchedulemComboBox__PowerOffTime
            // 
            this.PowerSchedulemComboBox__PowerOffTime.ArrowColor = System.Drawing.Color.DarkGray;
            this.PowerSchedulemComboBox__PowerOffTime.BaseColor = System.Drawing.Color.White;
            this.PowerSchedulemComboBox__PowerOffTime.BorderColor = System.Drawing.Color.Silver;
            this.PowerSchedulemComboBox__PowerOffTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.PowerSchedulemComboBox__PowerOffTime.FormattingEnabled = true;
            this.PowerSchedulemComboBox__PowerOffTime.ItemBorderColor = System.Drawing.Color.Silver;
            this.PowerSchedulemComboBox__PowerOffTime.Location = new System.Drawing.Point(65, 305);
            this.PowerSchedulemComboBox__PowerOffTime.Name = "PowerSchedulemComboBox__PowerOffTime";
            this.PowerSchedulemComboBox__PowerOffTime.Size = new System.Drawing.Size(226, 24);
            this.PowerSchedulemComboBox__PowerOffTime.TabIndex = 35;
            this.PowerSchedulemComboBox__PowerOffTime.WaterText = "";
            // 
            // PowerSchmLabel_Value__PowerTimer
            // 
            this.PowerSchmLabel_Value__PowerTimer.AutoSize = true;
            this.PowerSchmLabel_Value__PowerTimer.Location = new System.Drawing.Point(402, 211);
            this.PowerSchmLabel_Value__PowerTimer.Name = "PowerSchmLabel_Value__PowerTimer";
            this.PowerSchmLabel_Value__PowerTimer.Size = new System.Drawing.Size(33, 20);
            this.PowerSchmLabel_Value__PowerTimer.TabIndex = 33;
            this.PowerSchmLabel_Value__PowerTimer.Text = "100";
            this.PowerSchmLabel_Value__PowerTimer.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // PowerSchmLabel_Value__IdleTimer
            // 
            this.PowerSchmLabel_Value__IdleTimer.AutoSize = true;
            this.PowerSchmLabel_Value__IdleTimer.Location = new System.Drawing.Point(402, 165);
            this.PowerSchmLabel_Value__IdleTimer.Name = "PowerSchmLabel_Value__IdleTimer";
            this.PowerSchmLabel_Value__IdleTimer.Size = new System.Drawing.Size(33, 20);
            this.PowerSchmLabel_Value__IdleTimer.TabIndex = 32;
            this.PowerSchmLabel_Value__IdleTimer.Text = "100";
            this.PowerSchmLabel_Value__IdleTimer.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // PowerScheduletableLayoutPanel
            // 
            this.PowerScheduletableLayoutPanel.ColumnCount = 3;
            this.PowerScheduletableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.77966F));
            this.PowerScheduletableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.22034F));
            this.PowerScheduletableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 191F));
            this.PowerScheduletableLayoutPanel.Controls.Add(this.PowerSchmCheckBox__Sunday, 2, 0);
            this.PowerScheduletableLayoutPanel.Controls.Add(this.PowerSchmCheckBox__Saturday, 1, 2);
            this.PowerScheduletableLayoutPanel.Controls.Add(this.PowerSchmCheckBox__Friday, 1, 1);
            this.PowerScheduletableLayoutPanel.Controls.Add(this.PowerSchmCheckBox__Thursday, 1, 0);
            this.PowerScheduletableLayoutPanel.Controls.Add(this.PowerSchmCheckBox__Wednesday, 0, 2);
            this.PowerScheduletableLayoutPanel.Controls.Add(this.PowerSchmCheckBox__Monday, 0, 0);
            this.PowerScheduletableLayoutPanel.Controls.Add(this.PowerSchmCheckBox__Tuesday, 0, 1);
            this.PowerScheduletableLayoutPanel.Location = new System.Drawing.Point(65, 335);
            this.PowerScheduletableLayoutPanel.Name = "PowerScheduletableLayoutPanel";
            this.PowerScheduletableLayoutPanel.RowCount = 3;
            this.PowerScheduletableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.PowerScheduletableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.PowerScheduletableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.PowerScheduletableLayoutPanel.Size = new System.Drawing.Size(474, 86);
            this.PowerScheduletableLayoutPanel.TabIndex = 31;
            // 
            // PowerSchmCheckBox__Sunday
            // 
            this.PowerSchmCheckBox__Sunday.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PowerSchmCheckBox__Sunday.Location = new System.Drawing.Point(285, 3);
            this.PowerSchmCheckBox__Sunday.Name = "PowerSchmCheckBox__Sunday";
            this.PowerSchmCheckBox__Sunday.Size = new System.Drawing.Size(129, 21);
            this.PowerSchmCheckBox__Sunday.TabIndex = 52;
            this.PowerSchmCheckBox__Sunday.Text = "Sunday";
            this.PowerSchmCheckBox__Sunday.UseVisualStyleBackColor = true;
            // 
            // PowerSchmCheckBox__Saturday
            // 
            this.PowerSchmCheckBox__Saturday.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PowerSchmCheckBox__Saturday.Location = new System.Drawing.Point(135, 57);
            this.PowerSchmCheckBox__Saturday.Name = "PowerSchmCheckBox__Saturday";
            this.PowerSchmCheckBox__Saturday.Size = new System.Drawing.Size(129, 21);
            this.PowerSchmCheckBox__Saturday.TabIndex = 53;
            this.PowerSchmCheckBox__Saturday.Text = "Saturday";
            this.PowerSchmCheckBox__Saturday.UseVisualStyleBackColor = true;
            // 
            // PowerSchmCheckBox__Friday
            // 
            this.PowerSchmCheckBox__Friday.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PowerSchmCheckBox__Friday.Location = new System.Drawing.Point(135, 30);
            this.PowerSchmCheckBox__Friday.Name = "PowerSchmCheckBox__Friday";
            this.PowerSchmCheckBox__Friday.Size = new System.Drawing.Size(129, 21);
            this.PowerSchmCheckBox__Friday.TabIndex = 53;
            this.PowerSchmCheckBox__Friday.Text = "Friday";
            this.PowerSchmCheckBox__Friday.UseVisualStyleBackColor = true;
            // 
            // PowerSchmCheckBox__Thursday
            // 
            this.PowerSchmCheckBox__Thursday.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PowerSchmCheckBox__Thursday.Location = new System.Drawing.Point(135, 3);
            this.PowerSchmCheckBox__Thursday.Name = "PowerSchmCheckBox__Thursday";
            this.PowerSchmCheckBox__Thursday.Size = new System.Drawing.Size(129, 21);
            this.PowerSchmCheckBox__Thursday.TabIndex = 53;
            this.PowerSchmCheckBox__Thursday.Text = "Thursday";
            this.PowerSchmCheckBox__Thursday.UseVisualStyleBackColor = true;
            // 
            // PowerSchmCheckBox__Wednesday
            // 
            this.PowerSchmCheckBox__Wednesday.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PowerSchmCheckBox__Wednesday.Location = new System.Drawing.Point(3, 57);
            this.PowerSchmCheckBox__Wednesday.Name = "PowerSchmCheckBox__Wednesday";
            this.PowerSchmCheckBox__Wednesday.Size = new System.Drawing.Size(126, 21);
            this.PowerSchmCheckBox__Wednesday.TabIndex = 53;
            this.PowerSchmCheckBox__Wednesday.Text = "Wednesday";
            this.PowerSchmCheckBox__Wednesday.UseVisualStyleBackColor = true;
            // 
            // PowerSchmCheckBox__Monday
            // 
            this.PowerSchmCheckBox__Monday.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PowerSchmCheckBox__Monday.Location = new System.Drawing.Point(3, 3);
            this.PowerSchmCheckBox__Monday.Name = "PowerSchmCheckBox__Monday";
            this.PowerSchmCheckBox__Monday.Size = new System.Drawing.Size(126, 21);
            this.PowerSchmCheckBox__Monday.TabIndex = 50;
            this.PowerSchmCheckBox__Monday.Text = "Monday";
            this.PowerSchmCheckBox__Monday.UseVisualStyleBackColor = true;
            // 
            // PowerSchmCheckBox__Tuesday
            // 
            this.PowerSchmCheckBox__Tuesday.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PowerSchmCheckBox__Tuesday.Location = new System.Drawing.Point(3, 30);
            this.PowerSchmCheckBox__Tuesday.Name = "PowerSchmCheckBox__Tuesday";
            this.PowerSchmCheckBox__Tuesday.Size = new System.Drawing.Size(126, 21);
            this.PowerSchmCheckBox__Tuesday.TabIndex = 51;
            this.PowerSchmCheckBox__Tuesday.Text = "Tuesday";
            this.PowerSchmCheckBox__Tuesday.UseVisualStyleBackColor = true;
            // 
            // PowerSchmButton__TurnPowerOffNow
            // 
            this.PowerSchmButton__TurnPowerOffNow.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.PowerSchmButton__TurnPowerOffNow.Location = new System.Drawing.Point(317, 424);
            this.PowerSchmButton__TurnPowerOffNow.Name = "PowerSchmButton__TurnPowerOffNow";
            this.PowerSchmButton__TurnPowerOffNow.Size = new System.Drawing.Size(222, 57);
            this.PowerSchmButton__TurnPowerOffNow.TabIndex = 30;
            this.PowerSchmButton__TurnPowerOffNow.Text = "Turn Power Off Now";
            this.PowerSchmButton__TurnPowerOffNow.UseSelectable = true;
            // 
            // PowerSchmButton__StandbyNow
            // 
            this.PowerSchmButton__StandbyNow.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.PowerSchmButton__StandbyNow.Location = new System.Drawing.Point(65, 424);
            this.PowerSchmButton__StandbyNow.Name = "PowerSchmButton__StandbyNow";
            this.PowerSchmButton__StandbyNow.Size = new System.Drawing.Size(226, 57);
            this.PowerSchmButton__StandbyNow.TabIndex = 30;
            this.PowerSchmButton__StandbyNow.Text = "Standby Now";
            this.PowerSchmButton__StandbyNow.UseSelectable = true;
            // 
            // PowerSchmLabel__PowerOffAtTime
            // 
            this.PowerSchmLabel__PowerOffAtTime.AutoSize = true;
            this.PowerSchmLabel__PowerOffAtTime.Location = new System.Drawing.Point(65, 282);
            this.PowerSchmLabel__PowerOffAtTime.Name = "PowerSchmLabel__PowerOffAtTime";
            this.PowerSchmLabel__PowerOffAtTime.Size = new System.Drawing.Size(132, 20);
            this.PowerSchmLabel__PowerOffAtTime.TabIndex = 22;
            this.PowerSchmLabel__PowerOffAtTime.Text = "Power Off At Time";
            // 
            // PowerSchmLabel__PowerOff
            // 
            this.PowerSchmLabel__PowerOff.AutoSize = true;
            this.PowerSchmLabel__PowerOff.Location = new System.Drawing.Point(68, 211);
            this.PowerSchmLabel__PowerOff.Name = "PowerSchmLabel__PowerOff";
            this.PowerSchmLabel__PowerOff.Size = new System.Drawing.Size(76, 20);
            this.PowerSchmLabel__PowerOff.TabIndex = 19;
            this.PowerSchmLabel__PowerOff.Text = "Power Off";
            // 
            // PowerSchedulemTrackBar__PowerTimer
            // 
            this.PowerSchedulemTrackBar__PowerTimer.BackColor = System.Drawing.Color.Transparent;
            this.PowerSchedulemTrackBar__PowerTimer.Location = new System.Drawing.Point(68, 231);
            this.PowerSchedulemTrackBar__PowerTimer.Name = "PowerSchedulemTrackBar__PowerTimer";
            this.PowerSchedulemTrackBar__PowerTimer.Size = new System.Drawing.Size(367, 23);
            this.PowerSchedulemTrackBar__PowerTimer.TabIndex = 18;
            this.PowerSchedulemTrackBar__PowerTimer.Text = "metroTrackBar3";
            // 
            // PowerSchmLabel__Idle
            // 
            this.PowerSchmLabel__Idle.AutoSize = true;
            this.PowerSchmLabel__Idle.Location = new System.Drawing.Point(68, 165);
            this.PowerSchmLabel__Idle.Name = "PowerSchmLabel__Idle";
            this.PowerSchmLabel__Idle.Size = new System.Drawing.Size(34, 20);
            this.PowerSchmLabel__Idle.TabIndex = 17;
            this.PowerSchmLabel__Idle.Text = "Idle";
            // 
            // PowerSchedulemTrackBar__IdleTimer
            // 
            this.PowerSchedulemTrackBar__IdleTimer.BackColor = System.Drawing.Color.Transparent;
            this.PowerSchedulemTrackBar__IdleTimer.Location = new System.Drawing.Point(68, 186);
            this.PowerSchedulemTrackBar__IdleTimer.Name = "PowerSchedulemTrackBar__IdleTimer";
            this.PowerSchedulemTrackBar__IdleTimer.Size = new System.Drawing.Size(367, 23);
            this.PowerSchedulemTrackBar__IdleTimer.TabIndex = 16;
            this.PowerSchedulemTrackBar__IdleTimer.Text = "metroTrackBar2";
            // 
            // skinTabPage3
            // 
            this.skinTabPage3.BackColor = System.Drawing.Color.White;
            this.skinTabPage3.Controls.Add(this.PowerSensormLabel__PowerOff);
            this.skinTabPage3.Controls.Add(this.PowerSensermComboBox__PowerOff);
            this.skinTabPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage3.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.skinTabPage3.Name = "skinTabPage3";
            this.skinTabPage3.Size = new System.Drawing.Size(563, 642);
            this.skinTabPage3.TabIndex = 2;
            this.skinTabPage3.TabItemImage = null;
            this.skinTabPage3.Tag = "";
            this.skinTabPage3.Text = "skinTabPage3";
            // 
            // PowerSensormLabel__PowerOff
            // 
            this.PowerSensormLabel__PowerOff.AutoSize = true;
            this.PowerSensormLabel__PowerOff.Location = new System.Drawing.Point(65, 75);
            this.PowerSensormLabel__PowerOff.Name = "PowerSensormLabel__PowerOff";
            this.PowerSensormLabel__PowerOff.Size = new System.Drawing.Size(76, 20);
            this.PowerSensormLabel__PowerOff.TabIndex = 24;
            this.PowerSensormLabel__PowerOff.Text = "Power Off";
            // 
            // PowerSensermComboBox__PowerOff
            // 
            this.PowerSensermComboBox__PowerOff.FormattingEnabled = true;
            this.PowerSensermComboBox__PowerOff.ItemHeight = 24;
            this.PowerSensermComboBox__PowerOff.Location = new System.Drawing.Point(65, 106);
            this.PowerSensermComboBox__PowerOff.Name = "PowerSensermComboBox__PowerOff";
            this.PowerSensermComboBox__PowerOff.Size = new System.Drawing.Size(211, 30);
            this.PowerSensermComboBox__PowerOff.TabIndex = 23;
            this.PowerSensermComboBox__PowerOff.UseSelectable = true;
            // 
            // skinTabPage2
            // 
            this.skinTabPage2.BackColor = System.Drawing.Color.White;
            this.skinTabPage2.Controls.Add(this.panel__PowerLED);
            this.skinTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTabPage2.Location = new System.Drawing.Point(36, 0);
            this.skinTabPage2.Name = "skinTabPage2";
            this.skinTabPage2.Size = new System.Drawing.Size(563, 642);
            this.skinTabPage2.TabIndex = 3;
            this.skinTabPage2.TabItemImage = null;
            this.skinTabPage2.Text = "skinTabPage2";
            // 
            // panel__PowerLED
            // 
            this.panel__PowerLED.Controls.Add(this.radioButton__STEP4);
            this.panel__PowerLED.Controls.Add(this.radioButton__STEP3);
            this.panel__PowerLED.Controls.Add(this.radioButton__STEP2);
            this.panel__PowerLED.Controls.Add(this.radioButton__STEP1);
            this.panel__PowerLED.Controls.Add(this.radioButton__STEP0);
            this.panel__PowerLED.Location = new System.Drawing.Point(98, 145);
            this.panel__PowerLED.Name = "panel__PowerLED";
            this.panel__PowerLED.Size = new System.Drawing.Size(342, 250);
            this.panel__PowerLED.TabIndex = 0;
            // 
            // radioButton__STEP4
            // 
            this.radioButton__STEP4.AutoSize = true;
            this.radioButton__STEP4.Location = new System.Drawing.Point(186, 88);
            this.radioButton__STEP4.Name = "radioButton__STEP4";
            this.radioButton__STEP4.Size = new System.Drawing.Size(65, 18);
            this.radioButton__STEP4.TabIndex = 4;
            this.radioButton__STEP4.TabStop = true;
            this.radioButton__STEP4.Text = "STEP4";
            this.radioButton__STEP4.UseVisualStyleBackColor = true;
            // 
            // radioButton__STEP3
            // 
            this.radioButton__STEP3.AutoSize = true;
            this.radioButton__STEP3.Location = new System.Drawing.Point(186, 34);
            this.radioButton__STEP3.Name = "radioButton__STEP3";
            this.radioButton__STEP3.Size = new System.Drawing.Size(65, 18);
            this.radioButton__STEP3.TabIndex = 3;
            this.radioButton__STEP3.TabStop = true;
            this.radioButton__STEP3.Text = "STEP3";
            this.radioButton__STEP3.UseVisualStyleBackColor = true;
            // 
            // radioButton__STEP2
            // 
            this.radioButton__STEP2.AutoSize = true;
            this.radioButton__STEP2.Location = new System.Drawing.Point(24, 141);
            this.radioButton__STEP2.Name = "radioButton__STEP2";
            this.radioButton__STEP2.Size = new System.Drawing.Size(65, 18);
            this.radioButton__STEP2.TabIndex = 2;
            this.radioButton__STEP2.TabStop = true;
            this.radioButton__STEP2.Text = "STEP2";
            this.radioButton__STEP2.UseVisualStyleBackColor = true;
            // 
            // radioButton__STEP1
            // 
            this.radioButton__STEP1.AutoSize = true;
            this.radioButton__STEP1.Location = new System.Drawing.Point(24, 88);
            this.radioButton__STEP1.Name = "radioButton__STEP1";
            this.radioButton__STEP1.Size = new System.Drawing.Size(65, 18);
            this.radioButton__STEP1.TabIndex = 1;
            this.radioButton__STEP1.TabStop = true;
            this.radioButton__STEP1.Text = "STEP1";
            this.radioButton__STEP1.UseVisualStyleBackColor = true;
            // 
            // radioButton__STEP0
            // 
            this.radioButton__STEP0.AutoSize = true;
            this.radioButton__STEP0.Location = new System.Drawing.Point(24, 34);
            this.radioButton__STEP0.Name = "radioButton__STEP0";
            this.radioButton__STEP0.Size = new System.Drawing.Size(65, 18);
            this.radioButton__STEP0.TabIndex = 0;
            this.radioButton__STEP0.TabStop = true;
            this.radioButton__STEP0.Text = "STEP0";
            this.radioButton__STEP0.UseVisualStyleBackColor = true;
            // 
            // PowerLedtoolStripButton
            // 
            this.PowerLedtoolStripButton.AutoSize = false;
            this.PowerLedtoolStripButton.AutoToolTip = false;
            this.PowerLedtoolStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PowerLedtoolStripButton.ForeColor = System.Drawing.Color.Black;
            this.PowerLedtoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PowerLedtoolStripButton.Image")));
            this.PowerLedtoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PowerLedtoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PowerLedtoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PowerLedtoolStripButton.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.PowerLedtoolStripButton.Name = "PowerLedtoolStripButton";
            this.PowerLedtoolStripButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PowerLedtoolStripButton.Size = new System.Drawing.Size(360, 80);
            this.PowerLedtoolStripButton.Tag = "0";
            this.PowerLedtoolStripButton.Text = "Power Saving";
            this.PowerLedtoolStripButton.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.PowerLedtoolStripButton.Visible = false;
            // 
            // PowerScheduletoolStripButton
            // 
            this.PowerScheduletoolStripButton.AutoSize = false;
            this.PowerScheduletoolStripButton.AutoToolTip = false;
            this.PowerScheduletoolStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PowerScheduletoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PowerScheduletoolStripButton.Image")));
            this.PowerScheduletoolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PowerScheduletoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PowerScheduletoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PowerScheduletoolStripButton.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.PowerScheduletoolStripButton.Name = "PowerScheduletoolStripButton";
            this.PowerScheduletoolStripButton.Size = new System.Drawing.Size(360, 80);
            this.PowerScheduletoolStripButton.Tag = "1";
            this.PowerScheduletoolStripButton.Text = "Power Schedule";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.AutoSize = false;
            this.toolStripButton8.AutoToolTip = false;
            this.toolStripButton8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(360, 80);
            this.toolStripButton8.Tag = "2";
            this.toolStripButton8.Text = "Power Sensor";
            this.toolStripButton8.Visible = false;
            // 
            // PowerLEDStripButton
            // 
            this.PowerLEDStripButton.AutoSize = false;
            this.PowerLEDStripButton.AutoToolTip = false;
            this.PowerLEDStripButton.Checked = true;
            this.PowerLEDStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PowerLEDStripButton.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PowerLEDStripButton.Image = global::WFSmartControl.Properties.Resources.power_led;
            this.PowerLEDStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PowerLEDStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PowerLEDStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PowerLEDStripButton.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.PowerLEDStripButton.Name = "PowerLEDStripButton";
            this.PowerLEDStripButton.Size = new System.Drawing.Size(360, 80);
            this.PowerLEDStripButton.Tag = "3";
            this.PowerLEDStripButton.Text = "Power LED";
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
            this.toolStripButton4.Checked = true;
            this.toolStripButton4.CheckState = System.Windows.Forms.CheckState.Checked;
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
            // WF_ECOPower
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 640);
            this.Controls.Add(this.toolStripContainer2);
            this.Controls.Add(this.skinTabControlMain);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "WF_ECOPower";
            this.Text = "WF_Color";
            this.toolStripContainer2.ContentPanel.ResumeLayout(false);
            this.toolStripContainer2.ResumeLayout(false);
            this.toolStripContainer2.PerformLayout();
            this.skinToolStrip1.ResumeLayout(false);
            this.skinToolStrip1.PerformLayout();
            this.skinTabControlMain.ResumeLayout(false);
            this.skinTabPage1.ResumeLayout(false);
            this.skinTabPage1.PerformLayout();
            this.PowerScheduleskinTabPage.ResumeLayout(false);
            this.PowerScheduleskinTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skinPictureBox4)).EndInit();
            this.PowerScheduletableLayoutPanel.ResumeLayout(false);
            this.skinTabPage3.ResumeLayout(false);
            this.skinTabPage3.PerformLayout();
            this.skinTabPage2.ResumeLayout(false);
            this.panel__PowerLED.ResumeLayout(false);
            this.panel__PowerLED.PerformLayout();
            this.skinToolStripMain.ResumeLayout(false);
            this.skinToolStripMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer2;
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip skinToolStripMain;
        private CCWin.SkinControl.SkinTabControl skinTabControlMain;
        private CCWin.SkinControl.SkinTabPage skinTabPage1;
        private CCWin.SkinControl.SkinTabPage PowerScheduleskinTabPage;
        private CCWin.SkinControl.SkinTabPage skinTabPage3;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private DepandCSkin.SkinToolStripDeal.CSkinToolStrip skinToolStrip1;
        private System.Windows.Forms.ToolStripButton PowerLedtoolStripButton;
        private System.Windows.Forms.ToolStripButton PowerScheduletoolStripButton;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroTrackBar metroTrackBar1;
        private MetroFramework.Controls.MetroLabel PowerSchmLabel__PowerOffAtTime;
        private MetroFramework.Controls.MetroLabel PowerSchmLabel__PowerOff;
        private MetroFramework.Controls.MetroTrackBar PowerSchedulemTrackBar__PowerTimer;
        private MetroFramework.Controls.MetroLabel PowerSchmLabel__Idle;
        private MetroFramework.Controls.MetroTrackBar PowerSchedulemTrackBar__IdleTimer;
        private MetroFramework.Controls.MetroLabel PowerSensormLabel__PowerOff;
        private MetroFramework.Controls.MetroComboBox PowerSensermComboBox__PowerOff;
        private MetroFramework.Controls.MetroButton PowerSchmButton__TurnPowerOffNow;
        private MetroFramework.Controls.MetroButton PowerSchmButton__StandbyNow;
        private System.Windows.Forms.Timer timerPower;
        private System.Windows.Forms.TableLayoutPanel PowerScheduletableLayoutPanel;
        private MetroFramework.Controls.MetroLabel PowerSchmLabel_Value__IdleTimer;
        private MetroFramework.Controls.MetroLabel PowerSchmLabel_Value__PowerTimer;
        private CCWin.SkinControl.SkinComboBox PowerSchedulemComboBox__PowerOffTime;
        private CCWin.SkinControl.SkinPictureBox skinPictureBox4;
        private System.Windows.Forms.CheckBox PowerSchmCheckBox__PowerSaving;
        private System.Windows.Forms.CheckBox PowerSchedulemCheckBox__PowerSchedule;
        private System.Windows.Forms.CheckBox PowerSchmCheckBox__Monday;
        private System.Windows.Forms.CheckBox PowerSchmCheckBox__Tuesday;
        private System.Windows.Forms.CheckBox PowerSchmCheckBox__Wednesday;
        private System.Windows.Forms.CheckBox PowerSchmCheckBox__Sunday;
        private System.Windows.Forms.CheckBox PowerSchmCheckBox__Thursday;
        private System.Windows.Forms.CheckBox PowerSchmCheckBox__Friday;
        private System.Windows.Forms.CheckBox PowerSchmCheckBox__Saturday;
        private System.Windows.Forms.ToolStripButton PowerLEDStripButton;
        private CCWin.SkinControl.SkinTabPage skinTabPage2;
        private System.Windows.Forms.Panel panel__PowerLED;
        private System.Windows.Forms.RadioButton radioButton__STEP4;
        private System.Windows.Forms.RadioButton radioButton__STEP3;
        private System.Windows.Forms.RadioButton radioButton__STEP2;
        private System.Windows.Forms.RadioButton radioButton__STEP1;
        private System.Windows.Forms.RadioButton radioButton__STEP0;
    }
}
