using System;

namespace torlaNor
{
    /// <summary>
    /// A CSS-style timing curve, cubic-bezier(x1, y1, x2, y2) from (0,0) to (1,1).
    /// </summary>
    public sealed class CubicBezier
    {
        /// <summary>CSS "ease".</summary>
        public static readonly CubicBezier Ease = new CubicBezier(0.25, 0.1, 0.25, 1.0);
        /// <summary>CSS "ease-out".</summary>
        public static readonly CubicBezier EaseOut = new CubicBezier(0.0, 0.0, 0.58, 1.0);

        readonly double _x1, _y1, _x2, _y2;

        public CubicBezier(double x1, double y1, double x2, double y2)
        {
            _x1 = x1; _y1 = y1; _x2 = x2; _y2 = y2;
        }

        /// <summary>
        /// How far now is through the span from start, in spans: negative before it, past 1 after
        /// it (a two-span crossfade reads its second half from 1 to 2).
        /// </summary>
        public static double Fraction(TimeSpan now, TimeSpan start, TimeSpan span)
        {
            return span <= TimeSpan.Zero ? 1 : (now - start).Ticks / (double)span.Ticks;
        }

        /// <summary>The curve's value at time t, t held to 0..1; the value may overshoot, as y1 or y2 allow.</summary>
        public float At(double t)
        {
            if (t <= 0) return 0;
            if (t >= 1) return 1;
            // x(u) rises monotonically for x1, x2 in 0..1, so halving finds the u with x(u) = t.
            double lo = 0, hi = 1, u = t;
            for (int i = 0; i < 32; i++)
            {
                u = (lo + hi) / 2;
                if (Point(u, _x1, _x2) < t) lo = u; else hi = u;
            }
            return (float)Point(u, _y1, _y2);
        }

        static double Point(double u, double p1, double p2)
        {
            double v = 1 - u;
            return 3 * v * v * u * p1 + 3 * v * u * u * p2 + u * u * u;
        }
    }
}
