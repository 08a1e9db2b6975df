/*
 * A modal tool window that can open itself centred over a given control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace OEE_Demo.Controls.Terminal.Forms
{
    public partial class FrmBase : KryptonForm
    {
        public FrmBase()
        {
            InitializeComponent();
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
        }

        public virtual void ShowInCenter(Control control)
        {
            // A control without a parent leaves the form's location unchanged.
            if (control.Parent != null)
            {
                Point point = control.Parent.PointToScreen(control.Location);
                // Centres the form on the control's screen rectangle: a control at (100,200) sized
                // 300x100 with a 200x50 form gives (150,225). The Manual start position set in the
                // designer keeps this location.
                Location = new Point(point.X + (control.Width - Width) / 2, point.Y + (control.Height - Height) / 2);
            }

            ShowDialog(control);
        }
    }
}
