/*
 * Holds one segment of a stacked bar: a percentage share, a fill colour and a label, plus how the
 * label is aligned and whether it may spill outside its segment. Percent, Color and Text call
 * OnPropertyChanged with their own name on every set, even when the value is unchanged. The
 * alignment and overflow properties are plain auto-properties, so changing them raises nothing and
 * does not by itself repaint an owning StackedBar.
 */
using OEE_Demo.Controls.Base;
using System.ComponentModel;
using System.Drawing;

namespace OEE_Demo.Controls.Graphs
{
    public class Bar : BindableComponent
    {
        private float _percent;
        /// <summary>
        /// Read by StackedBar as a percentage of its width, so 25 fills a quarter of it; no range
        /// is enforced here.
        /// </summary>
        [Bindable(true)]
        public float Percent
        {
            get
            {
                return _percent;
            }
            set
            {
                _percent = value;
                OnPropertyChanged("Percent");
            }
        }


        private Color _color;
        [Bindable(true)]
        public Color Color
        {
            get
            {
                return _color;
            }
            set
            {
                _color = value;
                OnPropertyChanged("Color");
            }
        }

        private string _text;
        [Bindable(true)]
        public string Text
        {
            get
            {
                return this._text;
            }
            set
            {
                this._text = value;
                OnPropertyChanged("Text");
            }
        }

        [Category("Alignment")]
        public StringAlignment TextAlignment { get; set; }

        [Category("Alignment")]
        public StringAlignment LineAlignment { get; set; }

        [Category("Alignment")]
        public bool TextOverflow { get; set; }

        [Browsable(false)]
        public StringFormat StringFormat
        {
            get
            {
                // A new StringFormat is built on every read; the caller disposes it.
                return new StringFormat
                {
                    Alignment = this.TextAlignment,
                    LineAlignment = this.LineAlignment,
                };
            }
        }
    }
}
