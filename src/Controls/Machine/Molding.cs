using OEE_Demo.Dto;
using OEE_Demo.Entities;
using OEE_Demo.Interfaces;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OEE_Demo.Controls.Machine
{
    /// <summary>
    /// Simulovaný vstřikolis: animuje pracovní cyklus, každým průchodem posledním snímkem vyrobí
    /// kus a zapisuje prostoje a vady, které zadá obsluha.
    /// </summary>
    public class Molding : UserControl, IDeviceController, IProductionController, IDowntimeController, IScrapController
    {
        /// <summary>
        /// Frames of one cycle; the animation art is missing, so each is a blank placeholder.
        /// </summary>
        private const int FrameCount = 8;

        private readonly Frames _frames = new Frames();
        private int _frameIndex;
        private DateTime _lastPiece;

        /// <summary>
        /// The downtime of the current stop; null while the machine runs.
        /// </summary>
        private Downtime _openDowntime;

        private Timer _cycleTimer;
        private IContainer components;

        public Device Device { get; set; }
        public Production Production { get; set; }
        public Downtimes Downtimes { get; set; }
        public Scraps Scraps { get; set; }

        public Molding()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!this.DesignMode)
            {
                for (int i = 0; i < FrameCount; i++)
                    _frames.Add(new Bitmap(Math.Max(1, Width), Math.Max(1, Height)));
                _frames.Recalculate(Production.ProductionCycle);
                _cycleTimer.Interval = (int)_frames.TimeStep;
                _lastPiece = DateTime.Now;
                _cycleTimer.Start();
            }
        }

        private void _cycleTimer_Tick(object sender, EventArgs e)
        {
            _frameIndex = (_frameIndex + 1) % _frames.Count;
            this.BackgroundImage = _frames[_frameIndex].Image;
            // Each pass through the last frame makes one piece.
            if (_frameIndex == _frames.Count - 1)
            {
                DateTime now = DateTime.Now;
                Device.Counter++;
                Device.Cycle = (now - _lastPiece).TotalSeconds;
                _lastPiece = now;
            }
        }

        /// <summary>
        /// Halts the cycle and opens a downtime starting now.
        /// </summary>
        public void StopMachine()
        {
            if (!_cycleTimer.Enabled)
                return;
            _cycleTimer.Stop();
            Device.Cycle = 0;
            _openDowntime = new Downtime(DateTime.Now);
            Downtimes.Add(_openDowntime);
        }

        /// <summary>
        /// Ends the open downtime now and resumes the cycle.
        /// </summary>
        public void StartMachine()
        {
            if (_openDowntime == null)
                return;
            _openDowntime.End = DateTime.Now;
            _openDowntime = null;
            _cycleTimer.Start();
        }

        /// <summary>
        /// Rejects one piece: a scrap stamped now.
        /// </summary>
        public void RejectPiece()
        {
            Scraps.Add(new Scrap(DateTime.Now));
            Device.Scraps++;
        }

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._cycleTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // _cycleTimer
            // 
            this._cycleTimer.Tick += new System.EventHandler(this._cycleTimer_Tick);
            // 
            // Molding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Name = "Molding";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
