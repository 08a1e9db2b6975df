/*
 * Gives one OEE object to the bar chart built in the designer: setting it points all four binding
 * sources at that object, and Redraw makes every bound bar reread its values.
 */
using System.Windows.Forms;
using OEE_Demo.Entities;

namespace OEE_Demo.Controls.Oee
{
    public partial class OeeGraph : UserControl
    {
        public OeeGraph()
        {
            InitializeComponent();
        }

        public OEE OEE
        {
            // Returns null until an OEE is assigned, because the designer leaves a type, not an
            // instance, as the data source.
            get { return bsOEE.DataSource as OEE; }

            set
            {
                // A null value is ignored, so the chart keeps showing the previous object.
                if (value != null)
                {
                    bsOEE.DataSource = value;
                    bsAvailability.DataSource = value;
                    bsPerformance.DataSource = value;
                    bsQuality.DataSource = value;
                }
            }
        }

        internal void Redraw()
        {
            bsAvailability.ResetBindings(false);
            bsPerformance.ResetBindings(false);
            bsQuality.ResetBindings(false);
            bsOEE.ResetBindings(false);
        }
    }
}
