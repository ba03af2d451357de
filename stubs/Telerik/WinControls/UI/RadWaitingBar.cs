// Stand-in for Telerik's RadWaitingBar (Telerik is not served): a control that shows a turning ring of dots while waiting is on; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadWaitingBar : Control, ISupportInitialize
    {
        readonly Timer timer = new Timer { Interval = 100 };
        int step;
        public RadWaitingBar() { DoubleBuffered = true; timer.Tick += (s, e) => { step++; Invalidate(); }; }
        public List<FadingRingWaitingBarIndicatorElement> WaitingIndicators { get; } = new List<FadingRingWaitingBarIndicatorElement>();
        /// <summary>How far the ring moves on each tick.</summary>
        public int WaitingStep { get; set; } = 1;
        /// <summary>
        /// WaitingStyle and WaitingIndicators are ignored here and the ring of dots is always
        /// drawn, unlike Telerik's bar, which draws the style that is set.
        /// </summary>
        public Telerik.WinControls.Enumerations.WaitingBarStyles WaitingStyle { get; set; }
        public bool IsWaiting => timer.Enabled;
        public void StartWaiting() => timer.Start();
        public void StopWaiting() { timer.Stop(); Invalidate(); }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!IsWaiting) return;
            const int dots = 8;
            float radius = Math.Min(Width, Height) / 2f - 4, cx = Width / 2f, cy = Height / 2f;
            for (int i = 0; i < dots; i++)
            {
                double angle = 2 * Math.PI * ((i + step * Math.Max(WaitingStep, 1) / 8) % dots) / dots;
                using (var brush = new SolidBrush(Color.FromArgb(40 + 215 * i / dots, ForeColor)))
                    e.Graphics.FillEllipse(brush, cx + radius * (float)Math.Cos(angle) - 3, cy + radius * (float)Math.Sin(angle) - 3, 6, 6);
            }
        }

        protected override void Dispose(bool disposing) { if (disposing) timer.Dispose(); base.Dispose(disposing); }
    }
}
