/*
 * Breaks text into lines that fit a pixel width, caches those wraps, and animates text changes as
 * a slide-and-crossfade. FadeLabel keeps its text in a FadeText, which on each paint wraps both
 * the outgoing and incoming strings through TextFit. TextFit measures with Graphics.MeasureString
 * and hands the work to TextWrap. Fade timing reads the shared Anim clock, and the AnimatedControl
 * base keeps repainting while Animating is true.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace melbeRel.Shared
{
    /// <summary>Word wrap by measured width. Explicit newlines start a new line and are
    /// preserved.</summary>
    public static class TextWrap
    {
        public static string Wrap(string text, Func<string, float> measure, float width)
        {
            return string.Join("\n", text.Split('\n').Select(line => WrapLine(line, measure, width)));
        }

        private static string WrapLine(string line, Func<string, float> measure, float width)
        {
            // Empty entries are dropped, so runs of spaces collapse to one and leading or trailing
            // spaces disappear.
            var words = line.Split(' ').Where(w => w.Length > 0).ToArray();
            if (words.Length == 0) return string.Empty;

            var lines = new System.Collections.Generic.List<string>();
            // Greedy fill: a word is appended while the joined line still measures within width,
            // otherwise the line is closed. The first word of each line is taken unmeasured, so a
            // word wider than width sits alone and is never broken. Example: if "a bb" fits but "a
            // bb ccc" does not, the result is "a bb" and "ccc" on separate lines.
            string cur = words[0];
            for (int i = 1; i < words.Length; i++)
            {
                var test = cur + " " + words[i];
                if (measure(test) <= width) cur = test;
                else { lines.Add(cur); cur = words[i]; }
            }
            lines.Add(cur);
            return string.Join("\n", lines);
        }
    }

    /// <summary>Caches measured word wraps per string, font and width.</summary>
    internal static class TextFit
    {
        private static readonly System.Collections.Generic.Dictionary<(string s, string f, float w), string> Cache
            = new System.Collections.Generic.Dictionary<(string, string, float), string>();

        public static string Wrap(System.Drawing.Graphics g, string s, Font f, float width)
        {
            // Null becomes an empty string; empty text or a non-positive width returns the input
            // unwrapped and uncached.
            if (string.IsNullOrEmpty(s) || width <= 0) return s ?? "";
            // The font enters the key as its name, size and style text, so equal fonts share
            // entries; the Graphics is not part of the key.
            var key = (s, f.Name + "|" + f.Size + "|" + f.Style, width);
            if (Cache.TryGetValue(key, out var hit)) return hit;
            // Once more than 256 entries exist, the whole cache is dropped before the new one is
            // stored.
            if (Cache.Count > 256) Cache.Clear();
            return Cache[key] = TextWrap.Wrap(s, t => g.MeasureString(t, f).Width, width);
        }

        public static float Height(System.Drawing.Graphics g, string s, Font f, float width)
            => g.MeasureString(Wrap(g, s, f, width), f, int.MaxValue).Height;
    }

    /// <summary>Text with a slide+fade transition between values. Font and colour are
    /// passed in on each paint.</summary>
    internal sealed class FadeText
    {
        public string Value => _cur;
        public int Duration = 260;
        private string _old = "", _cur = "";
        private double _at = -1e9;
        private double _lastChange = -1e9;

        public bool Animating => Anim.Now - _at < Duration + 30;

        public void Set(string v, bool instant = false)
        {
            if (v == null) v = "";
            if (v == _cur) return;
            // A change arriving while the previous one is still fading applies instantly.
            if (Anim.Now - _lastChange < Duration) instant = true;
            // Instant changes also update this stamp, so a steady stream of changes each under
            // Duration apart keeps applying instantly.
            _lastChange = Anim.Now;
            // Instant clears the outgoing text and backdates the start, so Paint sees t = 1 and
            // draws only the new value.
            _old = instant ? "" : _cur;
            _cur = v;
            _at = instant ? -1e9 : Anim.Now;
        }

        public void Paint(Graphics g, System.Drawing.RectangleF r, Font f, Color c,
                          System.Drawing.StringFormat sf, float slide)
        {
            // Both halves of the crossfade wrap against the same width, so they keep the
            // same line layout.
            bool wrapping = (sf.FormatFlags & System.Drawing.StringFormatFlags.NoWrap) == 0;
            string old = wrapping ? TextFit.Wrap(g, _old, f, r.Width) : _old;
            string cur = wrapping ? TextFit.Wrap(g, _cur, f, r.Width) : _cur;
            // Example with slide 6 at half the duration: eased t is 0.875, so the old text is
            // drawn 5.25 px up at 12.5% opacity and the new one 0.75 px down at 87.5%.
            double t = Anim.EaseOut((Anim.Now - _at) / Duration);
            if (t < 1 && old.Length > 0)
                using (var b = new SolidBrush(Pal.Alpha(c, 1 - t)))
                    g.DrawString(old, f, b, Draw.Offset(r, -slide * (float)t), sf);
            using (var b = new SolidBrush(Pal.Alpha(c, t)))
                g.DrawString(cur, f, b, Draw.Offset(r, slide * (float)(1 - t)), sf);
        }
    }

    /// <summary>Label that crossfades between text values.</summary>
    internal sealed class FadeLabel : AnimatedControl
    {
        private readonly FadeText _t = new FadeText();
        public System.Drawing.StringAlignment HAlign;
        public System.Drawing.StringAlignment VAlign;
        public override string Text
        {
            get => _t.Value;
            set { _t.Set(value); Invalidate(); }
        }
        public void SetInstant(string v) { _t.Set(v, true); Invalidate(); }

        protected override bool Animate() => _t.Animating;
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); Invalidate(); }

        /// <summary>Word-wrapped height of <paramref name="text"/> at <paramref name="width"/>,
        /// computed against the same Graphics the control paints with.</summary>
        public int MeasureHeight(string text, int width)
        {
            using (var g = CreateGraphics())
                return (int)Math.Ceiling(TextFit.Height(g, text ?? "", Font, width))+2;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw.Prep(e.Graphics);
            using (var f = new System.Drawing.StringFormat { Alignment = HAlign, LineAlignment = VAlign, Trimming = System.Drawing.StringTrimming.EllipsisWord })
                _t.Paint(e.Graphics, ClientRectangle, Font, ForeColor, f, 6 * Sc);
        }
    }
}
