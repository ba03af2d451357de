/*
 * Provides the shared animation clock, palette, display scale and drawing helpers behind the
 * custom controls, plus the status glyph and logo controls. Anim runs one 15 ms WinForms timer
 * whose ticks fan out to subscribers. Each AnimatedControl subscribes on construction, asks its
 * subclass whether it is still animating, and invalidates itself if so. GlyphModel holds a status
 * mode and a progress value; Glyph advances it on each tick and paints it using the Draw and Pal
 * helpers.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace melbeRel.Shared
{
    /// <summary>All continuous motion rides this step clock; its timer runs only while a
    /// handler is attached.</summary>
    internal static class Anim
    {
        /// <summary>
        /// Interval of 15 ms, roughly 66 ticks per second; the timer starts when a handler is added
        /// and stops when the last is removed.
        /// </summary>
        private static readonly Timer Timer = CreateTimer();
        private static readonly System.Diagnostics.Stopwatch Clock = System.Diagnostics.Stopwatch.StartNew();
        private static EventHandler _tick;

        /// <summary>
        /// Milliseconds from a Stopwatch, so timing does not depend on how regularly the timer
        /// fires.
        /// </summary>
        public static double Now => Clock.Elapsed.TotalMilliseconds;

        public static event EventHandler Tick
        {
            add { _tick += value; Timer.Start(); }
            remove { _tick -= value; if (_tick == null) Timer.Stop(); }
        }

        private static Timer CreateTimer()
        {
            var t = new Timer { Interval = 15 };
            t.Tick += (s, e) => _tick?.Invoke(s, e);
            return t;
        }

        /// <summary>
        /// Every easing below clamps first, so out-of-range times give the end values.
        /// </summary>
        public static double Clamp(double t) => t < 0 ? 0 : t > 1 ? 1 : t;

        /// <summary>Cubic ease-out: fast start, gentle settle — the primary entrance curve.</summary>
        public static double EaseOut(double t) { t = Clamp(t); return 1 - Math.Pow(1 - t, 3); }

        /// <summary>Slight overshoot for badges and check marks.</summary>
        public static double EaseOutBack(double t)
        {
            t = Clamp(t);
            const double c1 = 1.70158, c3 = c1 + 1;
            // Example: t = 0.7 gives about 1.08, so the curve overshoots past 1 and settles back
            // to exactly 1 at t = 1; at t = 0 it is 0.
            return 1 + c3 * Math.Pow(t - 1, 3) + c1 * Math.Pow(t - 1, 2);
        }

        public static void Run(int ms, Action<double> step, Action done = null)
        {
            double start = Now;
            EventHandler h = null;
            h = (s, e) =>
            {
                // The first step call comes on the next tick. With ms = 300, a tick at 150 ms
                // passes 0.5, and the first tick at or past 300 ms passes 1, detaches, then calls
                // done.
                double t = Clamp((Now - start) / ms);
                step(t);
                if (t >= 1) { Tick -= h; done?.Invoke(); }
            };
            Tick += h;
        }

        public static void Later(int ms, Action a)
        {
            // One-shot timer with a delay of at least 1 ms; it stops and disposes itself before
            // running the action, so the action runs once.
            var t = new Timer { Interval = Math.Max(1, ms) };
            t.Tick += (s, e) => { t.Stop(); t.Dispose(); a(); };
            t.Start();
        }
    }

    internal abstract class AnimatedControl : Control
    {
        protected float Sc => Dpi.Scale;

        protected AnimatedControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                     ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Pal.Bg;
            // Subscribing here keeps the shared timer running as long as any of these controls is
            // alive, whether or not it is animating.
            Anim.Tick += OnAnimTick;
        }

        private void OnAnimTick(object s, EventArgs e)
        {
            // Animate runs before the Visible test, so a hidden control's model still advances;
            // only the repaint is skipped.
            if (!IsDisposed && IsHandleCreated && Animate() && Visible) Invalidate();
        }

        /// <summary>Advance internal timeline; return true while a repaint is needed.</summary>
        protected abstract bool Animate();

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing lets the shared timer stop once no control or Run remains attached.
            Anim.Tick -= OnAnimTick;
            base.Dispose(disposing);
        }
    }

    /// <summary>Display scale factor, measured from the desktop; hosts may override it.</summary>
    internal static class Dpi
    {
        private static float Measure()
        {
            // Reads the screen device context's horizontal DPI relative to 96; for example, 144
            // DPI gives 1.5.
            using (var g = System.Drawing.Graphics.FromHwnd(IntPtr.Zero)) return g.DpiX / 96f;
        }

        /// <summary>
        /// Measured once on first use of the class; a host can assign another factor, which later
        /// paints pick up through Sc.
        /// </summary>
        public static float Scale { get; set; } = Measure();
    }

    internal static class Pal
    {
        public static readonly Color Accent  = Color.FromArgb(0x0F, 0x6C, 0xBD);
        public static readonly Color Success = Color.FromArgb(0x10, 0x7C, 0x10);
        public static readonly Color Fail    = Color.FromArgb(0xC4, 0x2B, 0x1C);
        public static readonly Color Warn    = Color.FromArgb(0xCA, 0x80, 0x00);
        public static readonly Color Text    = Color.FromArgb(0x1B, 0x1B, 0x1B);
        public static readonly Color Sub     = Color.FromArgb(0x61, 0x61, 0x61);
        public static readonly Color Track   = Color.FromArgb(0xE0, 0xE0, 0xE0);
        public static readonly Color Bg      = Color.White;
        /// <summary>
        /// Scales the clamped 0..1 opacity to 0..255 and truncates, so 0.5 gives 127.
        /// </summary>
        public static Color Alpha(Color c, double a) => Color.FromArgb((int)(255 * Anim.Clamp(a)), c);
    }

    internal static class Draw
    {
        public static void Prep(Graphics g)
        {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
        }

        public static RectangleF Offset(RectangleF r, float dy) => new RectangleF(r.X, r.Y + dy, r.Width, r.Height);

        // ---- Assets ----
        public const string LogoResource = "melbeRel.Logo.png";
        private static bool _logoLoaded;
        private static Image _logo;

        /// <summary>Pre-scaled to 900px wide so the per-paint bicubic downsample
        /// works from a close source instead of the full original.</summary>
        public static Image Logo
        {
            get
            {
                // The flag is set before loading, so a failed load leaves null and is not retried.
                if (!_logoLoaded) { _logoLoaded = true; _logo = LoadLogo(); }
                return _logo;
            }
        }

        private static Image LoadLogo()
        {
            try
            {
                // Looks for the resource in the entry assembly first, then in the assembly holding
                // Draw.
                using (var st = (System.Reflection.Assembly.GetEntryAssembly()?.GetManifestResourceStream(LogoResource))
                    ?? typeof(Draw).Assembly.GetManifestResourceStream(LogoResource))
                {
                    if (st == null) return null;
                    using (var full = Image.FromStream(st))
                    {
                        const int w = 900;
                        // Keeps the aspect ratio with integer math: an 1800 by 600 source becomes
                        // 900 by 300.
                        int h = full.Height * w / full.Width;
                        var small = new Bitmap(w, h);
                        using (var g = Graphics.FromImage(small))
                        {
                            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                            g.DrawImage(full, 0, 0, w, h);
                        }
                        return small;
                    }
                }
            }
            catch { return null; }
        }
        public static Icon AppIcon()
        {
            try { return Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath); }
            catch { return null; }
        }

        /// <summary>Stroke a polyline over the given 0..1 arc-length fraction (check-mark draw-on).</summary>
        public static void PartialPolyline(Graphics g, Pen p, PointF[] pts, double t)
        {
            // Values at or below 0 draw nothing and values above 1 draw the whole line, so callers
            // can pass shifted or scaled times to sequence strokes.
            if (t <= 0) return;
            var segs = pts.Zip(pts.Skip(1), (a, b) => Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y))).ToArray();
            double remaining = segs.Sum() * Anim.Clamp(t);
            // Whole segments are drawn while the remaining length covers them, and the next is
            // drawn in part. Example: segments 3 and 4 with t = 0.5 leave 3.5, so the second is
            // drawn to 0.125 of its length.
            for (int i = 0; i < segs.Length && remaining > 0; remaining -= segs[i], i++)
            {
                float f = (float)Math.Min(1, remaining / segs[i]);
                var a = pts[i]; var b = pts[i + 1];
                g.DrawLine(p, a, new PointF(a.X + (b.X - a.X) * f, a.Y + (b.Y - a.Y) * f));
            }
        }
    }

    internal sealed class GlyphModel
    {
        public GlyphMode Mode { get; private set; }
        private double? _target;
        private double _shown;
        private double _modeAt = -1e9;

        public static GlyphMode From(OutcomeKind k)
            => k == OutcomeKind.Success ? GlyphMode.Done
             : k == OutcomeKind.Failure ? GlyphMode.Failed
             : k == OutcomeKind.Blocked ? GlyphMode.Warning
             : GlyphMode.Active;

        public void Set(GlyphMode m)
        {
            if (m == Mode) return;
            Mode = m;
            _modeAt = Anim.Now;
        }

        public void SetProgress(double? p)
        {
            // The shown value restarts at 0 when switching into or out of indeterminate progress,
            // so a new determinate run fills from empty.
            if (p == null || _target == null) _shown = 0;
            _target = p;
        }

        /// <summary>Advance; return true while still animating.</summary>
        public bool Advance()
        {
            bool moving = false;
            if (_target is double t)
            {
                // Closes 16% of the gap per tick: going from 0 toward 1 shows 0.16 after one tick
                // and about 0.29 after two, stopping within 0.0005.
                if (Math.Abs(t - _shown) > 0.0005) { _shown += (t - _shown) * 0.16; moving = true; }
            }
            // Active and Ready animate continuously; other modes animate for 800 ms after a
            // change, covering the badge pop, halo and strokes.
            return moving || Mode == GlyphMode.Active || Mode == GlyphMode.Ready || Anim.Now - _modeAt < 800;
        }

        public void Paint(Graphics g, RectangleF box, float th, Color accent, Font percentFont = null, float ringScale = 0.78f)
        {
            // Leaves room for the stroke and 2 px before scaling. Example: a 40 by 40 box with
            // thickness 2.5 gives (40 - 4.5) × 0.78 ≈ 27.7.
            float d = (Math.Min(box.Width, box.Height) - th - 2) * ringScale;
            var r = new RectangleF(box.X + (box.Width - d) / 2, box.Y + (box.Height - d) / 2, d, d);
            float cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2;
            double ta = Anim.Now - _modeAt;
            switch (Mode)
            {
                case GlyphMode.Pending:
                    using (var p = new Pen(Pal.Track, th)) g.DrawEllipse(p, r);
                    break;
                case GlyphMode.Skipped:
                    using (var p = new Pen(Pal.Track, th)) g.DrawEllipse(p, r);
                    using (var p = new Pen(Pal.Sub, th) { StartCap = System.Drawing.Drawing2D.LineCap.Round, EndCap = System.Drawing.Drawing2D.LineCap.Round })
                        g.DrawLine(p, r.X + r.Width * 0.32f, cy, r.Right - r.Width * 0.32f, cy);
                    break;
                case GlyphMode.Ready:
                    // Phase of a 1.8 s cycle; the outer ring grows to 18% of d beyond the circle
                    // while fading from 35% opacity.
                    double pulse = Anim.Now % 1800 / 1800.0;
                    using (var p = new Pen(Pal.Alpha(accent, 0.35 * (1 - pulse)), th))
                    {
                        float bloom = (float)(Anim.EaseOut(pulse) * d * 0.18);
                        g.DrawEllipse(p, RectangleF.Inflate(r, bloom, bloom));
                    }
                    using (var p = new Pen(accent, th)) g.DrawEllipse(p, r);
                    float bob = (float)(Math.Sin(Anim.Now / 320.0) * d * 0.035);
                    using (var p = new Pen(accent, th) { StartCap = System.Drawing.Drawing2D.LineCap.Round, EndCap = System.Drawing.Drawing2D.LineCap.Round, LineJoin = System.Drawing.Drawing2D.LineJoin.Round })
                    {
                        g.DrawLine(p, cx, cy - d * 0.22f + bob, cx, cy + d * 0.18f + bob);
                        g.DrawLines(p, new[] {
                            new PointF(cx - d * 0.15f, cy + d * 0.04f + bob),
                            new PointF(cx, cy + d * 0.19f + bob),
                            new PointF(cx + d * 0.15f, cy + d * 0.04f + bob) });
                    }
                    break;
                case GlyphMode.Active:
                    using (var p = new Pen(Pal.Track, th)) g.DrawEllipse(p, r);
                    using (var p = new Pen(accent, th) { StartCap = System.Drawing.Drawing2D.LineCap.Round, EndCap = System.Drawing.Drawing2D.LineCap.Round })
                    {
                        if (_target is double v)
                        {
                            // Determinate progress sweeps clockwise from twelve o'clock; sweeps of
                            // 0.5 degrees or less are skipped.
                            float sweep = (float)(360.0 * _shown);
                            if (sweep > 0.5f) g.DrawArc(p, r, -90, sweep);
                        }
                        else
                        {
                            double run = Anim.Now / 1000.0;
                            // Indeterminate spinner: the head turns 300 degrees per second while
                            // the arc length swings between 20 and 140 degrees.
                            float head = (float)(run * 300 % 360), len = (float)(80 + 60 * Math.Sin(run * 2.6));
                            g.DrawArc(p, r, head, len);
                        }
                    }
                    // The percentage follows the eased value, so 0.456 is shown as 46%.
                    if (percentFont != null && _target != null)
                        using (var b = new SolidBrush(Pal.Text))
                        using (var f = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                            g.DrawString($"{_shown * 100:0}%", percentFont, b, r, f);
                    break;
                case GlyphMode.Done:
                    Badge(g, r, Pal.Success, ta, 0);
                    break;
                case GlyphMode.Failed:
                    Badge(g, r, Pal.Fail, ta, 1);
                    break;
                case GlyphMode.Warning:
                    Badge(g, r, Pal.Warn, ta, 2);
                    break;
            }
        }

        /// <summary>Filled status circle; symbol strokes draw on after 140ms.</summary>
        private static void Badge(Graphics g, RectangleF r, Color c, double age, int kind)
        {
            // Pops from 55% to full size with a slight overshoot over 380 ms.
            float pop = (float)(0.55 + 0.45 * Anim.EaseOutBack(age / 380.0));
            float d = r.Width * pop;
            var rr = new RectangleF(r.X + (r.Width - d) / 2, r.Y + (r.Height - d) / 2, d, d);
            // For the first 650 ms a halo ring grows by 30% of the width while fading out from 40%
            // opacity.
            if (age < 650)
            {
                double k = age / 650.0;
                using (var p = new Pen(Pal.Alpha(c, 0.4 * (1 - k)), Math.Max(1.5f, r.Width * 0.05f)))
                {
                    float grow = (float)(Anim.EaseOut(k) * r.Width * 0.3);
                    g.DrawEllipse(p, RectangleF.Inflate(r, grow, grow));
                }
            }
            using (var b = new SolidBrush(c)) g.FillEllipse(b, rr);
            PointF P(float x, float y) => new PointF(rr.X + rr.Width * x, rr.Y + rr.Height * y);
            // Symbol strokes start at 140 ms and ease in over 320 ms; before 140 ms t is 0 and
            // nothing is drawn.
            double t = Anim.EaseOut((age - 140) / 320.0);
            using (var p = new Pen(Color.White, Math.Max(1.6f, rr.Width * 0.1f))
                { StartCap = System.Drawing.Drawing2D.LineCap.Round, EndCap = System.Drawing.Drawing2D.LineCap.Round, LineJoin = System.Drawing.Drawing2D.LineJoin.Round })
            {
                switch (kind)
                {
                    case 0: Draw.PartialPolyline(g, p, new[] { P(.28f, .52f), P(.44f, .67f), P(.73f, .36f) }, t); break;
                    // The second stroke of the cross gets t × 2 − 1, so it begins only when the
                    // first is complete at t = 0.5.
                    case 1: Draw.PartialPolyline(g, p, new[] { P(.33f, .33f), P(.67f, .67f) }, t * 2); Draw.PartialPolyline(g, p, new[] { P(.67f, .33f), P(.33f, .67f) }, t * 2 - 1); break;
                    // The stem finishes at t = 0.8 and the dot appears after that.
                    default: Draw.PartialPolyline(g, p, new[] { P(.5f, .25f), P(.5f, .56f) }, t * 1.25);
                        if (t > 0.8) using (var b = new SolidBrush(Color.White)) g.FillEllipse(b, rr.X + rr.Width * .44f, rr.Y + rr.Height * .68f, rr.Width * .12f, rr.Width * .12f);
                        break;
                }
            }
        }
    }

    internal sealed class Glyph : AnimatedControl
    {
        public readonly GlyphModel Model = new GlyphModel();
        public float Thickness = 2.5f;
        public System.Drawing.Color Accent = Pal.Accent;
        public float RingScale = 0.78f;
        public Font PercentFont;

        protected override bool Animate() => Model.Advance();

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw.Prep(e.Graphics);
            Model.Paint(e.Graphics, new RectangleF(0, 0, Width, Height), Thickness * Sc, Accent, PercentFont, RingScale);
        }
    }

    internal sealed class LogoBox : Control
    {
        public bool Center;

        public LogoBox()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                     ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Pal.Bg;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var img = Draw.Logo;
            if (img == null) return;
            // Fits by height first, then shrinks to the width if too wide, keeping the aspect
            // ratio. Example: a 900 by 300 logo in a 200 by 100 box is drawn 200 by 66, centred
            // vertically.
            int h = Height, w = img.Width * h / img.Height;
            if (w > Width) { w = Width; h = img.Height * w / img.Width; }
            int x = Center ? (Width - w) / 2 : 0;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.DrawImage(img, x, (Height - h) / 2, w, h);
        }
    }
}
