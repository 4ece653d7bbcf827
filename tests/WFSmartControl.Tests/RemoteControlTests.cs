/*
 * Drives the program's remote control end to end against a STOMP-over-WebSocket server that each
 * test hosts itself on loopback. The constructor starts the program and remembers its configured
 * address and port. A test points the client at its own server through Connect or Apply, pushes
 * commands with Push and then reads what the client sent back. The helper server records every
 * frame a client sends, so assertions inspect the client's traffic after the fact through Sent,
 * Ack and Reported. Dispose switches the client off before it stops the server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using CSDDCHelperAPILib;
using CToolClassLib.Sys;
using Newtonsoft.Json;
using StompHelper;
using WebSocketSharp.Server;
using WFSmartControl.RemoteControl;
using WFSmartControl.Services;
using WFSmartControl.SmartControlSetting;
using WFSmartControl.SmartControlUI;
using Xunit;
using static CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd;
using static WFSmartControl.Tests.ProgramFixture;

namespace WFSmartControl.Tests
{
    /// <summary>
    /// Remote control in the running program (CRemoteControl, RemoteControlService, DeviceService as it joins them)
    /// against a small management server of each test's own on 127.0.0.1. Each test ends with remote control off and
    /// the address as it found them.
    /// </summary>
    public class RemoteControlTests : IDisposable
    {
        /// <summary>
        /// Config is the topic the server pushes commands to; Acks is the destination the client
        /// answers on with received and executed acks, which Ack searches.
        /// </summary>
        private const string Config = "/zalmenia/user/topic/config", Acks = "/zalmenia/terminal/topicResponse";
        /// <summary>
        /// One serializer builds the frames the server sends and reads the frames it receives.
        /// </summary>
        private static readonly StompMessageSerializer serializer = new StompMessageSerializer();
        /// <summary>
        /// Read again at each use, because CSmartControlSettingLoadXML can put a new instance in
        /// place, and a reference kept earlier would point to the old one.
        /// </summary>
        private static CSmartControlSetting Live { get { return CSmartControlSetting.getInstance(false); } }
        /// <summary>
        /// The program's configured remote address and port, taken at construction and written back
        /// by Dispose.
        /// </summary>
        private readonly string ip, port;
        /// <summary>
        /// Port 0 makes the Server constructor pick a free loopback port. The reconnect test
        /// replaces this server with a new one on the same port.
        /// </summary>
        private Server server = new Server(0);

        /// <summary>
        /// STOMP over WebSocketSharp's server at /sc-api/zalmenia-websocket: CONNECTED to CONNECT, a MESSAGE with body
        /// {"url":"&lt;destination&gt;"} to each SUBSCRIBE, PingReply to the ping SEND; it keeps every frame a client sends.
        /// </summary>
        private sealed class Server : IDisposable
        {
            public readonly int Port;
            /// <summary>
            /// Every frame any client sent, in arrival order. Sessions add to it and Sent reads it,
            /// and both lock the list itself.
            /// </summary>
            public readonly List<StompMessage> Frames = new List<StompMessage>();
            /// <summary>
            /// The destination and body of the pong, split at spaces: the first piece is the
            /// destination and the second is the body, so the body must hold no space. Tests change
            /// it to check how the client matches a reply.
            /// </summary>
            public string PingReply = "/zalmenia/user/topic/pingpong {\"url\":\"/topic/pingpong\"}";
            private readonly WebSocketServer ws;

            public Server(int port)
            {
                // Binding a listener to port 0 lets the system choose a free port; it is read and
                // then released for the WebSocket server. A given port is used as it is.
                if (port == 0) { var free = new TcpListener(IPAddress.Loopback, 0); free.Start(); port = ((IPEndPoint)free.LocalEndpoint).Port; free.Stop(); }
                Port = port;
                // ReuseAddress lets a new server bind a port that a stopped one has just left, as
                // the reconnect test needs.
                ws = new WebSocketServer(IPAddress.Loopback, port) { ReuseAddress = true };
                // Each connection gets its own Session that holds this Server, through which it
                // records frames and reads PingReply.
                ws.AddWebSocketService("/sc-api/zalmenia-websocket", () => new Session { server = this });
                ws.Start();
            }

            public void Push(string destination, string body)
            {
                // Broadcast to every open session on the path, so a push reaches the client on
                // whatever link it has at that moment.
                ws.WebSocketServices["/sc-api/zalmenia-websocket"].Sessions.Broadcast(Message(destination, body));
            }

            /// <summary>The frames of a command (and destination) the client sent, the pings left out unless asked for.</summary>
            public List<StompMessage> Sent(string command, string destination = null)
            {
                // With no destination, returns every frame of the command except those sent to the
                // ping destination; with a destination, returns only the frames sent to it. ToList
                // copies the matches under the lock, so the caller can enumerate them while
                // sessions keep adding.
                lock (Frames) return Frames.Where(f => f.Command == command && (destination == null
                    ? f["destination"] != "/zalmenia/terminal/pingpong" : f["destination"] == destination)).ToList();
            }

            public void Dispose() { ws.Stop(); }

            private static string Message(string destination, string body)
            {
                // A MESSAGE frame whose destination header is what the client matches a command
                // by, as the matching test checks.
                var message = new StompMessage("MESSAGE", body);
                message["destination"] = destination;
                return serializer.Serialize(message);
            }

            private sealed class Session : WebSocketBehavior
            {
                public Server server;

                protected override void OnMessage(WebSocketSharp.MessageEventArgs e)
                {
                    StompMessage frame = serializer.Deserialize(e.Data);
                    // Recorded before it is answered, so a frame is in Frames by the time the
                    // client sees the reply.
                    lock (server.Frames) server.Frames.Add(frame);
                    // The three checks are independent: CONNECT gets CONNECTED, SUBSCRIBE gets one
                    // MESSAGE to the same destination whose body url repeats that destination, and
                    // any frame to the ping destination gets PingReply.
                    if (frame.Command == "CONNECT") Send(serializer.Serialize(new StompMessage("CONNECTED")));
                    if (frame.Command == "SUBSCRIBE") Send(Message(frame["destination"], "{\"url\":\"" + frame["destination"] + "\"}"));
                    if (frame["destination"] == "/zalmenia/terminal/pingpong") Send(Message(server.PingReply.Split(' ')[0], server.PingReply.Split(' ')[1]));
                }
            }
        }

        public RemoteControlTests()
        {
            ProgramFixture.Start();
            // Read after the program has started, so these are the program's own settings and not
            // the file's defaults.
            ip = Live.CSmartControlCfg.remoteControlIPAddress;
            port = Live.CSmartControlCfg.remoteControlPort;
        }

        public void Dispose()
        {
            // Switching off runs on a pool thread and is waited for, the same way Connect switches
            // on.
            Task.Run(() => RemoteControlService.RemoteControlSwitchState(false)).Wait();
            // The flag is cleared too, so that RemoteControlService.Init's loop, which reads it,
            // stops trying to reconnect.
            Live.CSmartControlCfg.isRemoteControlOn = false;
            // A pass of RemoteControlService.Init's loop that read the flag still on connects before the address is put back.
            System.Threading.Thread.Sleep(1000);
            // The address and port are restored and then written to the settings file, so later
            // tests and the next start see the originals.
            Live.CSmartControlCfg.remoteControlIPAddress = ip;
            Live.CSmartControlCfg.remoteControlPort = port;
            Live.CSmartControlSettingSaveXML();
            // Stopped last, once the client is off and no longer reconnecting.
            server.Dispose();
        }

        /// <summary>
        /// Sets the client's address through the service, switches remote control on, then waits
        /// until the client has sent its first deviceSetting report and at least four
        /// subscriptions. Push relies on the client having reached that point.
        /// </summary>
        private void Connect()
        {
            RemoteControlService.ConfigIPAddress("127.0.0.1", server.Port.ToString());
            Task.Run(() => RemoteControlService.RemoteControlSwitchState(true)).Wait();
            ProgramFixture.WaitFor(() => server.Sent("SEND", "/zalmenia/terminal/deviceSetting").Count > 0
                && server.Sent("SUBSCRIBE").Count >= 4);
        }

        /// <summary>Pushes a command and waits for its executed ack; pushed again if the link was renewed meanwhile (a
        /// long command makes the pings of RemoteControlService.Init fail, which renews the link).</summary>
        private void Push(string topic, string id, string action = "", string content = "", string title = null)
        {
            // The command body: the id that both acks carry back, the action, the content as a
            // JSON string, and an optional title.
            string body = JsonConvert.SerializeObject(new CServeSend { id = id, deviceSettingAction = action, content = content, title = title });
            // Counted before the push, so that a timeout can tell whether the link was renewed in
            // between.
            int connects = server.Sent("CONNECT").Count;
            server.Push(topic, body);
            try { ProgramFixture.WaitFor(() => Ack(id, "received") != null, 10000); }
            catch (TimeoutException) { Assert.True(server.Sent("CONNECT").Count > connects); server.Push(topic, body); }
            // The executed ack may take up to 60 s.
            ProgramFixture.WaitFor(() => Ack(id, "executed") != null, 60000);
        }

        private string Ack(string id, string action)
        {
            // Matches the action and the id next to each other in the body text, so it relies on
            // the client writing action just before id, as in the executed ack asserted in the
            // customize test.
            return server.Sent("SEND", Acks).Select(f => f.Body).FirstOrDefault(b => b.Contains("\"action\":\"" + action + "\",\"id\":\"" + id + "\""));
        }

        /// <summary>The config reported last, read as the server does.</summary>
        private Newtonsoft.Json.Linq.JObject Reported()
        {
            // Parses the body of the newest deviceSetting SEND. Last throws when none has been
            // sent, so callers use it only after Connect.
            return Newtonsoft.Json.Linq.JObject.Parse(server.Sent("SEND", "/zalmenia/terminal/deviceSetting").Last().Body);
        }

        private static CWinSysDisplay.CCurDisplaySetting Mode()
        {
            var mode = new CWinSysDisplay.CCurDisplaySetting();
            // Only the first display is read. Its mode gives the resolution and frequency as text
            // such as 1680x1050-60 and the orientation as text such as 90°.
            CWinSysDisplay.getCurDisplaySetting(ref mode, @"\\.\DISPLAY1");
            return mode;
        }

        private static T Find<T>(string name) where T : Control
        {
            return ProgramFixture.OnUi(() => ProgramFixture.Find<T>(ProgramFixture.Main, name));
        }

        /// <summary>
        /// Types the address and port into the remote control boxes on the main form and clicks
        /// Apply, the path a user takes. The refusal test uses it to check that bad input changes
        /// nothing.
        /// </summary>
        private static void Apply(string address, string portText)
        {
            ProgramFixture.OnUi(() =>
            {
                ProgramFixture.Find<TextBox>(ProgramFixture.Main, "RemoteControltextBox__IPAddress").Text = address;
                ProgramFixture.Find<TextBox>(ProgramFixture.Main, "RemoteControltextBox__Port").Text = portText;
            });
            Click(ProgramFixture.Main, "RemoteControlmButton__Apply");
        }

        private static bool Idle()
        {
            // The container is disabled while the program works on a scan or a display switch, so
            // Enabled reading true means the work has ended.
            return ProgramFixture.OnUi(() => ProgramFixture.Find<ToolStripContainer>(ProgramFixture.Main, "toolStripContainer2").Enabled);
        }

        [Fact]
        public void TickingRemoteControlOnTheOtherTabConnectsAndReportsAndUntickingCloses()
        {
            Apply("127.0.0.1", server.Port.ToString());
            Assert.Equal("ws://127.0.0.1:" + server.Port + "/sc-api/zalmenia-websocket", CRequestLink.getCRequestLink().getUrlLink());
            // The box shows the link as it is now (a rescan while an earlier test was connected ticked it).
            ProgramFixture.WaitFor(() => !Find<CheckBox>("RemoteControlmCheckBox").Checked);
            Click(ProgramFixture.Main, "RemoteControlmCheckBox");
            ProgramFixture.WaitFor(() => Find<Label>("RemoteControllabel__State").Text == "Connected");
            // Three SENDs are expected (device, deviceSettingSupport, deviceSetting) and four
            // SUBSCRIBEs (receive, announce, config, pingpong).
            ProgramFixture.WaitFor(() => server.Sent("SEND").Count >= 3 && server.Sent("SUBSCRIBE").Count >= 4);
            Assert.Equal("CONNECT", server.Frames[0].Command);
            // Take keeps the order the frames were sent in, so the order of subscriptions and
            // reports is part of what is checked.
            Assert.Equal(new[] { "receive", "announce", "config", "pingpong" }, server.Sent("SUBSCRIBE").Take(4).Select(f => f["destination"].Split('/').Last()));
            Assert.Equal(new[] { "device", "deviceSettingSupport", "deviceSetting" }, server.Sent("SEND").Take(3).Select(f => f["destination"].Split('/').Last()));
            Assert.True(Find<CheckBox>("RemoteControlmCheckBox").Checked);
            Assert.True(Live.CSmartControlCfg.isRemoteControlOn);

            // A second click switches off: the label, the setting and the box all follow.
            Click(ProgramFixture.Main, "RemoteControlmCheckBox");
            ProgramFixture.WaitFor(() => Find<Label>("RemoteControllabel__State").Text == "Not connected");
            Assert.False(Live.CSmartControlCfg.isRemoteControlOn);
            Assert.False(Find<CheckBox>("RemoteControlmCheckBox").Checked);
        }

        [Fact]
        public void PingsKeepTheLinkAndAReplyIsMatchedByTheUrlOfItsBody()
        {
            Connect();
            // With the default PingReply, the ping is answered and the result is true.
            Assert.True(CRemoteControl.fnGetInstant().GetPingResult(2));
            Assert.Equal("{\"pingpong\":\"ping\"}", server.Sent("SEND", "/zalmenia/terminal/pingpong")[0].Body);
            // Another destination with the ping's url answers it; the ping's destination with another url does not.
            server.PingReply = "/zalmenia/user/topic/receive {\"url\":\"/topic/pingpong\"}";
            Assert.True(CRemoteControl.fnGetInstant().GetPingResult(1));
            server.PingReply = "/zalmenia/user/topic/pingpong {\"url\":\"/topic/other\"}";
            // The reply goes to the ping destination but its body names another url, so the client
            // does not take it as the pong.
            Assert.False(CRemoteControl.fnGetInstant().GetPingResult(1));
        }

        [Fact]
        public void CustomizeChangesTheMonitorAndThePagesAndResetRestoresTheMonitorDefaults()
        {
            // Saved before any change: the final customize in the finally block restores the
            // resolution, power saving and idle timer, and the delay is restored directly.
            string resolution = Mode().curResolutionDisplayFrequency;
            bool saving = Live.CSmartControlPowerManage.PowerSavingCheck;
            int idle = Live.CSmartControlPowerManage.IdleTimer, delay = DeviceService.iDelayFun;
            // As the program reads it at a display change (DDCCITests leave it read empty).
            DDCHelperAPI.EnumMonitorCapabilitesStr_CS(WF_Base.G_DisplayIDIndex);
            Connect();
            // Set to 100 for the length of the test and restored in finally.
            DeviceService.iDelayFun = 100;
            try
            {
                // One customize touches four setting groups, and each value must reach the monitor
                // through its own VCP code.
                Push(Config, "c1", "customize", "{\"CSmartControlPicture\":{\"Brightness\":40,\"Contrast\":60,\"PictureFormat\":\"4_3\"},"
                    + "\"CSmartControlColor\":{\"ColorTemplate\":\"User1\",\"Red\":30,\"Green\":40,\"Blue\":60,\"Gamma\":\"2_4\",\"BlackLevel\":45},"
                    + "\"CSmartControlCfg\":{\"Volume\":55,\"Mute\":true},\"CSmartControlPowerManage\":{\"PowerSavingCheck\":true,\"IdleTimer\":10}}");
                // The expected values pair up in order with the codes listed after them, each read
                // back from the monitor by Vcp.
                Assert.Equal(new[] { 40, 60, 2, 0x0B, 30, 40, 60, 0x8C, 45, 55, 1 }, new[] { eVCPOpCode_E.Brightness, eVCPOpCode_E.Contrast,
                    eVCPOpCode_E.Display_Format, eVCPOpCode_E.Select_Color_Preset, eVCPOpCode_E.RedVideoGain, eVCPOpCode_E.GreenVideoGain,
                    eVCPOpCode_E.BlueVideoGain, eVCPOpCode_E.Gamma, eVCPOpCode_E.BlackLevel, eVCPOpCode_E.AudioSpeakerVolume, eVCPOpCode_E.AudioMute }.Select(c => Vcp(c)));
                // The whole executed ack body, with topic, action, id and status in this order.
                Assert.Equal("{\"topic\":\"/zalmenia/user/topic/config\",\"action\":\"executed\",\"id\":\"c1\",\"status\":2}", Ack("c1", "executed"));
                Assert.Equal("User1", (string)Reported()["CSmartControlColor"]["ColorTemplate"]);
                Assert.Equal(55, (int)Reported()["CSmartControlCfg"]["Volume"]);
                Assert.Equal(10, (int)Reported()["CSmartControlPowerManage"]["IdleTimer"]);
                // The pages update after the command has run, so the UI is polled until all four
                // controls show the new values.
                ProgramFixture.WaitFor(() => ProgramFixture.OnUi(() => ProgramFixture.Find<Control>(WinformUIService.Picture, "BrightnessmLabel_Value__Brigntness").Text == "40"
                    && ProgramFixture.Find<Control>(WinformUIService.Setup, "AudiomLabel__VolumeValue").Text == "55"
                    && ProgramFixture.Find<RadioButton>(WinformUIService.Color, "DisplayGammaradioButton__2_4").Checked
                    && ProgramFixture.Find<MetroFramework.Controls.MetroTrackBar>(WinformUIService.ECOPower, "PowerSchedulemTrackBar__IdleTimer").Value == 10));

                // A landscape resolution with a turn to portrait is applied turned.
                Push(Config, "c2", "customize", "{\"CSmartControlCfg\":{\"Orientation\":90},\"CSmartControlPicture\":{\"Resolution\":\"1680x1050-60\"}}");
                // The landscape 1680x1050 combined with a 90° turn is applied as 1050x1680: width
                // and height swap with the turn.
                Assert.Equal("90°", Mode().curOrientation);
                Assert.Equal("1050x1680-60", Mode().curResolutionDisplayFrequency);
                Assert.Equal(90, (int)Reported()["CSmartControlCfg"]["Orientation"]);

                Push(Config, "c3", "reset", "{}");
                // Reset is taken as finished once brightness is back at 70 and the program is idle
                // again, within 30 s.
                ProgramFixture.WaitFor(() => Live.CSmartControlPicture.Brightness == 70 && Idle(), 30000);
                // Each expected default is paired in order with the code listed after it and read
                // back from the monitor.
                Assert.Equal(new[] { 70, 50, 5, 50, 0x78, 50, 30, 2 }, new[] { eVCPOpCode_E.Brightness, eVCPOpCode_E.Contrast,
                    eVCPOpCode_E.Select_Color_Preset, eVCPOpCode_E.RedVideoGain, eVCPOpCode_E.Gamma, eVCPOpCode_E.BlackLevel,
                    eVCPOpCode_E.AudioSpeakerVolume, eVCPOpCode_E.AudioMute }.Select(c => Vcp(c)));
                ProgramFixture.WaitFor(() => (int)Reported()["CSmartControlPicture"]["Brightness"] == 70 && (int)Reported()["CSmartControlCfg"]["Volume"] == 30);
            }
            finally
            {
                // Restores orientation 0, the saved resolution and the power settings through the
                // same command path. bool.ToString gives True or False, so it is lowered to make
                // valid JSON.
                Push(Config, "c4", "customize", "{\"CSmartControlCfg\":{\"Orientation\":0},\"CSmartControlPicture\":{\"Resolution\":\"" + resolution
                    + "\"},\"CSmartControlPowerManage\":{\"PowerSavingCheck\":" + saving.ToString().ToLower() + ",\"IdleTimer\":" + idle + "}}");
                DeviceService.iDelayFun = delay;
            }
            // Checked after the finally block, so these run only if the test body passed and the
            // restoring command was acked.
            Assert.Equal("0°", Mode().curOrientation);
            Assert.Equal(resolution, Mode().curResolutionDisplayFrequency);
        }

        [Fact]
        public void ADisplayNameOfTheOtherDisplaySwitchesToIt()
        {
            string saved = Live.CSmartControlCfg.DisplayName;
            Connect();
            try
            {
                // Switches to the second display by its name.
                Push(Config, "d1", "customize", "{\"DisplayName\":\"2-SIM 24\"}");
                // The support flag dropping to false, with the program idle again, shows that the
                // switch has finished.
                ProgramFixture.WaitFor(() => !WF_Base.G_bSupportDDCCICommand && Idle());
                Assert.Equal("2-SIM 24", WF_Base.G_CurDisplayName);
                // Index 1 is the position of this name in G_aListDisplayName.
                Assert.Equal(1, WF_Base.G_DisplayIDIndex);
                // The support report follows the switch (instead of the config).
                Assert.Equal("deviceSettingSupport", server.Sent("SEND").SkipWhile(f => !f.Body.Contains("\"id\":\"d1\"")).ElementAt(1)["destination"].Split('/').Last());
            }
            finally
            {
                Push(Config, "d2", "customize", "{\"DisplayName\":\"1-SIM 27Q\"}");
                ProgramFixture.WaitFor(() => WF_Base.G_bSupportDDCCICommand && Idle());
                // Written back directly, because both switches have changed the setting.
                Live.CSmartControlCfg.DisplayName = saved;
            }
            Assert.Equal("1-SIM 27Q", WF_Base.G_CurDisplayName);
        }

        [Fact]
        public void AResolutionCommandChangesTheResolution()
        {
            string resolution = Mode().curResolutionDisplayFrequency;
            Connect();
            // The resolution topic carries the config in content and has no action.
            Push("/zalmenia/user/topic/resolution", "r1", content: "{\"CSmartControlPicture\":{\"ResolutionNotifier\":true,\"Resolution\":\"1680x1050-60\"}}");
            Assert.Equal("1680x1050-60", Mode().curResolutionDisplayFrequency);
            // The report that follows carries the new resolution.
            Assert.Equal("1680x1050-60", (string)Reported()["CSmartControlPicture"]["Resolution"]);
            Push("/zalmenia/user/topic/resolution", "r2", content: "{\"CSmartControlPicture\":{\"ResolutionNotifier\":true,\"Resolution\":\"" + resolution + "\"}}");
            Assert.Equal(resolution, Mode().curResolutionDisplayFrequency);
        }

        [Fact]
        public void AnAnnounceShowsABalloon()
        {
            // The main form's tray icon, through which the balloon is shown.
            NotifyIcon notifyIcon = Field<NotifyIcon>("notifyIcon");
            int balloons = 0;
            // Counts every balloon shown, so the check can require exactly one.
            EventHandler shown = (s, e) => balloons++;
            notifyIcon.BalloonTipShown += shown;
            try
            {
                Connect();
                // The announce's content and title become the balloon's text and title.
                Push("/zalmenia/user/topic/announce", "a1", content: "from the server", title: "Hello");
                // Shown by the UI thread, where Mono paints it (Mono's balloon is a form with the text as its title).
                ProgramFixture.WaitFor(() => balloons == 1 && ProgramFixture.OnUi(() => Application.OpenForms.Cast<Form>()
                    .Any(f => f.Text == "from the server" && f.Visible && !f.InvokeRequired)), 5000);
            }
            finally
            {
                // Unhooked so that balloons in later tests do not reach this counter.
                notifyIcon.BalloonTipShown -= shown;
            }
        }

        [Fact]
        public void ALocalChangeOnAPageSendsTheNewConfig()
        {
            // The monitor's current brightness, set back through the slider at the end.
            int brightness = Vcp(eVCPOpCode_E.Brightness);
            Connect();
            // The number of reports before the change, so that the new report can be told apart.
            int reports = server.Sent("SEND", "/zalmenia/terminal/deviceSetting").Count;
            var slider = Find<MetroFramework.Controls.MetroTrackBar>("BrightnessmTrackBar");
            // Moving the slider ten steps down, for example from 50 to 40, must produce a report
            // that carries 40.
            ProgramFixture.OnUi(() => slider.Value = brightness - 10);
            ProgramFixture.WaitFor(() => server.Sent("SEND", "/zalmenia/terminal/deviceSetting").Count > reports
                && (int)Reported()["CSmartControlPicture"]["Brightness"] == brightness - 10);
            ProgramFixture.OnUi(() => slider.Value = brightness);
            // Set back, then waits until the monitor holds the original value.
            ProgramFixture.WaitFor(() => Vcp(eVCPOpCode_E.Brightness) == brightness);
        }

        [Fact]
        public void AChangeDuringAReportOrAfterAReportThatFailedIsReportedToo()
        {
            Action report = SmartControlHelper.SettingChanged;
            var gate = new System.Threading.SemaphoreSlim(0);
            int runs = 0;
            // Replaces the report with one that throws on its first run and blocks on the gate on
            // every later run, so the test decides when a run ends.
            SmartControlHelper.SettingChanged = () => { if (System.Threading.Interlocked.Increment(ref runs) == 1) throw new InvalidOperationException(); gate.Wait(); };
            try
            {
                // Trace: change 1 runs and throws (runs 1). Change 2 still gets a run after the
                // failure (runs 2), and that run blocks. Change 3 arrives while run 2 is blocked;
                // the release ends run 2 and the held change runs (runs 3). Change 4 gives run 4
                // in the same way.
                for (int change = 1; change <= 4; change++)
                {
                    SmartControlHelper.OnSettingChanged();
                    if (change > 2) gate.Release();
                    ProgramFixture.WaitFor(() => runs == change, 5000);
                }
            }
            finally
            {
                // Frees any run still waiting, then waits until isDo reads false before putting
                // the report back, so no blocked run outlives the test.
                gate.Release(4);
                ProgramFixture.WaitFor(() => !SmartControlHelper.isDo);
                SmartControlHelper.SettingChanged = report;
            }
        }

        [Fact]
        public void StoppingTheServerMakesTheClientRetryAndItReconnectsWhenTheServerIsBack()
        {
            Connect();
            // Stopping the server drops the link, and the state turning false shows that the
            // client noticed.
            server.Dispose();
            ProgramFixture.WaitFor(() => !RemoteControlService.RemoteControlState);
            // RemoteControlService.Init's loop tries within 20 s; a listener that closes at once makes that try fail.
            var refuse = new TcpListener(IPAddress.Loopback, server.Port);
            // ReuseAddress lets the listener bind the port the stopped server has just left.
            refuse.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            refuse.Start();
            try
            {
                // Waits up to 30 s for the client's attempt, then accepts it and closes it at
                // once, so the attempt fails.
                ProgramFixture.WaitFor(() => refuse.Pending(), 30000);
                refuse.AcceptTcpClient().Close();
            }
            finally
            {
                refuse.Stop();
            }
            // A new server on the same port, since the client keeps the configured address.
            server = new Server(server.Port);
            // It tries again 60 s later.
            ProgramFixture.WaitFor(() => RemoteControlService.RemoteControlState && server.Sent("SEND", "/zalmenia/terminal/deviceSetting").Count > 0, 70000);
            // The setting is still on after the reconnect.
            Assert.True(Live.CSmartControlCfg.isRemoteControlOn);
        }

        [Fact]
        public void ACommandIsMatchedByItsDestinationAndContentThatIsNotJsonIsIgnored()
        {
            Connect();
            // A destination the client does not know: no ack is expected.
            server.Push("/zalmenia/user/topic/unknown", JsonConvert.SerializeObject(new CServeSend { id = "x1" }));
            // Sent on a known topic, but its body's url names a topic that does not exist: no ack
            // is expected.
            server.Push("/zalmenia/user/topic/receive", "{\"url\":\"/zalmenia/user/topic/none\",\"id\":\"x2\"}");
            // A body that is not JSON and carries no id: no ack is expected.
            server.Push(Config, "not json");
            // The body parses, but the content does not. x3 is still acked as received and
            // executed, but nothing is applied.
            Push(Config, "x3", "customize", "{not json");
            // An id with no action and no content on the receive topic.
            Push("/zalmenia/user/topic/receive", "x4");
            // Handled in order: only x3 and x4 are acked, and x3 applies nothing (no config is reported).
            Assert.Equal(new[] { "x3", "x3", "x4", "x4" }, server.Sent("SEND").SkipWhile(f => f["destination"] != Acks).Select(f => (string)Newtonsoft.Json.Linq.JObject.Parse(f.Body)["id"]));
        }

        [Fact]
        public void AnAddressOrAPortTheCodeRefusesIsRefused()
        {
            string url = CRequestLink.getCRequestLink().getUrlLink();
            // The addresses are a multicast address, one with three parts, and one with an octet
            // of 256. The ports are one past 65535, a negative number, and text that is not a
            // number.
            foreach (string[] refused in new[] { new[] { "224.0.0.1", "65536" }, new[] { "1.2.3", "-1" }, new[] { "127.0.0.256", "port" } })
            {
                Apply(refused[0], refused[1]);
                // A refused pair leaves the URL as it was and puts the saved address and port back
                // into the boxes.
                Assert.Equal(url, CRequestLink.getCRequestLink().getUrlLink());
                Assert.Equal(ip, Find<TextBox>("RemoteControltextBox__IPAddress").Text);
                Assert.Equal(port, Find<TextBox>("RemoteControltextBox__Port").Text);
            }
        }
    }
}
