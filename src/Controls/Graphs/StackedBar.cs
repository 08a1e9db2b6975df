/*
 * Draws a row of Bar segments from left to right inside a double-buffered panel, each as wide as
 * its Percent share of the panel width, with an optional offset shadow and label. The control
 * subscribes to the collection and to the bars it holds, so adding, removing or replacing bars, or
 * changing a bar's Percent, Color or Text, calls Invalidate. OnPaint then redraws every bar from
 * the current list.
 */
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Drawing;

namespace OEE_Demo.Controls.Graphs
{
    public class StackedBar : Panel
    {
        bool _drawShadow = true;
        public bool DrawShadow
        {
            get
            {
                return _drawShadow;
            }
            // Setting this does not invalidate, so the change appears on the next repaint.
            set
            {
                _drawShadow = value;
            }
        }

        Color _shadowColor = Color.Silver;
        public Color ShadowColor
        {
            get
            {
                return _shadowColor;
            }
            set
            {
                _shadowColor = value;
            }
        }

        /// <summary>
        /// Replacing this collection through the setter moves the CollectionChanged handler and
        /// the bars' handlers over to the new one.
        /// </summary>
        ObservableCollection<Bar> _bars = new ObservableCollection<Bar>();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ObservableCollection<Bar> Bars
        {
            get
            {
                return _bars;
            }
            set
            {
                // Detaching from the old collection first stops its bars from repainting this
                // control after the swap.
                foreach (Bar bar in _bars)
                    bar.PropertyChanged -= item_PropertyChanged;
                _bars.CollectionChanged -= _bars_CollectionChanged;
                _bars = value;
                _bars.CollectionChanged += _bars_CollectionChanged;
                foreach (Bar bar in _bars)
                    bar.PropertyChanged += item_PropertyChanged;
                Invalidate();
            }
        }

        public StackedBar()
        {
            DoubleBuffered = true;
            _bars.CollectionChanged += _bars_CollectionChanged;
        }

        void _bars_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Old items (Remove, Replace) are unsubscribed and new ones (Add, Replace) subscribed.
            // A Reset from Clear names no old items, so the cleared bars keep their handlers.
            if (e.OldItems != null)
            {
                foreach (Bar oldItem in e.OldItems)
                    oldItem.PropertyChanged -= item_PropertyChanged;
            }
            if (e.NewItems != null)
            {
                foreach (Bar newItem in e.NewItems)
                    newItem.PropertyChanged += item_PropertyChanged;
            }
            Invalidate();
        }

        void item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            float totalwidth = 0;

            foreach (var bar in _bars)
            {
                // For example, a Width of 200 and a Percent of 25 give 50 pixels. Percents that
                // sum past 100 run beyond the right edge.
                var barwidth = Width * bar.Percent * 0.01F;

                // One pixel is taken off each segment. Because totalwidth also advances by
                // barwidth - 1, a 50 pixel bar fills x 0 to 49 and the next one starts at 49.
                var size = new SizeF(barwidth - 1, Height - 1);
                var pos = new PointF(totalwidth, 0);

                var region = new RectangleF(pos, size);

                if (DrawShadow)
                {
                    // The shadow is filled first, shifted one pixel right and down, so only its
                    // right and bottom edges show past the fill.
                    var shadow = new RectangleF(PointF.Add(pos, new SizeF(1, 1)), size);
                    using (var brush = new SolidBrush(ShadowColor))
                        e.Graphics.FillRectangle(brush, shadow);
                }

                using (var brush = new SolidBrush(bar.Color))
                    e.Graphics.FillRectangle(brush, region);

                // The StringFormat comes fresh from the Bar and is disposed here.
                using (var brush = new SolidBrush(ForeColor))
                using (var format = bar.StringFormat)
                    if (!string.IsNullOrEmpty(bar.Text))
                    {
                        // With TextOverflow the label is laid out over the whole control.
                        // Otherwise it is drawn inside its segment only when half its measured
                        // width fits; for example, a 60 pixel label needs a segment wider than 30.
                        if (bar.TextOverflow)
                            e.Graphics.DrawString(bar.Text, Font, brush, ClientRectangle, format);
                        else if (e.Graphics.MeasureString(bar.Text, Font).Width / 2 < region.Width)
                            e.Graphics.DrawString(bar.Text, Font, brush, region, format);
                    }

                totalwidth += barwidth - 1;
            }
        }
    }
}
