using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CSDDCHelperAPILib;
using WFSmartControl.Services;
using WFSmartControl.SmartControlUI;
using static CSDDCHelperAPILib.VCPCodeCmd.CGMenuStdVCPCmd;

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

        /// <summary>Program.Main's thread: it ends when the program's message loop does.</summary>
        public static Thread ProgramThread
        {
            get { Start(); return programThread; }
        }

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

        /// <summary>A private field of the owner (the main window when none is given), e.g. one of its controls.</summary>
        public static T Field<T>(string name, object owner = null)
        {
            owner = owner ?? Main;
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// A mouse click on the control, or on its child of that name: OnClick (a radio or check box changes its
        /// state, then Click is raised), whatever page is shown.
        /// </summary>
        public static void Click(Control control, string name = null)
        {
            OnUi(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(name == null ? control : Find<Control>(control, name), new object[] { EventArgs.Empty }));
        }

        /// <summary>Chooses an item of the main window's tool strips or tray menu.</summary>
        public static void ClickItem(string name)
        {
            OnUi(() => Field<ToolStripItem>(name).PerformClick());
        }

        /// <summary>The value of a VCP code (an eVCPOpCode_E, an extended code or a number) on the first monitor.</summary>
        public static int Vcp(object code)
        {
            int max = 0;
            return DDCHelperAPI.getStandardDDCCIValue_CS(0, (eVCPOpCode_E)Convert.ToByte(code), ref max);
        }
    }
}
