using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CCSkinControlUILib.DepandCSkin.ProgressIndeicator;
using CCWin.SkinControl;
using DepandCSkin.SkinToolStripDeal;
using Xunit;

namespace WFSmartControl.Tests
{
    public class SkinTests
    {
        // Mono posts every await of a UI thread through a control made by the first thread that makes one: the
        // program's UI thread must come before these tests' forms.
        public SkinTests()
        {
            ProgramFixture.Start();
        }

        static void PumpUntil(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void ChosenOrCheckedButtonShowsThePageOfItsTagAndAloneStaysChecked()
        {
            using (Form form = new Form())
            {
                // The order of SmartControl's designer code: bind, add buttons, check the first, then add pages.
                SkinTabControl tabs = new SkinTabControl();
                CSkinToolStrip strip = new CSkinToolStrip();
                strip.BindTabControl = tabs;
                ToolStripButton[] buttons = { new ToolStripButton { Tag = "0" }, new ToolStripButton { Tag = "1" },
                    new ToolStripButton { Tag = "2" }, new ToolStripButton() };
                strip.Items.AddRange(buttons);
                buttons[0].Checked = true;
                buttons[3].Checked = true;
                for (int i = 0; i < 3; i++)
                {
                    tabs.TabPages.Add(new SkinTabPage());
                }
                tabs.SelectedIndex = 0;
                form.Controls.Add(tabs);
                form.Controls.Add(strip);
                form.Show();

                buttons[2].PerformClick();
                Assert.Equal(2, tabs.SelectedIndex);
                Assert.Equal(new[] { false, false, true, true }, Array.ConvertAll(buttons, b => b.Checked));

                buttons[1].Checked = true;
                Assert.Equal(1, tabs.SelectedIndex);
                Assert.Equal(new[] { false, true, false, true }, Array.ConvertAll(buttons, b => b.Checked));
            }
        }

        [Fact]
        public void AsyncHandleRunsWorkOffTheUiThreadWithThePageBusyThenDoneOnTheUiThreadWithThePageUsable()
        {
            using (Form form = new Form())
            {
                SkinTabControl tabs = new SkinTabControl();
                SkinTabPage page = new SkinTabPage();
                tabs.TabPages.Add(page);
                ToolStripContainer container = new ToolStripContainer();
                form.Controls.Add(tabs);
                form.Controls.Add(container);
                form.Show();
                int uiThread = Thread.CurrentThread.ManagedThreadId;
                ManualResetEventSlim gate = new ManualResetEventSlim();
                List<string> steps = new List<string>();

                CProIndeicatorAsyncHandle.getCProIndeicatorAsyncHandle().AsyncHandle(form, tabs, () =>
                {
                    gate.Wait(5000);
                    steps.Add("work on UI thread " + (Thread.CurrentThread.ManagedThreadId == uiThread));
                }, page, container, () =>
                {
                    steps.Add("done on UI thread " + (Thread.CurrentThread.ManagedThreadId == uiThread) + ", page usable " + page.Enabled);
                });
                for (int i = 0; i < 5; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Assert.False(page.Enabled);
                Assert.False(container.Enabled);
                Assert.Single(form.Controls.OfType<ProgressBar>());
                Assert.Empty(steps);

                gate.Set();
                PumpUntil(() => steps.Count == 2);
                Assert.Equal(new[] { "work on UI thread False", "done on UI thread True, page usable True" }, steps);
                Assert.True(page.Enabled);
                Assert.True(container.Enabled);
                Assert.Empty(form.Controls.OfType<ProgressBar>());
            }
        }
    }
}
