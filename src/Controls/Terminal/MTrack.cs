/*
 * Hosts a machine terminal view with a gauge, produced and scrap counters, a cycle graph and a
 * timeline, above tabbed OEE, downtime and scrap views. Initialize builds a Molding with a fresh
 * device, a 20-minute production window and empty downtime and scrap collections. It then passes
 * that Molding to the four controller setters, which bind it to binding sources and forward it
 * into the OEE entity held by oeeGraph. After load, a one-second timer starts a new window once
 * the current one has ended and refreshes every view and binding. Cycle changes from the device
 * become a per-minute rate on the cycle graph.
 */
using OEE_Demo.Controls.Extensions;
using OEE_Demo.Controls.Gadgets;
using OEE_Demo.Controls.Machine;
using OEE_Demo.Controls.Oee;
using OEE_Demo.Controls.Terminal.Forms;
using OEE_Demo.Controls.Time;
using OEE_Demo.Dto;
using OEE_Demo.Entities;
using OEE_Demo.Interfaces;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace OEE_Demo.Controls.Terminal
{
    public class MTrack : UserControl
    {
        /// <summary>
        /// Stays null until OnLoad creates it, and it is never created at design time.
        /// </summary>
        private Timer _uiRefresh;

        public IDeviceController DeviceController
        {
            // Every getter reads through oeeGraph.OEE, so all four throw until Initialize has
            // assigned it; the setters only guard the forwarding step, and the getters are
            // private.
            private get { return this.oeeGraph.OEE.DeviceController; }
            // Binding the device to bsMachine feeds the gauge and both counters, and the
            // PropertyChanged subscription drives the cycle graph. value.Device is read before any
            // null check, so a null controller throws here.
            set
            {
                bsMachine.DataSource = value.Device;
                value.Device.PropertyChanged += Device_PropertyChanged;
                if (oeeGraph.OEE != null) oeeGraph.OEE.DeviceController = value;
            }
        }

        public IDowntimeController DowntimeController
        {
            private get { return this.oeeGraph.OEE.DowntimeController; }
            set
            {
                // bsDowntimes reaches the downtime collection through its Downtimes member and is
                // the timeline's only source. bsDowntimesList holds the underlying List for the
                // grid, so both views show the same entries through different sources.
                bsDowntimes.DataSource = value;
                bsDowntimes.DataMember = "Downtimes";
                timeLine.DataSource = bsDowntimes;
                if (oeeGraph.OEE != null) oeeGraph.OEE.DowntimeController = value;
                bsDowntimesList.DataSource = value.Downtimes.List;
            }
        }

        public IProductionController ProductionController
        {
            private get { return this.oeeGraph.OEE.ProductionController; }
            set
            {
                // This setter binds nothing directly; the timeline and cycle graph copy the
                // production values in Initialize and Restart.
                if (oeeGraph.OEE != null) oeeGraph.OEE.ProductionController = value;
            }
        }

        public IScrapController ScrapController
        {
            private get { return this.oeeGraph.OEE.ScrapController; }
            set
            {
                if (oeeGraph.OEE != null) oeeGraph.OEE.ScrapController = value;
                // The grid reads this same List that Restart clears, so the rows vanish at the
                // next tick's ResetBindings.
                bsScrapsList.DataSource = value.Scraps.List;
            }
        }

        /// <summary>
        /// Initialize must be called before the control loads, since the first timer tick reads the
        /// controllers through oeeGraph.OEE.
        /// </summary>
        public MTrack()
        {
            InitializeComponent();

            // The handlers ignore e, so a double-click on a column header also opens the dialog
            // for the current row.
            this.dgvDowntimes.CellDoubleClick += dgvDowntimes_CellDoubleClick;
            this.dgvScraps.CellDoubleClick += dgvScraps_CellDoubleClick;

        }

        private void dgvScraps_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            using (FrmScraps dlg = new FrmScraps())
            {
                // With an empty list, Current is null and the cast hands null to the dialog. The
                // using block disposes the dialog once ShowInCenter returns.
                dlg.Scrap = this.bsScrapsList.Current as IScrap;
                dlg.ShowInCenter(this);
            }
        }

        private void dgvDowntimes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            using (FrmDowntimes dlg = new FrmDowntimes())
            {
                dlg.Downtime = this.bsDowntimesList.Current as IDowntime;
                dlg.ShowInCenter(this);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped in the designer, so no timer runs there and no controller is read there.
            if (!this.DesignMode)
            {

                // Owned by components, so disposing the control stops it.
                _uiRefresh = new Timer(this.components) { Interval = 1000 };
                _uiRefresh.Tick += _uiRefresh_Tick;

                timeLine.Reset();


                _uiRefresh.Start();

            }
        }

        /// <summary>
        /// Starts a fresh 20-minute run from the current time. The device counters are zeroed only
        /// when a device is set.
        /// </summary>
        private void Restart()
        {
            if (DeviceController.Device != null)
            {
                DeviceController.Device.Counter = 0;
                DeviceController.Device.Scraps = 0;
            }
            // The new run counts only its own rejects and stops; a stop still open goes on into it.
            ScrapController.Scraps.List.Clear();
            // ToList takes a snapshot first, so Remove does not alter the sequence being
            // enumerated.
            foreach (IDowntime downtime in DowntimeController.Downtimes.Where(d => d.HasEnd).ToList())
                DowntimeController.Downtimes.Remove(downtime);
            if (this.ProductionController != null)
            {
                ProductionController.Production.ProductionStart = DateTime.Now;
                // A restart at time T sets the window from T to T plus 20 minutes. The two
                // DateTime.Now reads can differ by a few ticks.
                ProductionController.Production.ProductionEnd = DateTime.Now.AddMinutes(20.0);
                timeLine.StartTime = ProductionController.Production.ProductionStart;
                timeLine.EndTime = ProductionController.Production.ProductionEnd;
                // Both the cycle graph and the timeline take the same planned cycle, e.g. 60 from
                // Initialize.
                this.cycleGraph.PlanCycle = timeLine.PlanCycle = (float)ProductionController.Production.ProductionCycle;
            }
        }

        internal void Initialize(Molding molding)
        {
            // This must come before the controller setters, because each setter forwards only when
            // oeeGraph.OEE is non-null and the getters used below read back through it.
            this.oeeGraph.OEE = new OEE_Demo.Entities.OEE();

            molding.Device = new Device();
            molding.Production = new Production()
            {
                ProductionStart = DateTime.Now,
                ProductionEnd = DateTime.Now.AddMinutes(20.0),
                ProductionCycle = 60,
            };
            molding.Downtimes = new Entities.Downtimes();
            molding.Scraps = new Entities.Scraps();

            // One Molding fills all four controller roles, so device, production, downtimes and
            // scraps live on the same object.
            this.DeviceController = molding;
            this.DowntimeController = molding;
            this.ProductionController = molding;
            this.ScrapController = molding;


            timeLine.StartTime = ProductionController.Production.ProductionStart;
            timeLine.EndTime = ProductionController.Production.ProductionEnd;
            this.cycleGraph.PlanCycle = timeLine.PlanCycle = (float)ProductionController.Production.ProductionCycle;
        }

        private void _uiRefresh_Tick(object sender, EventArgs e)
        {
            this.UIThread(() =>
            {
                // Restart runs before the redraws below, so a rollover shows the new window on the
                // same tick. Because the test is ProductionEnd < Now, the rollover happens on the
                // first tick after the window ends, up to about a second late.
                if (ProductionController != null && ProductionController.Production.ProductionEnd < DateTime.Now)
                {
                    Restart();
                }

                timeLine.Refresh();
                oeeGraph.Redraw();
                // ResetBindings(false) makes the grids re-read every item, since the lists are
                // changed in place and not replaced.
                bsDowntimesList.ResetBindings(false);
                bsScrapsList.ResetBindings(false);
                // Mono's CurrencyManager passes no item change on to the bindings, so the gauge
                // and counters are refreshed here too.
                bsMachine.ResetBindings(false);
            });
        }

        private void Device_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // At design time DataSource is the Device type, not an instance, so the check fails
            // and nothing is plotted.
            if (bsMachine.DataSource is Device)
            {
                if (e.PropertyName.Equals("Cycle"))
                {
                    double cycle = ((Device)bsMachine.DataSource).Cycle;
                    if (cycle > 0)
                    {
                        // 60 / cycle turns the cycle into a per-minute rate, e.g. a Cycle of 2
                        // gives 30 and a Cycle of 0.5 gives 120. A zero or negative cycle is
                        // plotted as 0 instead of being divided.
                        cycleGraph.AddValue((float)(60 / cycle));
                    }
                    else
                    {
                        cycleGraph.AddValue(0);
                    }
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns the refresh timer and the binding sources, so disposing it stops
                // the timer and releases them.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pageOEE = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.pageDowntimes = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.dgvDowntimes = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.pageScraps = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.dgvScraps = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.mainNavigator = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.grpSnapshots = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.pnlProfile = new System.Windows.Forms.Panel();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.grpTimeLine = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.oeeGraph = new OEE_Demo.Controls.Oee.OeeGraph();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.downtimeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.downtimeDescDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.downtimeStartDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.downtimeDurationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.downtimeNameDataGridViewTextBoxColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.startDataGridViewTextBoxColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.endDataGridViewTextBoxColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.durationDataGridViewTextBoxColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.spanDataGridViewTextBoxColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.hasEndDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isPlannedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.downtimeColorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsDowntimesList = new System.Windows.Forms.BindingSource(this.components);
            this.idDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scrapIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scrapNameDataGridViewTextBoxColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.scrapAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timeStampDataGridViewTextBoxColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.bsScrapsList = new System.Windows.Forms.BindingSource(this.components);
            this.analogGauge = new OEE_Demo.Controls.Gadgets.AnalogGauge();
            this.bsMachine = new OEE_Demo.Bindings.UISafeBindingSource(this.components);
            this.dcProduced = new OEE_Demo.Controls.Gadgets.DigitalCounter();
            this.dcScraps = new OEE_Demo.Controls.Gadgets.DigitalCounter();
            this.cycleGraph = new OEE_Demo.Controls.Gadgets.CycleGraph();
            this.timeLine = new OEE_Demo.Controls.Time.TimeLine();
            this.bsDowntimes = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pageOEE)).BeginInit();
            this.pageOEE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageDowntimes)).BeginInit();
            this.pageDowntimes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDowntimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageScraps)).BeginInit();
            this.pageScraps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScraps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainNavigator)).BeginInit();
            this.mainNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSnapshots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSnapshots.Panel)).BeginInit();
            this.grpSnapshots.Panel.SuspendLayout();
            this.grpSnapshots.SuspendLayout();
            this.pnlProfile.SuspendLayout();
            this.flowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTimeLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTimeLine.Panel)).BeginInit();
            this.grpTimeLine.Panel.SuspendLayout();
            this.grpTimeLine.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDowntimesList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsScrapsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDowntimes)).BeginInit();
            this.SuspendLayout();
            // 
            // pageOEE
            // 
            this.pageOEE.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pageOEE.Controls.Add(this.oeeGraph);
            this.pageOEE.Flags = 65534;
            this.pageOEE.LastVisibleSet = true;
            this.pageOEE.MinimumSize = new System.Drawing.Size(50, 50);
            this.pageOEE.Name = "pageOEE";
            this.pageOEE.Padding = new System.Windows.Forms.Padding(4);
            this.pageOEE.Size = new System.Drawing.Size(532, 256);
            this.pageOEE.Text = "OEE";
            this.pageOEE.ToolTipTitle = "Page ToolTip";
            this.pageOEE.UniqueName = "4511C6A8269E449586BB29CFC2393E2D";
            // 
            // pageDowntimes
            // 
            this.pageDowntimes.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pageDowntimes.Controls.Add(this.dgvDowntimes);
            this.pageDowntimes.Flags = 65534;
            this.pageDowntimes.LastVisibleSet = true;
            this.pageDowntimes.MinimumSize = new System.Drawing.Size(50, 50);
            this.pageDowntimes.Name = "pageDowntimes";
            this.pageDowntimes.Padding = new System.Windows.Forms.Padding(4);
            this.pageDowntimes.Size = new System.Drawing.Size(532, 256);
            this.pageDowntimes.Text = "Prostoje";
            this.pageDowntimes.ToolTipTitle = "Page ToolTip";
            this.pageDowntimes.UniqueName = "B975DF4ADD2C40B5E89E4979B202285C";
            // 
            // dgvDowntimes
            // 
            this.dgvDowntimes.AllowUserToAddRows = false;
            this.dgvDowntimes.AllowUserToDeleteRows = false;
            this.dgvDowntimes.AllowUserToOrderColumns = true;
            this.dgvDowntimes.AllowUserToResizeColumns = false;
            this.dgvDowntimes.AllowUserToResizeRows = false;
            this.dgvDowntimes.AutoGenerateColumns = false;
            this.dgvDowntimes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.downtimeIdDataGridViewTextBoxColumn,
            this.downtimeDescDataGridViewTextBoxColumn,
            this.downtimeStartDataGridViewTextBoxColumn,
            this.downtimeDurationDataGridViewTextBoxColumn,
            this.downtimeNameDataGridViewTextBoxColumn,
            this.startDataGridViewTextBoxColumn,
            this.endDataGridViewTextBoxColumn,
            this.durationDataGridViewTextBoxColumn,
            this.spanDataGridViewTextBoxColumn,
            this.hasEndDataGridViewCheckBoxColumn,
            this.isPlannedDataGridViewCheckBoxColumn,
            this.downtimeColorDataGridViewTextBoxColumn});
            this.dgvDowntimes.DataSource = this.bsDowntimesList;
            this.dgvDowntimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDowntimes.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom1;
            this.dgvDowntimes.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.dgvDowntimes.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this.dgvDowntimes.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this.dgvDowntimes.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this.dgvDowntimes.Location = new System.Drawing.Point(4, 4);
            this.dgvDowntimes.Name = "dgvDowntimes";
            this.dgvDowntimes.ReadOnly = true;
            this.dgvDowntimes.RowHeadersVisible = false;
            this.dgvDowntimes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDowntimes.Size = new System.Drawing.Size(524, 248);
            this.dgvDowntimes.TabIndex = 0;
            // 
            // pageScraps
            // 
            this.pageScraps.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pageScraps.Controls.Add(this.dgvScraps);
            this.pageScraps.Flags = 65534;
            this.pageScraps.LastVisibleSet = true;
            this.pageScraps.MinimumSize = new System.Drawing.Size(50, 50);
            this.pageScraps.Name = "pageScraps";
            this.pageScraps.Padding = new System.Windows.Forms.Padding(4);
            this.pageScraps.Size = new System.Drawing.Size(532, 256);
            this.pageScraps.Text = "Vady";
            this.pageScraps.ToolTipTitle = "Page ToolTip";
            this.pageScraps.UniqueName = "91D5E1EEAF8345A48DADDB5B982CF3A7";
            // 
            // dgvScraps
            // 
            this.dgvScraps.AllowUserToAddRows = false;
            this.dgvScraps.AllowUserToDeleteRows = false;
            this.dgvScraps.AllowUserToOrderColumns = true;
            this.dgvScraps.AllowUserToResizeColumns = false;
            this.dgvScraps.AllowUserToResizeRows = false;
            this.dgvScraps.AutoGenerateColumns = false;
            this.dgvScraps.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn1,
            this.scrapIdDataGridViewTextBoxColumn,
            this.scrapNameDataGridViewTextBoxColumn,
            this.scrapAmountDataGridViewTextBoxColumn,
            this.timeStampDataGridViewTextBoxColumn});
            this.dgvScraps.DataSource = this.bsScrapsList;
            this.dgvScraps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvScraps.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom1;
            this.dgvScraps.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.dgvScraps.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this.dgvScraps.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this.dgvScraps.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this.dgvScraps.Location = new System.Drawing.Point(4, 4);
            this.dgvScraps.Name = "dgvScraps";
            this.dgvScraps.ReadOnly = true;
            this.dgvScraps.RowHeadersVisible = false;
            this.dgvScraps.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvScraps.Size = new System.Drawing.Size(524, 248);
            this.dgvScraps.TabIndex = 1;
            // 
            // mainNavigator
            // 
            this.mainNavigator.AllowPageReorder = false;
            this.mainNavigator.AllowTabFocus = false;
            this.mainNavigator.Bar.BarOrientation = ComponentFactory.Krypton.Toolkit.VisualOrientation.Bottom;
            this.mainNavigator.Bar.CheckButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonSpec;
            this.mainNavigator.Bar.ItemMinimumSize = new System.Drawing.Size(140, 32);
            this.mainNavigator.Bar.ItemSizing = ComponentFactory.Krypton.Navigator.BarItemSizing.SameWidthAndHeight;
            this.mainNavigator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.mainNavigator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.Custom2;
            this.mainNavigator.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.mainNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.mainNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainNavigator.Group.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelCustom1;
            this.mainNavigator.Group.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.mainNavigator.Header.HeaderStyleBar = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.mainNavigator.Header.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.mainNavigator.Header.HeaderStyleSecondary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.mainNavigator.Header.HeaderVisibleBar = false;
            this.mainNavigator.Header.HeaderVisiblePrimary = false;
            this.mainNavigator.Header.HeaderVisibleSecondary = false;
            this.mainNavigator.Location = new System.Drawing.Point(52, 192);
            this.mainNavigator.Name = "mainNavigator";
            this.mainNavigator.Outlook.BorderEdgeStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.mainNavigator.Outlook.Full.OverflowMapText = ComponentFactory.Krypton.Navigator.MapKryptonPageText.TextTitle;
            this.mainNavigator.Outlook.Full.StackMapImage = ComponentFactory.Krypton.Navigator.MapKryptonPageImage.Large;
            this.mainNavigator.Outlook.Full.StackMapText = ComponentFactory.Krypton.Navigator.MapKryptonPageText.TextTitle;
            this.mainNavigator.Outlook.OverflowButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonSpec;
            this.mainNavigator.Outlook.ShowDropDownButton = false;
            this.mainNavigator.OverrideFocus.Tab.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.mainNavigator.OverrideFocus.Tab.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.mainNavigator.OverrideFocus.Tab.Border.Width = 0;
            this.mainNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.pageOEE,
            this.pageDowntimes,
            this.pageScraps});
            this.mainNavigator.Panel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelCustom1;
            this.mainNavigator.SelectedIndex = 0;
            this.mainNavigator.Size = new System.Drawing.Size(536, 292);
            this.mainNavigator.Stack.BorderEdgeStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.mainNavigator.TabIndex = 10;
            // 
            // grpSnapshots
            // 
            this.grpSnapshots.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSnapshots.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.grpSnapshots.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlGroupBox;
            this.grpSnapshots.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.grpSnapshots.HeaderVisibleSecondary = false;
            this.grpSnapshots.Location = new System.Drawing.Point(0, 0);
            this.grpSnapshots.Name = "grpSnapshots";
            // 
            // grpSnapshots.Panel
            // 
            this.grpSnapshots.Panel.Controls.Add(this.pnlProfile);
            this.grpSnapshots.Panel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.grpSnapshots.Size = new System.Drawing.Size(536, 144);
            this.grpSnapshots.TabIndex = 11;
            this.grpSnapshots.ValuesPrimary.Heading = "MTrack";
            this.grpSnapshots.ValuesPrimary.Image = null;
            // 
            // pnlProfile
            // 
            this.pnlProfile.BackColor = System.Drawing.Color.Transparent;
            this.pnlProfile.Controls.Add(this.flowLayoutPanel);
            this.pnlProfile.Controls.Add(this.grpTimeLine);
            this.pnlProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProfile.Location = new System.Drawing.Point(0, 0);
            this.pnlProfile.Name = "pnlProfile";
            this.pnlProfile.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pnlProfile.Size = new System.Drawing.Size(534, 116);
            this.pnlProfile.TabIndex = 9;
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.Controls.Add(this.analogGauge);
            this.flowLayoutPanel.Controls.Add(this.dcProduced);
            this.flowLayoutPanel.Controls.Add(this.dcScraps);
            this.flowLayoutPanel.Controls.Add(this.cycleGraph);
            this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel.Location = new System.Drawing.Point(3, 0);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(528, 84);
            this.flowLayoutPanel.TabIndex = 7;
            // 
            // grpTimeLine
            // 
            this.grpTimeLine.CaptionOverlap = 0D;
            this.grpTimeLine.CaptionVisible = false;
            this.grpTimeLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpTimeLine.Location = new System.Drawing.Point(3, 84);
            this.grpTimeLine.Name = "grpTimeLine";
            // 
            // grpTimeLine.Panel
            // 
            this.grpTimeLine.Panel.Controls.Add(this.timeLine);
            this.grpTimeLine.Size = new System.Drawing.Size(528, 32);
            this.grpTimeLine.TabIndex = 6;
            this.grpTimeLine.Text = "Profil";
            this.grpTimeLine.Values.Heading = "Profil";
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.grpSnapshots);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(52, 44);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.pnlHeader.Size = new System.Drawing.Size(536, 148);
            this.pnlHeader.TabIndex = 12;
            // 
            // oeeGraph
            // 
            this.oeeGraph.BackColor = System.Drawing.Color.Transparent;
            this.oeeGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oeeGraph.Location = new System.Drawing.Point(4, 4);
            this.oeeGraph.Name = "oeeGraph";
            this.oeeGraph.OEE = null;
            this.oeeGraph.Size = new System.Drawing.Size(524, 248);
            this.oeeGraph.TabIndex = 0;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // downtimeIdDataGridViewTextBoxColumn
            // 
            this.downtimeIdDataGridViewTextBoxColumn.DataPropertyName = "DowntimeId";
            this.downtimeIdDataGridViewTextBoxColumn.HeaderText = "DowntimeId";
            this.downtimeIdDataGridViewTextBoxColumn.Name = "downtimeIdDataGridViewTextBoxColumn";
            this.downtimeIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.downtimeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // downtimeDescDataGridViewTextBoxColumn
            // 
            this.downtimeDescDataGridViewTextBoxColumn.DataPropertyName = "DowntimeDesc";
            this.downtimeDescDataGridViewTextBoxColumn.HeaderText = "DowntimeDesc";
            this.downtimeDescDataGridViewTextBoxColumn.Name = "downtimeDescDataGridViewTextBoxColumn";
            this.downtimeDescDataGridViewTextBoxColumn.ReadOnly = true;
            this.downtimeDescDataGridViewTextBoxColumn.Visible = false;
            // 
            // downtimeStartDataGridViewTextBoxColumn
            // 
            this.downtimeStartDataGridViewTextBoxColumn.DataPropertyName = "DowntimeStart";
            this.downtimeStartDataGridViewTextBoxColumn.HeaderText = "DowntimeStart";
            this.downtimeStartDataGridViewTextBoxColumn.Name = "downtimeStartDataGridViewTextBoxColumn";
            this.downtimeStartDataGridViewTextBoxColumn.ReadOnly = true;
            this.downtimeStartDataGridViewTextBoxColumn.Visible = false;
            // 
            // downtimeDurationDataGridViewTextBoxColumn
            // 
            this.downtimeDurationDataGridViewTextBoxColumn.DataPropertyName = "DowntimeDuration";
            this.downtimeDurationDataGridViewTextBoxColumn.HeaderText = "DowntimeDuration";
            this.downtimeDurationDataGridViewTextBoxColumn.Name = "downtimeDurationDataGridViewTextBoxColumn";
            this.downtimeDurationDataGridViewTextBoxColumn.ReadOnly = true;
            this.downtimeDurationDataGridViewTextBoxColumn.Visible = false;
            // 
            // downtimeNameDataGridViewTextBoxColumn
            // 
            this.downtimeNameDataGridViewTextBoxColumn.DataPropertyName = "DowntimeName";
            this.downtimeNameDataGridViewTextBoxColumn.HeaderText = "Důvod";
            this.downtimeNameDataGridViewTextBoxColumn.Name = "downtimeNameDataGridViewTextBoxColumn";
            this.downtimeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.downtimeNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.downtimeNameDataGridViewTextBoxColumn.Width = 150;
            // 
            // startDataGridViewTextBoxColumn
            // 
            this.startDataGridViewTextBoxColumn.DataPropertyName = "Start";
            this.startDataGridViewTextBoxColumn.HeaderText = "Začátek";
            this.startDataGridViewTextBoxColumn.Name = "startDataGridViewTextBoxColumn";
            this.startDataGridViewTextBoxColumn.ReadOnly = true;
            this.startDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.startDataGridViewTextBoxColumn.Width = 120;
            // 
            // endDataGridViewTextBoxColumn
            // 
            this.endDataGridViewTextBoxColumn.DataPropertyName = "End";
            this.endDataGridViewTextBoxColumn.HeaderText = "Konec";
            this.endDataGridViewTextBoxColumn.Name = "endDataGridViewTextBoxColumn";
            this.endDataGridViewTextBoxColumn.ReadOnly = true;
            this.endDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.endDataGridViewTextBoxColumn.Width = 120;
            // 
            // durationDataGridViewTextBoxColumn
            // 
            this.durationDataGridViewTextBoxColumn.DataPropertyName = "Duration";
            this.durationDataGridViewTextBoxColumn.HeaderText = "Duration";
            this.durationDataGridViewTextBoxColumn.Name = "durationDataGridViewTextBoxColumn";
            this.durationDataGridViewTextBoxColumn.ReadOnly = true;
            this.durationDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.durationDataGridViewTextBoxColumn.Visible = false;
            // 
            // spanDataGridViewTextBoxColumn
            // 
            this.spanDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.spanDataGridViewTextBoxColumn.DataPropertyName = "Span";
            this.spanDataGridViewTextBoxColumn.HeaderText = "Délka";
            this.spanDataGridViewTextBoxColumn.Name = "spanDataGridViewTextBoxColumn";
            this.spanDataGridViewTextBoxColumn.ReadOnly = true;
            this.spanDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // hasEndDataGridViewCheckBoxColumn
            // 
            this.hasEndDataGridViewCheckBoxColumn.DataPropertyName = "HasEnd";
            this.hasEndDataGridViewCheckBoxColumn.HeaderText = "HasEnd";
            this.hasEndDataGridViewCheckBoxColumn.Name = "hasEndDataGridViewCheckBoxColumn";
            this.hasEndDataGridViewCheckBoxColumn.ReadOnly = true;
            this.hasEndDataGridViewCheckBoxColumn.Visible = false;
            // 
            // isPlannedDataGridViewCheckBoxColumn
            // 
            this.isPlannedDataGridViewCheckBoxColumn.DataPropertyName = "IsPlanned";
            this.isPlannedDataGridViewCheckBoxColumn.HeaderText = "IsPlanned";
            this.isPlannedDataGridViewCheckBoxColumn.Name = "isPlannedDataGridViewCheckBoxColumn";
            this.isPlannedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isPlannedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // downtimeColorDataGridViewTextBoxColumn
            // 
            this.downtimeColorDataGridViewTextBoxColumn.DataPropertyName = "DowntimeColor";
            this.downtimeColorDataGridViewTextBoxColumn.HeaderText = "DowntimeColor";
            this.downtimeColorDataGridViewTextBoxColumn.Name = "downtimeColorDataGridViewTextBoxColumn";
            this.downtimeColorDataGridViewTextBoxColumn.ReadOnly = true;
            this.downtimeColorDataGridViewTextBoxColumn.Visible = false;
            // 
            // bsDowntimesList
            // 
            this.bsDowntimesList.DataSource = typeof(OEE_Demo.Interfaces.IDowntime);
            // 
            // idDataGridViewTextBoxColumn1
            // 
            this.idDataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn1.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn1.Name = "idDataGridViewTextBoxColumn1";
            this.idDataGridViewTextBoxColumn1.ReadOnly = true;
            this.idDataGridViewTextBoxColumn1.Visible = false;
            // 
            // scrapIdDataGridViewTextBoxColumn
            // 
            this.scrapIdDataGridViewTextBoxColumn.DataPropertyName = "ScrapId";
            this.scrapIdDataGridViewTextBoxColumn.HeaderText = "ScrapId";
            this.scrapIdDataGridViewTextBoxColumn.Name = "scrapIdDataGridViewTextBoxColumn";
            this.scrapIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.scrapIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // scrapNameDataGridViewTextBoxColumn
            // 
            this.scrapNameDataGridViewTextBoxColumn.DataPropertyName = "ScrapName";
            this.scrapNameDataGridViewTextBoxColumn.HeaderText = "Typ vady";
            this.scrapNameDataGridViewTextBoxColumn.Name = "scrapNameDataGridViewTextBoxColumn";
            this.scrapNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.scrapNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.scrapNameDataGridViewTextBoxColumn.Width = 150;
            // 
            // scrapAmountDataGridViewTextBoxColumn
            // 
            this.scrapAmountDataGridViewTextBoxColumn.DataPropertyName = "ScrapAmount";
            this.scrapAmountDataGridViewTextBoxColumn.HeaderText = "ScrapAmount";
            this.scrapAmountDataGridViewTextBoxColumn.Name = "scrapAmountDataGridViewTextBoxColumn";
            this.scrapAmountDataGridViewTextBoxColumn.ReadOnly = true;
            this.scrapAmountDataGridViewTextBoxColumn.Visible = false;
            // 
            // timeStampDataGridViewTextBoxColumn
            // 
            this.timeStampDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.timeStampDataGridViewTextBoxColumn.DataPropertyName = "TimeStamp";
            this.timeStampDataGridViewTextBoxColumn.HeaderText = "Čas vzniku";
            this.timeStampDataGridViewTextBoxColumn.Name = "timeStampDataGridViewTextBoxColumn";
            this.timeStampDataGridViewTextBoxColumn.ReadOnly = true;
            this.timeStampDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bsScrapsList
            // 
            this.bsScrapsList.DataSource = typeof(OEE_Demo.Interfaces.IScrap);
            // 
            // analogGauge
            // 
            this.analogGauge.BackColor = System.Drawing.Color.Transparent;
            this.analogGauge.BaseArcColor = System.Drawing.Color.SlateGray;
            this.analogGauge.BaseArcRadius = 40;
            this.analogGauge.BaseArcStart = 180;
            this.analogGauge.BaseArcSweep = 180;
            this.analogGauge.BaseArcWidth = 1;
            this.analogGauge.Cap_Idx = ((byte)(1));
            this.analogGauge.CapColors = new System.Drawing.Color[] {System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.analogGauge.CapPosition = new System.Drawing.Point(5, 5);
            this.analogGauge.CapsPosition = new System.Drawing.Point[] {new System.Drawing.Point(10, 10),
        new System.Drawing.Point(5, 5),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.analogGauge.CapsText = new string[] {"",
        "",
        "",
        "",
        ""};
            this.analogGauge.CapText = "";
            this.analogGauge.Center = new System.Drawing.Point(60, 62);
            this.analogGauge.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsMachine, "Cycle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.analogGauge.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.analogGauge.Location = new System.Drawing.Point(3, 3);
            this.analogGauge.MaxValue = 180F;
            this.analogGauge.MinValue = 0F;
            this.analogGauge.Name = "analogGauge";
            this.analogGauge.NeedleColor1 = OEE_Demo.Controls.Gadgets.AnalogGauge.NeedleColorEnum.Blue;
            this.analogGauge.NeedleColor2 = System.Drawing.Color.LightSlateGray;
            this.analogGauge.NeedleRadius = 35;
            this.analogGauge.NeedleType = ((byte)(0));
            this.analogGauge.NeedleWidth = 2;
            this.analogGauge.Range_Idx = ((byte)(2));
            this.analogGauge.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.analogGauge.RangeEnabled = true;
            this.analogGauge.RangeEndValue = 65F;
            this.analogGauge.RangeInnerRadius = 5;
            this.analogGauge.RangeOuterRadius = 40;
            this.analogGauge.RangesColor = new System.Drawing.Color[] {System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128))))),
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.analogGauge.RangesEnabled = new bool[] {
        true,
        false,
        true,
        false,
        false};
            this.analogGauge.RangesEndValue = new float[] {
        200F,
        200F,
        65F,
        0F,
        0F};
            this.analogGauge.RangesInnerRadius = new int[] {
        10,
        30,
        5,
        70,
        70};
            this.analogGauge.RangesOuterRadius = new int[] {
        20,
        40,
        40,
        80,
        80};
            this.analogGauge.RangesStartValue = new float[] {
        0F,
        150F,
        55F,
        0F,
        0F};
            this.analogGauge.RangeStartValue = 55F;
            this.analogGauge.ScaleLinesInterColor = System.Drawing.Color.LightSlateGray;
            this.analogGauge.ScaleLinesInterInnerRadius = 40;
            this.analogGauge.ScaleLinesInterOuterRadius = 25;
            this.analogGauge.ScaleLinesInterWidth = 1;
            this.analogGauge.ScaleLinesMajorColor = System.Drawing.Color.SlateGray;
            this.analogGauge.ScaleLinesMajorInnerRadius = 40;
            this.analogGauge.ScaleLinesMajorOuterRadius = 25;
            this.analogGauge.ScaleLinesMajorStepValue = 30F;
            this.analogGauge.ScaleLinesMajorWidth = 1;
            this.analogGauge.ScaleLinesMinorColor = System.Drawing.Color.SlateGray;
            this.analogGauge.ScaleLinesMinorInnerRadius = 40;
            this.analogGauge.ScaleLinesMinorNumOf = 2;
            this.analogGauge.ScaleLinesMinorOuterRadius = 30;
            this.analogGauge.ScaleLinesMinorWidth = 1;
            this.analogGauge.ScaleNumbersColor = System.Drawing.Color.Black;
            this.analogGauge.ScaleNumbersFormat = null;
            this.analogGauge.ScaleNumbersRadius = 52;
            this.analogGauge.ScaleNumbersRotation = 0;
            this.analogGauge.ScaleNumbersStartScaleLine = 1;
            this.analogGauge.ScaleNumbersStepScaleLines = 2;
            this.analogGauge.Size = new System.Drawing.Size(125, 79);
            this.analogGauge.TabIndex = 0;
            this.analogGauge.Value = 0F;
            this.analogGauge.ValueMode = OEE_Demo.Controls.Gadgets.AnalogGauge.EValueMode.PiecesPerMinute;
            // 
            // bsMachine
            // 
            this.bsMachine.DataSource = typeof(OEE_Demo.Dto.Device);
            this.bsMachine.Owner = null;
            // 
            // dcProduced
            // 
            this.dcProduced.BackColor = System.Drawing.Color.Transparent;
            this.dcProduced.Counter = 0D;
            this.dcProduced.DataBindings.Add(new System.Windows.Forms.Binding("Counter", this.bsMachine, "Counter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dcProduced.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.dcProduced.Format = "0000";
            this.dcProduced.Location = new System.Drawing.Point(134, 3);
            this.dcProduced.Name = "dcProduced";
            this.dcProduced.Renderer = null;
            this.dcProduced.Signed = false;
            this.dcProduced.Size = new System.Drawing.Size(103, 75);
            this.dcProduced.TabIndex = 1;
            this.dcProduced.Value = 0D;
            // 
            // dcScraps
            // 
            this.dcScraps.BackColor = System.Drawing.Color.Transparent;
            this.dcScraps.Counter = 0D;
            this.dcScraps.DataBindings.Add(new System.Windows.Forms.Binding("Counter", this.bsMachine, "Scraps", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dcScraps.ForeColor = System.Drawing.Color.Red;
            this.dcScraps.Format = "000";
            this.dcScraps.Location = new System.Drawing.Point(243, 3);
            this.dcScraps.Name = "dcScraps";
            this.dcScraps.Renderer = null;
            this.dcScraps.Signed = false;
            this.dcScraps.Size = new System.Drawing.Size(70, 75);
            this.dcScraps.TabIndex = 3;
            this.dcScraps.Value = 0D;
            // 
            // cycleGraph
            // 
            this.cycleGraph.BackColor = System.Drawing.Color.Transparent;
            this.cycleGraph.Location = new System.Drawing.Point(319, 3);
            this.cycleGraph.Name = "cycleGraph";
            this.cycleGraph.PlanCycle = 0F;
            this.cycleGraph.Size = new System.Drawing.Size(203, 79);
            this.cycleGraph.TabIndex = 2;
            // 
            // timeLine
            // 
            this.timeLine.Alpha = ((byte)(128));
            this.timeLine.BackColor = System.Drawing.Color.Transparent;
            this.timeLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeLine.EndTime = new System.DateTime(2015, 4, 30, 14, 0, 0, 0);
            this.timeLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeLine.Location = new System.Drawing.Point(0, 0);
            this.timeLine.MajorLineColor = System.Drawing.Color.LightSlateGray;
            this.timeLine.MajorLineHeight = 10;
            this.timeLine.MinorLineColor = System.Drawing.Color.Red;
            this.timeLine.MinorLineHeight = 2;
            this.timeLine.Name = "timeLine";
            this.timeLine.PlanCycle = 0F;
            this.timeLine.Size = new System.Drawing.Size(524, 28);
            this.timeLine.StartTime = new System.DateTime(2015, 4, 30, 6, 0, 0, 0);
            this.timeLine.TabIndex = 0;
            this.timeLine.TextColor = System.Drawing.Color.DarkSlateGray;
            // 
            // bsDowntimes
            // 
            this.bsDowntimes.DataSource = typeof(OEE_Demo.Interfaces.IDowntimeController);
            // 
            // MTrack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::OEE_Demo.Properties.Resources.kiosk;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.mainNavigator);
            this.Controls.Add(this.pnlHeader);
            this.DoubleBuffered = true;
            this.Name = "MTrack";
            this.Padding = new System.Windows.Forms.Padding(52, 44, 48, 92);
            this.Size = new System.Drawing.Size(636, 576);
            ((System.ComponentModel.ISupportInitialize)(this.pageOEE)).EndInit();
            this.pageOEE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pageDowntimes)).EndInit();
            this.pageDowntimes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDowntimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageScraps)).EndInit();
            this.pageScraps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvScraps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainNavigator)).EndInit();
            this.mainNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSnapshots.Panel)).EndInit();
            this.grpSnapshots.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSnapshots)).EndInit();
            this.grpSnapshots.ResumeLayout(false);
            this.pnlProfile.ResumeLayout(false);
            this.flowLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpTimeLine.Panel)).EndInit();
            this.grpTimeLine.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpTimeLine)).EndInit();
            this.grpTimeLine.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsDowntimesList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsScrapsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDowntimes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Navigator.KryptonPage pageOEE;
        private ComponentFactory.Krypton.Navigator.KryptonPage pageDowntimes;
        private ComponentFactory.Krypton.Navigator.KryptonPage pageScraps;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator mainNavigator;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup grpSnapshots;
        private System.Windows.Forms.Panel pnlProfile;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox grpTimeLine;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private OEE_Demo.Controls.Gadgets.AnalogGauge analogGauge;
        private System.Windows.Forms.Panel pnlHeader;
        /// <summary>
        /// Shared by the gauge (Cycle), the produced counter (Counter) and the scrap counter
        /// (Scraps), and reset by the timer every second.
        /// </summary>
        private OEE_Demo.Bindings.UISafeBindingSource bsMachine;
        private OEE_Demo.Controls.Gadgets.DigitalCounter dcProduced;
        private OEE_Demo.Controls.Gadgets.CycleGraph cycleGraph;
        private OEE_Demo.Controls.Gadgets.DigitalCounter dcScraps;
        private OEE_Demo.Controls.Time.TimeLine timeLine;
        /// <summary>
        /// Bound to the downtime controller with DataMember Downtimes, and feeds only timeLine.
        /// </summary>
        private System.Windows.Forms.BindingSource bsDowntimes;
        /// <summary>
        /// Its OEE entity stores the four controllers, and every controller getter reads through
        /// it.
        /// </summary>
        private OEE_Demo.Controls.Oee.OeeGraph oeeGraph;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvDowntimes;
        /// <summary>
        /// Holds the downtime List shown in dgvDowntimes; its Current row is what a double-click
        /// opens.
        /// </summary>
        private System.Windows.Forms.BindingSource bsDowntimesList;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn downtimeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn downtimeDescDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn downtimeStartDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn downtimeDurationDataGridViewTextBoxColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn downtimeNameDataGridViewTextBoxColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn startDataGridViewTextBoxColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn endDataGridViewTextBoxColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn durationDataGridViewTextBoxColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn spanDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn hasEndDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isPlannedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn downtimeColorDataGridViewTextBoxColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvScraps;
        /// <summary>
        /// Holds the scrap List shown in dgvScraps; its Current row is what a double-click opens.
        /// </summary>
        private System.Windows.Forms.BindingSource bsScrapsList;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn scrapIdDataGridViewTextBoxColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn scrapNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn scrapAmountDataGridViewTextBoxColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn timeStampDataGridViewTextBoxColumn;
    }
}
