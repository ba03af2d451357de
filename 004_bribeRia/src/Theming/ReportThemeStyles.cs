/*
 * Re-colours and re-fonts reports that use the shared base stylesheet so they follow a customer
 * theme. Build loads the base sheet into a throwaway report, sets accent-derived colours on styles
 * chosen by name, and switches each font to the heading or body family. Apply walks a report and
 * its subreports, replaces each qualifying report's styles with clones of the built sheet, rebinds
 * controls to their style names, and fills optional HTML parameters. A weak table remembers themed
 * reports, so they are still recognised after their stylesheet path has been cleared.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace bribeRia.Theming
{
    public static class ReportThemeStyles
    {
        /// <summary>
        /// Keys are held weakly, so a themed report can still be collected. The value is unused,
        /// and only the key's presence is checked.
        /// </summary>
        static readonly ConditionalWeakTable<XtraReport, object> Themed = new ConditionalWeakTable<XtraReport, object>();

        /// <summary>
        /// Compared against the file name only, ignoring the folder and letter case.
        /// </summary>
        public const string BaseFileName = "mireVikOne.repss";

        /// <summary>
        /// A style name may appear in several sets, and Build applies every matching rule. For
        /// example, Tag gets accent text on the light tint.
        /// </summary>
        static readonly HashSet<string> AccentText = new HashSet<string>
        {
            "Kicker", "Heading", "TotalAmount", "TileAccent", "LegalHeading", "Tag", "TotalRule",
            "TagCaption", "TagValue"
        };
        static readonly HashSet<string> TintBack = new HashSet<string> { "Tint", "Tag", "PhaseBar" };
        static readonly HashSet<string> BannerCaption = new HashSet<string> { "HeroKicker", "HeroCaption" };
        /// <summary>
        /// Styles listed here get the theme's heading family. Every other style that has a font
        /// gets the body family.
        /// </summary>
        static readonly HashSet<string> HeadingFont = new HashSet<string>
        {
            "Title", "OptionTitle", "Heading", "Kicker", "HeroKicker", "HeroTitle", "HeroCaption", "HeroValue",
            "TotalLabel", "TotalAmount", "TileValue", "TileAccent", "Strong", "Caption", "ColumnHeader",
            "LegalHeading", "Tag", "PhaseBar", "TotalRule", "TagCaption"
        };

        /// <summary>
        /// Whether the report was themed already or uses the shared base stylesheet and so should
        /// follow a customer theme.
        /// </summary>
        public static bool UsesSharedStyles(XtraReport report)
        {
            return report != null && (Themed.TryGetValue(report, out _)
                || (!string.IsNullOrEmpty(report.StyleSheetPath) && string.Equals(Path.GetFileName(report.StyleSheetPath), BaseFileName, StringComparison.OrdinalIgnoreCase)));
        }

        public static XRControlStyleSheet Build(ThemeSettings theme, string baseStyleSheetPath)
        {
            // The scratch report only hosts the loaded sheet. Apply adds clones of these styles to
            // each target, not the styles themselves.
            var scratch = new XtraReport();
            scratch.StyleSheet.LoadFromXml(baseStyleSheetPath);

            // Amounts are measured toward white: 0.92 gives a pale background tint and 0.75 a
            // muted caption ink. Example: accent (0,80,160) at 0.92 gives (235,241,247).
            var light = ColorMath.Blend(theme.Accent, Color.White, 0.92);
            var dim = ColorMath.Blend(theme.Accent, Color.White, 0.75);

            foreach (XRControlStyle style in scratch.StyleSheet)
            {
                if (AccentText.Contains(style.Name)) style.ForeColor = theme.Accent;
                if (style.Name == "Hero") style.BackColor = theme.Accent;
                if (style.Name == "PhaseBar") style.BorderColor = theme.Accent;
                // PhaseBar ends up with an accent border over the light tint.
                if (TintBack.Contains(style.Name)) style.BackColor = light;
                if (BannerCaption.Contains(style.Name)) style.ForeColor = dim;
                if (style.Name == "BannerRule") style.ForeColor = ColorMath.Blend(theme.Accent, Color.White, 0.35);

                var family = HeadingFont.Contains(style.Name) ? theme.HeadingFont : theme.BodyFont;
                // Styles without a font are left without one. Size, unit and style flags carry
                // over from the base font.
                if (style.Font != null)
                {
                    style.Font = new DXFont(family, style.Font.Size, Weight(style.Font, family), style.Font.Unit);
                }
            }

            return scratch.StyleSheet;
        }

        /// <summary>Adds bold when a semibold base font is replaced by a family that is not semibold.</summary>
        static DXFontStyle Weight(DXFont baseFont, string family)
        {
            // Example: a base family ending in "Semibold" replaced by a plain family gains Bold.
            // Replaced by another Semibold family, it keeps its original style.
            if (baseFont.Name.EndsWith("Semibold", StringComparison.OrdinalIgnoreCase) && !family.EndsWith("Semibold", StringComparison.OrdinalIgnoreCase))
            {
                return baseFont.Style | DXFontStyle.Bold;
            }

            return baseFont.Style;
        }

        /// <summary>Re-skins a report tree (subreports follow the chain). No-op for unthemed reports.</summary>
        public static void Apply(XtraReport report, ThemeSettings theme, string baseStyleSheetPath)
        {
            if (report == null || theme == null)
            {
                return;
            }

            XRControlStyleSheet sheet;
            // If the base sheet fails to load or build, no report in the tree is changed.
            try
            {
                sheet = Build(theme, baseStyleSheetPath);
            }
            catch (Exception)
            {
                return;
            }

            // The tree is collected before any report is changed, so the lazy walk does not see
            // reports that are half updated.
            foreach (var target in ThemedReports(report).ToList())
            {
                // ConditionalWeakTable.Add throws when the key already exists, so any earlier
                // entry is removed first. This lets a report be themed again.
                Themed.Remove(target);
                Themed.Add(target, null);
                // Bindings are captured before the sheet is cleared and reassigned by name
                // afterwards, so each control points at the same-named style in the new sheet.
                var bound = StyledControls(target).ToList();
                // Once the path is cleared, UsesSharedStyles recognises this report only through
                // the weak table entry added above.
                target.StyleSheetPath = null;
                target.StyleSheet.Clear();
                foreach (XRControlStyle style in sheet)
                {
                    target.StyleSheet.Add((XRControlStyle)style.Clone());
                }
                foreach (var (control, name) in bound)
                {
                    control.StyleName = name;
                }

                // These parameters let templates carry the theme family and inks into HTML segments
                // that opt in; they are left unchanged when the report defines no such parameter.
                SetHtmlParameter(target, "BodyFont", target.StyleSheet["Body"]?.Font?.Name);
                // Colours are written with ColorTranslator.ToHtml. A missing Body or Muted style
                // passes null, which leaves the parameter as it was.
                SetHtmlParameter(target, "InkColor", HtmlColor(target.StyleSheet["Body"]));
                SetHtmlParameter(target, "MutedColor", HtmlColor(target.StyleSheet["Muted"]));
            }
        }

        /// <summary>
        /// Controls bound to a sheet style by name, so the binding can be restored after the swap.
        /// </summary>
        static IEnumerable<(XRControl Control, string Style)> StyledControls(XtraReport report)
        {
            // Visits every band, its sub-bands and all nested controls. The reports behind
            // subreport controls are handled separately by ThemedReports.
            return report.Bands.Cast<Band>().SelectMany(SelfAndDescendants)
                .Where(c => !string.IsNullOrEmpty(c.StyleName))
                .Select(c => (c, c.StyleName));
        }

        static string HtmlColor(XRControlStyle style) =>
            style != null ? ColorTranslator.ToHtml(style.ForeColor) : null;

        static void SetHtmlParameter(XtraReport report, string name, string value)
        {
            var parameter = report.Parameters[name];
            if (parameter != null && value != null)
            {
                parameter.Value = value;
            }
        }

        static IEnumerable<XtraReport> ThemedReports(XtraReport report)
        {
            // A report that does not use the shared styles is skipped, but its subreports are
            // still searched, so a themed subreport inside an unthemed parent is still re-skinned.
            if (UsesSharedStyles(report))
            {
                yield return report;
            }
            foreach (var target in report.AllControls<XRSubreport>().Select(s => s.ReportSource).OfType<XtraReport>())
            {
                foreach (var nested in ThemedReports(target))
                {
                    yield return nested;
                }
            }
        }

        /// <summary>
        /// Depth-first, with the parent before its children and a band's sub-bands before its own
        /// controls.
        /// </summary>
        internal static IEnumerable<XRControl> SelfAndDescendants(XRControl control)
        {
            yield return control;
            if (control is Band band)
            {
                foreach (Band sub in band.SubBands)
                {
                    foreach (var child in SelfAndDescendants(sub)) yield return child;
                }
            }
            foreach (XRControl child in control.Controls)
            {
                foreach (var descendant in SelfAndDescendants(child)) yield return descendant;
            }
        }
    }
}
