using System;
using OEE_Demo.Interfaces;

namespace OEE_Demo.Controls.Terminal.Forms
{
    /// <summary>
    /// Lets the operator set the type of a rejected piece.
    /// </summary>
    public partial class FrmScraps : FrmBase
    {
        public FrmScraps()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The scrap to type; null when the grid has no current row, and then nothing is changed.
        /// </summary>
        public IScrap Scrap { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Scrap != null)
            {
                lblTimeStamp.Text = $"Čas vzniku: {Scrap.TimeStamp}";
                lblScrapName.Text = $"Typ vady: {Scrap.ScrapName}";
            }
        }

        private void lbScrapNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbScrapNames.SelectedItem == null)
                return;
            if (Scrap != null)
                Scrap.ScrapName = (string)lbScrapNames.SelectedItem;
            Close();
        }
    }
}
