using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DataAccess.Sql;
using DevExpress.Drawing.Printing;
using DevExpress.XtraReports.UI;
using jalvoTec;

namespace bribeRia.Conversion
{
    internal partial class Converter
    {
        // ---- Table ---------------------------------------------------------

        /// <summary>
        /// Builds a standalone report hosting an RDL Table - columns, rows,
        /// groups, header/footer rows - to go into a subreport on its own.
        /// The table is built row by row: its groups become
        /// GroupHeader/GroupFooter bands, detail rows go in detail bands,
        /// and the detail rows' sortings order the rows.
        /// </summary>
        private XtraReport BuildTableReport(XElement table, XElement tel, Ctx ctx,
            St tableStyle, XRSubreport host)
        {
            float idealWidth = Units.Px(X.A(table, "Width"), 0);
            List<float> columns = X.Kids(X.Kid(X.Kid(table, "Body"), "Columns"), "Column")
                .Select(c => Units.Px(X.A(c, "Width"), 0)).ToList();
            List<float> heights = X.Kids(X.Kid(X.Kid(table, "Body"), "Rows"), "Row")
                .Select(r => Units.Px(X.A(r, "Height"), 0)).ToList();
            float slop = idealWidth - columns.Sum();
            {
                List<float> lefts = new List<float>();
                // Columns start after the slop, the amount by which the table's width exceeds the
                // sum of its column widths. For example, a width of 300 with columns of 100 and
                // 150 gives slop 50 and lefts 50 and 150. Row-group items fill that strip at x =
                // 0.
                float x = slop; // a Tablix leaves a blank column of slop
                foreach (float cw in columns)
                {
                    lefts.Add(x);
                    x += cw;
                }
                List<TableRow> rows = TableRows(table);
                // The cells are keyed by (RowIndex, ColumnIndex). ToDictionary throws if two cells
                // share a key or an index fails to parse. A cell without a ReportItem maps to
                // null, which the placement loop skips.
                Dictionary<(int, int), XElement> cells = X.Kids(X.Kid(X.Kid(table, "Body"), "Cells"), "TableCell")
                    .ToDictionary(c => (int.Parse(X.A(c, "RowIndex")), int.Parse(X.A(c, "ColumnIndex"))),
                        c => X.Kid(c, "ReportItem")?.Elements().FirstOrDefault());
                // The converter writes into _rpt, _mainSource and _mainQuery while it builds. They
                // are saved here and restored in the finally block, so the enclosing report is
                // left as it was even if building the table throws.
                XtraReport savedRpt = _rpt;
                SqlDataSource savedSource = _mainSource;
                string savedQuery = _mainQuery;
                XtraReport sub = new XtraReport
                {
                    Name = UniqueName(X.A(table, "Name") + "Report", "tablereport"),
                    ReportUnit = ReportUnit.Pixels,
                    PaperKind = DXPaperKind.Custom,
                    PageWidth = (int)Math.Ceiling(idealWidth),
                    PageHeight = 1056,
                    Margins = new Margins(0, 0, 0, 0),
                    RequestParameters = false,
                    Tag = "mireVikOne:converted",
                };
                // The subreport's text inherits its host's style.
                sub.Font = FontOf(tableStyle);
                // From here on, ConvertItem, SortField and UniqueName's callers act on the
                // subreport rather than the host report.
                _rpt = sub;
                try
                {
                    List<XElement> realGroups = rows.Select(r => r.RealGroup).Where(g => g != null).Distinct().ToList();
                    XElement root = realGroups.FirstOrDefault();
                    XElement rootLeaf = rows.FirstOrDefault(r => r.Role == "detail")?.Leaf;
                    // The outermost real group and the first detail row's leaf shape the table's
                    // own query. The subreport then binds to the "Main" query of that source.
                    SqlDataSource sqlDb = BuildTableSource(tel, root, rootLeaf, host, sub, savedRpt);
                    _mainSource = sqlDb;
                    _mainQuery = "Main";
                    sub.DataSource = sqlDb;
                    sub.DataMember = "Main";
                    // A table's column groups become headings in one report
                    // header band above the rows.
                    List<(XElement G, int Lv, int C0, int Sp, bool Span)> headings = new List<(XElement, int, int, int, bool)>();
                    int nextColumn = 0;
                    // A column group's heading spans its leaf columns; a leaf's heading reaches down
                    // to the band's bottom.
                    void Walk(XElement group, int lv)
                    {
                        List<XElement> children = X.Kids(X.Kid(group, "ChildGroups"), "TableGroup").ToList();
                        int c0 = nextColumn;
                        if (children.Count == 0) nextColumn++;
                        foreach (XElement child in children) Walk(child, lv + 1);
                        XElement item = X.Kid(group, "ReportItem")?.Elements().FirstOrDefault();
                        if (item != null) headings.Add((item, lv, c0, nextColumn - c0, children.Count == 0));
                    }
                    // A level is as tall as its tallest heading that does not reach down.
                    float levelHeight(int lv) => headings.Where(hd => hd.Lv == lv && !hd.Span)
                        .Select(hd => Units.Px(X.A(hd.G, "Height"), 0)).DefaultIfEmpty(0).Max();
                    foreach (XElement group in X.Kids(X.Kid(table, "ColumnGroups"), "TableGroup"))
                        Walk(group, 0);

                    XElement corner = X.Kids(X.Kid(X.Kid(table, "Corner"), "Cells"), "TableCell")
                        .Select(c => X.Kid(c, "ReportItem")?.Elements().FirstOrDefault())
                        .FirstOrDefault(c => c != null);
                    // A header band is only created when there is something to put in it, either
                    // column headings or a corner item.
                    if (headings.Count > 0 || corner != null)
                    {
                        ReportHeaderBand headerBand = new ReportHeaderBand { Name = UniqueName("tableHeader", "band"), Dpi = 96F };
                        ExprScope hs = new ExprScope();
                        Ctx hctx = new Ctx { Inherited = tableStyle, Scope = hs, ContainerWidth = idealWidth };
                        // Heading levels stack; a spanning heading reaches
                        // down to the bottom of the band.
                        List<float> levelHeights = Enumerable.Range(0,
                            headings.Count == 0 ? 0 : headings.Max(hd => hd.Lv) + 1).Select(levelHeight).ToList();
                        // Heading level lv starts below the heights of all the levels above it.
                        // For example, with level heights 20 and 30, level 2 starts at 50.
                        float Top(int lv) => levelHeights.Take(lv).Sum();
                        // The band is as tall as the corner, or as tall as the deepest spanning
                        // heading if that is taller.
                        float headerHeight = corner != null ? Units.Px(X.A(corner, "Height"), 0) : 0;
                        foreach (var w in headings.Where(w => w.Span))
                            headerHeight = Math.Max(headerHeight,
                                Top(w.Lv) + Units.Px(X.A(w.G, "Height"), 0));
                        // The corner spans every heading level, left of the
                        // columns.
                        if (corner != null)
                            Place(headerBand, corner, hctx, 0, 0, slop, headerHeight);
                        foreach (var w in headings)
                            Place(headerBand, w.G, hctx, lefts[w.C0], Top(w.Lv), columns.Skip(w.C0).Take(w.Sp).Sum(),
                                w.Span ? headerHeight - Top(w.Lv) : levelHeights[w.Lv]);
                        headerBand.HeightF = headerHeight;
                        sub.Bands.Add(headerBand);
                    }
                    // The table's own groups are the subreport's real
                    // groups, numbered by nesting level.
                    List<(int Lv, Band B)> headerBands = new List<(int, Band)>();
                    List<(int Lv, Band B)> footerBands = new List<(int, Band)>();
                    // A group's index in realGroups is its band Level. Because the list is
                    // distinct and built in row order, the index follows the order in which groups
                    // first appear.
                    Dictionary<XElement, int> realIndex = realGroups.ToDictionary(g => g, g => realGroups.IndexOf(g));
                    List<(int, List<GroupField>)> rowSortList = new List<(int, List<GroupField>)>();
                    foreach (XElement g in realGroups)
                    {
                        GroupHeaderBand header1 = new GroupHeaderBand
                        {
                            Name = UniqueName(X.A(g, "Name") + "Header", "band"),
                            Level = realIndex[g],
                            Dpi = 96F,
                        };
                        Grouping gr = GroupFieldsFor(g, X.A(g, "Name"));
                        gr.ApplyTo(header1);
                        // Row sorts go on the detail band: group fields
                        // order the bands, row sorts the details.
                        rowSortList.Add((realIndex[g], gr.RowSorts));
                        // The group header starts at zero height and grows by the height of each
                        // of its rows in the row loop below. The same header band can be reached by
                        // several header rows of one group.
                        header1.HeightF = 0;
                        headerBands.Add((realIndex[g], header1));
                    }
                    int row = 0;
                    Dictionary<TableRow, Band> bandOf = new Dictionary<TableRow, Band>();
                    foreach (TableRow tr in rows)
                    {
                        // A row's index in the row list is also the RowIndex for its cells and the
                        // index into the Rows heights. A row beyond the height list gets zero
                        // height.
                        int dataRow = row++;
                        float contentHeight = dataRow < heights.Count ? heights[dataRow] : 0;
                        XElement realGroup = tr.RealGroup;
                        ExprScope rs = new ExprScope
                        {
                            // A group's header or footer row aggregates
                            // over the whole group.
                            Running = realGroup != null && tr.Role != "detail"
                                ? SummaryRunning.Group : SummaryRunning.Page,
                            GroupName = realGroup == null ? null : X.A(realGroup, "Name"),
                            InGroupBand = realGroup != null && tr.Role != "detail",
                        };
                        Ctx rctx = new Ctx { Inherited = tableStyle, Scope = rs, ContainerWidth = idealWidth };
                        Band band;
                        if (tr.Role == "detail")
                            band = new DetailBand { Name = UniqueName("tableDetail", "band"), HeightF = 0, Dpi = 96F };
                        else if (tr.Role == "header" && realGroup != null)
                            band = headerBands.First(h => h.Lv == realIndex[realGroup]).B;
                        else if (tr.Role == "footer" && realGroup != null)
                        {
                            GroupFooterBand footer1 = new GroupFooterBand { Name = UniqueName(X.A(realGroup, "Name") + "Footer", "band"), Level = realIndex[realGroup], HeightF = 0, Dpi = 96F };
                            band = footer1;
                            footerBands.Add((realIndex[realGroup], band));
                        }
                        else if (tr.Role == "footer")
                            band = new ReportFooterBand { Name = UniqueName("tableFooter", "band"), HeightF = 0, Dpi = 96F };
                        else
                            band = new ReportHeaderBand { Name = UniqueName("tableTop", "band"), HeightF = 0, Dpi = 96F };
                        // A row is placed below any rows already in a shared band, which grows by
                        // the row's height.
                        float top = band.HeightF;
                        band.HeightF = top + contentHeight;
                        bandOf[tr] = band;

                        foreach (XElement rg in tr.Groups)
                        {
                            XElement item = X.Kid(rg, "ReportItem")?.Elements().FirstOrDefault();
                            if (item == null)
                                continue;
                            bool grouping = HasGrouping(rg);
                            // Items in grouping row-group cells go into the detail band and are
                            // shown only on the group's first row. Non-grouping cells go into
                            // header and footer rows only.
                            if (grouping && tr.Role != "detail") continue; // placed once in its band
                            if (!grouping && tr.Role == "detail") continue;
                            // Row-group items take the left slop strip, spanning the full row
                            // height.
                            XRControl placed = Place(band, item, rctx, 0, top, slop, contentHeight);
                            if (grouping && placed != null)
                                FirstRowOnly(placed);
                        }
                        for (int c = 0; c < columns.Count; c++)
                            if (cells.TryGetValue((dataRow, c), out XElement cell)
                                && cell != null && !IsEmptyCell(cell))
                                Place(band, cell, rctx, lefts[c], top, columns[c], contentHeight);

                        if (tr.Role == "detail")
                        {
                            DetailBand detail = (DetailBand)band;
                            // ToList takes a snapshot of the sortings before SortField can add
                            // calculated fields to the report.
                            foreach (XElement sorting in X.Kids(X.Kid(tr.Leaf, "Sortings"), "Sorting").ToList())
                            {
                                string field = SortField(X.A(sorting, "Expression"));
                                if (field != null)
                                    detail.SortFields.Add(new GroupField(field,
                                        string.Equals(X.A(sorting, "Direction"), "Desc",
                                            StringComparison.OrdinalIgnoreCase)
                                        ? XRColumnSortOrder.Descending : XRColumnSortOrder.Ascending));
                            }
                        }
                    }

                    // The groups' row sorts follow each detail band's own
                    // sortings, outermost group first.
                    foreach (DetailBand detail in bandOf.Values.OfType<DetailBand>())
                        AddRowSorts(detail, rowSortList.OrderBy(x => x.Item1).SelectMany(x => x.Item2));
                    foreach (Band band in bandOf.Values.OfType<ReportHeaderBand>().Distinct())
                        sub.Bands.Add(band);
                    foreach (var band in headerBands.OrderBy(h => h.Lv))
                        sub.Bands.Add(band.B);
                    // Bands are added to the report in this order: report headers, group headers by level, details
                    // in row order, group footers by level, then report footers.
                    foreach (Band band in rows.Where(r => r.Role == "detail").Select(r => bandOf[r]))
                        sub.Bands.Add(band);
                    // Group footers in nesting order.
                    foreach (var f in footerBands.OrderBy(f => f.Lv))
                        sub.Bands.Add(f.B);
                    // Distinct prevents a footer band from being added twice when more than one
                    // row maps to the same band.
                    foreach (Band band in bandOf.Where(kv => kv.Value is ReportFooterBand).Select(kv => kv.Value).Distinct())
                        sub.Bands.Add(band);
                    return sub;
                }
                finally
                {
                    _rpt = savedRpt;
                    _mainSource = savedSource;
                    _mainQuery = savedQuery;
                }
            }
        }
        // ---- supporting -------------------------------------------------

