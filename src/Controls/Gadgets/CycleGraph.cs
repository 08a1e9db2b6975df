using OEE_Demo.Controls.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace OEE_Demo.Controls.Gadgets
{
    /// <summary>
    /// Графическая визуализация производительности
    /// </summary>
    public class CycleGraph : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Время отображения графика в графическом окне
        /// </summary>
        const double ChartTotalTime = 30.0 / (24 * 60); // 30 мин.

        /// <summary>
        /// Время, на которое "уходит" график, когда достигенут край графического окна
        /// </summary>
        const double ChartFloatingTime = 30.0 / (24 * 60 * 60); // 30 сек.

        /// <summary>
        /// Created in OnCreateControl outside design mode, so it stays null in the Designer and
        /// before the handle exists; every chart access assumes it was created.
        /// </summary>
        private Chart perfChart;

        /// <summary>
        /// Last real cycle value; the timer repeats it each second so the step line has no gaps
        /// between queued samples.
        /// </summary>
        private float _lastCycle;
        private float _lastPlan;

        private IContainer components;

        /// <summary>
        /// Плановый такт машины
        /// </summary>
        [Bindable(true)]
        public float PlanCycle
        {
            // Read without marshalling, while the setter writes on the UI thread; the timer reads
            // it there too.
            get { return this._lastPlan; }
            set
            {
                // Marshalled so that the timer tick, which reads this value on the UI thread,
                // never sees it changing mid-tick.
                this.UIThread(() => { this._lastPlan = value; });
            }
        }

        /// <summary>
        /// Filled by AddValue and drained only by timer_Tick, so samples reach the chart at most
        /// one second late.
        /// </summary>
        private readonly Queue<KeyValuePair<DateTime, float>> _dataQue = new Queue<KeyValuePair<DateTime, float>>();

        public CycleGraph()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Графический компонент для отображения текущего такта сборки.
        /// </summary>
        private void CreateGraph()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series s1 = new Series();
            Series s2 = new Series();
            this.perfChart = new Chart();
            this.perfChart.BackColor = System.Drawing.Color.Transparent;
            this.perfChart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            // область вывода графика
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            chartArea1.AxisX.MajorGrid.Interval = 0D;
            chartArea1.AxisX.MajorGrid.IntervalOffset = 0D;
            chartArea1.AxisX.MajorGrid.IntervalOffsetType = DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorGrid.IntervalType = DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightSlateGray;
            chartArea1.AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.MinorGrid.Enabled = true;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.LightSlateGray;
            chartArea1.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisX2.MajorGrid.Enabled = false;
            chartArea1.AxisY.LineColor = System.Drawing.Color.White;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.Yellow;
            chartArea1.AxisY.MinorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisY2.IsLabelAutoFit = false;
            chartArea1.AxisY2.LabelAutoFitMaxFontSize = 9;
            chartArea1.AxisY2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.LightSlateGray;
            chartArea1.AxisY2.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartArea1.AxisY2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.BackSecondaryColor = System.Drawing.Color.White;
            chartArea1.BorderWidth = 0;
            chartArea1.IsSameFontSizeForAllAxes = true;
            chartArea1.Name = "ChartArea1";
            this.perfChart.ChartAreas.Add(chartArea1);
            this.perfChart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.perfChart.Legends.Add(legend1);
            this.perfChart.Location = new System.Drawing.Point(0, 0);
            this.perfChart.Margin = new System.Windows.Forms.Padding(0);
            this.perfChart.Name = "perfChart";
            this.perfChart.Palette = ChartColorPalette.Light;
            // серия отображения факта
            s1.ChartArea = "ChartArea1";
            s1.ChartType = SeriesChartType.StepLine;
            s1.Color = System.Drawing.Color.MidnightBlue;
            s1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            s1.IsVisibleInLegend = false;
            s1.Legend = "Legend1";
            s1.Name = "realCycle";
            s1.SmartLabelStyle.AllowOutsidePlotArea = LabelOutsidePlotAreaStyle.No;
            s1.XValueType = ChartValueType.Time;
            s1.YAxisType = AxisType.Secondary;
            s1.YValueType = ChartValueType.Double;
            // серия отображения плана
            s2.ChartArea = "ChartArea1";
            s2.ChartType = SeriesChartType.StepLine;
            s2.Color = System.Drawing.Color.FromArgb(0, 192, 0);
            s2.IsVisibleInLegend = false;
            s2.Legend = "Legend1";
            s2.Name = "planCycle";
            s2.YAxisType = AxisType.Secondary;
            // подключаем серии на область построенния графика
            this.perfChart.Series.Add(s1);
            this.perfChart.Series.Add(s2);
            this.perfChart.Size = new System.Drawing.Size(383, 190);
            this.perfChart.TabIndex = 2;
            this.perfChart.Text = "chart1";
            // добавляем график в форму
            this.Controls.Add(this.perfChart);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (!DesignMode)
            {
                // если мы не в режиме Designer
                CreateGraph(); // компонент графика
                // Must follow CreateGraph, because it reads perfChart.ChartAreas[0] and the series
                // by name.
                InitChart(DateTime.Now); // инициализируем компонент графика
                // Ticks once per second on the UI thread; the window therefore advances in steps
                // of at least one second. It belongs to components, so Dispose stops it.
                this.components = new Container();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer(this.components);
                timer.Tick += new EventHandler(timer_Tick);
                timer.Interval = 1000;
                timer.Start();
            }
        }

        /// <summary>
        /// Инициализация экземпляра графика.
        /// </summary>
        /// <param name="startTime">время начала отображения графика</param>
        private void InitChart(DateTime startTime)
        {
            // X is in OLE Automation days, so 30 minutes is 30 / 1440 = 0.0208333 days, which is
            // ChartTotalTime.
            this.perfChart.ChartAreas[0].AxisX.Minimum = startTime.ToOADate();
            this.perfChart.ChartAreas[0].AxisX.Maximum = this.perfChart.ChartAreas[0].AxisX.Minimum + ChartTotalTime;
            this.perfChart.ChartAreas[0].AxisY.Minimum = 0;
            // The Y range is fixed; the series are plotted on the secondary axis, so these limits
            // do not bound them.
            this.perfChart.ChartAreas[0].AxisY.Maximum = 150;
            this.perfChart.ChartAreas[0].AxisX.LabelStyle.Format = CultureInfo.CurrentUICulture.DateTimeFormat.ShortTimePattern;
            this.perfChart.ChartAreas[0].Position.X = 0;
            this.perfChart.ChartAreas[0].Position.Y = 0;
            this.perfChart.ChartAreas[0].Position.Width = 100;
            this.perfChart.ChartAreas[0].Position.Height = 100;
            // Both series are cleared so that no point from an earlier start time survives outside
            // the new window.
            this.perfChart.Series["planCycle"].Points.Clear();
            this.perfChart.Series["realCycle"].Points.Clear();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            this.UIThread(() =>
            {
                // A tick already queued can still arrive after the chart has been disposed.
                if (perfChart.IsDisposed)
                {
                    return;
                }

                var point = new KeyValuePair<DateTime, float>(DateTime.Now, this._lastCycle);

                // заполняем данным графики из очереди значений
                lock (this._dataQue)
                {
                    while (this._dataQue.Count > 0)
                    {
                        // Queued samples are older than now, so they go in before the points at
                        // now.
                        point = this._dataQue.Dequeue();
                        perfChart.Series["realCycle"].Points.Add(new DataPoint(point.Key.ToOADate(), point.Value));
                    }
                }

                // добавление точек по текущему времени, чтобы не было "дырок"
                perfChart.Series["planCycle"].Points.Add(new DataPoint(DateTime.Now.ToOADate(), this._lastPlan));
                perfChart.Series["realCycle"].Points.Add(new DataPoint(DateTime.Now.ToOADate(), point.Value));

                // если текущее время выходит за правый край, то сдвигаем временной интервал, 
                // удаляем старые точки и перестраиваем графики
                if (perfChart.ChartAreas[0].AxisX.Maximum < DateTime.Now.ToOADate())
                {

                    // Shifts the window so that "now" sits 30 seconds (0.000347 days) left of the
                    // right edge, giving 30 seconds of room before the next shift instead of
                    // shifting on every tick.
                    perfChart.ChartAreas[0].AxisX.Minimum = DateTime.Now.ToOADate() - ChartTotalTime + ChartFloatingTime;
                    perfChart.ChartAreas[0].AxisX.Maximum = perfChart.ChartAreas[0].AxisX.Minimum + ChartTotalTime;

                    // Points left of the new minimum are dropped so that the series do not grow
                    // without bound over long runs.
                    RemoveOldDataPointsFromSerie(perfChart.Series["planCycle"], perfChart.ChartAreas[0].AxisX.Minimum);
                    RemoveOldDataPointsFromSerie(perfChart.Series["realCycle"], perfChart.ChartAreas[0].AxisX.Minimum);
                }

                // If the queue was empty, the value is unchanged; otherwise the last dequeued
                // sample becomes the value to repeat on the following ticks.
                _lastCycle = point.Value;
            });
        }

        private void RemoveOldDataPointsFromSerie(Series serie, double timeFromWhichRemove)
        {
            // The list is copied first, because removing points while enumerating Points would
            // modify the collection during iteration.
            var oldPointsList = serie.Points.Where(x => x.XValue < timeFromWhichRemove).ToList();
            oldPointsList.ForEach(x => serie.Points.Remove(x));
        }

        /// <summary>
        /// Добавить значение в очередь для отображения на графике.
        /// </summary>
        /// <param name="value">такт машины</param>
        /// <remarks>в качестве даты проставляется текущее время</remarks>
        public void AddValue(float value)
        {
            // Callable from any thread; the lock keeps it apart from the dequeue in timer_Tick.
            lock (this._dataQue)
                this._dataQue.Enqueue(new KeyValuePair<DateTime, float>(DateTime.Now, value));
        }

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
            this.SuspendLayout();
            // 
            // CycleGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.Name = "CycleGraph";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
