/*
 * Draws a ring of spokes that turns while Active. Each timer tick moves _spoke on by one and
 * invalidates, and OnPaint draws every spoke with rising opacity starting from _spoke's position,
 * so the brightest spoke appears to travel round the ring.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace evneNix
{
    /// <summary>
    /// A small spinning-spokes indicator. While Active, a timer advances the lit spoke every
    /// RotationSpeed milliseconds; the spokes fade from Color towards the background.
    /// </summary>
    public class LoadingCircle : Control
    {
        public enum StylePresets { MacOSX, Firefox, IE7, Custom }

        private readonly Timer _timer = new Timer();
        private int _spoke;
        private int _numberSpoke = 10;

        public LoadingCircle()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            _timer.Tick += (s, e) => { _spoke = (_spoke + 1) % NumberSpoke; Invalidate(); };
            RotationSpeed = 80;
        }

        public StylePresets StylePreset { get; set; } = StylePresets.Custom;
        public Color Color { get; set; } = Color.DarkGray;
        public int InnerCircleRadius { get; set; } = 8;
        public int OuterCircleRadius { get; set; } = 10;
        public int SpokeThickness { get; set; } = 4;
        /// <summary>
        /// Kept at least 1, so the modulo and divisions in the tick and in OnPaint never divide by
        /// zero.
        /// </summary>
        public int NumberSpoke { get => _numberSpoke; set => _numberSpoke = Math.Max(1, value); }
        /// <summary>
        /// Stored in the timer's Interval, which accepts only positive values; smaller values
        /// become 1.
        /// </summary>
        public int RotationSpeed { get => _timer.Interval; set => _timer.Interval = Math.Max(1, value); }

        public bool Active
        {
            get => _timer.Enabled;
            // Repainting on change makes switching off clear the spokes, because OnPaint draws
            // nothing while inactive.
            set { _timer.Enabled = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!Active) return;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            var centre = new PointF(Width / 2f, Height / 2f);
            for (int i = 0; i < NumberSpoke; i++)
            {
                // With 10 spokes and _spoke at 3, i = 0 draws at position 3 with alpha 25 and i =
                // 9 draws at position 2 with alpha 255, so the brightest spoke sits just behind
                // the faintest.
                double angle = 2 * Math.PI * ((_spoke + i) % NumberSpoke) / NumberSpoke;
                int alpha = 255 * (i + 1) / NumberSpoke;
                using (var pen = new Pen(Color.FromArgb(alpha, Color), SpokeThickness) { StartCap = LineCap.Round, EndCap = LineCap.Round })
                {
                    // Spokes start at half of InnerCircleRadius from the centre and end at
                    // OuterCircleRadius; with the defaults they run from 4 to 10 pixels out.
                    var inner = new PointF(centre.X + InnerCircleRadius * (float)Math.Cos(angle) / 2, centre.Y + InnerCircleRadius * (float)Math.Sin(angle) / 2);
                    var outer = new PointF(centre.X + OuterCircleRadius * (float)Math.Cos(angle), centre.Y + OuterCircleRadius * (float)Math.Sin(angle));
                    e.Graphics.DrawLine(pen, inner, outer);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
