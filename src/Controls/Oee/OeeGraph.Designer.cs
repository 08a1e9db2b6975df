using OEE_Demo.Controls.Graphs;
namespace OEE_Demo.Controls.Oee
{
    partial class OeeGraph
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.sbTotalTime = new OEE_Demo.Controls.Graphs.StackedBar();
			this.barTotalTime = new OEE_Demo.Controls.Graphs.Bar();
			this.bsAvailability = new System.Windows.Forms.BindingSource(this.components);
			this.sbAvailTime = new OEE_Demo.Controls.Graphs.StackedBar();
			this.barPlannedTime = new OEE_Demo.Controls.Graphs.Bar();
			this.barPlannedDown = new OEE_Demo.Controls.Graphs.Bar();
			this.sbRuntime = new OEE_Demo.Controls.Graphs.StackedBar();
			this.barRuntime = new OEE_Demo.Controls.Graphs.Bar();
			this.barDowntime = new OEE_Demo.Controls.Graphs.Bar();
			this.sbExpectedRate = new OEE_Demo.Controls.Graphs.StackedBar();
			this.barExpectedRate = new OEE_Demo.Controls.Graphs.Bar();
			this.bsPerformance = new System.Windows.Forms.BindingSource(this.components);
			this.sbRealRate = new OEE_Demo.Controls.Graphs.StackedBar();
			this.barRealPerf = new OEE_Demo.Controls.Graphs.Bar();
			this.barLossPerf = new OEE_Demo.Controls.Graphs.Bar();
			this.sbQualityExpected = new OEE_Demo.Controls.Graphs.StackedBar();
			this.barExpectedQuality = new OEE_Demo.Controls.Graphs.Bar();
			this.bsQuality = new System.Windows.Forms.BindingSource(this.components);
			this.sbScraps = new OEE_Demo.Controls.Graphs.StackedBar();
			this.barGoodPieces = new OEE_Demo.Controls.Graphs.Bar();
			this.barRejectedPieces = new OEE_Demo.Controls.Graphs.Bar();
			this.sbOEE = new OEE_Demo.Controls.Graphs.StackedBar();
			this.barOEE = new OEE_Demo.Controls.Graphs.Bar();
			this.bsOEE = new System.Windows.Forms.BindingSource(this.components);
			this.sbAvailability = new OEE_Demo.Controls.Graphs.StackedBar();
			this.barAvailability = new OEE_Demo.Controls.Graphs.Bar();
			this.sbPerformance = new OEE_Demo.Controls.Graphs.StackedBar();
			this.barPerformance = new OEE_Demo.Controls.Graphs.Bar();
			this.sbQuality = new OEE_Demo.Controls.Graphs.StackedBar();
			this.barQuality = new OEE_Demo.Controls.Graphs.Bar();
			this.tableLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsAvailability)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsPerformance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsQuality)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsOEE)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel
			// 
			this.tableLayoutPanel.ColumnCount = 2;
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.62457F));
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80.37543F));
			this.tableLayoutPanel.Controls.Add(this.sbTotalTime, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.sbAvailTime, 1, 1);
			this.tableLayoutPanel.Controls.Add(this.sbRuntime, 1, 2);
			this.tableLayoutPanel.Controls.Add(this.sbExpectedRate, 1, 3);
			this.tableLayoutPanel.Controls.Add(this.sbRealRate, 1, 4);
			this.tableLayoutPanel.Controls.Add(this.sbQualityExpected, 1, 5);
			this.tableLayoutPanel.Controls.Add(this.sbScraps, 1, 6);
			this.tableLayoutPanel.Controls.Add(this.sbOEE, 1, 7);
			this.tableLayoutPanel.Controls.Add(this.sbAvailability, 0, 1);
			this.tableLayoutPanel.Controls.Add(this.sbPerformance, 0, 3);
			this.tableLayoutPanel.Controls.Add(this.sbQuality, 0, 5);
			this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 8;
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
			this.tableLayoutPanel.Size = new System.Drawing.Size(465, 283);
			this.tableLayoutPanel.TabIndex = 0;
			// 
			// sbTotalTime
			// 
			this.sbTotalTime.Bars.Add(this.barTotalTime);
			this.sbTotalTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbTotalTime.DrawShadow = true;
			this.sbTotalTime.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.sbTotalTime.Location = new System.Drawing.Point(94, 3);
			this.sbTotalTime.Name = "sbTotalTime";
			this.sbTotalTime.ShadowColor = System.Drawing.Color.Silver;
			this.sbTotalTime.Size = new System.Drawing.Size(368, 27);
			this.sbTotalTime.TabIndex = 0;
			// 
			// barTotalTime
			// 
			this.barTotalTime.Color = System.Drawing.Color.Bisque;
			this.barTotalTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsAvailability, "TotalTimeInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barTotalTime.LineAlignment = System.Drawing.StringAlignment.Center;
			this.barTotalTime.Percent = 100F;
			this.barTotalTime.Text = "Teoretický čas výroby";
			this.barTotalTime.TextAlignment = System.Drawing.StringAlignment.Near;
			this.barTotalTime.TextOverflow = false;
			// 
			// bsAvailability
			// 
			this.bsAvailability.DataSource = typeof(OEE_Demo.Interfaces.IAvailability);
			// 
			// sbAvailTime
			// 
			this.sbAvailTime.Bars.Add(this.barPlannedTime);
			this.sbAvailTime.Bars.Add(this.barPlannedDown);
			this.sbAvailTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbAvailTime.DrawShadow = true;
			this.sbAvailTime.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.sbAvailTime.Location = new System.Drawing.Point(94, 36);
			this.sbAvailTime.Name = "sbAvailTime";
			this.sbAvailTime.ShadowColor = System.Drawing.Color.Silver;
			this.sbAvailTime.Size = new System.Drawing.Size(368, 27);
			this.sbAvailTime.TabIndex = 1;
			// 
			// barPlannedTime
			// 
			this.barPlannedTime.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.barPlannedTime.DataBindings.Add(new System.Windows.Forms.Binding("Percent", this.bsAvailability, "AvailableTimePercent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barPlannedTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsAvailability, "AvailableTimeInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barPlannedTime.LineAlignment = System.Drawing.StringAlignment.Center;
			this.barPlannedTime.Percent = 60F;
			this.barPlannedTime.Text = "Plán";
			this.barPlannedTime.TextAlignment = System.Drawing.StringAlignment.Near;
			this.barPlannedTime.TextOverflow = false;
			// 
			// barPlannedDown
			// 
			this.barPlannedDown.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.barPlannedDown.DataBindings.Add(new System.Windows.Forms.Binding("Percent", this.bsAvailability, "PlannedDowntimesPercent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barPlannedDown.LineAlignment = System.Drawing.StringAlignment.Center;
			this.barPlannedDown.Percent = 25F;
			this.barPlannedDown.Text = "Přestávky";
			this.barPlannedDown.TextAlignment = System.Drawing.StringAlignment.Near;
			this.barPlannedDown.TextOverflow = false;
			// 
			// sbRuntime
			// 
			this.sbRuntime.Bars.Add(this.barRuntime);
			this.sbRuntime.Bars.Add(this.barDowntime);
			this.sbRuntime.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbRuntime.DrawShadow = true;
			this.sbRuntime.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.sbRuntime.Location = new System.Drawing.Point(94, 69);
			this.sbRuntime.Name = "sbRuntime";
			this.sbRuntime.ShadowColor = System.Drawing.Color.Silver;
			this.sbRuntime.Size = new System.Drawing.Size(368, 27);
			this.sbRuntime.TabIndex = 2;
			// 
			// barRuntime
			// 
			this.barRuntime.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.barRuntime.DataBindings.Add(new System.Windows.Forms.Binding("Percent", this.bsAvailability, "RuntimePercent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barRuntime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsAvailability, "RuntimeInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barRuntime.LineAlignment = System.Drawing.StringAlignment.Center;
			this.barRuntime.Percent = 50F;
			this.barRuntime.Text = "Runtime";
			this.barRuntime.TextAlignment = System.Drawing.StringAlignment.Near;
			this.barRuntime.TextOverflow = false;
			// 
			// barDowntime
			// 
			this.barDowntime.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.barDowntime.DataBindings.Add(new System.Windows.Forms.Binding("Percent", this.bsAvailability, "DowntimePercent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barDowntime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsAvailability, "DowntimeInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barDowntime.LineAlignment = System.Drawing.StringAlignment.Center;
			this.barDowntime.Percent = 20F;
			this.barDowntime.Text = "Downtime";
			this.barDowntime.TextAlignment = System.Drawing.StringAlignment.Near;
			this.barDowntime.TextOverflow = false;
			// 
			// sbExpectedRate
			// 
			this.sbExpectedRate.Bars.Add(this.barExpectedRate);
			this.sbExpectedRate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbExpectedRate.DrawShadow = true;
			this.sbExpectedRate.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.sbExpectedRate.Location = new System.Drawing.Point(94, 102);
			this.sbExpectedRate.Name = "sbExpectedRate";
			this.sbExpectedRate.ShadowColor = System.Drawing.Color.Silver;
			this.sbExpectedRate.Size = new System.Drawing.Size(368, 27);
			this.sbExpectedRate.TabIndex = 3;
			// 
			// barExpectedRate
			// 
			this.barExpectedRate.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.barExpectedRate.DataBindings.Add(new System.Windows.Forms.Binding("Percent", this.bsPerformance, "ExpectedRatePercent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barExpectedRate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPerformance, "ExpectedRateInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barExpectedRate.LineAlignment = System.Drawing.StringAlignment.Center;
			this.barExpectedRate.Percent = 80F;
			this.barExpectedRate.Text = "Očekávaný výkon";
			this.barExpectedRate.TextAlignment = System.Drawing.StringAlignment.Near;
			this.barExpectedRate.TextOverflow = false;
			// 
			// bsPerformance
			// 
			this.bsPerformance.DataSource = typeof(OEE_Demo.Interfaces.IPerformance);
			// 
			// sbRealRate
			// 
			this.sbRealRate.Bars.Add(this.barRealPerf);
			this.sbRealRate.Bars.Add(this.barLossPerf);
			this.sbRealRate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbRealRate.DrawShadow = true;
			this.sbRealRate.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.sbRealRate.Location = new System.Drawing.Point(94, 135);
			this.sbRealRate.Name = "sbRealRate";
			this.sbRealRate.ShadowColor = System.Drawing.Color.Silver;
			this.sbRealRate.Size = new System.Drawing.Size(368, 27);
			this.sbRealRate.TabIndex = 4;
			// 
			// barRealPerf
			// 
			this.barRealPerf.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.barRealPerf.DataBindings.Add(new System.Windows.Forms.Binding("Percent", this.bsPerformance, "RealRatePercent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barRealPerf.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPerformance, "RealRateInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barRealPerf.LineAlignment = System.Drawing.StringAlignment.Center;
			this.barRealPerf.Percent = 50F;
			this.barRealPerf.Text = "Skutečný výkon";
			this.barRealPerf.TextAlignment = System.Drawing.StringAlignment.Near;
			this.barRealPerf.TextOverflow = false;
			// 
			// barLossPerf
			// 
			this.barLossPerf.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.barLossPerf.DataBindings.Add(new System.Windows.Forms.Binding("Percent", this.bsPerformance, "LossRatePercent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barLossPerf.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPerformance, "LossRateInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barLossPerf.LineAlignment = System.Drawing.StringAlignment.Center;
			this.barLossPerf.Percent = 30F;
			this.barLossPerf.Text = "Ztráta";
			this.barLossPerf.TextAlignment = System.Drawing.StringAlignment.Near;
			this.barLossPerf.TextOverflow = false;
			// 
			// sbQualityExpected
			// 
			this.sbQualityExpected.Bars.Add(this.barExpectedQuality);
			this.sbQualityExpected.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbQualityExpected.DrawShadow = true;
			this.sbQualityExpected.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.sbQualityExpected.Location = new System.Drawing.Point(94, 168);
			this.sbQualityExpected.Name = "sbQualityExpected";
			this.sbQualityExpected.ShadowColor = System.Drawing.Color.Silver;
			this.sbQualityExpected.Size = new System.Drawing.Size(368, 27);
			this.sbQualityExpected.TabIndex = 5;
			// 
			// barExpectedQuality
			// 
			this.barExpectedQuality.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.barExpectedQuality.DataBindings.Add(new System.Windows.Forms.Binding("Percent", this.bsQuality, "TotalPiecesPercent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barExpectedQuality.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsQuality, "TotalPiecesInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barExpectedQuality.LineAlignment = System.Drawing.StringAlignment.Center;
			this.barExpectedQuality.Percent = 50F;
			this.barExpectedQuality.Text = "Očekávaná kvalita";
			this.barExpectedQuality.TextAlignment = System.Drawing.StringAlignment.Near;
			this.barExpectedQuality.TextOverflow = false;
			// 
			// bsQuality
			// 
			this.bsQuality.DataSource = typeof(OEE_Demo.Interfaces.IQuality);
			// 
			// sbScraps
			// 
			this.sbScraps.Bars.Add(this.barGoodPieces);
			this.sbScraps.Bars.Add(this.barRejectedPieces);
			this.sbScraps.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbScraps.DrawShadow = true;
			this.sbScraps.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.sbScraps.Location = new System.Drawing.Point(94, 201);
			this.sbScraps.Name = "sbScraps";
			this.sbScraps.ShadowColor = System.Drawing.Color.Silver;
			this.sbScraps.Size = new System.Drawing.Size(368, 27);
			this.sbScraps.TabIndex = 6;
			// 
			// barGoodPieces
			// 
			this.barGoodPieces.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.barGoodPieces.DataBindings.Add(new System.Windows.Forms.Binding("Percent", this.bsQuality, "GoodPiecesPercent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barGoodPieces.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsQuality, "GoodPiecesInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barGoodPieces.LineAlignment = System.Drawing.StringAlignment.Center;
			this.barGoodPieces.Percent = 30F;
			this.barGoodPieces.Text = "Good";
			this.barGoodPieces.TextAlignment = System.Drawing.StringAlignment.Near;
			this.barGoodPieces.TextOverflow = false;
			// 
			// barRejectedPieces
			// 
			this.barRejectedPieces.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.barRejectedPieces.DataBindings.Add(new System.Windows.Forms.Binding("Percent", this.bsQuality, "RejectedPiecesPercent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barRejectedPieces.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsQuality, "RejectedPiecesInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barRejectedPieces.LineAlignment = System.Drawing.StringAlignment.Center;
			this.barRejectedPieces.Percent = 20F;
			this.barRejectedPieces.Text = "NG";
			this.barRejectedPieces.TextAlignment = System.Drawing.StringAlignment.Near;
			this.barRejectedPieces.TextOverflow = false;
			// 
			// sbOEE
			// 
			this.sbOEE.Bars.Add(this.barOEE);
			this.sbOEE.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbOEE.DrawShadow = true;
			this.sbOEE.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.sbOEE.Location = new System.Drawing.Point(94, 234);
			this.sbOEE.Name = "sbOEE";
			this.sbOEE.ShadowColor = System.Drawing.Color.Silver;
			this.sbOEE.Size = new System.Drawing.Size(368, 46);
			this.sbOEE.TabIndex = 7;
			// 
			// barOEE
			// 
			this.barOEE.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.barOEE.DataBindings.Add(new System.Windows.Forms.Binding("Percent", this.bsOEE, "OEEPercent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barOEE.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsOEE, "OEEInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barOEE.LineAlignment = System.Drawing.StringAlignment.Center;
			this.barOEE.Percent = 20F;
			this.barOEE.Text = "OEE";
			this.barOEE.TextAlignment = System.Drawing.StringAlignment.Near;
			this.barOEE.TextOverflow = false;
			// 
			// bsOEE
			// 
			this.bsOEE.DataSource = typeof(OEE_Demo.Entities.OEE);
			// 
			// sbAvailability
			// 
			this.sbAvailability.Bars.Add(this.barAvailability);
			this.sbAvailability.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbAvailability.DrawShadow = true;
			this.sbAvailability.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.sbAvailability.Location = new System.Drawing.Point(3, 36);
			this.sbAvailability.Name = "sbAvailability";
			this.tableLayoutPanel.SetRowSpan(this.sbAvailability, 2);
			this.sbAvailability.ShadowColor = System.Drawing.Color.Silver;
			this.sbAvailability.Size = new System.Drawing.Size(85, 60);
			this.sbAvailability.TabIndex = 8;
			// 
			// barAvailability
			// 
			this.barAvailability.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.barAvailability.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsAvailability, "AvailabilityInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barAvailability.LineAlignment = System.Drawing.StringAlignment.Center;
			this.barAvailability.Percent = 100F;
			this.barAvailability.Text = "Dostupnost";
			this.barAvailability.TextAlignment = System.Drawing.StringAlignment.Center;
			this.barAvailability.TextOverflow = false;
			// 
			// sbPerformance
			// 
			this.sbPerformance.Bars.Add(this.barPerformance);
			this.sbPerformance.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbPerformance.DrawShadow = true;
			this.sbPerformance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.sbPerformance.Location = new System.Drawing.Point(3, 102);
			this.sbPerformance.Name = "sbPerformance";
			this.tableLayoutPanel.SetRowSpan(this.sbPerformance, 2);
			this.sbPerformance.ShadowColor = System.Drawing.Color.Silver;
			this.sbPerformance.Size = new System.Drawing.Size(85, 60);
			this.sbPerformance.TabIndex = 9;
			// 
			// barPerformance
			// 
			this.barPerformance.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.barPerformance.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPerformance, "PerformanceInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barPerformance.LineAlignment = System.Drawing.StringAlignment.Center;
			this.barPerformance.Percent = 100F;
			this.barPerformance.Text = "Výkon";
			this.barPerformance.TextAlignment = System.Drawing.StringAlignment.Center;
			this.barPerformance.TextOverflow = false;
			// 
			// sbQuality
			// 
			this.sbQuality.Bars.Add(this.barQuality);
			this.sbQuality.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sbQuality.DrawShadow = true;
			this.sbQuality.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.sbQuality.Location = new System.Drawing.Point(3, 168);
			this.sbQuality.Name = "sbQuality";
			this.tableLayoutPanel.SetRowSpan(this.sbQuality, 2);
			this.sbQuality.ShadowColor = System.Drawing.Color.Silver;
			this.sbQuality.Size = new System.Drawing.Size(85, 60);
			this.sbQuality.TabIndex = 10;
			// 
			// barQuality
			// 
			this.barQuality.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.barQuality.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsQuality, "QualityInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.barQuality.LineAlignment = System.Drawing.StringAlignment.Center;
			this.barQuality.Percent = 100F;
			this.barQuality.Text = "Kvalita";
			this.barQuality.TextAlignment = System.Drawing.StringAlignment.Center;
			this.barQuality.TextOverflow = false;
			// 
			// OeeGraph
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.tableLayoutPanel);
			this.Name = "OeeGraph";
			this.Size = new System.Drawing.Size(465, 283);
			this.tableLayoutPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bsAvailability)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsPerformance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsQuality)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsOEE)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
		private OEE_Demo.Controls.Graphs.StackedBar sbTotalTime;
		private OEE_Demo.Controls.Graphs.Bar barTotalTime;
		private OEE_Demo.Controls.Graphs.StackedBar sbAvailTime;
		private OEE_Demo.Controls.Graphs.Bar barPlannedTime;
		private OEE_Demo.Controls.Graphs.Bar barPlannedDown;
		private OEE_Demo.Controls.Graphs.StackedBar sbRuntime;
		private OEE_Demo.Controls.Graphs.Bar barRuntime;
		private OEE_Demo.Controls.Graphs.Bar barDowntime;
		private OEE_Demo.Controls.Graphs.StackedBar sbExpectedRate;
		private OEE_Demo.Controls.Graphs.Bar barExpectedRate;
		private OEE_Demo.Controls.Graphs.StackedBar sbRealRate;
		private OEE_Demo.Controls.Graphs.Bar barRealPerf;
		private OEE_Demo.Controls.Graphs.Bar barLossPerf;
		private OEE_Demo.Controls.Graphs.StackedBar sbQualityExpected;
		private OEE_Demo.Controls.Graphs.Bar barExpectedQuality;
		private OEE_Demo.Controls.Graphs.StackedBar sbScraps;
		private OEE_Demo.Controls.Graphs.Bar barGoodPieces;
		private OEE_Demo.Controls.Graphs.Bar barRejectedPieces;
		private OEE_Demo.Controls.Graphs.StackedBar sbOEE;
		private OEE_Demo.Controls.Graphs.Bar barOEE;
		private OEE_Demo.Controls.Graphs.StackedBar sbAvailability;
		private OEE_Demo.Controls.Graphs.Bar barAvailability;
		private OEE_Demo.Controls.Graphs.StackedBar sbPerformance;
		private OEE_Demo.Controls.Graphs.Bar barPerformance;
		private OEE_Demo.Controls.Graphs.StackedBar sbQuality;
		private OEE_Demo.Controls.Graphs.Bar barQuality;
		private System.Windows.Forms.BindingSource bsAvailability;
		private System.Windows.Forms.BindingSource bsPerformance;
		private System.Windows.Forms.BindingSource bsQuality;
		private System.Windows.Forms.BindingSource bsOEE;
    }
}
