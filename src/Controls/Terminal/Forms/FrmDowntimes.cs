using System;
using OEE_Demo.Interfaces;

namespace OEE_Demo.Controls.Terminal.Forms
{
    /// <summary>
    /// Lets the operator set the reason of a downtime.
    /// </summary>
    public partial class FrmDowntimes : FrmBase
    {
        public FrmDowntimes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The downtime to explain; null when the grid has no current row, and then nothing is
        /// changed.
        /// </summary>
        public IDowntime Downtime { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Downtime != null)
            {
                lblStart.Text = $"Začátek: {Downtime.Start}";
                lblSpan.Text = $"Délka: {Downtime.Span}";
                lblDowntimeName.Text = $"Důvod: {Downtime.DowntimeName}";
            }
        }

        private void lbDowntimeNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbDowntimeNames.SelectedItem == null)
                return;
            if (Downtime != null)
                Downtime.DowntimeName = (string)lbDowntimeNames.SelectedItem;
            Close();
        }
    }
}