        private string SortField(string expr)
        {
            string text = ExprTranslator.Translate(expr, null).Text;
            // An expression that reduces to a single bracketed field such as [Amount] sorts by
            // that field directly.
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(text, @"^\[([A-Za-z0-9_]+)\]$");
            if (m.Success)
                return m.Groups[1].Value;
            // Any other expression sorts through a calculated field.
            string field = "tblsort_" + _rpt.CalculatedFields.Count;
            _rpt.CalculatedFields.Add(new CalculatedField(_mainSource, _mainQuery)
            { Name = field, FieldType = FieldType.String, Expression = text });
            return field;
        }
        private static bool IsEmptyCell(XElement cell)
        {
            // A cell with no value and no items is empty unless its
            // background or borders would draw.
            if (!string.IsNullOrEmpty(X.A(cell, "Value")) || X.Kid(cell, "Items")?.HasElements == true)
                return false;
            XElement style = X.Kid(cell, "Style");
            if (style == null)
                return true;
            // Any BackgroundColor attribute counts, whatever its value.
            if (X.A(style, "BackgroundColor") != null)
                return false;
            XElement borders = X.Kid(style, "BorderStyle");
            // A border counts as drawing when any border attribute is set to something other than
            // "None".
            if (borders != null && borders.Attributes().Any(a => a.Value != "None"))
                return false;
            return true;
        }

