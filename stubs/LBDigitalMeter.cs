// Stand-in for LBSoft's LBDigitalMeter (LBSoft.IndustrialCtrls), which can't be had here. It shows
// Value formatted with Format in the ForeColor, sized to the control; Signed and Renderer are
// accepted and not used.
using System.Drawing;
using System.Windows.Forms;

namespace LBSoft.IndustrialCtrls.Meters
{
    public class LBDigitalMeter : UserControl
    {
        private double _value;
        private string _format = "0";

        public LBDigitalMeter()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public double Value
        {
            get { return _value; }
            set
            {
                _value = value;
                Invalidate();
            }
        }

        public string Format
        {
            get { return _format; }
            set
            {
                _format = value;
                Invalidate();
            }
        }

        public bool Signed { get; set; }

        public object Renderer { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = _value.ToString(_format);
            using (var font = new Font(FontFamily.GenericMonospace, Height / 2f, FontStyle.Bold, GraphicsUnit.Pixel))
            using (var brush = new SolidBrush(ForeColor))
            {
                // Shrinks the digits until the whole text fits the width.
                float size = font.Size * System.Math.Min(1f, Width / e.Graphics.MeasureString(text, font).Width);
                using (var fitted = new Font(font.FontFamily, size, FontStyle.Bold, GraphicsUnit.Pixel))
                using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    e.Graphics.DrawString(text, fitted, brush, ClientRectangle, format);
            }
        }
    }
}
