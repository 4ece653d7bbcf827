using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CToolClassLib.App
{
    public static class CSingleApp
    {
        private static readonly MethodInfo WndProcMethod = typeof(Control).GetMethod("WndProc",
            BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(Message).MakeByRefType() }, null);

        /// <summary>
        /// Sends iMsg to the window of this process whose title is sWindowTitle: its WndProc runs
        /// on that window's UI thread and the call returns once it is done. Nothing is sent when
        /// no such window is open.
        /// </summary>
        public static void SendMessageWindows(string sWindowTitle, int iMsg)
        {
            foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
            {
                if (form.Text == sWindowTitle)
                {
                    form.Invoke(new MethodInvoker(() =>
                    {
                        Message message = Message.Create(form.Handle, iMsg, IntPtr.Zero, IntPtr.Zero);
                        WndProcMethod.Invoke(form, new object[] { message });
                    }));
                    return;
                }
            }
        }
    }
}
