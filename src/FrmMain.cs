using System;
using ComponentFactory.Krypton.Toolkit;

namespace OEE_Demo
{
    /// <summary>
    /// The molding machine beside the MTrack terminal that watches it, with the operator's
    /// actions on the machine.
    /// </summary>
    public partial class FrmMain : KryptonForm
    {
        public FrmMain()
        {
            InitializeComponent();
            // The terminal must have the machine before it loads.
            mTrack.Initialize(molding);
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            molding.StopMachine();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            molding.StartMachine();
        }

        private void btnReject_Click(object sender, EventArgs e)
        {
            molding.RejectPiece();
        }
    }
}
