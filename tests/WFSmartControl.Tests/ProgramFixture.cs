using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using WFSmartControl.Services;
using WFSmartControl.SmartControlUI;

namespace WFSmartControl.Tests
{
    /// <summary>
    /// Starts the program once for the whole run, as `mono SmartControl.exe` does: Program.Main on a thread of its
    /// own, with a clean settings file beside it, against the stand-ins of the Windows host and the monitors. Tests
    /// drive its forms on that thread through OnUi and wait for background work with WaitFor.
    /// </summary>
    public static class ProgramFixture
    {
        private static readonly object startLock = new object();
        private static Thread programThread;

        public static SmartControl Main
        {
            get { Start(); return WinformUIService.Main; }
        }

        public static void Start()
        {
            lock (startLock)
            {
                if (programThread != null) return;
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                foreach (string file in new[] { "SmartControlConfig.xml", "Check.ini" })
                {
                    File.Delete(Path.Combine(dir, file));
                }
                // The update and firmware checks at start go to a closed local port instead of the names in the code,
                // so no run looks anything up outside; the tests of those jobs put their own server there.
                TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
                closed.Start();
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)closed.LocalEndpoint).Port);
                closed.Stop();
                programThread = new Thread(() => typeof(SmartControl).Assembly.EntryPoint.Invoke(null, null));
                programThread.SetApartmentState(ApartmentState.STA);
                programThread.IsBackground = true;
                programThread.Start();
                // The scan is done when the start-up AsyncHandle has run its completion on the UI thread.
                WaitFor(() => SmartControlHelper.SettingChanged != null && WinformUIService.Setup != null, 60000);
            }
        }

        public static T OnUi<T>(Func<T> func)
        {
            return (T)Main.Invoke(func);
        }

        public static void OnUi(Action action)
        {
            Main.Invoke(action);
        }

        public static void WaitFor(Func<bool> condition, int timeoutMs = 20000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > timeoutMs) throw new TimeoutException("condition not reached");
                Thread.Sleep(50);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }
    }
}
