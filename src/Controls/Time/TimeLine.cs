using OEE_Demo.Interfaces;
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OEE_Demo.Controls.Time
{
    /// <summary>
    /// Profile of a run: the time scale from StartTime to EndTime with each downtime of the
    /// DataSource drawn as a block over the time it lasted.
    /// </summary>
    public class TimeLine : UserControl
    {
        /// <summary>
        /// Steps of the time scale in minutes; the smallest that keeps the labels apart is used.
        /// </summary>
        private static readonly int[] MajorSteps = { 1, 2, 5, 10, 15, 30, 60, 120, 240 };

        public TimeLine()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// The downtimes to draw, a list of IDowntime.
        /// </summary>
        public object DataSource { get; set; }

        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public float PlanCycle { get; set; }

        /// <summary>
        /// Opacity of the downtime blocks.
        /// </summary>
        public byte Alpha { get; set; } = 255;

        public Color MajorLineColor { get; set; } = Color.Gray;
        public int MajorLineHeight { get; set; } = 10;
        public Color MinorLineColor { get; set; } = Color.Gray;
        public int MinorLineHeight { get; set; } = 2;
        public Color TextColor { get; set; } = Color.Black;

        /// <summary>
        /// Starts the profile of a new run: nothing is kept between paints, since every paint
        /// draws the downtimes afresh from the DataSource, so only the screen is cleared.
        /// </summary>
        public void Reset()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            double span = (EndTime - StartTime).TotalSeconds;
            if (span <= 0)
                return;
            Graphics g = e.Graphics;
            Func<DateTime, float> x = time => (float)((time - StartTime).TotalSeconds / span * Width);

            foreach (IDowntime downtime in ((DataSource as IEnumerable) ?? new object[0]).OfType<IDowntime>())
            {
                float left = Math.Max(0, x(downtime.Start));
                float right = Math.Min(Width, x(downtime.End ?? DateTime.Now));
                if (right < 0 || left > Width)
                    continue;
                using (var brush = new SolidBrush(Color.FromArgb(Alpha, downtime.DowntimeColor)))
                    g.FillRectangle(brush, left, 0, Math.Max(1, right - left), Height);
            }

            int major = MajorSteps.FirstOrDefault(minutes => span / 60 / minutes <= Width / 60.0);
            TimeSpan majorStep = TimeSpan.FromMinutes(major > 0 ? major : MajorSteps.Last());
            long minorTicks = majorStep.Ticks / 5;
            using (var majorPen = new Pen(MajorLineColor))
            using (var minorPen = new Pen(MinorLineColor))
            using (var brush = new SolidBrush(TextColor))
            {
                for (long ticks = (StartTime.Ticks + minorTicks - 1) / minorTicks * minorTicks; ticks <= EndTime.Ticks; ticks += minorTicks)
                {
                    var time = new DateTime(ticks);
                    float at = x(time);
                    if (ticks % majorStep.Ticks == 0)
                    {
                        g.DrawLine(majorPen, at, Height - MajorLineHeight, at, Height);
                        g.DrawString(time.ToString("HH:mm"), Font, brush, at + 1, 0);
                    }
                    else
                    {
                        g.DrawLine(minorPen, at, Height - MinorLineHeight, at, Height);
                    }
                }
            }
        }
    }
}
