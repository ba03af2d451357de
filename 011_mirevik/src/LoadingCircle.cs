/*
 * Animates a ring of spokes. A Windows Forms timer advances a rotation offset and repaints the
 * control. OnPaint then draws NumberSpoke rounded lines from InnerCircleRadius to
 * OuterCircleRadius around the centre, shifted by that offset, with alpha fading along the ring
 * while Active is set.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// A busy indicator: spokes around a circle, drawn in Color with fading ends, turning while
    /// Active. The main window shows it, coloured by state, in its status tool.
    /// </summary>
    public class LoadingCircle : Control
    {
        public enum StylePresets { MacOSX, Firefox, IE7, Custom }

        private readonly Timer timer = new Timer();
        private int offset;

        public LoadingCircle()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
            // Each tick moves the ring one spoke position and wraps, so with 12 spokes the offset
            // runs from 0 to 11. Math.Max keeps a NumberSpoke of 0 from dividing by zero here.
            timer.Tick += (s, e) => { offset = (offset + 1) % Math.Max(1, NumberSpoke); Invalidate(); };
            RotationSpeed = 80;
        }

        public Color Color { get; set; } = Color.DarkGray;
        public int InnerCircleRadius { get; set; } = 5;
        public int OuterCircleRadius { get; set; } = 11;
        public int NumberSpoke { get; set; } = 12;
        public int SpokeThickness { get; set; } = 2;
        /// <summary>
        /// Values below 1 are raised to 1 because a Windows Forms timer rejects intervals under 1
        /// ms.
        /// </summary>
        public int RotationSpeed { get => timer.Interval; set => timer.Interval = Math.Max(1, value); }
        public StylePresets StylePreset { get; set; }

        public bool Active
        {
            get => timer.Enabled;
            // The control is invalidated at once, so stopping immediately redraws every spoke
            // fully opaque.
            set { timer.Enabled = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            var centre = new PointF(Width / 2f, Height / 2f);
            for (int i = 0; i < NumberSpoke; i++)
            {
                // Spoke i is drawn at position (i + offset) mod NumberSpoke. With 12 spokes and
                // offset 3, spoke 0 lands at 2π·3/12, which points straight down in screen
                // coordinates.
                double angle = 2 * Math.PI * ((i + offset) % NumberSpoke) / NumberSpoke;
                // While active, alpha rises with i: the first of 12 spokes gets 255·1/12 = 21 and
                // the last gets 255, which gives the fading tail. A spoke count of 0 skips the
                // loop entirely.
                int alpha = Active ? 255 * (i + 1) / NumberSpoke : 255;
                using (var pen = new Pen(Color.FromArgb(alpha, Color), SpokeThickness) { StartCap = LineCap.Round, EndCap = LineCap.Round })
                    e.Graphics.DrawLine(pen,
                        centre.X + InnerCircleRadius * (float)Math.Cos(angle), centre.Y + InnerCircleRadius * (float)Math.Sin(angle),
                        centre.X + OuterCircleRadius * (float)Math.Cos(angle), centre.Y + OuterCircleRadius * (float)Math.Sin(angle));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
