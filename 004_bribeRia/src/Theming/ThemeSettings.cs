/*
 * Holds the accent color and the heading and body font names used for report styling, replacing
 * empty input with fixed defaults. From turns a stored theme into one, or returns the shared
 * Default when there is none.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using jalvoTec.BusinessObjects;

namespace bribeRia.Theming
{
    /// <summary>
    /// The resolved theme for rendering: an accent color and two font families.
    /// </summary>
    public sealed class ThemeSettings
    {
        /// <summary>Font families offered for selection.</summary>
        public static readonly IReadOnlyList<string> BodyFonts = new[] { "Segoe UI", "Calibri", "Arial", "Verdana", "Tahoma", "Georgia", "Cambria", "Trebuchet MS" };
        public static readonly IReadOnlyList<string> HeadingFonts = new[] { "Segoe UI Semibold", "Segoe UI", "Calibri", "Arial", "Verdana", "Tahoma", "Georgia", "Cambria", "Trebuchet MS" };

        public static readonly ThemeSettings Default = new ThemeSettings(Color.FromArgb(10, 95, 156), "Segoe UI Semibold", "Segoe UI");

        public ThemeSettings(Color accent, string headingFont, string bodyFont)
        {
            // Alpha is forced to 255, so a translucent accent such as (128, 200, 30, 30) becomes
            // opaque (255, 200, 30, 30) with its color channels kept.
            Accent = accent.IsEmpty ? Color.FromArgb(10, 95, 156) : Color.FromArgb(255, accent);
            HeadingFont = string.IsNullOrWhiteSpace(headingFont) ? "Segoe UI Semibold" : headingFont.Trim();
            BodyFont = string.IsNullOrWhiteSpace(bodyFont) ? "Segoe UI" : bodyFont.Trim();
        }

        public Color Accent { get; }
        public string HeadingFont { get; }
        public string BodyFont { get; }

        public static ThemeSettings From(EMReportTheme theme)
        {
            // Color.FromArgb on the stored integer never yields an empty color, so a stored 0
            // becomes opaque black rather than the default accent.
            if (theme != null)
                return new ThemeSettings(Color.FromArgb(theme.AccentColor), theme.HeadingFont, theme.BodyFont);
            return Default;
        }
    }
}
