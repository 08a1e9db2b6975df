namespace OEE_Demo.Controls.Terminal.Forms
{
    partial class FrmScraps
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.lbScrapNames = new System.Windows.Forms.ListBox();
			this.lblScrapName = new System.Windows.Forms.Label();
			this.lblTimeStamp = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lbScrapNames
			// 
			this.lbScrapNames.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbScrapNames.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lbScrapNames.IntegralHeight = false;
			this.lbScrapNames.Items.AddRange(new object[] {
            "Neotypovaná vada",
            "Nedostřik",
            "Propadliny",
            "Otřepy",
            "Spálenina",
            "Deformace"});
			this.lbScrapNames.Location = new System.Drawing.Point(0, 48);
			this.lbScrapNames.Name = "lbScrapNames";
			this.lbScrapNames.Size = new System.Drawing.Size(402, 186);
			this.lbScrapNames.TabIndex = 0;
			this.lbScrapNames.SelectedIndexChanged += new System.EventHandler(this.lbScrapNames_SelectedIndexChanged);
			// 
			// lblScrapName
			// 
			this.lblScrapName.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblScrapName.Location = new System.Drawing.Point(0, 24);
			this.lblScrapName.Name = "lblScrapName";
			this.lblScrapName.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.lblScrapName.Size = new System.Drawing.Size(402, 24);
			this.lblScrapName.TabIndex = 1;
			this.lblScrapName.Text = "Typ vady:";
			this.lblScrapName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTimeStamp
			// 
			this.lblTimeStamp.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTimeStamp.Location = new System.Drawing.Point(0, 0);
			this.lblTimeStamp.Name = "lblTimeStamp";
			this.lblTimeStamp.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.lblTimeStamp.Size = new System.Drawing.Size(402, 24);
			this.lblTimeStamp.TabIndex = 2;
			this.lblTimeStamp.Text = "Čas vzniku:";
			this.lblTimeStamp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FrmScraps
			// 
			this.ClientSize = new System.Drawing.Size(402, 234);
			this.Controls.Add(this.lbScrapNames);
			this.Controls.Add(this.lblScrapName);
			this.Controls.Add(this.lblTimeStamp);
			this.Name = "FrmScraps";
			this.Text = "Typ vady";
			this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lbScrapNames;
        private System.Windows.Forms.Label lblScrapName;
        private System.Windows.Forms.Label lblTimeStamp;
    }
}
