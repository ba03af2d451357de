using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraReports.Expressions;
using DevExpress.XtraReports.UI;
using bribeRia.Theming;

namespace bribeRia.Conversion
{
    /// <summary>
    /// The theme look applied to a converted report at LOAD time: the colours the converter
    /// carried over from the legacy report are re-tinted to the theme in force.
    ///
    /// Scope is both the document being loaded and everything nested in it: subreports, their
    /// subreports, and the formatting rules (which have their own Formatting rather than a
    /// style-sheet entry).
    /// </summary>
    public static class ConvertedReportTheme
    {
        public static void Apply(XtraReport report, ThemeSettings theme)
        {
            if (report == null || theme == null) return;

            // The tint is 92% white and 8% accent, going by Blend's weight argument, and gives the
            // light fill that replaces pale grey.
            Color tint = ColorMath.Blend(theme.Accent, Color.White, 0.92);

            if (report.Tag as string == "mireVikOne:converted")
            {
                // Bands are added to the controls and duplicates removed, so each element is
                // re-tinted once in every pass below.
                var controls = report.AllControls<XRControl>()
                                     .Concat(report.Bands.Cast<Band>())
                                     .Distinct().ToList();

                // Only an explicit BackColor is re-tinted — never the designer default.
                foreach (var c in controls)
                {
                    if (!c.StylePriority.UseBackColor) continue;
                    Color back = Recolour(c.BackColor, theme.Accent, tint);
                    if (back != c.BackColor) c.BackColor = back;
                }

                // A background colour produced by an expression is re-tinted in place, literal
                // by literal.
                foreach (var binding in controls
                    .SelectMany(c => c.ExpressionBindings.Cast<ExpressionBinding>())
                    .Where(b => b.PropertyName == nameof(XRControl.BackColor) && b.Expression != null))
                {
                    // Only quoted literals are rewritten, so an expression with no colour literal
                    // comes back unchanged.
                    binding.Expression = RecolourLiterals(binding.Expression, theme.Accent, tint);
                }

                // Accent-coloured text on a light background takes the theme accent.
                foreach (var c in controls)
                {
                    if (!c.StylePriority.UseForeColor || !IsAccentText(c)) continue;
                    // Text is judged against the background after the re-tint above, so this pass
                    // must run after the BackColor pass.
                    if (IsLight(EffectiveBackColor(c))) c.ForeColor = theme.Accent;
                }

                // Formatting rules keep their own BackColor.
                foreach (FormattingRule rule in report.FormattingRuleSheet)
                {
                    Color back = Recolour(rule.Formatting.BackColor, theme.Accent, tint);
                    if (back != rule.Formatting.BackColor) rule.Formatting.BackColor = back;
                }
            }

            // Recurse into subreports generically, whether or not this report is itself converted.
            foreach (var sub in report.AllControls<XRSubreport>().Select(s => s.ReportSource)
                                      .Where(r => r != null))
                Apply(sub, theme);
        }

        /// <summary>
        /// Re-tints a colour the converter baked in: dark colours other than black become the
        /// theme accent, pale achromatic fills other than pure white become the theme tint.
        /// Non-opaque and empty colours are left as they are.
        /// </summary>
        private static Color Recolour(Color color, Color accent, Color tint)
        {
            // Colours with any transparency, including Color.Empty whose alpha is 0, pass through
            // unchanged, so a see-through fill keeps showing what lies behind it.
            if (color.A < 255 || color.IsEmpty) return color;

            float brightness = color.GetBrightness();
            bool achromatic = color.GetSaturation() < 0.15f;

            // The dark test runs before the pale test, and brightness under 0.5 can never also
            // reach 0.75, so each colour matches at most one rule. Pure black is kept as ordinary
            // text or line colour.
            if (brightness < 0.5f && color.ToArgb() != Color.Black.ToArgb()) return accent;

            // Only greys, with saturation under 0.15, become the tint, so pale tinted fills keep
            // their hue. Pure white is kept because it matches the page.
            if (brightness >= 0.75f && achromatic)
            {
                if (color.ToArgb() != Color.White.ToArgb()) return tint;
            }

            return color;
        }

        /// <summary>
        /// Re-tints the colour literals inside a legacy binding expression, leaving any
        /// function, format or condition structure untouched.
        /// </summary>
        private static string RecolourLiterals(string expression, Color accent, Color tint)
        {
            return Regex.Replace(expression, @"'([^']*)'", m =>
            {
                Color colour;
                // FromHtml throws on text that is not a colour, and the literal is then kept as
                // written.
                try { colour = ColorTranslator.FromHtml(m.Groups[1].Value); }
                catch (Exception) { return m.Value; } // a quoted string that is not a colour

                Color recoloured = Recolour(colour, accent, tint);
                // An unchanged colour keeps its original spelling, so a named colour is not
                // rewritten as a hex code.
                return recoloured == colour ? m.Value : "'" + ColorTranslator.ToHtml(recoloured) + "'";
            });
        }

        /// <summary>
        /// The background a control actually paints against: its own opaque fill, else the
        /// first one behind it, else white (the page itself).
        /// </summary>
        private static Color EffectiveBackColor(XRControl control)
        {
            for (XRControl c = control; c != null; c = c.Parent)
            {
                if (!c.StylePriority.UseBackColor) continue;
                // A parent counts only if it sets BackColor explicitly and the colour is fully
                // opaque.
                if (c.BackColor.A == 255) return c.BackColor;
                // Non-opaque at this level: keep looking for something opaque behind it.
            }
            return Color.White;
        }

        private static bool IsLight(Color color) => color.GetBrightness() >= 0.5f;

        /// <summary>
        /// Label text drawn in an opaque, saturated colour at a heading size.
        /// </summary>
        private static bool IsAccentText(XRControl control) =>
            control is XRLabel && control.ForeColor.A == 255 &&
            control.ForeColor.GetSaturation() >= 0.15f &&
            (control.Font?.Size ?? 0f) >= 10f; // excludes small form and chart notes
    }
}
