// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono's copy throws
// NotImplementedException as soon as a ChartArea is added. Only what CycleGraph uses. It plots
// each series as a step line across its area's X range, the X values being OLE Automation dates
// labelled as times; a Y axis without Minimum or Maximum follows the points of its series.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum AxisType { Primary, Secondary }
    public enum ChartColorPalette { Light }
    public enum ChartDashStyle { Dot }
    public enum ChartValueType { Double, Time }
    public enum DateTimeIntervalType { Auto }
    public enum LabelOutsidePlotAreaStyle { No }
    public enum SeriesChartType { StepLine }

    public abstract class ChartElement
    {
        public string Name { get; set; }

        internal Chart Chart { get; set; }
    }

    public class ElementCollection<T> : Collection<T> where T : ChartElement
    {
        private readonly Chart _chart;

        internal ElementCollection(Chart chart)
        {
            _chart = chart;
        }

        /// <summary>
        /// A missing name makes First throw InvalidOperationException in this stub, where the real
        /// collection throws ArgumentException; duplicate names are also accepted here without the
        /// check the real one makes.
        /// </summary>
        public T this[string name] => this.First(item => item.Name == name);

        protected override void InsertItem(int index, T item)
        {
            item.Chart = _chart;
            base.InsertItem(index, item);
            _chart.Invalidate();
        }
    }

    public class ElementPosition
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; } = 100;
        public float Height { get; set; } = 100;
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; }

        /// <summary>
        /// Every grid pen is dotted in this stub, whatever LineDashStyle holds; the real chart
        /// draws the dash style that is set, solid by default.
        /// </summary>
        internal Pen CreatePen()
        {
            return new Pen(LineColor) { DashStyle = DashStyle.Dot };
        }
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
        public string Format { get; set; }
    }

    public class Axis
    {
        public bool IsLabelAutoFit { get; set; }
        public int LabelAutoFitMaxFontSize { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Color LineColor { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public Grid MajorTickMark { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid { Enabled = false };
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public Font TitleFont { get; set; }
    }

    public class ChartArea : ChartElement
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        /// <summary>
        /// BackColor, BackSecondaryColor and BorderWidth are stored but never painted in this stub,
        /// unlike the real chart area.
        /// </summary>
        public Color BackColor { get; set; }
        public Color BackSecondaryColor { get; set; }
        public int BorderWidth { get; set; }
        public bool IsSameFontSizeForAllAxes { get; set; }
        /// <summary>
        /// Position always covers the whole control in this stub, while the real area's Position
        /// lays itself out automatically by default.
        /// </summary>
        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class Legend : ChartElement
    {
    }

    public class SmartLabelStyle
    {
        public LabelOutsidePlotAreaStyle AllowOutsidePlotArea { get; set; }
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValue = yValue;
        }

        public double XValue { get; }

        /// <summary>
        /// Each point holds one internal Y value in this stub; the real DataPoint exposes a public
        /// YValues array.
        /// </summary>
        internal double YValue { get; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series _series;

        internal DataPointCollection(Series series)
        {
            _series = series;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            _series.Chart?.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _series.Chart?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _series.Chart?.Invalidate();
        }
    }

    public class Series : ChartElement
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        /// <summary>
        /// A series left without a Color is drawn with Color.Empty, which is fully transparent, in
        /// this stub; the real chart takes a colour from Palette instead.
        /// </summary>
        public Color Color { get; set; }
        public Font Font { get; set; }
        public bool IsVisibleInLegend { get; set; }
        public string Legend { get; set; }
        public DataPointCollection Points { get; }
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public ChartValueType XValueType { get; set; }
        public AxisType YAxisType { get; set; }
        public ChartValueType YValueType { get; set; }
    }

    public class Chart : Control
    {
        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            ChartAreas = new ElementCollection<ChartArea>(this);
            Legends = new ElementCollection<Legend>(this);
            Series = new ElementCollection<Series>(this);
        }

        public ElementCollection<ChartArea> ChartAreas { get; }
        public ElementCollection<Legend> Legends { get; }
        public ElementCollection<Series> Series { get; }
        public ChartColorPalette Palette { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var area in ChartAreas)
                PaintArea(e.Graphics, area);
        }

        private void PaintArea(Graphics g, ChartArea area)
        {
            var series = Series.Where(s => s.ChartArea == area.Name).ToList();
            var primary = series.Where(s => s.YAxisType == AxisType.Primary).SelectMany(s => s.Points).Select(p => p.YValue).ToList();
            var secondary = series.Where(s => s.YAxisType == AxisType.Secondary).SelectMany(s => s.Points).Select(p => p.YValue).ToList();
            var y = Range(area.AxisY, primary);
            var y2 = Range(area.AxisY2, secondary);
            double xMin = area.AxisX.Minimum, xMax = area.AxisX.Maximum;
            // Unless AxisX.Minimum and AxisX.Maximum are both set, with Maximum above Minimum, the
            // area draws nothing in this stub; the real chart scales X to the points.
            if (!(xMax > xMin))
                return;

            Font xFont = area.AxisX.LabelStyle.Font ?? Font;
            Font y2Font = area.AxisY2.LabelStyle.Font ?? Font;
            var bounds = new RectangleF(
                ClientSize.Width * area.Position.X / 100, ClientSize.Height * area.Position.Y / 100,
                ClientSize.Width * area.Position.Width / 100, ClientSize.Height * area.Position.Height / 100);
            float y2LabelWidth = g.MeasureString(y2.Max.ToString(), y2Font).Width;
            var plot = RectangleF.FromLTRB(bounds.Left + 2, bounds.Top + y2Font.Height / 2, bounds.Right - y2LabelWidth - 2, bounds.Bottom - xFont.Height - 2);
            if (plot.Width <= 0 || plot.Height <= 0)
                return;
            Func<double, float> mapX = v => (float)(plot.Left + (v - xMin) / (xMax - xMin) * plot.Width);

            // Time grid and labels: whole minutes, spaced so that the labels do not overlap.
            double major = area.AxisX.MajorGrid.Interval > 0 ? area.AxisX.MajorGrid.Interval : TimeStep(xMax - xMin, plot.Width / 45);
            using (var majorPen = area.AxisX.MajorGrid.CreatePen())
            using (var minorPen = area.AxisX.MinorGrid.CreatePen())
            using (var brush = new SolidBrush(ForeColor))
            {
                // Minor lines halve the major steps.
                for (long step = (long)Math.Ceiling(xMin / (major / 2)); step * (major / 2) <= xMax; step++)
                {
                    double v = step * (major / 2);
                    float x = mapX(v);
                    bool isMajor = step % 2 == 0;
                    if (isMajor && area.AxisX.MajorGrid.Enabled || !isMajor && area.AxisX.MinorGrid.Enabled)
                        g.DrawLine(isMajor ? majorPen : minorPen, x, plot.Top, x, plot.Bottom);
                    if (isMajor)
                    {
                        string label = DateTime.FromOADate(v).ToString(area.AxisX.LabelStyle.Format);
                        float width = g.MeasureString(label, xFont).Width;
                        g.DrawString(label, xFont, brush, Math.Max(bounds.Left, x - width / 2), plot.Bottom + 1);
                    }
                }
            }

            // Only the secondary Y axis gets grid lines and labels in this stub; the primary Y
            // axis draws none, where the real chart shows both by default.
            if (secondary.Any())
            {
                using (var pen = area.AxisY2.MajorGrid.CreatePen())
                using (var brush = new SolidBrush(ForeColor))
                {
                    for (double v = y2.Min; v <= y2.Max + y2.Step / 1000; v += y2.Step)
                    {
                        float py = (float)(plot.Bottom - (v - y2.Min) / (y2.Max - y2.Min) * plot.Height);
                        if (area.AxisY2.MajorGrid.Enabled)
                            g.DrawLine(pen, plot.Left, py, plot.Right, py);
                        g.DrawString(v.ToString(), y2Font, brush, plot.Right + 1, py - y2Font.Height / 2);
                    }
                }
            }

            g.SetClip(plot);
            foreach (var s in series)
            {
                var range = s.YAxisType == AxisType.Secondary ? y2 : y;
                var line = new List<PointF>();
                foreach (var point in s.Points)
                {
                    float px = mapX(point.XValue);
                    float py = (float)(plot.Bottom - (point.YValue - range.Min) / (range.Max - range.Min) * plot.Height);
                    // A step line holds the previous value until the next point's X.
                    if (line.Count > 0)
                        line.Add(new PointF(px, line[line.Count - 1].Y));
                    line.Add(new PointF(px, py));
                }
                if (line.Count > 1)
                    using (var pen = new Pen(s.Color, 1.5f))
                        g.DrawLines(pen, line.ToArray());
            }
            g.ResetClip();
        }

        /// <summary>
        /// The axis' own Minimum and Maximum where set, otherwise from 0 to a round value above
        /// the highest point; Step is the distance between labels.
        /// </summary>
        private static (double Min, double Max, double Step) Range(Axis axis, IEnumerable<double> values)
        {
            double highest = values.DefaultIfEmpty(0).Max();
            double min = double.IsNaN(axis.Minimum) ? Math.Min(0, values.DefaultIfEmpty(0).Min()) : axis.Minimum;
            double max = double.IsNaN(axis.Maximum) ? Math.Max(highest * 1.1, min + 1) : axis.Maximum;
            double step = RoundStep((max - min) / 4);
            if (double.IsNaN(axis.Maximum))
                max = min + Math.Ceiling((max - min) / step) * step;
            return (min, max, step);
        }

        /// <summary>
        /// The smallest of 1, 2 and 5 times a power of ten that is not below raw.
        /// </summary>
        private static double RoundStep(double raw)
        {
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double fraction = raw / power;
            return (fraction <= 1 ? 1 : fraction <= 2 ? 2 : fraction <= 5 ? 5 : 10) * power;
        }

        /// <summary>
        /// A whole number of minutes, in days, that splits span into at most count steps.
        /// </summary>
        private static double TimeStep(double span, float count)
        {
            foreach (int minutes in new[] { 1, 2, 5, 10, 15, 30, 60, 120, 240, 480, 720 })
                if (span / (minutes / 1440.0) <= Math.Max(1, count))
                    return minutes / 1440.0;
            return 1;
        }
    }
}
