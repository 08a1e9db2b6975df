namespace OEE_Demo.Controls.Terminal.Forms
{
    partial class FrmDowntimes
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.lbDowntimeNames = new System.Windows.Forms.ListBox();
			this.lblDowntimeName = new System.Windows.Forms.Label();
			this.lblSpan = new System.Windows.Forms.Label();
			this.lblStart = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lbDowntimeNames
			// 
			this.lbDowntimeNames.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbDowntimeNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbDowntimeNames.IntegralHeight = false;
			this.lbDowntimeNames.Items.AddRange(new object[] {
            "Neklasifikovaný prostoj",
            "Seřízení stroje",
            "Výměna formy",
            "Porucha stroje",
            "Chybí materiál",
            "Přestávka"});
			this.lbDowntimeNames.Location = new System.Drawing.Point(0, 72);
			this.lbDowntimeNames.Name = "lbDowntimeNames";
			this.lbDowntimeNames.Size = new System.Drawing.Size(402, 162);
			this.lbDowntimeNames.TabIndex = 0;
			this.lbDowntimeNames.SelectedIndexChanged += new System.EventHandler(this.lbDowntimeNames_SelectedIndexChanged);
			// 
			// lblDowntimeName
			// 
			this.lblDowntimeName.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDowntimeName.Location = new System.Drawing.Point(0, 48);
			this.lblDowntimeName.Name = "lblDowntimeName";
			this.lblDowntimeName.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.lblDowntimeName.Size = new System.Drawing.Size(402, 24);
			this.lblDowntimeName.TabIndex = 1;
			this.lblDowntimeName.Text = "Důvod:";
			this.lblDowntimeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSpan
			// 
			this.lblSpan.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblSpan.Location = new System.Drawing.Point(0, 24);
			this.lblSpan.Name = "lblSpan";
			this.lblSpan.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.lblSpan.Size = new System.Drawing.Size(402, 24);
			this.lblSpan.TabIndex = 2;
			this.lblSpan.Text = "Délka:";
			this.lblSpan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblStart
			// 
			this.lblStart.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblStart.Location = new System.Drawing.Point(0, 0);
			this.lblStart.Name = "lblStart";
			this.lblStart.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.lblStart.Size = new System.Drawing.Size(402, 24);
			this.lblStart.TabIndex = 3;
			this.lblStart.Text = "Začátek:";
			this.lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FrmDowntimes
			// 
			this.ClientSize = new System.Drawing.Size(402, 234);
			this.Controls.Add(this.lbDowntimeNames);
			this.Controls.Add(this.lblDowntimeName);
			this.Controls.Add(this.lblSpan);
			this.Controls.Add(this.lblStart);
			this.Name = "FrmDowntimes";
			this.Text = "Důvod prostoje";
			this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lbDowntimeNames;
        private System.Windows.Forms.Label lblDowntimeName;
        private System.Windows.Forms.Label lblSpan;
        private System.Windows.Forms.Label lblStart;
    }
}
