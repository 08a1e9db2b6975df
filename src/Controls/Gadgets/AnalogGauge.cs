/*
 * Draws a dial on a WinForms control. OnPaint paints back to front: enabled colored bands, the
 * base arc, major, intermediate and minor scale lines with numbers, caption texts, then the needle
 * and its hub. Every scale position goes through AngleOf, which clamps a value to
 * MinValue..MaxValue and maps it linearly onto the arc from BaseArcStart over BaseArcSweep
 * degrees. PointAt then turns a radius and an angle into a pixel around Center. Of the properties,
 * only Value's setter calls Invalidate. The single Range* and Cap* properties act on the array
 * slot picked by Range_Idx or Cap_Idx, so set the index first.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace OEE_Demo.Controls.Gadgets
{
    /// <summary>
    /// Ručičkový ukazatel: oblouk se stupnicí, barevnými pásmy, popisky a ručičkou.
    /// </summary>
    public class AnalogGauge : UserControl
    {
        /// <summary>
        /// Each member's name goes through Color.FromName when the needle is drawn, so every name
        /// must spell a known color.
        /// </summary>
        public enum NeedleColorEnum { Gray, Red, Green, Blue, Yellow, Violet, Magenta }

        /// <summary>
        /// Value: the needle shows Value itself; PiecesPerMinute: Value is seconds per piece and
        /// the needle shows pieces per minute.
        /// </summary>
        public enum EValueMode { Value, PiecesPerMinute }

        /// <summary>
        /// Raw value as set; NeedleValue derives what the needle actually shows from it.
        /// </summary>
        private float _value;

        public AnalogGauge()
        {
            // Buffered painting plus a full repaint on resize; Center and all radii are fixed
            // pixels, so the dial itself does not scale with the control.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public float Value
        {
            get { return _value; }
            set
            {
                _value = value;
                Invalidate();
            }
        }

        public EValueMode ValueMode { get; set; }
        public float MinValue { get; set; }
        /// <summary>
        /// Must stay above MinValue: AngleOf divides by MaxValue - MinValue and clamps in that
        /// order.
        /// </summary>
        public float MaxValue { get; set; } = 100;
        public Point Center { get; set; } = new Point(60, 60);

        public Color BaseArcColor { get; set; } = Color.Gray;
        public int BaseArcRadius { get; set; } = 40;
        /// <summary>
        /// Degrees as GDI+ counts them, clockwise from 3 o'clock; 180 with sweep 180 runs from 9
        /// o'clock over 12 to 3, the upper half.
        /// </summary>
        public int BaseArcStart { get; set; } = 180;
        public int BaseArcSweep { get; set; } = 180;
        public int BaseArcWidth { get; set; } = 1;

        #region Ranges

        /// <summary>
        /// The entry of the Ranges* arrays that the single Range* properties read and write.
        /// </summary>
        public byte Range_Idx { get; set; }

        /// <summary>
        /// OnPaint walks RangesEnabled.Length and reads the other Ranges* arrays at the same index,
        /// so all six must be at least that long.
        /// </summary>
        public bool[] RangesEnabled { get; set; } = new bool[5];
        public Color[] RangesColor { get; set; } = new Color[5];
        public float[] RangesStartValue { get; set; } = new float[5];
        public float[] RangesEndValue { get; set; } = new float[5];
        public int[] RangesInnerRadius { get; set; } = new int[5];
        public int[] RangesOuterRadius { get; set; } = new int[5];

        /// <summary>
        /// Range_Idx must be below the array length (5 by default), or the access throws.
        /// </summary>
        public bool RangeEnabled
        {
            get { return RangesEnabled[Range_Idx]; }
            set { RangesEnabled[Range_Idx] = value; }
        }

        public Color RangeColor
        {
            get { return RangesColor[Range_Idx]; }
            set { RangesColor[Range_Idx] = value; }
        }

        public float RangeStartValue
        {
            get { return RangesStartValue[Range_Idx]; }
            set { RangesStartValue[Range_Idx] = value; }
        }

        public float RangeEndValue
        {
            get { return RangesEndValue[Range_Idx]; }
            set { RangesEndValue[Range_Idx] = value; }
        }

        public int RangeInnerRadius
        {
            get { return RangesInnerRadius[Range_Idx]; }
            set { RangesInnerRadius[Range_Idx] = value; }
        }

        public int RangeOuterRadius
        {
            get { return RangesOuterRadius[Range_Idx]; }
            set { RangesOuterRadius[Range_Idx] = value; }
        }

        #endregion

        #region Caps

        /// <summary>
        /// The entry of the Caps* arrays that the single Cap* properties read and write.
        /// </summary>
        public byte Cap_Idx { get; set; }

        /// <summary>
        /// OnPaint walks CapsText.Length and reads CapColors and CapsPosition at the same index.
        /// </summary>
        public Color[] CapColors { get; set; } = new Color[5];
        public Point[] CapsPosition { get; set; } = new Point[5];
        public string[] CapsText { get; set; } = new string[5];

        public Point CapPosition
        {
            get { return CapsPosition[Cap_Idx]; }
            set { CapsPosition[Cap_Idx] = value; }
        }

        public string CapText
        {
            get { return CapsText[Cap_Idx]; }
            set { CapsText[Cap_Idx] = value; }
        }

        #endregion

        #region Scale

        /// <summary>
        /// With the defaults 0..100 and step 10, OnPaint draws 11 major lines.
        /// </summary>
        public float ScaleLinesMajorStepValue { get; set; } = 10;
        public Color ScaleLinesMajorColor { get; set; } = Color.Black;
        /// <summary>
        /// Radii default to 0, so the lines have no length until set.
        /// </summary>
        public int ScaleLinesMajorInnerRadius { get; set; }
        public int ScaleLinesMajorOuterRadius { get; set; }
        public int ScaleLinesMajorWidth { get; set; } = 1;

        /// <summary>
        /// The intermediate line stands halfway between two major lines.
        /// </summary>
        public Color ScaleLinesInterColor { get; set; } = Color.Black;
        public int ScaleLinesInterInnerRadius { get; set; }
        public int ScaleLinesInterOuterRadius { get; set; }
        public int ScaleLinesInterWidth { get; set; } = 1;

        /// <summary>
        /// ScaleLinesMinorNumOf minor lines split each major step evenly.
        /// </summary>
        public int ScaleLinesMinorNumOf { get; set; }
        public Color ScaleLinesMinorColor { get; set; } = Color.Black;
        public int ScaleLinesMinorInnerRadius { get; set; }
        public int ScaleLinesMinorOuterRadius { get; set; }
        public int ScaleLinesMinorWidth { get; set; } = 1;

        public Color ScaleNumbersColor { get; set; } = Color.Black;
        public string ScaleNumbersFormat { get; set; }
        public int ScaleNumbersRadius { get; set; }
        /// <summary>
        /// Degrees, applied around each number's own center.
        /// </summary>
        public int ScaleNumbersRotation { get; set; }

        /// <summary>
        /// Numbers stand at the major line of this number (counted from 1) and at every
        /// ScaleNumbersStepScaleLines-th major line after it.
        /// </summary>
        public int ScaleNumbersStartScaleLine { get; set; } = 1;
        /// <summary>
        /// Used as a modulus in OnPaint, so it must be at least 1.
        /// </summary>
        public int ScaleNumbersStepScaleLines { get; set; } = 1;

        #endregion

        #region Needle

        public NeedleColorEnum NeedleColor1 { get; set; }
        public Color NeedleColor2 { get; set; } = Color.DimGray;
        public int NeedleRadius { get; set; } = 30;
        public byte NeedleType { get; set; }
        public int NeedleWidth { get; set; } = 2;

        #endregion

        /// <summary>
        /// What the needle shows: in PiecesPerMinute mode 60 / Value, and 0 while Value is 0 or
        /// less.
        /// </summary>
        private float NeedleValue
        {
            get
            {
                // Example: Value 2 seconds per piece gives 60 / 2 = 30 pieces per minute.
                if (ValueMode == EValueMode.PiecesPerMinute)
                    return _value > 0 ? 60 / _value : 0;
                return _value;
            }
        }

        /// <summary>
        /// Values outside MinValue..MaxValue stand at the ends of the scale.
        /// </summary>
        private float AngleOf(float value)
        {
            // Example: with 0..100, a value of 150 is clamped to 100 and lands at the arc's end.
            value = Math.Max(MinValue, Math.Min(MaxValue, value));
            // Example: value 25 on 0..100 gives 180 + 0.25 * 180 = 225 degrees.
            return BaseArcStart + (value - MinValue) / (MaxValue - MinValue) * BaseArcSweep;
        }

        private PointF PointAt(float radius, float angle)
        {
            // Screen Y grows downward, so growing angles turn clockwise, matching DrawArc and
            // AddArc.
            double radians = angle * Math.PI / 180;
            return new PointF(Center.X + (float)(radius * Math.Cos(radians)), Center.Y + (float)(radius * Math.Sin(radians)));
        }

        private Rectangle Circle(int radius)
        {
            // Bounding square of the circle, as DrawArc and AddArc expect.
            return new Rectangle(Center.X - radius, Center.Y - radius, 2 * radius, 2 * radius);
        }

        private void DrawScaleLine(Graphics g, Color color, int width, float value, int innerRadius, int outerRadius)
        {
            float angle = AngleOf(value);
            using (var pen = new Pen(color, width))
                g.DrawLine(pen, PointAt(innerRadius, angle), PointAt(outerRadius, angle));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // Bands are painted first so the scale and needle stay visible over them.
            for (int i = 0; i < RangesEnabled.Length; i++)
            {
                if (!RangesEnabled[i])
                    continue;
                float start = AngleOf(RangesStartValue[i]);
                float end = AngleOf(RangesEndValue[i]);
                using (var path = new GraphicsPath())
                using (var brush = new SolidBrush(RangesColor[i]))
                {
                    // Outer arc forward, inner arc backward, so the closed path outlines a ring
                    // segment; e.g. 180 to 225 on the outside, then 225 back to 180 inside.
                    path.AddArc(Circle(RangesOuterRadius[i]), start, end - start);
                    path.AddArc(Circle(RangesInnerRadius[i]), end, start - end);
                    path.CloseFigure();
                    g.FillPath(brush, path);
                }
            }

            using (var pen = new Pen(BaseArcColor, BaseArcWidth))
                g.DrawArc(pen, Circle(BaseArcRadius), BaseArcStart, BaseArcSweep);

            float step = ScaleLinesMajorStepValue;
            // The 0.001 absorbs float rounding: a quotient of 9.9999 for an intended 10 still
            // yields 11 lines.
            int majorLines = (int)Math.Floor((MaxValue - MinValue) / step + 0.001) + 1;
            using (var brush = new SolidBrush(ScaleNumbersColor))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (int line = 0; line < majorLines; line++)
                {
                    float value = MinValue + line * step;
                    DrawScaleLine(g, ScaleLinesMajorColor, ScaleLinesMajorWidth, value, ScaleLinesMajorInnerRadius, ScaleLinesMajorOuterRadius);
                    // Intermediate and minor lines fill the gap after each major line, so none
                    // follow the last one.
                    if (line < majorLines - 1)
                    {
                        DrawScaleLine(g, ScaleLinesInterColor, ScaleLinesInterWidth, value + step / 2, ScaleLinesInterInnerRadius, ScaleLinesInterOuterRadius);
                        // Example: step 10, ScaleLinesMinorNumOf 4, value 0 puts minor lines at 2,
                        // 4, 6 and 8.
                        for (int minor = 1; minor <= ScaleLinesMinorNumOf; minor++)
                            DrawScaleLine(g, ScaleLinesMinorColor, ScaleLinesMinorWidth, value + step * minor / (ScaleLinesMinorNumOf + 1), ScaleLinesMinorInnerRadius, ScaleLinesMinorOuterRadius);
                    }

                    int number = line + 1 - ScaleNumbersStartScaleLine;
                    if (number >= 0 && number % ScaleNumbersStepScaleLines == 0)
                    {
                        PointF at = PointAt(ScaleNumbersRadius, AngleOf(value));
                        // Moves the origin to the anchor and rotates there; the string is centered
                        // on 0,0, and ResetTransform keeps later drawing unrotated.
                        g.TranslateTransform(at.X, at.Y);
                        g.RotateTransform(ScaleNumbersRotation);
                        g.DrawString(value.ToString(ScaleNumbersFormat), Font, brush, 0, 0, format);
                        g.ResetTransform();
                    }
                }
            }

            for (int i = 0; i < CapsText.Length; i++)
            {
                // Slots with null or empty text draw nothing.
                if (string.IsNullOrEmpty(CapsText[i]))
                    continue;
                using (var brush = new SolidBrush(CapColors[i]))
                    g.DrawString(CapsText[i], Font, brush, CapsPosition[i]);
            }

            // Drawn last, so the needle lies over everything; the hub of radius NeedleWidth + 2
            // covers its base.
            using (var pen = new Pen(Color.FromName(NeedleColor1.ToString()), NeedleWidth))
                g.DrawLine(pen, Center, PointAt(NeedleRadius, AngleOf(NeedleValue)));
            using (var brush = new SolidBrush(NeedleColor2))
                g.FillEllipse(brush, Circle(NeedleWidth + 2));
        }
    }
}
