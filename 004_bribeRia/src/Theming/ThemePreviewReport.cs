/*
 * Builds a one-page sample quote on Letter paper from fixed text only, so a theme's styles can be
 * seen in use. Create first loads the styles made from the theme into the report's style sheet. It
 * then lays out panels, labels and lines on a single detail band, and each control names one of
 * those styles through StyleName. The local Panel function and the shared Label helper both attach
 * each new control to the parent they are given, so the parent passed decides which container a
 * piece ends up in.
 */
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace bribeRia.Theming
{
    /// <summary>
    /// A sample bannered quote, built from the given theme, for previewing the theme.
    /// </summary>
    public static class ThemePreviewReport
    {
        public static XtraReport Create(ThemeSettings theme, string baseStyleSheetPath)
        {
            // Pixel units with 40px left and right margins leave a 736px content width on Letter
            // paper (8.5 in × 96 = 816, minus 80), which is why the full-width controls below are
            // 736 wide.
            var report = new XtraReport { ReportUnit = ReportUnit.Pixels, PaperKind = DXPaperKind.Letter, Margins = new DXMargins(40, 40, 36, 36) };
            // Each built style is added as a clone, so the report's sheet holds copies rather than
            // the objects Build returned.
            foreach (XRControlStyle style in ReportThemeStyles.Build(theme, baseStyleSheetPath))
                report.StyleSheet.Add((XRControlStyle)style.Clone());

            // A height of 560px leaves room for the lowest control, the total at y 486 with height
            // 20, which ends at 506.
            var detail = new DetailBand { Dpi = 96, HeightF = 560 };

            // Creates a panel directly on the detail band. Labels and lines placed in a panel use
            // coordinates relative to that panel, not to the band.
            XRPanel Panel(float x, float y, float w, float h, string style)
            {
                var panel = new XRPanel { Dpi = 96, BoundsF = new RectangleF(x, y, w, h), StyleName = style };
                detail.Controls.Add(panel);
                return panel;
            }

            // Banner: colored field with title and meta row + accent rule.
            var banner = Panel(0, 0, 736, 150, "Hero");
            Label(banner, 28, 20, 680, 14, "HeroKicker", "PRICE PROPOSAL").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Label(banner, 28, 36, 680, 40, "HeroTitle", "Riverside Medical Group").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // The accent rule is added inside the banner panel, so its y of 92 is measured from
            // the banner's top edge.
            var rule = new XRLine { Dpi = 96, BoundsF = new RectangleF(28, 92, 680, 2), StyleName = "BannerRule" };
            banner.Controls.Add(rule);

            Label(banner, 28, 104, 160, 12, "HeroCaption", "QUOTE NUMBER").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Label(banner, 28, 118, 160, 16, "HeroValue", "7765-1001").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Label(banner, 200, 104, 160, 12, "HeroCaption", "VALID UNTIL").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Label(banner, 200, 118, 200, 16, "HeroValue", "November 30, 2026").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // Highlight tiles.
            var tileL = Panel(0, 166, 360, 64, "Tint");
            Label(tileL, 14, 12, 330, 12, "Caption", "GRAND TOTAL").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Label(tileL, 14, 28, 330, 26, "TileAccent", "$79,812.95").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            var tileR = Panel(376, 166, 360, 64, "Tint");
            Label(tileR, 14, 12, 330, 12, "Caption", "LINE ITEMS").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Label(tileR, 14, 28, 330, 26, "TileValue", "8").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // Section heading.
            Label(detail, 0, 248, 736, 20, "Heading", "Investment").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // Phase mini-banner.
            var phase = Panel(0, 278, 736, 26, "PhaseBar");
            Label(phase, 12, 4, 600, 18, "PhaseBar", "Reception").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // Line item header row + two items.
            Label(detail, 0, 316, 400, 16, "Caption", "ITEM").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // Numeric columns are right-aligned, and their right edges line up with the values
            // below: quantity ends at 514 and extended price at 736, the content edge.
            Label(detail, 468, 316, 46, 16, "Caption", "QTY").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            Label(detail, 650, 316, 86, 16, "Caption", "EXT PRICE").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            var headerRule = new XRLine { Dpi = 96, BoundsF = new RectangleF(0, 333, 736, 2), StyleName = "RuleLine" };
            detail.Controls.Add(headerRule);

            // Item 1
            Label(detail, 0, 342, 400, 16, "Strong", "Task chair, mid-back, mesh").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Label(detail, 0, 360, 400, 14, "Muted", "AC-4410  ·  Acme").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Label(detail, 468, 342, 46, 16, "Body", "12").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            Label(detail, 650, 342, 86, 16, "Strong", "$3,822.00").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // Item 2
            Label(detail, 0, 386, 400, 16, "Strong", "Guest chair, arms").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Label(detail, 0, 404, 400, 14, "Muted", "AC-7731  ·  Acme").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Label(detail, 468, 386, 46, 16, "Body", "6").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            Label(detail, 650, 386, 86, 16, "Strong", "$1,452.00").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // Totals.
            Label(detail, 420, 440, 186, 15, "Body", "Subtotal").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // The sample figures are fixed strings, not computed, and they agree with each other:
            // 3,822.00 + 1,452.00 = 5,274.00, and adding 382.37 tax gives 5,656.37.
            Label(detail, 610, 440, 126, 15, "Amount", "$5,274.00").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            Label(detail, 420, 460, 186, 15, "Body", "Sales tax").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            Label(detail, 610, 460, 126, 15, "Amount", "$382.37").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            Label(detail, 420, 486, 186, 20, "TotalLabel", "Total").TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            var total = Label(detail, 610, 486, 126, 20, "TotalRule", "$5,656.37");
            total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // Label always starts a control with no borders, so the top border on the total has to
            // be set after Label returns.
            total.Borders = DevExpress.XtraPrinting.BorderSide.Top;

            // The margin bands are 36px tall, matching the top and bottom margins set on the
            // report.
            report.Bands.AddRange(new Band[] { new TopMarginBand { Dpi = 96, HeightF = 36 }, detail, new BottomMarginBand { Dpi = 96, HeightF = 36 } });
            return report;
        }

        /// <summary>
        /// Places a label at the given bounds inside any control, such as a panel or band, and
        /// returns it so callers can adjust it further.
        /// </summary>
        internal static XRLabel Label(XRControl parent, float x, float y, float w, float h, string style, string text,
            DevExpress.XtraPrinting.TextAlignment align = DevExpress.XtraPrinting.TextAlignment.TopLeft)
        {
            var label = new XRLabel { Dpi = 96, BoundsF = new RectangleF(x, y, w, h), StyleName = style, Text = text, TextAlignment = align, Borders = DevExpress.XtraPrinting.BorderSide.None };
            parent.Controls.Add(label);
            return label;
        }
    }
}
