/*
 * Turns a report definition XML tree into a DevExpress XtraReport. The constructor runs
 * Prepass.Apply on the tree, builds a style sheet from it and indexes its SQL data sources by
 * name. Build then creates the report shell (paper, margins, font), its parameters and its main
 * data source, converts the bands, and tidies the layout. The static Convert entry points clear
 * SideReports and create a fresh Converter for every call, so one instance serves exactly one
 * Build. The remaining helpers translate style values, unit literals, hide rules and binding
 * expressions into DevExpress settings for the band and control conversion code.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using DevExpress.Data.Filtering;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace bribeRia.Conversion
{
    /// <summary>
    /// Converts an mireVikOne XamlReport definition (telerikReportDefinition XML) to a
    /// DevExpress <see cref="XtraReport"/>.
    /// </summary>
    internal partial class Converter
    {
        /// <summary>
        /// Source SqlDataSource elements keyed by their Name attribute, case-insensitively; a later
        /// element with the same name replaces an earlier one. BuildMainDataSource looks up the
        /// report's DataSourceName here.
        /// </summary>
        private readonly Dictionary<string, XElement> _sources =
            new Dictionary<string, XElement>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Every name returned by UniqueName, compared case-insensitively, so no two generated
        /// names differ only by letter case.
        /// </summary>
        private readonly HashSet<string> _usedNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Extra per-control data, keyed by the control instance itself rather than by its name.
        /// </summary>
        private readonly Dictionary<XRControl, ControlInfo> _info = new Dictionary<XRControl, ControlInfo>();

        /// <summary>
        /// Prepass.Apply runs before the style sheet and the data-source index are built, so both
        /// read the tree after the pre-pass has been applied to it.
        /// </summary>
        public Converter(XElement root, string reportName)
        {
            _root = root;
            Prepass.Apply(root, reportName);
            _reportName = reportName;
            _sheet = new StyleSheet(root);
            // Each SqlDataSource child of DataSources is registered under its Name for later
            // lookup.
            foreach (XElement ds in X.Kids(X.Kid(root, "DataSources"), "SqlDataSource"))
                _sources[X.A(ds, "Name")] = ds;
        }

        /// <summary>
        /// Loads the definition file and converts its root. SideReports is cleared first so that
        /// side reports gathered by an earlier conversion do not carry over into this one.
        /// </summary>
        public static XtraReport Convert(string definitionXmlPath, string reportName,
            bool asSubreport = false)
        {
            XElement root = XDocument.Load(definitionXmlPath).Root;
            SideReports.Clear();
            var conv = new Converter(root, reportName);
            return conv.Build(asSubreport);
        }

        /// <summary>
        /// Same flow as the file overload, for a tree the caller has already parsed. The caller's
        /// element itself goes to the constructor and the pre-pass.
        /// </summary>
        public static XtraReport Convert(XElement root, string reportName, bool asSubreport = false)
        {
            SideReports.Clear();
            var conv = new Converter(root, reportName);
            return conv.Build(asSubreport);
        }

        /// <summary>
        /// Grows a band for its bottom-anchored controls: every "_slot" control is stretched by
        /// the tallest of them, and each of them gets a 1px floor label that holds the band
        /// height while that control is visible.
        /// </summary>
        private static void FitDetailBand(Band band)
        {
            // grow ends as the tallest bottom-anchored control, height as the lowest bottom edge,
            // never below the current band height. Example: a 40px band with one anchored control
            // at top 30 and height 20 gives grow 20 and height 50.
            float grow = 0f;
            float height = band.HeightF;
            foreach (XRControl c in band.Controls)
            {
                if (c.AnchorVertical != VerticalAnchorStyles.Bottom) continue;
                grow = Math.Max(grow, c.HeightF);
                height = Math.Max(height, c.TopF + c.HeightF);
            }
            // A band with no bottom-anchored controls, or only zero-height ones, is left as it is.
            if (grow == 0f) return;

            // Every "_slot" control is stretched by grow whatever its own anchor; in the example
            // each slot gains 20px.
            foreach (XRControl c in band.Controls)
                if (c.Name.EndsWith("_slot"))
                    c.HeightF += grow;

            // ToList takes a snapshot, so adding floor labels to band.Controls inside the loop
            // does not change the sequence being enumerated.
            foreach (XRControl anchored in band.Controls.Cast<XRControl>()
                .Where(x => x.AnchorVertical == VerticalAnchorStyles.Bottom).ToList())
            {
                // The floor is 1px wide at the band's top-left and as tall as the computed band
                // height; CanGrow and CanShrink are off so it keeps exactly that height.
                var floor = new XRLabel
                {
                    Name = anchored.Name + "_floor",
                    Dpi = 96f,
                    CanGrow = false,
                    CanShrink = false,
                    Borders = BorderSide.None,
                    SizeF = new System.Drawing.SizeF(1f, height),
                    LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f),
                };
                // When the anchored control has a Visible binding, the floor height follows the
                // same condition, e.g. "Iif([Show], 50, 0)": full height while the control shows,
                // zero otherwise. An unbound control that is hidden gets no floor, and an unbound
                // visible one gets a fixed full-height floor.
                ExpressionBinding visible = anchored.ExpressionBindings.Cast<ExpressionBinding>()
                    .FirstOrDefault(x => x.PropertyName == "Visible");
                if (visible != null)
                    floor.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "HeightF",
                        "Iif(" + visible.Expression + ", " +
                        height.ToString(CultureInfo.InvariantCulture) + ", 0)"));
                else if (!anchored.Visible)
                    continue;
                band.Controls.Add(floor);
            }
            // The band takes the lowest bottom edge found above, after the floors have been added.
            band.HeightF = height;
        }

        /// <summary>Treats "sumCount(...) &gt; 0" row checks as always true.</summary>
        private static string AlwaysHasRows(string expr)
        {
            // Matches only calls whose arguments hold no parentheses, so "sumCount([Id]) > 0"
            // becomes "True" while a call with a nested function is left unchanged.
            return Regex.Replace(expr, @"sumCount\([^()]*\)\s*>\s*0", "True");
        }

        /// <summary>
        /// A null expression adds nothing. Both overloads bind on the BeforePrint event.
        /// </summary>
        private void AddBinding(XRControl c, string property, string expr)
        {
            if (expr == null) return;
            c.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", property, expr));
        }

        private void AddBinding(Band b, string property, string expr)
        {
            if (expr == null) return;
            b.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", property, expr));
        }

        /// <summary>
        /// Replaces quoted unit literals ('12px', '1in', '2cm, 3cm') by plain pixel numbers; of
        /// a pair, <paramref name="part"/> 1 picks the second value. A single quoted number
        /// without a unit stays as it is.
        /// </summary>
        private static string ConvertUnitLiterals(string expr, int part = -1)
        {
            // The lambda converts the literal with Units.Px and writes at most two decimals in
            // invariant culture. For the pair '2cm, 3cm', part 1 converts "3cm" and any other part
            // converts "2cm"; a single value ignores part.
            return Regex.Replace(expr,
                @"'\s*(-?[\d.]+)\s*(px|in|pt|cm|mm)?\s*(?:,\s*(-?[\d.]+)\s*(px|in|pt|cm|mm)?\s*)?'",
                m =>
                {
                    string first = m.Groups[1].Value + m.Groups[2].Value;
                    string second = m.Groups[3].Success ? m.Groups[3].Value + m.Groups[4].Value : null;
                    // The literal is returned unchanged only when it has neither a unit nor a
                    // second value, such as '5'. A unitless pair like '5, 6' is still converted.
                    if (!m.Groups[2].Success && !m.Groups[4].Success && !m.Groups[3].Success)
                        return m.Value;
                    string pick = part == 1 && second != null ? second : first;
                    return Units.Px(pick, 0f).ToString("0.##", CultureInfo.InvariantCulture);
                });
        }

        /// <summary>
        /// Characters other than letters, digits and underscore become '_', and an empty or
        /// digit-led result gets a leading '_'. Repeats take suffixes _2, _3 and so on. Example: "1
        /// Total" gives "_1_Total", and the same input a second time gives "_1_Total_2". A null raw
        /// falls back to fallback.
        /// </summary>
        private string UniqueName(string raw, string fallback)
        {
            string n = Regex.Replace(raw ?? fallback, @"[^A-Za-z0-9_]", "_");
            if (n.Length == 0 || char.IsDigit(n[0])) n = "_" + n;
            string result = n;
            int i = 2;
            while (!_usedNames.Add(result))
                result = n + "_" + i++;
            return result;
        }

        /// <summary>Report width in pixels.</summary>
        public float WidthPx { get; private set; }

        private XtraReport Build(bool asSubreport)
        {
            // Width defaults to 768px. Margins come from the first child element of
            // PageSettings/Margins, 24px per side when missing, and the cast to int drops any
            // fraction.
            WidthPx = Units.Px(X.A(_root, "Width"), 768f);
            XElement ps = X.Kid(_root, "PageSettings");
            XElement m = ps?.Kid("Margins")?.Elements().FirstOrDefault();
            int maL = (int)Units.Px(m?.A("Left"), 24);
            int maR = (int)Units.Px(m?.A("Right"), 24);
            int maT = (int)Units.Px(m?.A("Top"), 24);
            int maB = (int)Units.Px(m?.A("Bottom"), 24);

            // The report-level style is parsed once; it sets the report font and becomes the
            // inherited style for every band conversion.
            St rptFont = St.Parse(X.Kid(_root, "Style"));
            _rpt = new XtraReport
            {
                Name = _reportName,
                DisplayName = _reportName,
                ReportUnit = ReportUnit.Pixels,
                PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Letter,
                Landscape = ps?.A("Landscape")?.Equals("True",
                    StringComparison.OrdinalIgnoreCase) == true,
                Margins = new System.Drawing.Printing.Margins(maL, maR, maT, maB),
            };
            if (asSubreport)
            {
                // Sub-reports keep the Telerik width (printed within their container) and
                // have no page margins.
                _rpt.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
                _rpt.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
                _rpt.PageWidth = (int)Math.Ceiling(WidthPx);
                // A fixed page height of 800px is used for sub-reports; only the width follows the
                // definition.
                _rpt.PageHeight = 800;
            }

            // Without a font name the report uses Segoe UI 8pt. A name without a size uses 8pt.
            _rpt.Font = rptFont.FontName != null
                ? new DXFont(rptFont.FontName, rptFont.FontPt ?? 8f)
                : new DXFont("Segoe UI", 8f);

            // Parameters and the main data source are both created before any band is converted.
            BuildParameters();
            BuildMainDataSource();

            var ctx = new Ctx { Inherited = rptFont, ContainerWidth = WidthPx };
            ConvertBands(ctx);

            // Telerik panels stack vertically by laying themselves out at run time.
            // DevExpress has no such layout system, so panels that slightly overlap at
            // design time are moved apart.
            foreach (Band band in _rpt.Bands)
                SeparateOverlappingPanels(band);

            // These run after panel separation, when every band has its final layout.
            FitMarginsToContent();
            ReleaseSubreportBands();
            // The Tag marks the returned report as produced by this converter.
            _rpt.Tag = "mireVikOne:converted";
            return _rpt;
        }


        /// <summary>
        /// Where a panel overlaps the panel above it by at most 4px, moves it and every
        /// control below it down past the upper panel, growing the container as needed.
        /// </summary>
        private static void SeparateOverlappingPanels(XRControl container)
        {
            // Recurse first: lower-level containers adjust their own heights, which changes
            // what ends up stacked at this level.
            var controls = container.Controls.Cast<XRControl>().ToList();
            // Recursion is depth-first, so the innermost containers are resolved before their
            // parents.
            foreach (XRControl c in controls)
                SeparateOverlappingPanels(c);

            // Panels are handled in top order, so an upper panel has already been moved before the
            // panel below it is checked.
            List<XRPanel> panels = controls.OfType<XRPanel>().OrderBy(p => p.TopF).ToList();
            foreach (XRPanel lower in panels.ToList())
            {
                // The lowest-ending panel that overlaps this one from above.
                XRPanel upper = controls.OfType<XRPanel>()
                    .Where(p => p != lower && p.TopF < lower.TopF && p.BottomF > lower.TopF &&
                                p.BottomF - lower.TopF <= 4f && p.LeftF < lower.RightF &&
                                lower.LeftF < p.RightF)
                    .OrderByDescending(p => p.BottomF)
                    .FirstOrDefault();
                // Only overlaps of up to 4px count, and the panels must also share some horizontal
                // span. Larger overlaps and side-by-side panels keep their positions.
                if (upper == null) continue;

                float from = lower.TopF;
                // Example: an upper panel ending at 52 over a lower panel starting at 50 gives a
                // shift of 2. Every control starting at 50 or lower on the page, except the upper
                // panel, moves down 2px.
                float shift = upper.BottomF - from;
                foreach (XRControl k in controls.Where(k => k != upper && k.TopF >= from))
                    k.TopF += shift;
                // The container only ever grows, to the lowest control bottom after the shift.
                float bottom = controls.Max(k => k.BottomF);
                if (container.HeightF < bottom)
                    container.HeightF = bottom;
            }
        }

        private void BuildParameters()
        {
            foreach (XElement p in X.Kids(X.Kid(_root, "ReportParameters"), "ReportParameter"))
            {
                string type = p.A("Type") ?? "String";
                // Integer, Boolean, DateTime and Float map to int, bool, DateTime and double; any
                // other or missing Type becomes string.
                Type clr = type == "Integer" ? typeof(int) :
                           type == "Boolean" ? typeof(bool) :
                           type == "DateTime" ? typeof(DateTime) :
                           type == "Float" ? typeof(double) : typeof(string);
                object value = null;
                string raw = X.Kid(p, "Value")?.Kid("String")?.Value?.Trim();
                if (raw != null)
                {
                    // A leading '=' is stripped, so "= 5" parses as 5. Booleans are true only for
                    // "true" in any letter case.
                    raw = raw.TrimStart('=').Trim();
                    try
                    {
                        if (clr == typeof(bool))
                            value = raw.Equals("true", StringComparison.OrdinalIgnoreCase);
                        else if (clr == typeof(int))
                            value = int.Parse(raw, CultureInfo.InvariantCulture);
                        else if (clr == typeof(double))
                            value = double.Parse(raw, CultureInfo.InvariantCulture);
                        else if (clr == typeof(string))
                            value = raw;
                    }
                    catch { value = null; }
                }
                // If parsing failed, no Value was given, or the type is DateTime (which has no
                // parsing branch), the value is the type's default: 0, false or DateTime.MinValue,
                // or "" for strings.
                if (value == null)
                    value = clr.IsValueType ? Activator.CreateInstance(clr) : "";

                string name = p.A("Name");
                // A parameter named UserID is always hidden. Any other parameter is visible only
                // when its Visible attribute is "True".
                _rpt.Parameters.Add(new Parameter
                {
                    Name = name,
                    Description = p.A("Text") ?? name,
                    Type = clr,
                    Value = value,
                    Visible = name != "UserID" &&
                              string.Equals(p.A("Visible"), "True", StringComparison.OrdinalIgnoreCase),
                    AllowNull = string.Equals(p.A("AllowNull"), "True", StringComparison.OrdinalIgnoreCase),
                });
            }
            // Never prompt for parameter values.
            _rpt.RequestParameters = false;
        }

        private static Type ClrType(string dbType)
        {
            // The lookup ignores letter case. A null or unrecognised DbType maps to string.
            switch ((dbType ?? "String").ToLowerInvariant())
            {
                case "int32": return typeof(int);
                case "int64": return typeof(long);
                case "int16": return typeof(short);
                case "boolean": return typeof(bool);
                case "decimal": case "currency": return typeof(decimal);
                case "double": return typeof(double);
                case "datetime": case "date": return typeof(DateTime);
                default: return typeof(string);
            }
        }

        /// <summary>
        /// Builds an <see cref="SqlDataSource"/> on the "Marketplace" connection for one
        /// Telerik SqlDataSource, with a single query holding its command and parameters.
        /// </summary>
        public static SqlDataSource BuildSqlSource(XElement telerikSource, string dataSourceName,
            string queryName)
        {
            // The SelectCommand attribute becomes a stored-procedure name when SelectCommandType
            // is StoredProcedure, and custom SQL text otherwise.
            var ds = new SqlDataSource("Marketplace") { Name = dataSourceName };
            string conn = X.A(telerikSource, "SelectCommand");
            SqlQuery q = string.Equals(X.A(telerikSource, "SelectCommandType"), "StoredProcedure",
                StringComparison.OrdinalIgnoreCase)
                ? (SqlQuery)new StoredProcQuery(queryName, conn)
                : new CustomSqlQuery(queryName, conn);
            foreach (XElement sp in X.Kids(X.Kid(telerikSource, "Parameters"),
                "SqlDataSourceParameter"))
            {
                // A parameter with a value becomes an expression parameter.
                string raw = X.Kid(sp, "Value")?.Kid("String")?.Value;
                string expr = null;
                if (raw != null)
                    expr = ExprTranslator.Translate(raw, null).Text;
                Type t = ClrType(X.A(sp, "DbType"));
                // A parameter with a value is typed as an Expression that wraps the translated
                // text with result type t. One without a value keeps type t and a null value.
                var qp = new QueryParameter(X.A(sp, "Name"), expr != null ? typeof(DevExpress.DataAccess.Expression) : t,
                    expr != null ? new DevExpress.DataAccess.Expression(expr, t) : null);
                q.Parameters.Add(qp);
            }
            ds.Queries.Add(q);
            return ds;
        }

        private void BuildMainDataSource()
        {
            string dsName = X.A(_root, "DataSourceName");
            // With no DataSourceName, or a name not found among the indexed sources, the report
            // gets no data source and no calculated fields.
            if (dsName == null || !_sources.TryGetValue(dsName, out XElement src))
                return;
            _mainQuery = "Main";
            // The main source is always named sqlDataSource1 and its query Main. It is stored in
            // ComponentStorage and set as the report's DataSource and DataMember.
            _mainSource = BuildSqlSource(src, "sqlDataSource1", _mainQuery);
            _rpt.ComponentStorage.Add(_mainSource);
            _rpt.DataSource = _mainSource;
            _rpt.DataMember = _mainQuery;

            foreach (XElement cf in X.Kids(X.Kid(src, "CalculatedFields"), "CalculatedField"))
            {
                TResult t = ExprTranslator.Translate(X.A(cf, "Expression"), null);
                string dbt = X.Kid(cf, "DataType")?.Value ?? "System.String";
                // The field type comes from the DataType suffix, e.g. "System.Int32" gives Int32.
                // A missing DataType counts as String, and an unmatched suffix gives None.
                FieldType ft =
                    dbt.EndsWith("String") ? FieldType.String :
                    dbt.EndsWith("Int16") ? FieldType.Int16 :
                    dbt.EndsWith("Int32") ? FieldType.Int32 :
                    dbt.EndsWith("Boolean") ? FieldType.Boolean :
                    dbt.EndsWith("Decimal") ? FieldType.Decimal :
                    dbt.EndsWith("DateTime") ? FieldType.DateTime :
                    dbt.EndsWith("Double") ? FieldType.Double : FieldType.None;
                // Known string-producing functions force String.
                if (Regex.IsMatch(t.Text, @"^(FormatString|Upper|Lower|Trim|Replace|SafeSubstr|ToStr|HtmlEncode|StripHtmlTags)\("))
                    ft = FieldType.String;
                // Every calculated field is tied to the main source and the Main query, and its
                // expression is the translated text.
                _rpt.CalculatedFields.Add(new CalculatedField(_mainSource, _mainQuery)
                {
                    Name = X.A(cf, "Name"),
                    FieldType = ft,
                    Expression = t.Text,
                });
            }
        }

        private void ConvertChildren(XElement items, XRControlCollection target, Ctx ctx,
            float containerWidth)
        {
            // Converted controls with their source elements, for docking.
            var laid = new List<(XRControl Control, XElement Element)>();
            // Elements are converted in document order. A panel that needs a band is flattened
            // straight into target and takes no part in docking; items that convert to null are
            // skipped.
            foreach (XElement it in items.Elements())
            {
                if (X.Type(it) == "Panel" && NeedsBand(it))
                {
                    // Nested panel scope / sub-report: works like a band and
                    // needs a band of its own (flattened into the parent band).
                    FlattenPanel(it, ctx, target, 0f, 0f, false);
                    continue;
                }

                XRControl c = ConvertItem(it, ctx, false);
                if (c == null) continue;
                target.Add(c);
                laid.Add((c, it));
            }
            // Docking sees only the controls added here, paired with their source elements.
            ApplyDocking(laid, containerWidth);
        }

        private static string And(IEnumerable<string> parts)
        {
            var p = parts.Where(s => !string.IsNullOrWhiteSpace(s)).ToList();
            // Blank parts are dropped and each remaining part is parenthesised: ["A", "", "B"]
            // gives "(A) And (B)", and no parts at all gives null.
            return p.Count == 0 ? null : string.Join(" And ", p.Select(s => "(" + s + ")"));
        }

        private St Effective(XElement e, Ctx ctx)
        {
            string type = X.Type(e);
            // Only font and colour settings are copied from the inherited style. Alignment and
            // borders start empty for each element.
            var st = new St
            {
                FontName = ctx.Inherited.FontName,
                FontPt = ctx.Inherited.FontPt,
                Bold = ctx.Inherited.Bold,
                Italic = ctx.Inherited.Italic,
                Underline = ctx.Inherited.Underline,
                Strike = ctx.Inherited.Strike,
                Color = ctx.Inherited.Color,
            };
            // The style-sheet rule for the element's type and StyleName is applied first, then the
            // element's own Style. The flag tells the sheet whether the element sits anywhere
            // inside a Table.
            st.Overlay(_sheet.For(type, X.A(e, "StyleName"),
                e.Ancestors().Any(a => X.Type(a) == "Table")));
            st.Overlay(St.Parse(X.Kid(e, "Style")));
            return st;
        }

        private static DXFont FontOf(St st)
        {
            // Each true flag adds its font style bit; a null flag counts as off. Missing name and
            // size fall back to Segoe UI and 8pt.
            DXFontStyle fs = DXFontStyle.Regular;
            if (st.Bold == true) fs |= DXFontStyle.Bold;
            if (st.Italic == true) fs |= DXFontStyle.Italic;
            if (st.Underline == true) fs |= DXFontStyle.Underline;
            if (st.Strike == true) fs |= DXFontStyle.Strikeout;
            return new DXFont(st.FontName ?? "Segoe UI", st.FontPt ?? 8f, fs);
        }

        private static TextAlignment AlignOf(St st)
        {
            // Both values are compared case-insensitively. An unknown vertical value falls to the
            // top row and an unknown horizontal value to left, so VAlign "Middle" with HAlign
            // "Right" gives MiddleRight.
            string h = (st.HAlign ?? "Left").ToLowerInvariant();
            string v = (st.VAlign ?? "Top").ToLowerInvariant();
            if (v == "middle")
            {
                switch (h)
                {
                    case "center": return TextAlignment.MiddleCenter;
                    case "right": return TextAlignment.MiddleRight;
                    case "justify": return TextAlignment.MiddleJustify;
                    default: return TextAlignment.MiddleLeft;
                }
            }
            if (v == "bottom")
            {
                switch (h)
                {
                    case "center": return TextAlignment.BottomCenter;
                    case "right": return TextAlignment.BottomRight;
                    case "justify": return TextAlignment.BottomJustify;
                    default: return TextAlignment.BottomLeft;
                }
            }
            switch (h)
            {
                case "center": return TextAlignment.TopCenter;
                case "right": return TextAlignment.TopRight;
                case "justify": return TextAlignment.TopJustify;
                default: return TextAlignment.TopLeft;
            }
        }

        private static void ApplyBorders(XRControl c, St st)
        {
            BorderSide bs = BorderSide.None;
            Color? col = null;
            float? w = null;
            string style = null;
            foreach ((string side, BorderSide flag) in new[]
            {
                ("Top", BorderSide.Top), ("Bottom", BorderSide.Bottom),
                ("Left", BorderSide.Left), ("Right", BorderSide.Right),
            })
            {
                // Sides with no style or "None" are skipped. A control has one border colour,
                // width and dash, so these come from the first drawn side in the order Top,
                // Bottom, Left, Right.
                Side s = st.BorderFor(side);
                if (string.IsNullOrEmpty(s.Style) || s.Style == "None") continue;
                bs |= flag;
                col ??= s.Color;
                w ??= s.Width;
                style ??= s.Style;
            }
            c.Borders = bs;
            if (bs != BorderSide.None)
            {
                c.BorderColor = col ?? Color.Black;
                c.BorderWidth = w ?? 1f;
                // Dotted and Dashed map to Dot and Dash; any other style is drawn solid. When no
                // side is drawn, only Borders is reset and colour, width and dash stay as they
                // were.
                c.BorderDashStyle = style == "Dotted" ? BorderDashStyle.Dot :
                                    style == "Dashed" ? BorderDashStyle.Dash : BorderDashStyle.Solid;
            }
        }

        private static void ApplyBox(XRControl c, XElement e, bool applyCommon = true)
        {
            // No CanGrow/CanShrink override: Telerik controls keep their designed box
            // unless they actually stretch (sized to content).
            c.Dpi = 96f;
            // Dpi is set to 96 before location and size, which are pixels read from the element. A
            // missing attribute gives 0.
            c.LocationFloat = new DevExpress.Utils.PointFloat(
                Units.Px(e.A("Left"), 0), Units.Px(e.A("Top"), 0));
            c.SizeF = new System.Drawing.SizeF(
                Units.Px(e.A("Width"), 0), Units.Px(e.A("Height"), 0));
        }

        /// <summary>Conditions that must all hold for this element to stay visible, from
        /// its ConditionalFormatting rules that set Visible=False.</summary>
        private List<string> HideConditions(XElement e, ExprScope scope)
        {
            // Each rule whose Style sets Visible to "False" (any letter case) adds the negation of
            // its filter condition. A rule on "[Qty] = 0" yields "Not ([Qty] = 0)"; rules without
            // Visible or with any other value add nothing.
            var nonZero = new List<string>();
            foreach (XElement rule in X.Kids(X.Kid(e, "ConditionalFormatting"), "FormattingRule"))
            {
                XElement rs = X.Kid(rule, "Style");
                if (rs == null || X.A(rs, "Visible") == null ||
                    !string.Equals(X.A(rs, "Visible"), "False", StringComparison.OrdinalIgnoreCase))
                    continue;
                nonZero.Add("Not (" + FilterCondition(rule, scope) + ")");
            }
            return nonZero;
        }

    }
}
