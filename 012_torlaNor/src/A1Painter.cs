/*
 * Paints one A1Visual frame onto a Graphics at any scale of the 520 by 230 card. Paint clears to
 * white and draws the border in device pixels, then switches to card units and draws the logo,
 * status line, version row, percent and progress bar, restoring the Graphics state at the end.
 * Text is placed by baseline through DrawAt and sized by Measure, both sharing one typographic
 * format so measured widths match the drawn text. Fonts, colours, the format and the lazily loaded
 * logo are static and shared by every call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;

namespace torlaNor
{
    /// <summary>
    /// The dialog itself: A1 at full scale, drawn with GDI+.
    ///
    /// The version is drawn as its own pieces rather than as one centred string: the still part
    /// keeps its left edge while the rolling part changes, and the check slides in beside it.
    /// </summary>
    public static class A1Painter
    {
        /// <summary>
        /// Every layout constant below is in these card units; SizeAt turns them into device
        /// pixels.
        /// </summary>
        public static readonly Size Card = new Size(520, 230);

        static readonly Color Navy = Hex(0x1F3A5F);
        static readonly Color DoneInk = Hex(0x146C3F);
        static readonly Color LabelInk = Hex(0x6B7A8A);
        static readonly Color Grey = Hex(0x8A97A6);
        static readonly Color Track = Hex(0xE8EEF4);
        static readonly Color Blue = Hex(0x0086CA);
        static readonly Color Green = Hex(0x1E9E5A);
        static readonly Color Edge = Hex(0xB9C3CF);

        static readonly Font LabelFont = new Font("Segoe UI", 17, GraphicsUnit.Pixel);
        static readonly Font VersionFont = new Font("Segoe UI Light", 46, GraphicsUnit.Pixel);
        static readonly Font PercentFont = new Font("Segoe UI", 14, GraphicsUnit.Pixel);

        const float LogoTop = 24;
        const float LogoWidth = 300;
        const float LabelBaseline = 119;

        // The version row's baseline and the band clipped around its rolling pair.
        const float VersionTop = 124;
        const float VersionLine = 58;
        const float VersionBaseline = 172;

        const float PercentBaseline = 199;

        // The check's full size once the green has come in.
        const float CheckSize = 37;

        const float CheckGap = 11;

        const float BarTop = 224;
        const float BarHeight = 6;
        const float ShimmerWidth = 60;

        static readonly Lazy<Bitmap> Logo = new Lazy<Bitmap>(LoadLogo);

        public static Size SizeAt(float scale)
        {
            // Each side is rounded on its own: at scale 1.25 the card becomes 650 by 288, from
            // 287.5.
            return new Size(
                (int)Math.Round(Card.Width * scale),
                (int)Math.Round(Card.Height * scale));
        }

        public static void Paint(Graphics g, float scale, A1Visual v)
        {
            g.Clear(Color.White);

            var size = SizeAt(scale);
            // Drawn before the scale transform, so the border stays one device pixel wide on the
            // last row and column.
            using (var edge = new Pen(Edge))
                g.DrawRectangle(edge, 0, 0, size.Width - 1, size.Height - 1);

            // Save also captures the transform and rendering hints set below, so Restore hands the
            // Graphics back unchanged.
            var state = g.Save();
            g.ScaleTransform(scale, scale);
            g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;

            DrawLogo(g);

            // Only the status line's ink carries the pulse.
            DrawCentred(g, v.Label, LabelFont, WithAlpha(LabelInk, v.LabelAlpha * v.LabelPulse), LabelBaseline);
            DrawVersion(g, v);
            DrawCentred(g, v.Percent, PercentFont, Grey, PercentBaseline);
            DrawBar(g, v);

            g.Restore(state);
        }

        // The logo is drawn 300 px wide and centred, keeping its aspect ratio.
        static void DrawLogo(Graphics g)
        {
            var logo = Logo.Value;
            if (logo == null)
                return;

            // The height keeps the aspect ratio: a 600 by 200 logo draws at 300 by 100, with its
            // left edge at (520 - 300) / 2 = 110.
            float height = LogoWidth * logo.Height / logo.Width;
            float left = (Card.Width - LogoWidth) / 2;
            // DrawImage maps these to upper-left, upper-right and lower-left; GDI+ infers the
            // fourth corner.
            var corners = new[]
            {
                new PointF(left, LogoTop),
                new PointF(left + LogoWidth, LogoTop),
                new PointF(left, LogoTop + height),
            };

            using (var wrap = new ImageAttributes())
            {
                // Mirrored tiling gives the bicubic filter real edge pixels to sample at the image
                // border.
                wrap.SetWrapMode(WrapMode.TileFlipXY);
                g.DrawImage(logo, corners,
                    new RectangleF(0, 0, logo.Width, logo.Height),
                    GraphicsUnit.Pixel, wrap);
            }
        }

        static void DrawVersion(Graphics g, A1Visual v)
        {
            // The version's ink shifts to the done colour as the green comes in.
            var ink = Blend(Navy, DoneInk, v.Green);
            float still = Measure(g, v.Still, VersionFont);
            // The wider of the two sizes the rolling slot, so centring and the clip band stay put
            // while the texts swap.
            float rolling = Math.Max(Measure(g, v.RollFrom, VersionFont), Measure(g, v.RollTo, VersionFont));

            // The check and its gap grow with the green, so the row stays centred as it comes in.
            float checkWidth = CheckSize * v.Green;
            // At Green 0 the room is 0; at Green 1 it is 37 + 11 = 48, which moves the text right
            // by 48 and the whole row's left edge left by 24.
            float room = checkWidth + CheckGap * v.Green;
            float left = (Card.Width - (room + still + rolling)) / 2;

            // The check sits at the row's left edge, inside the room reserved ahead of the still
            // part.
            DrawCheck(g, left, checkWidth, v.Check);

            float stillStart = left + room;
            DrawAt(g, v.Still, VersionFont, ink, stillStart, VersionBaseline);

            // The rolling pair is clipped to one line's band.
            float rollStart = stillStart + still;
            var clip = g.Clip;
            // The band spans 124 to 182, with 4 units of slack each side for glyph overhang.
            g.SetClip(new RectangleF(rollStart - 4, VersionTop, rolling + 8, VersionLine));
            // At Roll 0 the old text sits on baseline 172 and the new one at 230, outside the
            // band; at Roll 1 they sit at 114 and 172.
            float shift = v.Roll * VersionLine;
            DrawAt(g, v.RollFrom, VersionFont, ink,
                rollStart + (rolling - Measure(g, v.RollFrom, VersionFont)) / 2, VersionBaseline - shift);
            DrawAt(g, v.RollTo, VersionFont, ink,
                rollStart + (rolling - Measure(g, v.RollTo, VersionFont)) / 2, VersionBaseline + VersionLine - shift);
            // Putting the previous clip back keeps the bar and later drawing unclipped.
            g.Clip = clip;
        }

        /// <summary>The check's mark on a 24-unit grid.</summary>
        static readonly PointF[] CheckPath =
        {
            new PointF(5, 12.5f), new PointF(9.5f, 17), new PointF(19, 7.5f),
        };

        static void DrawCheck(Graphics g, float left, float width, float drawn)
        {
            // Nothing is drawn until the check has width and some of its stroke is revealed.
            if (width < 0.5f || drawn <= 0)
                return;

            // The path design's 24 units become width px; the glyph is centred vertically.
            float unit = width / 24;
            // The glyph is centred in a 37-unit box below the label; at full size width is 37 and
            // top is 134.5.
            float top = LabelBaseline + 15.5f + (CheckSize - 24 * unit) / 2;

            PointF Map(PointF v)
            {
                return new PointF(left + v.X * unit, top + v.Y * unit);
            }

            // Reveal is path length in grid units. The two segments are about 6.36 and 13.43 long,
            // so Check 0.5 gives 12: all of the first plus about 0.42 of the second.
            float reveal = 24 * drawn;
            var points = new List<PointF> { Map(CheckPath[0]) };
            // Each pass appends a point partway or fully along one segment; the loop stops once
            // the reveal is used up.
            for (int i = 1; i < CheckPath.Length && reveal > 0; i++)
            {
                float from = (float)Math.Sqrt(
                    (CheckPath[i].X - CheckPath[i - 1].X) * (CheckPath[i].X - CheckPath[i - 1].X) +
                    (CheckPath[i].Y - CheckPath[i - 1].Y) * (CheckPath[i].Y - CheckPath[i - 1].Y));
                // A Min of 1 makes a fully revealed segment end exactly on its path point.
                float part = Math.Min(1, reveal / from);
                points.Add(Map(new PointF(
                    CheckPath[i - 1].X + (CheckPath[i].X - CheckPath[i - 1].X) * part,
                    CheckPath[i - 1].Y + (CheckPath[i].Y - CheckPath[i - 1].Y) * part)));
                reveal -= from;
            }

            // Anti-aliasing is switched on only for the stroke and put back after.
            var smooth = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The stroke is 3 grid units, so it thickens with the check as the green comes in.
            using (var pen = new Pen(Green, 3 * unit))
            {
                pen.StartCap = LineCap.Round;
                pen.EndCap = LineCap.Round;
                pen.LineJoin = LineJoin.Round;
                g.DrawLines(pen, points.ToArray());
            }
            g.SmoothingMode = smooth;
        }

        static void DrawBar(Graphics g, A1Visual v)
        {
            float height = BarHeight + 1;
            using (var track = new SolidBrush(Track))
                g.FillRectangle(track, 0, BarTop, Card.Width, height);

            // Bar is clamped to 0..1 before it sets the fill width.
            float width = Card.Width * Math.Max(0, Math.Min(1, v.Bar));
            var fill = new RectangleF(0, BarTop, width, height);
            if (fill.Width <= 0)
                return;

            using (var brush = new SolidBrush(Blend(Blue, Green, v.Green)))
                g.FillRectangle(brush, fill);

            if (v.Shimmer == null)
                return;

            // A 60 px white band sweeps left to right across the fill, clear at both ends.
            float left = -ShimmerWidth + v.Shimmer.Value * (Card.Width + ShimmerWidth);
            // Intersecting with the fill confines the sweep to the blue part; beyond the fill's
            // end nothing shows.
            var band = RectangleF.Intersect(
                new RectangleF(left, BarTop, ShimmerWidth, height), fill);
            if (band.Width <= 0)
                return;

            // The gradient runs one unit wider each side so the band's edges fall inside it; the
            // two Empty colours are replaced by the blend below.
            using (var gradient = new LinearGradientBrush(
                new RectangleF(left - 1, BarTop, ShimmerWidth + 2, height),
                Color.Empty, Color.Empty, 0f))
            {
                var clear = Color.FromArgb(0, 255, 255, 255);
                // Clear, then translucent white at the midpoint, then clear, so the band fades in
                // and out across its 60 units.
                gradient.InterpolationColors = new ColorBlend
                {
                    Colors = new[] { clear, Color.FromArgb(0x88, 255, 255, 255), clear },
                    Positions = new[] { 0, 0.5f, 1 },
                };
                g.FillRectangle(gradient, band);
            }
        }

        static void DrawCentred(Graphics g, string text, Font font, Color color, float baseline)
        {
            if (string.IsNullOrEmpty(text))
                return;

            // Centred by measured width: x = (520 - width) / 2.
            DrawAt(g, text, font, color, (Card.Width - Measure(g, text, font)) / 2, baseline);
        }

        static readonly StringFormat Typographic = CreateTypographic();

        static StringFormat CreateTypographic()
        {
            // The shared generic instance is cloned before its flags change; typographic layout
            // drops the default padding, and the flags keep text on one unclipped line.
            var f = (StringFormat)StringFormat.GenericTypographic.Clone();
            f.FormatFlags |= StringFormatFlags.NoWrap | StringFormatFlags.NoClip;
            return f;
        }

        /// <summary>
        /// Draws with the baseline given, not the top that <see cref="Graphics.DrawString(string, Font, Brush, float, float)"/>
        /// takes.
        /// </summary>
        static void DrawAt(Graphics g, string text, Font font, Color color, float x, float baseline)
        {
            // Skips fully transparent text, as at the midpoint of a label crossfade.
            if (string.IsNullOrEmpty(text) || color.A == 0)
                return;

            var family = font.FontFamily;
            // All fonts here are created in pixel units, so this is the ascent in card units;
            // subtracting it from the baseline gives the top DrawString expects.
            float ascent = font.Size * family.GetCellAscent(font.Style) / family.GetEmHeight(font.Style);
            using (var brush = new SolidBrush(color))
                g.DrawString(text, font, brush, x, baseline - ascent, Typographic);
        }

        static float Measure(Graphics g, string text, Font font)
        {
            // Null and empty text measure 0, which lets an empty still part or rolling text take
            // no room.
            return string.IsNullOrEmpty(text)
                ? 0
                : g.MeasureString(text, font, PointF.Empty, Typographic).Width;
        }

        static Bitmap LoadLogo()
        {
            // Loaded once on first use through the Lazy field; a missing resource yields null and
            // DrawLogo then draws nothing.
            using (var stream = typeof(A1Painter).Assembly.GetManifestResourceStream("logo.png"))
            {
                if (stream == null)
                    return null;

                // GDI+ keeps the stream alive for the life of the bitmap, and this stream
                // belongs to an enclosing using.
                using (var source = new Bitmap(stream))
                    return new Bitmap(source);
            }
        }

        static Color Hex(int rgb)
        {
            // FromArgb with a bare 0xRRGGBB value leaves alpha at 0, so alpha is forced to 255.
            return Color.FromArgb(255, Color.FromArgb(rgb));
        }

        static Color WithAlpha(Color c, float alpha)
        {
            // Alpha is clamped before scaling, so 0.5 gives 128 and anything above 1 gives 255.
            return Color.FromArgb((int)Math.Round(255 * Math.Max(0, Math.Min(1, alpha))), c);
        }

        static Color Blend(Color from, Color to, float t)
        {
            // The result is always opaque; only the red, green and blue channels are mixed.
            t = Math.Max(0, Math.Min(1, t));
            return Color.FromArgb(
                Mix(from.R, to.R), Mix(from.G, to.G), Mix(from.B, to.B));

            int Mix(int a, int b)
            {
                // Each channel is rounded on its own: t 0.5 between 0 and 255 gives 127.5, which
                // rounds to 128.
                return (int)Math.Round(a + (b - a) * t);
            }
        }
    }
}
