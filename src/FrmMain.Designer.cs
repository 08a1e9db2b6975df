namespace OEE_Demo
{
    partial class FrmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.mTrack = new OEE_Demo.Controls.Terminal.MTrack();
			this.pnlMachine = new System.Windows.Forms.Panel();
			this.btnReject = new System.Windows.Forms.Button();
			this.btnStart = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.molding = new OEE_Demo.Controls.Machine.Molding();
			this.pnlMachine.SuspendLayout();
			this.SuspendLayout();
			// 
			// mTrack
			// 
			this.mTrack.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mTrack.Location = new System.Drawing.Point(0, 0);
			this.mTrack.Name = "mTrack";
			this.mTrack.Size = new System.Drawing.Size(636, 576);
			this.mTrack.TabIndex = 0;
			// 
			// pnlMachine
			// 
			this.pnlMachine.Controls.Add(this.btnReject);
			this.pnlMachine.Controls.Add(this.btnStart);
			this.pnlMachine.Controls.Add(this.btnStop);
			this.pnlMachine.Controls.Add(this.molding);
			this.pnlMachine.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlMachine.Location = new System.Drawing.Point(636, 0);
			this.pnlMachine.Name = "pnlMachine";
			this.pnlMachine.Size = new System.Drawing.Size(180, 576);
			this.pnlMachine.TabIndex = 1;
			// 
			// btnReject
			// 
			this.btnReject.Location = new System.Drawing.Point(10, 260);
			this.btnReject.Name = "btnReject";
			this.btnReject.Size = new System.Drawing.Size(160, 40);
			this.btnReject.TabIndex = 3;
			this.btnReject.Text = "Vyřadit kus";
			this.btnReject.UseVisualStyleBackColor = true;
			this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
			// 
			// btnStart
			// 
			this.btnStart.Location = new System.Drawing.Point(10, 210);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(160, 40);
			this.btnStart.TabIndex = 2;
			this.btnStart.Text = "Spustit stroj";
			this.btnStart.UseVisualStyleBackColor = true;
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// btnStop
			// 
			this.btnStop.Location = new System.Drawing.Point(10, 160);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(160, 40);
			this.btnStop.TabIndex = 1;
			this.btnStop.Text = "Zastavit stroj";
			this.btnStop.UseVisualStyleBackColor = true;
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// molding
			// 
			this.molding.Location = new System.Drawing.Point(10, 44);
			this.molding.Name = "molding";
			this.molding.Size = new System.Drawing.Size(160, 106);
			this.molding.TabIndex = 0;
			// 
			// FrmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(816, 576);
			this.Controls.Add(this.mTrack);
			this.Controls.Add(this.pnlMachine);
			this.Name = "FrmMain";
			this.Text = "OEE Demo";
			this.pnlMachine.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

        private OEE_Demo.Controls.Terminal.MTrack mTrack;
        private System.Windows.Forms.Panel pnlMachine;
        private OEE_Demo.Controls.Machine.Molding molding;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnReject;
    }
}
