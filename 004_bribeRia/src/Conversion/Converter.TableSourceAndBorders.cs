using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using DevExpress.DataAccess.Sql;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace bribeRia.Conversion
{
    internal partial class Converter    {
        private static readonly Color NoPaint = Color.FromArgb(0, 255, 255, 254);

        public static string SubreportExtension = ".repx";

        // Converted side reports as (name, report).
        public static readonly List<(string Name, XtraReport Side)> SideReports = new List<(string, XtraReport)>();

        public static readonly string[] InlineReports = { "LineItemQuoteDetails" };

        private static readonly Dictionary<string, string> MergedVariants = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["QuoteDetails-PageBreak"] = "LineItemQuoteDetails"
        };
        internal static bool GroupsOn(GroupField a, string field) => a.FieldName.Equals(field, StringComparison.OrdinalIgnoreCase);

        SqlDataSource BuildTableSource(XElement tel, XElement realGroup, XElement detailGroup, XRSubreport host, XtraReport nested, XtraReport hostReport)
        {var source = new XElement(tel);
            // Takes the first grouping of the real group, but only when its expression translates
            // to a single bare field such as "[CustomerId]"; any other expression yields an empty
            // field name and no row numbering is added.
            string groupField = realGroup == null ? null : Regex.Match(ExprTranslator.Translate(X.A(X.Kids(X.Kid(realGroup, "Groupings"), "Grouping").First(), "Expression"), null).Text, @"^\[([A-Za-z0-9_]+)\]$").Groups[1].Value;
            // Row numbering is only added to plain query text; a source that sets
            // SelectCommandType is left as it is.
            if (!string.IsNullOrEmpty(groupField) && string.IsNullOrEmpty(X.A(source, "SelectCommandType")))
            {
                // Used when the detail group has no sorting or its sort is not a bare field, so
                // the window function still has an ORDER BY clause to satisfy the SQL syntax.
                string order = "(SELECT NULL)";
                var sort = detailGroup != null ? X.Kids(X.Kid(detailGroup, "Sortings"), "Sorting").FirstOrDefault() : null;
                if (sort != null)
                {
                    var s = Regex.Match(ExprTranslator.Translate(X.A(sort, "Expression"), null).Text, @"^\[([A-Za-z0-9_]+)\]$");
                    if (s.Success) order = s.Groups[1].Value + (string.Equals(X.A(sort, "Direction"), "Desc", StringComparison.OrdinalIgnoreCase) ? " DESC" : "");
                }
                // Rows are numbered per group with a window function over the query.
                string sql = X.A(source, "SelectCommand");
                // Rewrites "select *" or "select *," so the window column follows the star,
                // keeping the comma when more columns come after. For example, with group field
                // Region and sort Amount Desc, this gives "Select *, ROW_NUMBER() OVER (PARTITION
                // BY Region ORDER BY Amount DESC) AS TableGroupRow ". Every match is rewritten,
                // including those in subqueries. The two-second timeout makes the call throw
                // rather than hang on a pathological command.
                string windowed = Regex.Replace(sql, @"(?i)select\s+\*(\s*,)?", m => "Select *, ROW_NUMBER() OVER (PARTITION BY " + groupField + " ORDER BY " + order + ") AS TableGroupRow" + (m.Groups[1].Success ? "," : " "), RegexOptions.None, TimeSpan.FromSeconds(2));
                // An unchanged command means no "select *" was found; the report is still built,
                // but without TableGroupRow.
                if (windowed == sql) Log.Warn("table source " + X.A(tel, "Name") + ": could not add TableGroupRow");
                source.SetAttributeValue("SelectCommand", windowed);
            }
            SqlDataSource built = BuildSqlSource(source, "sqlDataSource1", "Main");
            nested.ComponentStorage.Add(built);
            foreach (QueryParameter p in built.Queries[0].Parameters)
            {
                // Only parameters whose value is an expression can name report parameters; plain
                // values are skipped.
                string ex = ((p.Value as DevExpress.DataAccess.Expression))?.ExpressionString;
                if (ex == null) continue;
                // Each "?Name" in the expression must exist on the nested report, so it is copied
                // from the host report and bound back to it. A name already present, for example
                // one used twice, is added only once.
                foreach (Match m in Regex.Matches(ex, @"\?([A-Za-z0-9_]+)"))
                {
                    string name = m.Groups[1].Value;
                    if (nested.Parameters[name] != null) continue;
                    Parameter host2 = hostReport.Parameters[name];
                    if (host2 == null) { Log.Warn("table parameter " + name + " not found on the host report"); continue; }
                    // The copy is hidden so the nested report does not prompt for it; its actual
                    // value comes through the binding on the host.
                    nested.Parameters.Add(new Parameter { Name = name, Description = name, Type = host2.Type, Value = host2.Value, Visible = false });
                    host.ParameterBindings.Add(new ParameterBinding(name, host2));
                }
            }

            return built;
        }
        // A panel that holds a table, list or sub-report is laid out in its parent's space.
        static bool NeedsBand(XElement e) => e.Descendants().Any(d => { string t = X.Type(d); return t == "Table" || t == "List" || t == "SubReport"; });

        /// <summary>Lays one RDL panel out in its own space: (dx,dy) is the panel's origin in that space.</summary>
        void FlattenPanel(XElement panel, Ctx ctx, XRControlCollection target, float dx, float dy, bool visibilityApplied)
        {
            // Visibility already applied by an enclosing flattened panel is not applied a second
            // time.
            St es = Effective(panel, ctx);
            string vis = visibilityApplied ? null : OwnVisibility(panel, ctx.Scope, es);
            // Only font and color settings pass down to the items; borders stay with the panel
            // box, and the box itself is never added to the target.
            var inherited = new St { FontName = es.FontName, FontPt = es.FontPt, Bold = es.Bold, Italic = es.Italic, Underline = es.Underline, Strike = es.Strike, Color = es.Color };
            var ictx = ctx.Child(inherited, vis != null ? new[] { vis } : null, Units.Px(X.A(panel, "Width"), 0));
            ictx.Inherited = inherited;
            float px = dx + Units.Px(X.A(panel, "Left"), 0f), py = dy + Units.Px(X.A(panel, "Top"), 0f);
            var box = new XRPanel();
            ApplyBorders(box, es);
            foreach (XElement item in X.Kid(panel, "Items").Elements())
            {
                // A nested panel that needs its parent's space is flattened at this panel's
                // origin, so offsets add up through every level.
                if (X.Type(item) == "Panel" && NeedsBand(item)) { FlattenPanel(item, ictx, target, px, py, false); continue; }
                XRControl c = ConvertItem(item, ictx, false);
                if (c == null) continue;
                // Border carrying uses the item's position relative to the panel, so it must run
                // before the item is moved by (px, py).
                if (box.Borders != BorderSide.None) CarryBorder(c, box, Units.Px(X.A(panel, "Width"), 0), Units.Px(X.A(panel, "Height"), 0));
                c.LocationFloat = new PointFloat(c.LeftF + px, c.TopF + py);
                target.Add(c);
            }
        }
        // Only the panel edges that the item touches carry over to it; an item that hosts a side report
        // boxes that report instead.
        void CarryBorder(XRControl c, XRPanel box, float width, float height)
        {
            BorderSide sub = box.Borders;
            // The 0.5 px tolerance absorbs rounding. An item more than half a pixel inside an edge
            // does not take that edge.
            if (c.LeftF > 0.5f) sub &= ~BorderSide.Left;
            if (c.RightF < width - 0.5f) sub &= ~BorderSide.Right;
            if (c.TopF > 0.5f) sub &= ~BorderSide.Top;
            if (c.BottomF < height - 0.5f) sub &= ~BorderSide.Bottom;
            if (sub == BorderSide.None) return;
            var nested = c as XRSubreport;
            // A side report is matched by its name plus SubreportExtension against the host's
            // ReportSourceUrl; when there is no match, the border goes on the control itself.
            XtraReport key = nested == null ? null : System.Linq.Enumerable.FirstOrDefault(SideReports, s => s.Name + SubreportExtension == nested.ReportSourceUrl).Side;
            if (key != null) BoxTable(key, box, sub);
            else AddBorder(c, box, sub);
        }
        // A band's drawing order follows the report's nesting: report header, then the outermost group
        // header down to the innermost, then detail, then each group footer from the innermost out.
        static int PrintOrder(Band b) => b is ReportHeaderBand ? 0 : b is GroupHeaderBand gh ? 100 - gh.Level : b is DetailBand ? 200 : b is GroupFooterBand gf ? 300 + gf.Level : 400;

        /// <summary>
        /// Drops a control's left edge where a sibling's right edge meets it, and its top edge where a
        /// control of the band printed before it (or, in the detail band, of its own band) already draws
        /// a bottom edge there.
        /// </summary>
        static void ShareCellBorders(XtraReport side)
        {
            // Only bands that hold controls are considered, so an empty band never counts as the
            // one printed before.
            var bands = side.Bands.Cast<Band>().Where(b => b.Controls.Count > 0).OrderBy(PrintOrder).ToList();
            for (int i = 0; i < bands.Count; i++)
            {
                var siblings = ((XRControl)bands[i]).Controls.Cast<XRControl>().ToList();
                var owners = i == 0 ? new List<XRControl>() : ((XRControl)bands[i - 1]).Controls.Cast<XRControl>().ToList();
                // Detail rows repeat, so a detail control's top can meet a bottom edge from the
                // detail band itself. When the detail band is first, only same-band siblings are
                // used for left edges.
                if (bands[i] is DetailBand && i > 0) owners.AddRange(siblings);
                foreach (XRControl c in siblings)
                {
                    if ((c.Borders & BorderSide.Left) != 0 && siblings.Any(n => n != c && Math.Abs(n.RightF - c.LeftF) < 0.5f && (n.Borders & BorderSide.Right) != 0))
                        c.Borders &= ~BorderSide.Left;
                    if ((c.Borders & BorderSide.Top) != 0 && owners.Any(n => OwnsEdge(n, c) && (n.Borders & BorderSide.Bottom) != 0))
                        c.Borders &= ~BorderSide.Top;
                }
            }
        }

        /// <summary>
        /// Puts a band's side-by-side controls into a one-row table, one cell per control, with empty
        /// cells for the gaps between them.
        /// </summary>
        void RowsAsTables(XtraReport side)
        {
            foreach (Band band in side.Bands.Cast<Band>())
            {
                // Sorting by left position lets one pass build the cells in order and measure the
                // gaps with the cursor.
                var ctrls = ((XRControl)band).Controls.Cast<XRControl>().OrderBy(c => c.LeftF).ToList();
                if (ctrls.Count == 0) continue;
                // A band with a control off its top or bottom edge stays as it is.
                if (ctrls.Any(c => c.TopF > 0.5f || c.BottomF < band.HeightF - 0.5f)) continue;
                // Overlapping controls cannot share one table row.
                if (ctrls.Zip(ctrls.Skip(1), (a, b) => b.LeftF < a.RightF - 0.5f).Any(overlap => overlap)) continue;
                var row = new XRTableRow { Dpi = DevExpress.XtraPrinting.GraphicsDpi.Pixel, Name = UniqueName(band.Name + "Row", "row") };
                float cursor = 0;
                foreach (XRControl c in ctrls)
                {
                    // Starts at 0, so space to the left of the first control also becomes an empty
                    // gap cell.
                    if (c.LeftF > cursor + 0.5f) // a gap before the control becomes an empty cell
                        row.Cells.Add(new XRTableCell { Dpi = DevExpress.XtraPrinting.GraphicsDpi.Pixel, Name = UniqueName(band.Name + "Gap", "cell"), WidthF = c.LeftF - cursor, Borders = BorderSide.None });
                    var cell = new XRTableCell { Dpi = DevExpress.XtraPrinting.GraphicsDpi.Pixel, Name = UniqueName(c.Name + "Cell", "cell"), WidthF = c.WidthF, Borders = c.Borders };
                    if (c.StylePriority.UseBackColor) cell.BackColor = c.BackColor;
                    // A fill expression is copied to the cell.
                    foreach (ExpressionBinding b in ((XRControl)c).ExpressionBindings.Cast<ExpressionBinding>().Where(b => b.PropertyName == "BackColor").ToList())
                        cell.ExpressionBindings.Add(new ExpressionBinding(b.EventName, b.PropertyName, b.Expression));
                    // The cell takes over the control's border style.
                    if (c.Borders != BorderSide.None) { cell.BorderColor = c.BorderColor; cell.BorderWidth = c.BorderWidth; cell.BorderDashStyle = c.BorderDashStyle; }
                    cursor = c.RightF;
                    band.Controls.Remove(c);
                    // Clearing the control's borders keeps the edge from being drawn twice; the
                    // cell now owns it.
                    c.Borders = BorderSide.None; // the cell draws the border now
                    c.LocationFloat = new PointFloat(0, 0);
                    cell.Controls.Add(c);
                    row.Cells.Add(cell);
                }
                // The table ends at the right edge of the last control, not at the band width.
                var table = new XRTable { Dpi = DevExpress.XtraPrinting.GraphicsDpi.Pixel, Name = UniqueName(band.Name + "Table", "table"), LocationFloat = new PointFloat(0, 0), SizeF = new SizeF(cursor, band.HeightF) };
                table.Rows.Add(row);
                band.Controls.Add(table);
            }
        }

        void BoxTable(XtraReport side, XRPanel box, BorderSide sides)
        {
            // The printable width. The right-edge label sits 2 px inside it so it stays on the
            // page.
            float width = side.PageWidth - side.Margins.Left - side.Margins.Right;
            // A line of the box's colour and width across the band at the given top.
            void OverlayEdge(Band band, float top) => band.Controls.Add(new XRLine
            {
                Dpi = DevExpress.XtraPrinting.GraphicsDpi.Pixel, Name = UniqueName("boxEdge", "line"), LocationFloat = new PointFloat(0, top),
                SizeF = new SizeF(width, 2), LineDirection = LineDirection.Horizontal, ForeColor = box.BorderColor, LineWidth = box.BorderWidth,
            });
            var bands = side.Bands.Cast<Band>().Where(b => b.Controls.Count > 0).OrderBy(PrintOrder).ToList();
            // A top or bottom edge that the first or last band already draws is not drawn again.
            if (BoundsEnable(bands.FirstOrDefault(), BorderSide.Top)) sides &= ~BorderSide.Top;
            if (BoundsEnable(bands.LastOrDefault(), BorderSide.Bottom)) sides &= ~BorderSide.Bottom;

            // Every band with height is processed here, including empty ones, so the side edges
            // run unbroken down the whole report.
            foreach (Band band in side.Bands.Cast<Band>().Where(b => b.HeightF > 0).ToList())
            {
                var extents = EdgeExtents(band);
                foreach (var set in new[] {
                     (edge: BorderSide.Left, col: new Func<(XRControl, float, float), bool>(c => c.Item2 <= 0.5f), at: 0f),
                     (edge: BorderSide.Right, col: new Func<(XRControl, float, float), bool>(c => c.Item2 + c.Item3 >= width - 0.5f), at: width - 2f) })
                {
                    if ((sides & set.edge) == 0) continue;
                    var at = extents.Where(set.col).Select(c => c.Item1).ToList();
                    // Controls at the edge take it; a band with none there gets a thin label that carries it.
                    at.ForEach(c => AddBorder(c, box, set.edge));
                    if (at.Count <= 0)
                    {
                        // Anchored to both the top and bottom of the band, so the label grows with
                        // the band and its edge covers the full height.
                        var edgeLabel = new XRLabel { Dpi = DevExpress.XtraPrinting.GraphicsDpi.Pixel, Name = UniqueName("boxEdge", "label"), LocationFloat = new PointFloat(set.at, 0), SizeF = new SizeF(2, band.HeightF), AnchorVertical = VerticalAnchorStyles.Both };
                        AddBorder(edgeLabel, box, set.edge);
                        band.Controls.Add(edgeLabel);
                    }
                }
            }

            // The top and bottom edges are drawn in the report header and footer, added where missing.
            if ((sides & BorderSide.Top) != 0)
            {
                var band = side.Bands.OfType<ReportHeaderBand>().FirstOrDefault();
                if (band == null)
                {
                    band = new ReportHeaderBand { Dpi = DevExpress.XtraPrinting.GraphicsDpi.Pixel, HeightF = 2, Name = UniqueName("boxTop", "band") };
                    side.Bands.Add(band);
                }
                OverlayEdge(band, 0);
            }
            if ((sides & BorderSide.Bottom) != 0)
            {
                var band = side.Bands.OfType<ReportFooterBand>().FirstOrDefault();
                if (band == null)
                {
                    band = new ReportFooterBand { Dpi = DevExpress.XtraPrinting.GraphicsDpi.Pixel, HeightF = 2, Name = UniqueName("boxBottom", "band") };
                    side.Bands.Add(band);
                }
                // Places the edge on the last 2 px of an existing footer; the Max keeps it at 0
                // when the footer is shorter than 2 px.
                OverlayEdge(band, System.Math.Max(0, band.HeightF - 2));
            }
        }

        /// <summary>Each control's left edge and width; a table gives its cells.</summary>
        static List<(XRControl, float, float)> EdgeExtents(Band band) => Flatten(band).Select(e => (e.ctl, e.l, e.r - e.l)).ToList();

        /// <summary>Whether every control on the band's top (or bottom) edge draws that edge; a table's first (or last) row's cells count.</summary>
        static bool BoundsEnable(Band band, BorderSide edge)
        {
            if (band == null) return false;
            var drawers = new List<XRControl>();
            foreach (XRControl c in band.Controls)
            {
                if (edge == BorderSide.Top ? c.TopF > 0.5f : c.BottomF < band.HeightF - 0.5f) continue;
                if (c is XRTable t && t.Rows.Count > 0) drawers.AddRange(t.Rows[edge == BorderSide.Top ? 0 : t.Rows.Count - 1].Cells);
                else drawers.Add(c);
            }
            return drawers.Count > 0 && drawers.All(c => (c.Borders & edge) != 0);
        }

        /// <summary>Whether n's bottom edge runs along all of c's top edge.</summary>
        static bool OwnsEdge(XRControl n, XRControl c) => n.LeftF <= c.LeftF + 0.5f && n.RightF >= c.RightF - 0.5f;

        static void AddBorder(XRControl c, XRPanel box, BorderSide sides)
        {
            if (sides == BorderSide.None) return;
            // The box's border style is only adopted when the control had no borders, so a
            // control's own existing border style is kept.
            if (c.Borders == BorderSide.None)
            {
                c.BorderColor = box.BorderColor;
                c.BorderWidth = box.BorderWidth;
                c.BorderDashStyle = box.BorderDashStyle;
            }
            c.Borders |= sides;
        }

        string WidthExpression(XRControl c)
        {
            ControlInfo info = _info[c];
            string width = info.Width.ToString("0.##", CultureInfo.InvariantCulture);
            // A hidden control then counts as zero width, for example "Iif(cond, 120, 0)".
            if (info.VisExpr != null) return "Iif(" + info.VisExpr + ", " + width + ", 0)";
            return width;
        }
    }
}
