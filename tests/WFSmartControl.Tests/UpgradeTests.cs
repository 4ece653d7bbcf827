/*
 * Drives the running program's upgrade path end to end. Tray clicks start the version check, a
 * local HTTP server set as the default proxy answers it and serves the package, and the tests then
 * read the recorded request lines, the files in Upgrade/ and the written config keys. Check is the
 * shared driver: it waits out any earlier check, creates Upgrade/, toggles AutoUpgrade, waits for
 * the check and download threads, hands a snapshot of the requests to the test's verify, and
 * deletes Upgrade/. The program instance is shared between tests, so each test restores the fields
 * and config it changes in finally. The last test instead launches a copied folder as a separate
 * mono process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CStorageLib.ConfigSetting;
using UpgradeConfig;
using WFSmartControl.SmartControlUI;
using Xunit;
using static WFSmartControl.Tests.ProgramFixture;

namespace WFSmartControl.Tests
{
    /// <summary>
    /// The software upgrade through the running program: its check of the fixed http://dev-smarttv.example/ reaches a
    /// small server of the test on 127.0.0.1 through the default web proxy (no name lookup, nothing leaves the
    /// machine); the next start's updater runs in a copy of the program's folder.
    /// </summary>
    public class UpgradeTests
    {
        /// <summary>
        /// Check creates and deletes this folder. ConfigFile appears in it only after a successful
        /// download, as the failing cases assert.
        /// </summary>
        private static readonly string UpgradeDir = AppDomain.CurrentDomain.BaseDirectory + "Upgrade/";
        private static readonly string ConfigFile = UpgradeDir + "WF_Upgrade.exe.config";

        /// <summary>
        /// Builds a check reply in the JSON shape the tests rely on. versionName is compared with
        /// the running version, and clientSize must be nonzero, since "0" downloads nothing in the
        /// Theory below.
        /// </summary>
        private static string Offer(string version, string size)
        {
            return "{\"error\":null,\"data\":{\"versionName\":\"" + version + "\",\"clientSize\":\"" + size
                + "\",\"downloadUrl\":\"http://dev-smarttv.example/package.zip\"}}";
        }

        [Fact]
        public void CheckDownloadsAndUnzipsANewerVersionWritesTheKeysAndShowsTheBalloon()
        {
            int balloons = 0;
            EventHandler shown = (s, e) => balloons++;
            // The handler goes on the program's real tray icon and is removed in finally, so later
            // tests start again from zero balloons.
            NotifyIcon notifyIcon = Field<NotifyIcon>("notifyIcon");
            notifyIcon.BalloonTipShown += shown;
            try
            {
                Check(Offer("1.0.0.2", "200"), true, requests =>
                {
                    // The first request is the version check and the second is the package
                    // download.
                    Assert.Equal(2, requests.Count);
                    // StartsWith leaves the mac value unchecked, because it differs between
                    // machines.
                    Assert.StartsWith("GET http://dev-smarttv.example/BluePortServlets/client/info/update?productId=PRODUCT_ID"
                        + "&channelId=1&clientPackageName=windows.test.smartcontrol&versionNum=1001&mac=", requests[0]);
                    // The trailing space makes the path end exactly at package.zip, before the
                    // HTTP version.
                    Assert.StartsWith("GET http://dev-smarttv.example/package.zip ", requests[1]);
                    // The zip is kept under its version name and unpacked into AutoUpdate. The
                    // marker text comes from the zip that Check builds.
                    Assert.True(File.Exists(UpgradeDir + "SmartControl_V1.0.0.2.zip"));
                    Assert.Equal("1.0.0.2", File.ReadAllText(UpgradeDir + "AutoUpdate/UpgradeMarker.txt"));
                    // url is stored as the check base ending in "?", and ping and versionNum are
                    // present but empty.
                    var keys = new Dictionary<string, string>
                    {
                        { "url", "http://dev-smarttv.example/BluePortServlets/client/info/update?" }, { "compareFile", "SmartControl" },
                        { "upgradeFlag", "True" }, { "productId", "PRODUCT_ID" }, { "channelId", "1" },
                        { "clientPackageName", "windows.test.smartcontrol" }, { "ping", "" }, { "versionNum", "" }
                    };
                    foreach (var key in keys) Assert.Equal(key.Value, ConfigAppSettings.GetConfigValue(ConfigFile, key.Key));
                    // Splitting on "<add key=" gives one more piece than there are matches, so 10
                    // entries make 11 pieces, and the -1 gives 10. The other two entries are not
                    // checked by value.
                    Assert.Equal(10, File.ReadAllText(ConfigFile).Split(new[] { "<add key=" }, StringSplitOptions.None).Length - 1);
                    // Shown by the UI thread, where Mono paints it and takes it down (made on another, it would stay over the tray icon).
                    ProgramFixture.WaitFor(() => balloons == 1 && ProgramFixture.OnUi(() => Application.OpenForms.Cast<Form>()
                        .Any(f => f.Text.StartsWith("NewVersion:1.0.0.2") && !f.InvokeRequired)), 5000);
                    // The program records the downloaded version, so it is reset in finally.
                    Assert.Equal("1.0.0.2", Field<string>("sHaveDownloadPackageVersion"));
                });
            }
            finally
            {
                notifyIcon.BalloonTipShown -= shown;
                // The field is private, so reflection clears it. The config singleton's flag and
                // compareFile are nulled as well, which leaves no pending upgrade for the next
                // test.
                typeof(SmartControl).GetField("sHaveDownloadPackageVersion", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(ProgramFixture.Main, string.Empty);
                CUpgradeConfig.getCUpgradeConfig_c().upgradeFlag = null;
                CUpgradeConfig.getCUpgradeConfig_c().compareFile = null;
            }
        }

        // The stand-in's "no update" reply, the program's own version (1.0.0.1) and an empty package: no download.
        [Theory]
        [InlineData("{\"error\":\"no update\",\"data\":null}")]
        [InlineData("{\"error\":null,\"data\":{\"versionName\":\"1.0.0.1\",\"clientSize\":\"200\",\"downloadUrl\":\"http://dev-smarttv.example/package.zip\"}}")]
        [InlineData("{\"error\":null,\"data\":{\"versionName\":\"1.0.0.2\",\"clientSize\":\"0\",\"downloadUrl\":\"http://dev-smarttv.example/package.zip\"}}")]
        public void NoNewerVersionDownloadsNothing(string reply)
        {
            // The package would be served. Single proves no download request was made, so there is
            // no config and no zip.
            Check(reply, true, requests =>
            {
                Assert.Single(requests);
                Assert.False(File.Exists(ConfigFile));
                Assert.Empty(Directory.GetFiles(UpgradeDir, "*.zip"));
            });
        }

        [Fact]
        public void AFailedDownloadEndsTheDownloadWithoutFlagOrBalloonAndTheProgramRuns()
        {
            int balloons = 0;
            EventHandler shown = (s, e) => balloons++;
            NotifyIcon notifyIcon = Field<NotifyIcon>("notifyIcon");
            notifyIcon.BalloonTipShown += shown;
            try
            {
                // With no package, the server answers the second request with 404. The program
                // must stay up with its title unchanged, and must set no flag, record no version
                // and show no balloon.
                Check(Offer("1.0.0.2", "200"), false, requests =>
                {
                    Assert.Equal(2, requests.Count);
                    Assert.False(File.Exists(ConfigFile));
                    Assert.Equal(0, balloons);
                    Assert.Equal(string.Empty, Field<string>("sHaveDownloadPackageVersion"));
                    Assert.Equal("SmartControl", ProgramFixture.OnUi(() => ProgramFixture.Main.Text));
                });
            }
            finally
            {
                notifyIcon.BalloonTipShown -= shown;
            }
        }

        [Fact]
        public void WithAutoUpgradeOffNoCheckIsMade()
        {
            // The server is up so that any check made while AutoUpgrade is off would be recorded.
            using (var server = new UpdateServer("{\"error\":\"no update\",\"data\":null}", null))
            {
                // The first click turns AutoUpgrade off, and the check timer must stop.
                ClickItem("MainTraytoolStripMenuItem__AutoUpgrade");
                Assert.False(ProgramFixture.OnUi(() => Field<System.Windows.Forms.Timer>("timerUpgradeCheck").Enabled));
                // Runs the timer setup directly while AutoUpgrade is off. The sleep gives any
                // check it might start time to reach the server.
                ProgramFixture.OnUi(() => typeof(SmartControl).GetMethod("timerUpgradeIni", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(ProgramFixture.Main, null));
                Thread.Sleep(1000);
                ClickItem("MainTraytoolStripMenuItem__AutoUpgrade");
                ProgramFixture.WaitFor(() => server.Requests.Count > 0 && !Field<Thread>("threadGMenu_VersionCheck").IsAlive);

                // Only the check from turning AutoUpgrade back on arrived, and the timer runs
                // again.
                Assert.Single(server.Requests);
                Assert.True(ProgramFixture.OnUi(() => Field<System.Windows.Forms.Timer>("timerUpgradeCheck").Enabled));
            }
        }

        [Fact]
        public void NextStartRunsTheUpdaterWhichAppliesThePackageAndStartsTheProgramAgain()
        {
            // A fixed folder under temp, removed first in case an earlier run left it behind.
            string dir = Path.Combine(Path.GetTempPath(), "WFSmartControl.UpgradeApply") + "/";
            string log = dir + "Log/SmartControl.log";
            try
            {
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
                Directory.CreateDirectory(dir + "Upgrade/AutoUpdate");
                // The whole test output folder is copied, so the updater changes a copy and never
                // the folder of the running fixture.
                foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                {
                    File.Copy(file, dir + Path.GetFileName(file));
                }
                File.Copy(dir + "WF_Upgrade.exe", dir + "Upgrade/WF_Upgrade.exe");
                // The same state a successful download leaves: a marker in AutoUpdate and a config
                // with upgradeFlag True beside the updater.
                File.WriteAllText(dir + "Upgrade/AutoUpdate/UpgradeMarker.txt", "1.0.0.2");
                var pending = new CUpgradeConfig("http://dev-smarttv.example/BluePortServlets/client/info/update?", "PRODUCT_ID", "1",
                    "windows.test.smartcontrol") { upgradeFlag = "True", compareFile = "SmartControl" };
                pending.SaveConfig(dir + "Upgrade/WF_Upgrade.exe.config");

                // MONO_IOMAP=all lets Mono match file paths regardless of case.
                var start = new ProcessStartInfo("mono", "\"" + dir + "SmartControl.exe\"") { UseShellExecute = false, WorkingDirectory = dir };
                start.EnvironmentVariables["MONO_IOMAP"] = "all";
                // Any web request of the restarted program goes to a closed local port.
                start.EnvironmentVariables["http_proxy"] = "http://127.0.0.1:9";
                using (Process first = Process.Start(start))
                {
                    // The first process must exit within a minute. The updater it leaves behind
                    // applies the package and starts the program again.
                    Assert.True(first.WaitForExit(60000));
                }
                // Waits up to a minute for the restarted program to log its version line.
                ProgramFixture.WaitFor(() => File.Exists(log) && File.ReadAllText(log).Contains("Application.ProductVersion"), 60000);

                Assert.Contains("WFSmartControl.Program - Update", File.ReadAllText(log));
                // The marker has been copied to the folder root, and the flag reads False
                // afterwards.
                Assert.Equal("1.0.0.2", File.ReadAllText(dir + "UpgradeMarker.txt"));
                Assert.Equal("False", ConfigAppSettings.GetConfigValue(dir + "Upgrade/WF_Upgrade.exe.config", "upgradeFlag"));
            }
            finally
            {
                // The restarted program was not started by this test, so it has no handle. It is
                // found by its command line under /proc and killed.
                foreach (string proc in Directory.GetDirectories("/proc"))
                {
                    int pid;
                    string cmdline = null;
                    // A process may exit while being read; it is then skipped.
                    try { cmdline = File.ReadAllText(proc + "/cmdline"); } catch (Exception) { }
                    if (int.TryParse(Path.GetFileName(proc), out pid) && cmdline != null && cmdline.Contains(dir + "SmartControl.exe"))
                    {
                        using (Process restarted = Process.GetProcessById(pid)) { restarted.Kill(); restarted.WaitForExit(10000); }
                    }
                }
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Turns tray ▸ AutoUpgrade off and on again, as the user does, with Upgrade/ present; the check answers
        /// reply, the package is a zip of UpgradeMarker.txt (or missing). Once the check and any download are over,
        /// verify gets the requests; Upgrade/ is gone afterwards.
        /// </summary>
        private static void Check(string reply, bool servePackage, Action<List<string>> verify)
        {
            byte[] zip;
            using (var ms = new MemoryStream())
            {
                // leaveOpen keeps the stream usable. The archive must be disposed before ToArray
                // so that the zip is complete.
                using (var archive = new ZipArchive(ms, ZipArchiveMode.Create, true))
                using (var writer = new StreamWriter(archive.CreateEntry("UpgradeMarker.txt").Open()))
                {
                    writer.Write("1.0.0.2");
                }
                zip = ms.ToArray();
            }
            // Waits out an earlier check, so its requests cannot reach this test's server.
            ProgramFixture.WaitFor(() => Field<Thread>("threadGMenu_VersionCheck") == null || !Field<Thread>("threadGMenu_VersionCheck").IsAlive);
            Directory.CreateDirectory(UpgradeDir);
            try
            {
                using (var server = new UpdateServer(reply, servePackage ? zip : null))
                {
                    // Off then on: turning AutoUpgrade on starts a check.
                    ClickItem("MainTraytoolStripMenuItem__AutoUpgrade");
                    ClickItem("MainTraytoolStripMenuItem__AutoUpgrade");
                    ProgramFixture.WaitFor(() => server.Requests.Count > 0 && !Field<Thread>("threadGMenu_VersionCheck").IsAlive);
                    // Read only after the check ends. It is null when no download was started.
                    Thread download = Field<Thread>("threadProcDownload");
                    ProgramFixture.WaitFor(() => download == null || !download.IsAlive);
                    // AutoUpgrade is left checked, so the next test starts in the same state.
                    Assert.True(ProgramFixture.OnUi(() => Field<ToolStripMenuItem>("MainTraytoolStripMenuItem__AutoUpgrade").Checked));
                    // The lock is shared with the server thread, and ToList hands verify a fixed
                    // snapshot.
                    lock (server.Requests) verify(server.Requests.ToList());
                }
            }
            finally
            {
                // Runs even when verify fails, so no zip or config carries over to another test.
                Directory.Delete(UpgradeDir, true);
            }
        }

        /// <summary>
        /// A plain HTTP server on 127.0.0.1, set as the default web proxy while it lives: the program's requests for
        /// http://dev-smarttv.example/... arrive with their full URL; /package.zip gets the package (404 when null),
        /// anything else the reply. It keeps each request line.
        /// </summary>
        private sealed class UpdateServer : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system pick a free port, which is read back when the proxy is set.
            /// </summary>
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            /// <summary>
            /// Captured when the server is built, before it replaces the proxy. Dispose puts it
            /// back.
            /// </summary>
            private readonly IWebProxy savedProxy = WebRequest.DefaultWebProxy;
            public readonly List<string> Requests = new List<string>();

            public UpdateServer(string reply, byte[] package)
            {
                listener.Start();
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
                // Serves one connection at a time. When Stop makes the accept throw, the exception
                // is swallowed and the loop ends. As a background thread, it does not hold the
                // test process open.
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            using (TcpClient client = listener.AcceptTcpClient())
                            using (NetworkStream stream = client.GetStream())
                            {
                                var reader = new StreamReader(stream, Encoding.ASCII);
                                string line = reader.ReadLine();
                                // Skips the header lines up to the blank line. Only GET requests
                                // are expected, so no body is read.
                                while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                                lock (Requests) Requests.Add(line);
                                bool isPackage = line.Contains("/package.zip ");
                                // A missing package gets an empty body with a 404.
                                byte[] body = isPackage ? package ?? new byte[0] : Encoding.UTF8.GetBytes(reply);
                                // Content-Length together with Connection: close tells the client
                                // where the reply ends. Every request comes on its own connection.
                                byte[] head = Encoding.ASCII.GetBytes((isPackage && package == null ? "HTTP/1.1 404 Not Found" : "HTTP/1.1 200 OK")
                                    + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                                stream.Write(head, 0, head.Length);
                                stream.Write(body, 0, body.Length);
                            }
                        }
                    }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();
            }

            public void Dispose()
            {
                // Stop ends the accept loop, and the proxy is restored.
                listener.Stop();
                WebRequest.DefaultWebProxy = savedProxy;
            }
        }
    }
}
