/*
 * Drives the program's firmware update dialog against a local HTTPS server and records what it
 * receives, then checks those records and the dialog's state. The fixture's constructor does all
 * the driving once, before any test runs: it starts the shared program, points the process-wide
 * proxy and certificate check at its own server, runs the checks in a set order, and restores both
 * settings in Dispose. The shared state is Requests. The background Serve thread appends to it,
 * while Count and the tests read it, all under one lock. Each entry is tagged with the offer that
 * Check set before the request arrived.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WFSmartControl.SmartControlSetting;
using WFSmartControl.SmartControlUI;
using Xunit;

namespace WFSmartControl.Tests
{
    /// <summary>
    /// A firmware server of the test's own for WF_MntFWOTA's fixed https://ota.example/..., reached through
    /// WebRequest.DefaultWebProxy: a proxy on 127.0.0.1 takes the CONNECT tunnel and answers as ota.example itself, with
    /// a certificate made by openssl and trusted for this run only (nothing on the machine changes). After the check the
    /// program started (which finds no server), it runs WF_MntFWOTA's check offering 101 (not newer), then 103, whose
    /// download fails (404), then 102, which is downloaded and shows the dialog; the dialog stays open for the tests
    /// and is closed at the end.
    /// </summary>
    public sealed class OtaServer : IDisposable
    {
        /// <summary>
        /// The offer prefix lets Count("102 GET /fw/fw.zip") pick out the download made while 102
        /// was offered; the third part is empty when the request had no Authorization header.
        /// </summary>
        public readonly List<string> Requests = new List<string>(); // "<offer> <request line> <Authorization>"
        public readonly WF_MntFWOTA Dialog;
        /// <summary>
        /// Set only in the constructor, and left false when their wait timed out, so the tests that
        /// assert them fail instead of the fixture.
        /// </summary>
        public readonly bool CheckedAtStart, ShownForNotNewer, FailedDownloadEnded;
        /// <summary>
        /// Written by Check and read by the Serve thread when a request head has been read.
        /// </summary>
        private string offer;
        /// <summary>
        /// Port 0 lets the system choose a free port, which is read from LocalEndpoint once the
        /// listener has started.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly X509Certificate2 cert = MakeCert();
        /// <summary>
        /// Kept so Dispose can put the process-wide proxy and validation callback back.
        /// </summary>
        private readonly IWebProxy oldProxy = WebRequest.DefaultWebProxy;
        private readonly RemoteCertificateValidationCallback oldCallback = ServicePointManager.ServerCertificateValidationCallback;

        public OtaServer()
        {
            ProgramFixture.Start();
            Dialog = WF_MntFWOTA.getInstant();
            // The check started with the program first asks the flasher for the monitor's info.
            try { ProgramFixture.WaitFor(() => RalneZo.ELRINOToolAPI.stMonitorInfo_t.sVersion != null, 10000); CheckedAtStart = true; }
            catch (TimeoutException) { }
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            // Accepts only the certificate made here, compared by hash, whatever name or chain
            // errors validation reports.
            ServicePointManager.ServerCertificateValidationCallback = (s, c, ch, e) => c.GetCertHashString() == cert.GetCertHashString();
            try
            {
                Check("101");
                // A second after the 101 check reached the server, the dialog should still be
                // hidden.
                Thread.Sleep(1000);
                ShownForNotNewer = Dialog.Visible;
                Check("103");
                try
                {
                    // Needs exactly one request for the missing zip and the dialog's download
                    // thread, read by reflection, to have ended.
                    ProgramFixture.WaitFor(() => Count("103 GET /fw/gone.zip") == 1
                        && !ProgramFixture.Field<Thread>("threadProcDownload", Dialog).IsAlive, 10000);
                    FailedDownloadEnded = true;
                }
                catch (TimeoutException) { }
                Check("102");
                ProgramFixture.WaitFor(() => Dialog.Visible);
            }
            catch
            {
                // No caller gets the object when the constructor throws, so it restores the proxy
                // and callback itself.
                Dispose();
                throw;
            }
        }

        /// <summary>Starts checks until one reaches the server (the program's own may still hold the WebClient).</summary>
        private void Check(string version)
        {
            offer = version;
            // Each pass sleeps 50 ms, so 600 passes give 30 seconds; passes 0, 100, 200 and so on
            // start a fresh check, about every 5 seconds.
            for (int i = 0; Count(version) == 0; i++)
            {
                if (i == 600) throw new TimeoutException("no check reached the server");
                if (i % 100 == 0) Dialog.WF_MntFWOTAIni();
                Thread.Sleep(50);
            }
        }

        public int Count(string prefix)
        {
            // "101 " with its space counts every request made while 101 was offered; a full
            // request line counts that request only.
            lock (Requests) return Requests.Count(r => r.StartsWith(prefix));
        }

        private void Serve()
        {
            // Serves one connection at a time; the loop closes each client after its reply or a
            // caught exception, and ends when Accept fails after Dispose stops the listener.
            for (TcpClient client; ; client.Close())
            {
                try { client = listener.AcceptTcpClient(); } catch (SocketException) { return; }
                try
                {
                    // The proxy's head is read and discarded, and the tunnel is always answered by
                    // this server.
                    ReadHead(client.GetStream()); // CONNECT ota.example:443
                    Write(client.GetStream(), Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n"));
                    SslStream ssl = new SslStream(client.GetStream());
                    ssl.AuthenticateAsServer(cert);
                    // head[0] is the request line inside the tunnel, such as "GET /fw/fw.zip
                    // HTTP/1.1".
                    string[] head = ReadHead(ssl);
                    lock (Requests) Requests.Add(offer + " " + head[0] + " " + head.FirstOrDefault(h => h.StartsWith("Authorization:")));
                    // The firmware zip holds fw.bin, whose first line the flasher's stand-in takes as its version.
                    MemoryStream zip = new MemoryStream();
                    // leaveOpen keeps the stream usable after the archive is disposed, which
                    // completes the zip.
                    using (ZipArchive archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
                    using (StreamWriter bin = new StreamWriter(archive.CreateEntry("fw.bin").Open())) bin.Write("VERSION=" + offer + "\n");
                    // 103's zip is gone from the server.
                    bool gone = head[0].Contains("/gone.zip");
                    // Three answers: an empty body for gone.zip, the zip for any other .zip path,
                    // otherwise the JSON listing. For offer 102 that is
                    // {"datas":[{"version":102,"size":<zip length>,"url":".../fw/fw.zip"}]}, and
                    // 103's url names gone.zip.
                    byte[] body = gone ? new byte[0] : head[0].Contains(".zip") ? zip.ToArray() : Encoding.UTF8.GetBytes("{\"datas\":[{\"version\":"
                        + offer + ",\"size\":" + zip.Length + ",\"url\":\"https://ota.example/fw/" + (offer == "103" ? "gone" : "fw") + ".zip\"}]}");
                    // Content-Length and Connection: close tell the client where the body ends.
                    Write(ssl, Encoding.ASCII.GetBytes("HTTP/1.1 " + (gone ? "404 Not Found" : "200 OK") + "\r\nContent-Length: " + body.Length
                        + "\r\nConnection: close\r\n\r\n"));
                    Write(ssl, body);
                }
                catch (Exception) { }
            }
        }

        private static string[] ReadHead(Stream stream)
        {
            StringBuilder head = new StringBuilder();
            // Reads one byte at a time so nothing past the blank line is consumed; it also stops
            // at end of stream, returning what was read.
            for (int b; !head.ToString().EndsWith("\r\n\r\n") && (b = stream.ReadByte()) >= 0;) head.Append((char)b);
            // RemoveEmptyEntries drops the empty pieces left by the closing blank line.
            return head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static void Write(Stream stream, byte[] bytes)
        {
            stream.Write(bytes, 0, bytes.Length);
        }

        private static X509Certificate2 MakeCert()
        {
            // A fresh temporary directory for the key files, deleted once the certificate is
            // loaded.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ota-" + Guid.NewGuid())).FullName;
            foreach (string args in new[] { "req -x509 -newkey rsa:2048 -nodes -days 2 -subj /CN=ota.example -keyout k.pem -out c.pem",
                "pkcs12 -export -passout pass: -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -in c.pem -inkey k.pem -out c.pfx" })
            {
                Process.Start(new ProcessStartInfo("openssl", args) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true }).WaitForExit();
            }
            // Loaded from bytes with the empty export password, so the files can be deleted right
            // after.
            X509Certificate2 made = new X509Certificate2(File.ReadAllBytes(Path.Combine(dir, "c.pfx")), "");
            Directory.Delete(dir, true);
            return made;
        }

        public void Dispose()
        {
            // Waits until no flash is running, since the flash test shows that closing is refused
            // during one.
            ProgramFixture.WaitFor(() => !WF_MntFWOTA.G_bUpdateMNTFW);
            // Close has to run on the dialog's own thread.
            if (Dialog.Visible) Dialog.Invoke(new Action(Dialog.Close));
            WebRequest.DefaultWebProxy = oldProxy;
            ServicePointManager.ServerCertificateValidationCallback = oldCallback;
            listener.Stop();
        }
    }

    public class FirmwareOtaTests : IClassFixture<OtaServer>
    {
        private readonly OtaServer ota;

        public FirmwareOtaTests(OtaServer ota)
        {
            this.ota = ota;
        }

        private T OnDialog<T>(Func<T> func)
        {
            // Runs func on the dialog's thread, waits for it, and unboxes the object Invoke
            // returns.
            return (T)ota.Dialog.Invoke(func);
        }

        [Fact]
        public void CheckDownloadsAndUnzipsTheNewerFirmwareAndShowsBothVersions()
        {
            Assert.True(ota.CheckedAtStart);
            Assert.Equal(1, ota.Count("102 GET /fw/fw.zip"));
            Assert.True(ota.Dialog.Visible);
            // Shown by the UI thread, while the download's thread has ended.
            Assert.False(ProgramFixture.OnUi(() => ota.Dialog.InvokeRequired));
            ProgramFixture.WaitFor(() => !ProgramFixture.Field<Thread>("threadProcDownload", ota.Dialog).IsAlive, 5000);
            // The dialog's Load fills the versions through BeginInvoke.
            ProgramFixture.WaitFor(() => OnDialog(() => ProgramFixture.Find<Label>(ota.Dialog, "label_CurMntFWVersionValue").Text
                + " " + ProgramFixture.Find<Label>(ota.Dialog, "label_NewMntFWVersionValue").Text) == "101 102", 5000);
            // The setting points at the extracted bin, and its text matches the 102 zip, so it
            // came from the successful download.
            Assert.EndsWith("fw.bin", CSmartControlSetting.getInstance().COTAConfig.sMNTFWBinInPath);
            Assert.Equal("VERSION=102\n", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MntFWOTAPath", "fw.bin")));
        }

        [Fact]
        public void StartIspFlashesToSuccessAndClosingTheDialogMeanwhileIsRefused()
        {
            WF_MntFWOTA dialog = ota.Dialog;
            // Returns 0 only so the lambda fits OnDialog's Func.
            OnDialog(() => { ProgramFixture.Find<Button>(dialog, "MntFWOTAmButton__StartISP").PerformClick(); return 0; });
            ProgramFixture.WaitFor(() => WF_MntFWOTA.G_bUpdateMNTFW);

            // BeginInvoke keeps the test thread free while the close attempt shows its message
            // box.
            dialog.BeginInvoke(new Action(dialog.Close));
            Form box = null;
            // The message box is found by its type name among the open forms.
            ProgramFixture.WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")) != null);
            box.Invoke(new Action(box.Close));
            // With the box closed, the dialog is still open, so the close was refused.
            Assert.True(OnDialog(() => dialog.Visible));

            ProgramFixture.WaitFor(() => OnDialog(() => ProgramFixture.Find<Label>(dialog, "label_ISPInfo").Text) == "ISP Success");
            Assert.Equal(100, OnDialog(() => ProgramFixture.Find<ProgressBar>(dialog, "progressBar_ISP").Value));
        }

        [Fact]
        public void TheRequestCarriesTheQueryAndItsSignature()
        {
            // Empty values such as mac and country are still part of the signed query.
            string query = "brandId=5&deviceType=346E2CUAE&mac=&components=_MAIN_FIRMWARE_=0&push=true&country=&language=&sn=&bcn="
                + "&ScalerIC=MST9U13CQ2&Panelinfo=TPM340Y1_2H011";
            // Base64 of HMAC-SHA1, keyed "<API_KEY>", of "GET https://ota.example/devdirect/component/update? " and the
            // lowercase MD5 of the query (6026f520c6f865eb276c12dccb492b52), worked out apart from the code.
            string hash = "0KoFZ4LwWBoz/paIhz7KZzJd2bM=";

            string request;
            // The first request made while 102 was offered, which is the update check.
            lock (ota.Requests) request = ota.Requests.First(r => r.StartsWith("102 GET /devdirect/"));
            Assert.StartsWith("102 GET /devdirect/component/update?" + query + " HTTP/1.1 Authorization: ", request);
            // Each check adds its headers to the one WebClient again, so the header repeats the same value.
            string[] values = request.Substring(request.IndexOf("Authorization: ") + 15).Split(',');
            Assert.Equal(new[] { "ZAuth <API_SECRET>:" + hash }, values.Select(v => v.Trim()).Distinct());
        }

        [Fact]
        public void AFailedDownloadEndsItsThreadAndTheNextCheckDownloadsAgain()
        {
            Assert.True(ota.FailedDownloadEnded);
            // The failed 103 download is tagged 103, so only the one successful 102 download
            // matches here.
            Assert.Equal(1, ota.Count("102 GET /fw/fw.zip"));
        }

        [Fact]
        public void AFirmwareNotNewerThanTheMonitorsIsNeitherDownloadedNorShown()
        {
            // The single request while 101 was offered was the check itself, with no zip fetched.
            Assert.Equal(1, ota.Count("101 "));
            Assert.False(ota.ShownForNotNewer);
        }
    }
}
