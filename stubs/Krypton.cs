// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit and .Navigator), which can't
// be had here. Only the members that MTrack, FrmBase and the dialogs use. The navigator shows its
// pages one at a time behind a bar of page buttons, the groups show their caption above their
// panel; the palette and style settings are accepted and not drawn.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum ButtonStyle { ButtonSpec }
    public enum DataGridViewStyle { Custom1 }
    public enum GridStyle { Custom1 }
    public enum HeaderStyle { Secondary }
    public enum InheritBool { False }
    public enum PaletteBackStyle { PanelClient, PanelCustom1, PanelAlternate }
    public enum PaletteBorderStyle { HeaderSecondary, ControlGroupBox }
    public enum PaletteDrawBorders { All }
    public enum TabBorderStyle { OneNote }
    public enum TabStyle { Custom2 }
    public enum VisualOrientation { Bottom }

    /// <summary>
    /// Adds nothing to Form in this stub, so the window keeps the system frame instead of Krypton's
    /// palette-drawn chrome.
    /// </summary>
    public class KryptonForm : Form
    {
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DataGridViewStyles
    {
        public DataGridViewStyle Style { get; set; }
        public PaletteBackStyle StyleBackground { get; set; }
        public GridStyle StyleColumn { get; set; }
        public GridStyle StyleDataCells { get; set; }
        public GridStyle StyleRow { get; set; }
    }

    public class KryptonDataGridView : DataGridView
    {
        /// <summary>
        /// GridStyles is stored but not applied, so the grid keeps plain DataGridView styling.
        /// </summary>
        public DataGridViewStyles GridStyles { get; } = new DataGridViewStyles();
    }

    public class KryptonDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
    }

    public class HeaderValues
    {
        public string Heading { get; set; }
        public Image Image { get; set; }
    }

    /// <summary>
    /// A bordered group that shows its caption in a band above its Panel.
    /// </summary>
    public abstract class CaptionedGroup : Control, ISupportInitialize
    {
        public KryptonPanel Panel { get; } = new KryptonPanel { Dock = DockStyle.Fill };

        /// <summary>
        /// The caption text, or null when no caption is shown.
        /// </summary>
        protected abstract string Caption { get; }

        protected CaptionedGroup()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            Controls.Add(Panel);
        }

        public void BeginInit() { }

        /// <summary>
        /// A heading set, cleared or hidden after EndInit keeps the old band height in this stub,
        /// whereas Krypton lays the group out again when the value changes.
        /// </summary>
        public void EndInit()
        {
            // The caption band is known only once the designer has set the values.
            Padding = new Padding(1, Caption == null ? 1 : Font.Height + 6, 1, 1);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            if (Caption == null)
                return;
            var band = new Rectangle(1, 1, Width - 2, Padding.Top - 1);
            e.Graphics.FillRectangle(Brushes.LightSteelBlue, band);
            using (var font = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, Caption, font, band, Color.MidnightBlue, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class KryptonHeaderGroup : CaptionedGroup
    {
        public HeaderValues ValuesPrimary { get; } = new HeaderValues();
        public PaletteBackStyle GroupBackStyle { get; set; }
        public PaletteBorderStyle GroupBorderStyle { get; set; }
        public HeaderStyle HeaderStylePrimary { get; set; }
        /// <summary>
        /// The secondary header and ValuesPrimary.Image are never drawn in this stub, whatever is
        /// set; Krypton draws them when visible and set.
        /// </summary>
        public bool HeaderVisibleSecondary { get; set; }

        protected override string Caption => ValuesPrimary.Heading;
    }

    public class KryptonGroupBox : CaptionedGroup
    {
        public HeaderValues Values { get; } = new HeaderValues();
        /// <summary>
        /// CaptionOverlap is ignored: the caption sits in a band inside the border, where Krypton
        /// lets it overlap the border line.
        /// </summary>
        public double CaptionOverlap { get; set; }
        public bool CaptionVisible { get; set; } = true;

        protected override string Caption => CaptionVisible ? Values.Heading : null;
    }
}

namespace ComponentFactory.Krypton.Navigator
{
    using ComponentFactory.Krypton.Toolkit;

    public enum BarItemSizing { SameWidthAndHeight }
    public enum ButtonDisplay { Hide }
    public enum ButtonDisplayLogic { None }
    public enum MapKryptonPageImage { Large }
    public enum MapKryptonPageText { TextTitle }

    public class KryptonPage : Panel, ISupportInitialize
    {
        public Size AutoHiddenSlideSize { get; set; }
        public int Flags { get; set; }
        public bool LastVisibleSet { get; set; }
        public string ToolTipTitle { get; set; }
        public string UniqueName { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class NavigatorBar
    {
        public VisualOrientation BarOrientation { get; set; }
        public ButtonStyle CheckButtonStyle { get; set; }
        public Size ItemMinimumSize { get; set; } = new Size(100, 24);
        public BarItemSizing ItemSizing { get; set; }
        public TabBorderStyle TabBorderStyle { get; set; }
        public TabStyle TabStyle { get; set; }
    }

    public class NavigatorButton
    {
        public ButtonDisplayLogic ButtonDisplayLogic { get; set; }
        public ButtonDisplay CloseButtonDisplay { get; set; }
    }

    public class NavigatorGroup
    {
        public PaletteBackStyle GroupBackStyle { get; set; }
        public PaletteBorderStyle GroupBorderStyle { get; set; }
    }

    public class NavigatorHeader
    {
        public HeaderStyle HeaderStyleBar { get; set; }
        public HeaderStyle HeaderStylePrimary { get; set; }
        public HeaderStyle HeaderStyleSecondary { get; set; }
        public bool HeaderVisibleBar { get; set; }
        public bool HeaderVisiblePrimary { get; set; }
        public bool HeaderVisibleSecondary { get; set; }
    }

    public class NavigatorOutlookFull
    {
        public MapKryptonPageText OverflowMapText { get; set; }
        public MapKryptonPageImage StackMapImage { get; set; }
        public MapKryptonPageText StackMapText { get; set; }
    }

    public class NavigatorOutlook
    {
        public PaletteBorderStyle BorderEdgeStyle { get; set; }
        public NavigatorOutlookFull Full { get; } = new NavigatorOutlookFull();
        public ButtonStyle OverflowButtonStyle { get; set; }
        public bool ShowDropDownButton { get; set; }
    }

    public class PaletteBorder
    {
        public InheritBool Draw { get; set; }
        public PaletteDrawBorders DrawBorders { get; set; }
        public int Width { get; set; }
    }

    public class PaletteTab
    {
        public PaletteBorder Border { get; } = new PaletteBorder();
    }

    public class NavigatorOverrideFocus
    {
        public PaletteTab Tab { get; } = new PaletteTab();
    }

    public class NavigatorPanel
    {
        public PaletteBackStyle PanelBackStyle { get; set; }
    }

    public class NavigatorStack
    {
        public PaletteBorderStyle BorderEdgeStyle { get; set; }
    }

    public class KryptonPageCollection : Collection<KryptonPage>
    {
        internal event Action<int, KryptonPage> Inserted;

        public void AddRange(KryptonPage[] pages)
        {
            foreach (var page in pages)
                Add(page);
        }

        /// <summary>
        /// Only insertion is passed on: removing or replacing a page leaves its panel and button in
        /// the navigator in this stub, while Krypton updates both.
        /// </summary>
        protected override void InsertItem(int index, KryptonPage item)
        {
            base.InsertItem(index, item);
            Inserted?.Invoke(index, item);
        }
    }

    /// <summary>
    /// Shows the selected page above a bar with one button a page; a click on a button selects
    /// its page.
    /// </summary>
    public class KryptonNavigator : Control, ISupportInitialize
    {
        private readonly Panel _content = new Panel { Dock = DockStyle.Fill };
        private readonly FlowLayoutPanel _bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, WrapContents = false };
        /// <summary>
        /// Starts at -1 and stays there as pages are added, so no page shows until SelectedIndex is
        /// set; Krypton selects the first page added.
        /// </summary>
        private int _selectedIndex = -1;

        public bool AllowPageReorder { get; set; }
        public bool AllowTabFocus { get; set; }
        public NavigatorBar Bar { get; } = new NavigatorBar();
        public NavigatorButton Button { get; } = new NavigatorButton();
        public NavigatorGroup Group { get; } = new NavigatorGroup();
        public NavigatorHeader Header { get; } = new NavigatorHeader();
        public NavigatorOutlook Outlook { get; } = new NavigatorOutlook();
        public NavigatorOverrideFocus OverrideFocus { get; } = new NavigatorOverrideFocus();
        public KryptonPageCollection Pages { get; } = new KryptonPageCollection();
        public NavigatorPanel Panel { get; } = new NavigatorPanel();
        public NavigatorStack Stack { get; } = new NavigatorStack();

        public KryptonNavigator()
        {
            // The bar is added last so that it docks first and the pages fill what is left.
            Controls.Add(_content);
            Controls.Add(_bar);
            Pages.Inserted += Pages_Inserted;
        }

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                _selectedIndex = value;
                for (int i = 0; i < Pages.Count; i++)
                {
                    Pages[i].Visible = i == value;
                    ((RadioButton)_bar.Controls[i]).Checked = i == value;
                }
            }
        }

        private void Pages_Inserted(int index, KryptonPage page)
        {
            page.Dock = DockStyle.Fill;
            page.Visible = index == _selectedIndex;
            _content.Controls.Add(page);

            // The button's text is copied once from page.Text, so a later change to the page text
            // is not shown, unlike Krypton.
            var button = new RadioButton
            {
                Appearance = Appearance.Button,
                AutoCheck = false,
                Checked = page.Visible,
                Size = Bar.ItemMinimumSize,
                Text = page.Text,
                TextAlign = ContentAlignment.MiddleCenter,
            };
            button.Click += (sender, e) => SelectedIndex = Pages.IndexOf(page);
            _bar.Controls.Add(button);
            _bar.Controls.SetChildIndex(button, index);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
