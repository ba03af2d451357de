/*
 * Colour helpers for theming: a linear blend toward another colour, plus relative luminance and
 * contrast against white to judge whether a colour is dark enough.
 */
using System;
using System.Drawing;

namespace bribeRia.Theming
{
    public static class ColorMath
    {
        public static Color Blend(Color color, Color toward, double amount)
        {
            amount = Math.Max(0, Math.Min(1, amount));

            // Blending red 0 toward 255 by 0.92 gives 234.6, which rounds to 235. The result is
            // always fully opaque.
            int Channel(int from, int to) => (int)Math.Round(from + (to - from) * amount, MidpointRounding.AwayFromZero);

            return Color.FromArgb(255, Channel(color.R, toward.R), Channel(color.G, toward.G), Channel(color.B, toward.B));
        }

        public static double RelativeLuminance(Color c)
        {
            double Linear(int channel)
            {
                var v = channel / 255.0;
                return v <= 0.03928 ? v / 12.92 : Math.Pow((v + 0.055) / 1.055, 2.4);
            }

            return 0.2126 * Linear(c.R) + 0.7152 * Linear(c.G) + 0.0722 * Linear(c.B);
        }

        /// <summary>
        /// White has luminance 1, so black scores 21 and white scores 1.
        /// </summary>
        public static double ContrastWithWhite(Color c) => 1.05 / (RelativeLuminance(c) + 0.05);

        public static bool IsReadableOnWhiteText(Color c) => ContrastWithWhite(c) >= 4.5;
    }
}
