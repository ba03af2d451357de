/*
 * Converts pieces of a report definition into DevExpress XtraReport objects. It unpacks a packaged
 * archive, adjusts band and margin layout on the report in _rpt, and rewrites page-number
 * expressions into PrintOnPage bindings. Unknown names in those expressions become hidden
 * parameters tagged with MainRowMarker, which FillMainRowParameters later fills from the first row
 * of the report's SQL data source. Tables and lists become XRSubreport holders whose nested
 * reports are appended to SideReports and referenced by name plus SubreportExtension.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.Sql.DataApi;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using mirevik;

namespace bribeRia.Conversion
{
    internal partial class Converter
    {
        #region TRDP wrapper

        /// <summary>
        /// Extracts the archive into a fresh temp directory named with a GUID, converts its
        /// definition.xml and deletes the directory in the finally block, so the directory is
        /// removed whether or not conversion throws.
        /// </summary>
        public static XtraReport ConvertTrdp(string trdpPath, string name, bool asSubreport)
        {
            var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tr2dx-" + Guid.NewGuid().ToString("N"));
            System.IO.Compression.ZipFile.ExtractToDirectory(trdpPath, dir);
            try
            {
                // Entries already in SideReports are copied and reinserted at the front after
                // Convert returns, so they end up ahead of whatever the list holds at that point.
                var before = SideReports.ToList();
                var result = Convert(System.IO.Path.Combine(dir, "definition.xml"), name, asSubreport);
                SideReports.InsertRange(0, before);
                return result;
            }
            finally
            {
                System.IO.Directory.Delete(dir, true);
            }
        }
        /// <summary>
        /// Sets KeepTogether to false on every band whose own controls, or whose direct sub-bands'
        /// controls, include an XRSubreport. It recurses into sub-bands and into the bands of each
        /// DetailReportBand.
        /// </summary>
        private void ReleaseSubreportBands()
        {
            void Walk(Band b)
            {
                if (b.Controls.OfType<XRSubreport>().Any() || b.SubBands.Cast<Band>().Any(sb => sb.Controls.OfType<XRSubreport>().Any()))
                    b.KeepTogether = false;
                foreach (Band sb in b.SubBands)
                    Walk(sb);
                if (b is DetailReportBand dr) foreach (Band db in dr.Bands) Walk(db);
            }
            foreach (Band b in _rpt.Bands)
                Walk(b);
        }
        /// <summary>
        /// Finds the rightmost control edge, counting only controls placed directly in bands. If
        /// that edge passes the printable width, the right margin shrinks, clamped at 0. Example:
        /// page 850, margins 100/100, edge 700.4 gives a ceiling of 701 and a right margin of
        /// 850-100-701 = 49.
        /// </summary>
        private void FitMarginsToContent()
        {
            float right = 0;
            void Walk(Band b)
            {
                foreach (XRControl c in b.Controls)
                    right = Math.Max(right, c.LeftF + c.WidthF);
                foreach (Band sb in b.SubBands)
                    Walk(sb);
                if (b is DetailReportBand dr)
                    foreach (Band db in dr.Bands) Walk(db);
            }
            foreach (Band b in _rpt.Bands)
                Walk(b);
            int pageW = _rpt.PageWidth;
            DXMargins m = _rpt.Margins;
            if (right <= pageW - m.Left - m.Right) return;
            _rpt.Margins = new Margins((int)m.Left, (int)Math.Max(0f, pageW - m.Left - (int)Math.Ceiling(right)), (int)m.Top, (int)m.Bottom);
        }

        #endregion
        #region page expressions

        /// <summary>
        /// A plain substring test; bracketed names inside string literals also count.
        /// </summary>
        private static bool UsesPage(string dxExpr) => dxExpr != null && (dxExpr.Contains("[Page]") || dxExpr.Contains("[Pages]"));

        /// <summary>
        /// The regex matches either a quoted literal, with '' as an escaped quote, or a bracketed
        /// name. Literals come back unchanged, so brackets inside text are left alone. [Page]
        /// becomes PageIndex + 1 because the index starts at 0. Calculated fields are inlined in
        /// parentheses and rewritten recursively. Every other name becomes a ?name parameter.
        /// Example: 'Pg ' + [Page] becomes 'Pg ' + ([Arguments.PageIndex] + 1).
        /// </summary>
        private string PageExpression(string dx)
        {
            return Regex.Replace(dx, @"'(?:[^']|'')*'|\[[^\]]+\]", m =>
            {
                if (m.Value[0] == '\'') return m.Value;
                string name = m.Value.Substring(1, m.Value.Length - 2);
                if (name == "Page") return "([Arguments.PageIndex] + 1)";
                if (name == "Pages") return "[Arguments.PageCount]";
                var field = _rpt.CalculatedFields.Cast<CalculatedField>().FirstOrDefault(c => c.Name == name);
                if (field != null) return "(" + PageExpression(field.Expression) + ")";
                // The whole expression at this recursion level is passed as the usage text for
                // type inference.
                EnsureMainRowParameter(name, dx);
                return "?" + name;
            });
        }

        private void EnsureMainRowParameter(string name, string usage)
        {
            // An existing parameter of that name wins, so repeated references yield one parameter
            // and keep its first inferred type.
            if (_rpt.Parameters.Cast<Parameter>().Any(p => p.Name == name)) return;

            // expression parameters come with type Object and no value; infer what the
            // Clarion source expects: bool when combined with =,True/False or used as a
            // condition, int when compared to a number or used in arithmetic, else string.
            Type type = typeof(string);
            string esc = Regex.Escape(name);
            // A name joined to a quoted literal with + counts as text, and this blocks the int
            // inference below even when the name is also compared to a number.
            bool concat = Regex.IsMatch(usage, @"\[" + esc + @"\]\s*\+\s*'|'\s*\+\s*\[" + esc + @"\]");
            // Examples: [Paid] = True or Iif([Paid], gives bool; [Qty] > 0 or [A] + [Qty] gives
            // int; [Code] + 'x' stays string.
            if (Regex.IsMatch(usage, @"\[" + esc + @"\]\s*=\s*(True|False)\b", RegexOptions.IgnoreCase) ||
                Regex.IsMatch(usage, @"Iif\(\s*\[" + esc + @"\]\s*,", RegexOptions.IgnoreCase))
                type = typeof(bool);
            else if (!concat &&
                     (Regex.IsMatch(usage, @"\[" + esc + @"\]\s*(=|<>|<=|>=|<|>)\s*-?\d") ||
                      Regex.IsMatch(usage, @"\[" + esc + @"\]\s*[+-]\s*\(?\[") ||
                      Regex.IsMatch(usage, @"[+-]\s*\(?\[" + esc + @"\]")))
                type = typeof(int);

            // The MainRowMarker description is how FillMainRowParameters finds these parameters.
            // Bool starts as false; the other types start as null, which AllowNull permits.
            _rpt.Parameters.Add(new Parameter
            {
                Name = name,
                Description = MainRowMarker,
                Type = type,
                Value = type == typeof(bool) ? (object)false : null,
                Visible = false,
                AllowNull = true
            });
        }

        private void MovePageBindings(XRControl c)
        {
            // ToList takes a snapshot so bindings can be removed from the collection inside the
            // loop. Each page-using binding is moved to the PrintOnPage event, where the Arguments
            // page values are available.
            foreach (var b in c.ExpressionBindings.Cast<ExpressionBinding>().Where(x => UsesPage(x.Expression)).ToList())
            {
                c.ExpressionBindings.Remove(b);
                c.ExpressionBindings.Add(new ExpressionBinding("PrintOnPage", b.PropertyName, PageExpression(b.Expression)));
            }
        }

        #endregion
        #region helpers

        /// <summary>
        /// Returns without change if there are no marked parameters or the data source is not a
        /// SqlDataSource. Otherwise it fills the source with all report parameters and reads row 0
        /// of the DataMember table. Marked parameters whose names match a column, ignoring case,
        /// take that column's value. Parameters with no matching column keep their current value.
        /// </summary>
        public static void FillMainRowParameters(XtraReport report)
        {
            var names = report.Parameters.Cast<Parameter>().Where(p => p.Description == MainRowMarker).ToList();
            if (names.Count == 0) return;
            var ds = report.DataSource as SqlDataSource;
            if (ds == null) return;
            ds.Fill(report.Parameters.Cast<Parameter>().ToList());
            ITable t = ds.Result[report.DataMember];
            if (t == null || t.Count() == 0) return;
            IRow row = t[0];
            var cols = t.Columns.Select(c => c.Name).ToList();
            foreach (Parameter p in names)
            {
                int i = cols.FindIndex(n => string.Equals(n, p.Name, StringComparison.OrdinalIgnoreCase));
                if (i >= 0)
                {
                    object v = row[i];
                    // Null or DBNull becomes false for bool parameters and null for the others.
                    p.Value = v == null || v is DBNull ? (p.Type == typeof(bool) ? (object)false : null) : Convert(v, p.Type);
                }
            }
        }

        /// <summary>
        /// For bool targets, a string is true only for "1" or any casing of "true", so "0" and
        /// "yes" both give false. Other cases use ChangeType with the invariant culture, so "3.5"
        /// converts to a double regardless of the machine's locale.
        /// </summary>
        private static object Convert(object v, Type t)
        {
            if (t == typeof(bool) && v is string s)
                return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
            return System.Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Gives a few known table names fixed titles for side-report names; any other name passes
        /// through unchanged.
        /// </summary>
        private static string TableTitle(string controlName)
        {
            switch (controlName)
            {
                case "table5": return "PaymentSchedule";
                case "tblPhaseBreakout": return "SummaryByPhase";
                case "tblDepCategory": return "SummaryByCategory";
                case "tblDepMFG": return "SummaryByMFG";
                case "tblProductType": return "SummaryByProductType";
                default: return controlName;
            }
        }
        /// <summary>
        /// A group counts as grouped when any of its Grouping elements has a non-blank expression.
        /// IsDetail checks for a blank one, so one group can satisfy both.
        /// </summary>
        private static bool HasGrouping(XElement g) => X.Kids(X.Kid(g, "Groupings"), "Grouping").Any(x => !string.IsNullOrWhiteSpace(X.A(x, "Expression")));
        private static bool IsDetail(XElement g) => X.Kids(X.Kid(g, "Groupings"), "Grouping").Any(x => string.IsNullOrWhiteSpace(X.A(x, "Expression")));

        /// <summary>
        /// Walks the RowGroups tree depth-first and turns each leaf TableGroup into one row. Groups
        /// holds the path from root to leaf, and RealGroup is the deepest grouped entry on that
        /// path, or null. Non-detail leaves before the first detail leaf are headers and those
        /// after it are footers; detailSeen spans all roots. Example: leaves H, D, F become header,
        /// detail, footer.
        /// </summary>
        private static List<TableRow> TableRows(XElement table)
        {
            var rows = new List<TableRow>();
            bool detailSeen = false;
            void Walk(XElement g, List<XElement> path)
            {
                // The path is copied so that sibling branches do not share one list.
                var groups = new List<XElement>(path) { g };
                var children = X.Kids(X.Kid(g, "ChildGroups"), "TableGroup").ToList();
                if (children.Count == 0)
                {
                    var row = new TableRow { Leaf = g, RealGroup = groups.LastOrDefault(HasGrouping), Groups = groups };
                    if (IsDetail(g))
                    {
                        row.Role = "detail";
                        detailSeen = true;
                    }
                    else
                        row.Role = detailSeen ? "footer" : "header";
                    rows.Add(row);
                    return;
                }
                foreach (var c in children) Walk(c, groups);
            }
            foreach (var root in X.Kids(X.Kid(table, "RowGroups"), "TableGroup"))
                Walk(root, new List<XElement>());
            return rows;
        }
        #endregion
        #region embedded tables and lists

        private XRControl ConvertTable(XElement e, Ctx ctx)
        {
            string source = X.A(e, "DataSourceName");
            // A table without a known data source is skipped with a warning, and null is returned
            // to the caller.
            if (source == null || !_sources.TryGetValue(source, out XElement data))
            {
                Log.Warn("table " + X.A(e, "Name") + " has no data source");
                return null;
            }
            St s = Effective(e, ctx);
            var holder = new XRSubreport { Name = UniqueName(X.A(e, "Name"), "table") };
            ApplyBox(holder, e, true);
            holder.CanShrink = true;
            XtraReport nested = BuildTableReport(e, data, ctx, s, holder);

            ShareCellBorders(nested);
            RowsAsTables(nested);

            // table border around the subreport
            var panel = new XRPanel();
            ApplyBorders(panel, s);
            if (panel.Borders != 0) BoxTable(nested, panel, panel.Borders);
            string srcName = _reportName + "-" + TableTitle(X.A(e, "Name"));
            SideReports.Add((srcName, nested));
            holder.ReportSourceUrl = srcName + SubreportExtension;
            string self = OwnVisibility(e, ctx.Scope, s);
            // The visibility condition combines the parent conditions with the table's own
            // condition, when it has one.
            string vis = And(ctx.ParentVis.Concat(self != null ? new[] { self } : new string[0]));
            Register(holder, e, vis);
            ApplyVisibility(holder, vis);
            ApplyGeometryBindings(holder, e, ctx.Scope, X.A(e, "Docking"));
            return holder;
        }

        private XRControl ConvertList(XElement e, Ctx ctx)
        {
            // The column count comes from the first ColumnGroups Grouping whose expression ends in
            // % n, and defaults to 1. An expression ending in % 3 gives 3.
            int columns = X.Kid(e, "ColumnGroups").Descendants().Where(d => X.Type(d) == "Grouping")
                .Select(g => Regex.Match(X.A(g, "Expression") ?? "", @"%\s*(\d+)\s*$"))
                .FirstOrDefault(m => m.Success) is Match mc ? int.Parse(mc.Groups[1].Value) : 1;
            // Groupings ending in / n or % n for that same n are cleared, because the columns are
            // rebuilt as a multi-column detail band instead.
            if (columns > 1)
                foreach (var g in X.Kid(e, "RowGroups").Descendants().Concat(X.Kid(e, "ColumnGroups").Descendants())
                    .Where(d => X.Type(d) == "Grouping" && Regex.IsMatch(X.A(d, "Expression") ?? "", @"[/%]\s*" + columns + @"\s*$")))
                    g.SetAttributeValue("Expression", null);
            var result = ConvertTable(e, ctx) as XRSubreport;
            if (result == null || columns < 2) return result;
            float width = Units.Px(X.A(e, "Width"), 0f);
            // Finds the nested report that ConvertTable just registered, by matching its source
            // URL.
            var sub = SideReports.Last(s => s.Name + SubreportExtension == result.ReportSourceUrl).Side;
            foreach (var b in sub.Bands.OfType<DetailBand>())
            {
                b.MultiColumn.ColumnWidth = width;
                b.MultiColumn.ColumnCount = columns;
                b.MultiColumn.Mode = MultiColumnMode.UseColumnCount;
                b.MultiColumn.Layout = ColumnLayout.AcrossThenDown;
            }
            // The page width and the holder width are the list width times the column count; for
            // example, 200 px times 3 gives 600.
            sub.PageWidth = (int)Math.Ceiling(width * columns);
            result.WidthF = width * columns;
            return result;
        }
        #endregion
    }
}
