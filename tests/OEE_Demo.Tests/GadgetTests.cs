/*
 * Draws single gadgets into bitmaps and checks chosen pixels, so the gauge and time line tests
 * assert on what is actually painted. The frame test checks a derived timing value, and the
 * stacked bar test counts Invalidated events on a control shown in a form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OEE_Demo.Controls.Gadgets;
using OEE_Demo.Controls.Graphs;
using OEE_Demo.Controls.Machine;
using OEE_Demo.Controls.Time;
using OEE_Demo.Entities;
using Xunit;

namespace OEE_Demo.Tests
{
    public class GadgetTests
    {
        /// <summary>
        /// Renders the control at its own size without needing a visible window; the caller owns
        /// and disposes the returned bitmap.
        /// </summary>
        private static Bitmap Draw(System.Windows.Forms.Control control)
        {
            var bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
            return bitmap;
        }

        /// <summary>
        /// Loose thresholds let any strongly blue shade of the needle pass.
        /// </summary>
        private static bool IsBlue(Color color) => color.B > 150 && color.R < 100 && color.G < 100;

        [Theory]
        [InlineData(1f, 240)]     // a piece a second: 60 pieces a minute, a third of the scale
        [InlineData(0f, 180)]     // standing: 0
        [InlineData(0.1f, 360)]   // 600 a minute: held at the scale's end, 180
        public void Gauge_ShowsPiecesPerMinute_WithinTheScale(float secondsPerPiece, double angle)
        {
            var gauge = new AnalogGauge
            {
                Size = new Size(100, 60), Center = new Point(50, 55), MinValue = 0, MaxValue = 180,
                NeedleRadius = 45, NeedleWidth = 3, NeedleColor1 = AnalogGauge.NeedleColorEnum.Blue,
                ValueMode = AnalogGauge.EValueMode.PiecesPerMinute, Value = secondsPerPiece,
            };

            // Degrees in screen coordinates, where y grows downward: 180 points left, 270 up and
            // 360 right, so the scale sweeps the upper half from 0 at 180 to 180 at 360, and 60
            // lands a third of the way, at 240.
            double radians = angle * Math.PI / 180;
            // The probe sits 35 pixels out, inside the 45-pixel needle, so it hits the shaft
            // whatever the tip looks like.
            using (var bitmap = Draw(gauge))
                Assert.True(IsBlue(bitmap.GetPixel(50 + (int)Math.Round(35 * Math.Cos(radians)), 55 + (int)Math.Round(35 * Math.Sin(radians)))));
        }

        [Fact]
        public void TimeLine_DrawsEachDowntimeOverItsTime()
        {
            var closed = new Downtime(DateTime.Now.AddMinutes(-9)) { End = DateTime.Now.AddMinutes(-7) };
            // Has no End, so the time line draws it only up to the current time.
            var open = new Downtime(DateTime.Now.AddMinutes(-3));
            var timeLine = new TimeLine
            {
                Size = new Size(200, 20), Alpha = 255, BackColor = Color.White,
                StartTime = DateTime.Now.AddMinutes(-10), EndTime = DateTime.Now.AddMinutes(10),
                DataSource = new[] { closed, open },
            };

            using (var bitmap = Draw(timeLine))
            {
                // Ten pixels a minute: the closed one from -9 to -7, the open one from -3 to now.
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(15, 3).ToArgb());
                // x 45 is minute -5.5, between the two downtimes.
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(45, 3).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(85, 3).ToArgb());
                // x 115 is 1.5 minutes after now, past where the open downtime stops, so nothing
                // is drawn there.
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(115, 3).ToArgb());
            }
        }

        [Fact]
        public void MachineFrames_ShareOnePieceTime()
        {
            var frames = new Frames();
            for (int i = 0; i < 10; i++)
                frames.Add(new Bitmap(1, 1));

            // 30 pieces a minute: a piece every 2 s, over ten frames.
            frames.Recalculate(30);
            // TimeStep is in milliseconds: 2000 ms per piece over 10 frames gives 200.
            Assert.Equal(200, frames.TimeStep);
        }

        [Fact]
        public void StackedBar_RepaintsWhenItsBarsChange()
        {
            var first = new Bar();
            var replacement = new Bar();
            var stackedBar = new StackedBar { Dock = DockStyle.Fill };
            stackedBar.Bars.Add(first);
            using (var form = new Form())
            {
                form.Controls.Add(stackedBar);
                form.Show();
                int repaints = 0;
                // Attached after Show, so repaints from showing and laying out the form are not
                // counted.
                stackedBar.Invalidated += (sender, e) => repaints++;

                stackedBar.Bars[0] = replacement;
                Assert.Equal(1, repaints);
                // The panel now follows the new bar's Percent.
                replacement.Percent = 50;
                Assert.Equal(2, repaints);
                // The replaced bar no longer repaints the panel.
                first.Percent = 50;
                Assert.Equal(2, repaints);
            }
        }
    }
}
