/*
 * Drives the main window the way an operator does: buttons are clicked through PerformClick, the
 * message loop is pumped for real seconds so the running machine makes pieces, and controls are
 * looked up by name. xUnit builds a new instance for each test, so every test starts from a
 * freshly shown FrmMain and disposes it afterwards. Handlers that are not public, the grid's
 * double-click and the cycle graph's tick, are reached through reflection. Modal dialogs are
 * answered by a timer armed before the action that opens them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ComponentFactory.Krypton.Navigator;
using OEE_Demo.Controls.Gadgets;
using OEE_Demo.Controls.Machine;
using OEE_Demo.Controls.Oee;
using OEE_Demo.Controls.Terminal;
using OEE_Demo.Controls.Terminal.Forms;
using OEE_Demo.Controls.Time;
using OEE_Demo.Interfaces;
using Xunit;

namespace OEE_Demo.Tests
{
    /// <summary>
    /// The jobs as the operator runs them: the main window with its machine and terminal.
    /// </summary>
    public class TerminalTests : IDisposable
    {
        private readonly FrmMain _form = new FrmMain();
        private readonly Molding _molding;

        public TerminalTests()
        {
            // Shown first so its controls exist and their timers run once messages are pumped.
            _form.Show();
            _molding = UI.Find<Molding>(_form, "molding");
        }

        public void Dispose()
        {
            _form.Dispose();
        }

        private void Click(string button)
        {
            UI.Find<Button>(_form, button).PerformClick();
        }

        /// <summary>
        /// Opens the navigator's page of the given index, as the operator does before working on
        /// its grid.
        /// </summary>
        private void OpenPage(int index)
        {
            UI.Find<KryptonNavigator>(_form, "mainNavigator").SelectedIndex = index;
        }

        /// <summary>
        /// OnCellDoubleClick is protected, so reflection raises the grid's double-click for column
        /// 0, row 0, as a real double-click on the first cell would.
        /// </summary>
        private void DoubleClickFirstRow(string grid)
        {
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(UI.Find<DataGridView>(_form, grid), new object[] { new DataGridViewCellEventArgs(0, 0) });
        }

        [Fact]
        public void RunningMachine_IsCountedOnTheTerminal()
        {
            UI.Pump(3.5);

            // At about a piece a second, 3.5 seconds leaves room for 2 to 4 counted pieces.
            Assert.InRange(UI.Find<DigitalCounter>(_form, "dcProduced").Value, 2, 4);
            // About one piece a second: the needle stands near 60 pieces a minute.
            float cycle = UI.Find<AnalogGauge>(_form, "analogGauge").Value;
            // The gauge's Value holds seconds per piece, so 60 divided by it gives pieces per
            // minute.
            Assert.InRange(60 / cycle, 45, 65);
            // The cycle graph plots its samples in time order.
            var points = UI.Find<Chart>(_form, "perfChart").Series["realCycle"].Points.Select(p => p.XValue).ToList();
            Assert.Equal(points.OrderBy(x => x), points);
        }

        [Fact]
        public void CycleGraph_TakesSamplesFromOtherThreads_WhileItTicks()
        {
            var graph = UI.Find<CycleGraph>(_form, "cycleGraph");
            var points = UI.Find<Chart>(_form, "perfChart").Series["realCycle"].Points;
            // timer_Tick is private; calling it directly lets ticks run on this thread while the
            // workers add samples.
            var tick = typeof(CycleGraph).GetMethod("timer_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
            int before = points.Count, ticks = 0;
            // Four workers add 20000 samples each, 80000 in all, from threads other than the
            // ticking one.
            var workers = Enumerable.Range(0, 4).Select(_ => new Thread(() =>
            {
                try { for (int i = 0; i < 20000; i++) graph.AddValue(60); }
                catch (Exception) { }
            })).ToList();

            workers.ForEach(worker => worker.Start());
            // Ticks at least once and keeps ticking while any worker is alive, so ticks and adds
            // overlap.
            do
            {
                tick.Invoke(graph, new object[] { null, EventArgs.Empty });
                ticks++;
            } while (workers.Any(worker => worker.IsAlive));
            // A last tick after every worker has ended takes in samples added since the previous
            // tick and adds the final point counted as +1.
            tick.Invoke(graph, new object[] { null, EventArgs.Empty });

            // Every sample, and one point at now for each tick.
            Assert.Equal(before + 80000 + ticks + 1, points.Count);
        }

        [Fact]
        public void StoppingAndStartingTheMachine_LogsOneDowntime()
        {
            UI.Pump(1.5);
            // The second Stop must not open a second downtime; the grid must still show one row.
            Click("btnStop");
            Click("btnStop");
            // Read after stopping, so any piece counted later would show the machine still
            // running.
            double counted = _molding.Device.Counter;
            UI.Pump(1.5);

            Assert.Equal(0, UI.Find<AnalogGauge>(_form, "analogGauge").Value);
            Assert.Equal(counted, UI.Find<DigitalCounter>(_form, "dcProduced").Value);
            var grid = UI.Find<DataGridView>(_form, "dgvDowntimes");
            Assert.Equal(1, grid.Rows.Count);
            var downtime = (IDowntime)grid.Rows[0].DataBoundItem;
            Assert.False(downtime.HasEnd);
            // The time line holds the same downtime object as the grid.
            Assert.Contains(downtime, ((IEnumerable)UI.Find<TimeLine>(_form, "timeLine").DataSource).Cast<object>());

            Click("btnStart");
            Click("btnStart");
            UI.Pump(1.5);

            Assert.True(downtime.HasEnd);
            Assert.Single(_molding.Downtimes);
            Assert.True(_molding.Device.Counter > counted);
        }

        [Fact]
        public void RejectingPieces_AddsScrapRowsAndLowersQuality()
        {
            UI.Pump(2.5);
            // Rejects come after 2.5 s of running, so there are made pieces for quality to drop
            // against.
            Click("btnReject");
            Click("btnReject");
            UI.Pump(1.2);

            Assert.Equal(2, UI.Find<DataGridView>(_form, "dgvScraps").Rows.Count);
            Assert.Equal(2, UI.Find<DigitalCounter>(_form, "dcScraps").Value);
            Assert.NotEqual("Kvalita\n100 %", UI.Find<OeeGraph>(_form, "oeeGraph").OEE.QualityInfo);
        }

        [Fact]
        public void NewRun_StartsWithoutTheLastRunsRejectsAndEndedStops()
        {
            UI.Pump(1.2);
            Click("btnReject");
            // Stop then Start leaves an ended downtime; the last Stop leaves one open.
            Click("btnStop");
            Click("btnStart");
            Click("btnStop");
            // An end already passed makes the next pump begin a new run.
            _molding.Production.ProductionEnd = DateTime.Now.AddSeconds(-1);
            UI.Pump(1.2);

            var oee = UI.Find<OeeGraph>(_form, "oeeGraph").OEE;
            Assert.Equal(0, oee.RejectedPieces);
            Assert.Equal(0, UI.Find<DataGridView>(_form, "dgvScraps").Rows.Count);
            // The stop still open goes on into the new run.
            Assert.False(Assert.Single(_molding.Downtimes).HasEnd);
            Assert.True(_molding.Production.ProductionEnd > DateTime.Now);
        }

        [Fact]
        public void DoubleClickingAScrapRow_SetsItsType()
        {
            // The page is open while the grid is still empty.
            OpenPage(2);
            UI.Pump(1.2);
            Click("btnReject");
            UI.Pump(1.2);

            var changed = new List<string>();
            ((INotifyPropertyChanged)_molding.Scraps.List[0]).PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            // Armed before the double-click because the modal dialog blocks until answered; the
            // timer ticks inside the dialog's loop and picks index 3.
            UI.ChooseInNextDialog<FrmScraps>("lbScrapNames", 3);
            DoubleClickFirstRow("dgvScraps");
            UI.Pump(1.2);

            var grid = UI.Find<DataGridView>(_form, "dgvScraps");
            Assert.Equal("Otřepy", grid.Rows[0].Cells["scrapNameDataGridViewTextBoxColumn"].Value);
            // The row keeps its time stamp; only the name changes.
            Assert.Equal(_molding.Scraps.List[0].TimeStamp, grid.Rows[0].Cells["timeStampDataGridViewTextBoxColumn"].Value);
            // Bound views are told of the new name.
            Assert.Contains("ScrapName", changed);
        }

        [Fact]
        public void DoubleClickingADowntimeRow_SetsItsReason_AndAnEmptyGridChangesNothing()
        {
            // An empty grid has no current row, so MTrack hands the dialog null (Mono raises no
            // cell event for a double-click there, so the dialog is opened as MTrack opens it).
            using (var dialog = new FrmDowntimes { Downtime = null })
            {
                UI.ChooseInNextDialog<FrmDowntimes>("lbDowntimeNames", 3);
                // Opened with no downtime; choosing a reason must leave the downtime list empty.
                dialog.ShowInCenter(UI.Find<MTrack>(_form, "mTrack"));
            }
            Assert.Empty(_molding.Downtimes);

            // Page 1 holds the downtime grid and is opened before any stop adds a row.
            OpenPage(1);
            UI.Pump(1.2);
            Click("btnStop");
            UI.Pump(1.2);
            UI.ChooseInNextDialog<FrmDowntimes>("lbDowntimeNames", 3);
            DoubleClickFirstRow("dgvDowntimes");
            UI.Pump(1.2);

            var grid = UI.Find<DataGridView>(_form, "dgvDowntimes");
            Assert.Equal("Porucha stroje", grid.Rows[0].Cells["downtimeNameDataGridViewTextBoxColumn"].Value);
        }
    }
}
