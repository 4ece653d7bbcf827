using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CCWin.SkinControl;

namespace CCSkinControlUILib.DepandCSkin.ProgressIndeicator
{
    /// <summary>
    /// Runs a job that blocks for seconds (DDC/CI scan, factory reset, VGA auto-adjust) off the UI thread
    /// while the page shows that it is busy.
    /// </summary>
    public class CProIndeicatorAsyncHandle
    {
        private static readonly CProIndeicatorAsyncHandle mCProIndeicatorAsyncHandle = new CProIndeicatorAsyncHandle();

        private CProIndeicatorAsyncHandle()
        { }

        public static CProIndeicatorAsyncHandle getCProIndeicatorAsyncHandle()
        {
            return mCProIndeicatorAsyncHandle;
        }

        /// <summary>
        /// Called on the UI thread. Disables tabPage and the tool strip container, with a marquee bar over the
        /// page, and runs work on a background thread. Then, on owner's UI thread, the page is usable again
        /// and done runs. The int and bool are only ever passed as 0 and false and change nothing.
        /// </summary>
        public void AsyncHandle(Form owner, SkinTabControl tabControl, MethodInvoker work, SkinTabPage tabPage,
            ToolStripContainer container, Action done = null, int iReserved = 0, bool bReserved = false)
        {
            // The bar goes on the tab control's parent, over the middle of the page, so disabling the page leaves it enabled.
            ProgressBar progressBar = new ProgressBar();
            progressBar.Style = ProgressBarStyle.Marquee;
            progressBar.Size = new Size(tabPage.Width / 2, 20);
            progressBar.Location = new Point(tabControl.Left + tabPage.Left + (tabPage.Width - progressBar.Width) / 2,
                tabControl.Top + tabPage.Top + (tabPage.Height - progressBar.Height) / 2);
            tabControl.Parent.Controls.Add(progressBar);
            progressBar.BringToFront();
            tabPage.Enabled = false;
            container.Enabled = false;

            Thread thread = new Thread(() =>
            {
                work();
                owner.BeginInvoke(new Action(() =>
                {
                    progressBar.Parent.Controls.Remove(progressBar);
                    progressBar.Dispose();
                    tabPage.Enabled = true;
                    container.Enabled = true;
                    done?.Invoke();
                }));
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
