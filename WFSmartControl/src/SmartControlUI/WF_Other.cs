/*
 * Shows and drives the remote-control link held by RemoteControlService. The checkbox turns the
 * link on or off, the text boxes edit the server address kept in CSmartControlSetting, and a
 * one-second timer redraws the state. RescanUIIni pulls everything from the service and the
 * settings into the controls. Every handler ends by reading the state back rather than trusting
 * what it sent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WFSmartControl.RemoteControl;
using WFSmartControl.Services;
using WFSmartControl.SmartControlSetting;

namespace WFSmartControl.SmartControlUI
{
    /// <summary>
    /// The "Other" tab: remote control by the management server, and the server's address.
    /// </summary>
    public partial class WF_Other : WF_Base
    {
        private TableLayoutPanel tableLayoutPanelRemote;
        private CheckBox RemoteControlmCheckBox;
        private Label RemoteControllabel__State;
        private Label RemoteControllabel__IPAddress;
        private TextBox RemoteControltextBox__IPAddress;
        private Label RemoteControllabel__Port;
        private TextBox RemoteControltextBox__Port;
        private Button RemoteControlmButton__Apply;
        private Timer timerState;

        public WF_Other()
        {
            InitializeComponent();
            RescanUIIni();
        }

        /// <summary>
        /// Defaults are set first, then ApplyResources overwrites them by control name, so
        /// localized text and layout come from the resources; only controls directly inside
        /// tableLayoutPanelRemote are localized this way.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WF_Other));
            this.tableLayoutPanelRemote = new TableLayoutPanel();
            this.RemoteControlmCheckBox = new CheckBox();
            this.RemoteControllabel__State = new Label();
            this.RemoteControllabel__IPAddress = new Label();
            this.RemoteControltextBox__IPAddress = new TextBox();
            this.RemoteControllabel__Port = new Label();
            this.RemoteControltextBox__Port = new TextBox();
            this.RemoteControlmButton__Apply = new Button();
            this.timerState = new Timer();
            this.tableLayoutPanelRemote.SuspendLayout();
            this.SuspendLayout();

            this.tableLayoutPanelRemote.ColumnCount = 2;
            this.tableLayoutPanelRemote.RowCount = 4;
            this.tableLayoutPanelRemote.Location = new Point(20, 20);
            this.tableLayoutPanelRemote.Size = new Size(420, 150);
            this.tableLayoutPanelRemote.Name = "tableLayoutPanelRemote";
            this.tableLayoutPanelRemote.Controls.Add(this.RemoteControlmCheckBox, 0, 0);
            this.tableLayoutPanelRemote.Controls.Add(this.RemoteControllabel__State, 1, 0);
            this.tableLayoutPanelRemote.Controls.Add(this.RemoteControllabel__IPAddress, 0, 1);
            this.tableLayoutPanelRemote.Controls.Add(this.RemoteControltextBox__IPAddress, 1, 1);
            this.tableLayoutPanelRemote.Controls.Add(this.RemoteControllabel__Port, 0, 2);
            this.tableLayoutPanelRemote.Controls.Add(this.RemoteControltextBox__Port, 1, 2);
            this.tableLayoutPanelRemote.Controls.Add(this.RemoteControlmButton__Apply, 1, 3);

            this.RemoteControlmCheckBox.Name = "RemoteControlmCheckBox";
            this.RemoteControlmCheckBox.AutoSize = true;
            this.RemoteControlmCheckBox.Click += new EventHandler(this.RemoteControlmCheckBox_Click);
            this.RemoteControllabel__State.Name = "RemoteControllabel__State";
            this.RemoteControllabel__State.AutoSize = true;
            this.RemoteControllabel__IPAddress.Name = "RemoteControllabel__IPAddress";
            this.RemoteControllabel__IPAddress.AutoSize = true;
            this.RemoteControltextBox__IPAddress.Name = "RemoteControltextBox__IPAddress";
            this.RemoteControltextBox__IPAddress.Width = 160;
            this.RemoteControllabel__Port.Name = "RemoteControllabel__Port";
            this.RemoteControllabel__Port.AutoSize = true;
            this.RemoteControltextBox__Port.Name = "RemoteControltextBox__Port";
            this.RemoteControltextBox__Port.Width = 80;
            this.RemoteControlmButton__Apply.Name = "RemoteControlmButton__Apply";
            this.RemoteControlmButton__Apply.Click += new EventHandler(this.RemoteControlmButton__Apply_Click);
            this.timerState.Interval = 1000;
            this.timerState.Tick += new EventHandler(this.timerState_Tick);
            this.timerState.Enabled = true;

            this.BackColor = Color.White;
            this.ClientSize = new Size(660, 420);
            this.Controls.Add(this.tableLayoutPanelRemote);
            this.Name = "WF_Other";
            resources.ApplyResources(this, "$this");
            foreach (Control control in this.tableLayoutPanelRemote.Controls)
            {
                resources.ApplyResources(control, control.Name);
            }
            this.tableLayoutPanelRemote.ResumeLayout(false);
            this.tableLayoutPanelRemote.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the saved server address and the state of the link; a rescan calls it off the UI thread.
        /// </summary>
        public override void RescanUIIni()
        {
            // BeginInvoke queues the call on the UI thread and returns at once.
            if (InvokeRequired) { BeginInvoke(new Action(RescanUIIni)); return; }
            RemoteControltextBox__IPAddress.Text = CSmartControlSetting.getInstance(false).CSmartControlCfg.remoteControlIPAddress;
            RemoteControltextBox__Port.Text = CSmartControlSetting.getInstance(false).CSmartControlCfg.remoteControlPort;
            RemoteControlmCheckBox.Checked = RemoteControlService.RemoteControlState;
            LoadLanguage();
        }

        /// <summary>
        /// The texts that depend on the link's state, in the current UI language.
        /// </summary>
        public void LoadLanguage()
        {
            // A new resource manager looks up strings in the current UI culture at each call.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WF_Other));
            RemoteControllabel__State.Text = resources.GetString(RemoteControlService.RemoteControlState ? "sConnected" : "sNotConnected");
        }

        /// <summary>
        /// The link also drops and comes back by itself (RemoteControlService.Init's loop), so its state is shown
        /// again every second, except while a click is switching it.
        /// </summary>
        private void timerState_Tick(object sender, EventArgs e)
        {
            if (RemoteControlmCheckBox.Enabled)
            {
                RemoteControlmCheckBox.Checked = RemoteControlService.RemoteControlState;
                LoadLanguage();
            }
        }

        private async void RemoteControlmCheckBox_Click(object sender, EventArgs e)
        {
            // Disabled while the switch runs, which also stops the timer from overwriting Checked
            // mid-switch.
            RemoteControlmCheckBox.Enabled = false;
            // By the time Click fires the checkbox has already toggled, so Checked is the state
            // the user asked for.
            await RemoteControlService.RemoteControlSwitchState(RemoteControlmCheckBox.Checked);
            // The switch may fail, so the box shows the service's actual state.
            RemoteControlmCheckBox.Checked = RemoteControlService.RemoteControlState;
            RemoteControlmCheckBox.Enabled = true;
            LoadLanguage();
        }

        /// <summary>
        /// Applies the typed address; what the service refuses is put back as it was.
        /// </summary>
        private void RemoteControlmButton__Apply_Click(object sender, EventArgs e)
        {
            RemoteControlService.ConfigIPAddress(RemoteControltextBox__IPAddress.Text.Trim(), RemoteControltextBox__Port.Text.Trim());
            // Saves the settings to XML before the rescan reads them back.
            CSmartControlSetting.getInstance(false).CSmartControlSettingSaveXML();
            RescanUIIni();
        }
    }
}