        /// <summary>
        /// Converts a table cell's content and places it in the given box.
        /// A label holding a single word with no bindings is kept on one
        /// line and does not grow.
        /// </summary>
        private XRControl Place(Band band, XElement item, Ctx ctx, float left, float top, float width, float height)
        {
            XRControl c = ConvertItem(item, ctx, false);
            if (c == null)
                return null;
            c.LocationFloat = new DevExpress.Utils.PointFloat(left, top);
            c.SizeF = new SizeF(width, height);
            if (c is XRLabel label && label.ExpressionBindings.Count == 0 && !string.IsNullOrEmpty(label.Text))
            {
                // A single word, meaning text with no whitespace, is not wrapped and does not
                // grow. Text that contains spaces keeps the converter's default settings.
                if (!label.Text.Any(char.IsWhiteSpace))
                { label.CanGrow = false; label.WordWrap = false; }
            }
            band.Controls.Add(c);
            return c;
        }

        /// <summary>
        /// Restricts a table group's fields to its first row. The expression
        /// is recovered from the control, whether it travelled as a literal
        /// or an expression.
        /// </summary>
        private static void FirstRowOnly(XRControl c)
        {
            ExpressionBinding binding = c.ExpressionBindings.Cast<ExpressionBinding>().FirstOrDefault(b => b.PropertyName == "Text");
            // When the control has no Text binding, its static text becomes a quoted literal, with
            // each single quote doubled so the expression still parses.
            string expr = binding?.Expression ?? ("'" + (c.Text ?? "").Replace("'", "''") + "'");
            if (binding != null)
                c.ExpressionBindings.Remove(binding);
            // The binding is evaluated on BeforePrint and shows the value only when
            // [TableGroupRow] equals 1. On other rows it prints Null, which shows as blank. The
            // static Text is cleared so it cannot show through.
            c.ExpressionBindings.Insert(0, new ExpressionBinding("BeforePrint", "Text",
                "Iif([TableGroupRow] = 1, " + expr + ", Null)"));
            c.Text = string.Empty;
        }
    }
}
