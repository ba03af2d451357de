using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace bribeRia.Conversion
{
    internal partial class Converter
    {
        /// <summary>
        /// Gives each label of the panel at least one line height for its font and grows the panel down to its lowest control.
        /// </summary>
        private static void FitLabelsAndPanel(XRPanel panel)
        {
            float bottom = panel.HeightF;
            foreach (XRControl c in panel.Controls)
            {
                if (c is XRLabel lb)
                {
                    // line height at 96 DPI (points * 96/72), with 1.25 for line spacing
                    float need = (float)Math.Ceiling(lb.Font.SizeInPoints * 96f / 72f * 1.25f);
                    if (lb.HeightF < need) lb.HeightF = need;
                }
                // The bottom starts at the panel's current height, so the panel grows but never
                // shrinks.
                bottom = Math.Max(bottom, c.TopF + c.HeightF);
            }
            panel.HeightF = bottom;
        }

        private XRControl ConvertShape(XElement e, Ctx ctx)
        {
            St s = Effective(e, ctx);
            var ln = new XRLine { Name = UniqueName(X.A(e, "Name"), "line") };
            ApplyBox(ln, e, true);
            var shapeType = X.Kid(e, "ShapeType");
            var shape = shapeType == null ? null : X.Kid(shapeType, "LineShape");
            string direction = (shape == null ? null : X.A(shape, "Direction")) ?? "EW";
            ln.LineDirection = direction == "NS" ? LineDirection.Vertical
                : direction == "NWSE" ? LineDirection.BackSlant
                : direction == "SWNE" ? LineDirection.Slant
                : LineDirection.Horizontal;
            var colorStyle = X.Kid(e, "Style");
            ln.ForeColor = Colors.Parse(colorStyle == null ? null : X.A(colorStyle, "LineColor")) ?? Color.Black;
            var widthStyle = X.Kid(e, "Style");
            ln.LineWidth = Units.Px(widthStyle == null ? null : X.A(widthStyle, "LineWidth"), 1);
            string own = OwnVisibility(e, ctx.Scope, s);
            // The parent visibilities and the item's own visibility, when it has one, are combined
            // with And. An empty parent list with no own condition gives And an empty sequence.
            string vis = And(ctx.ParentVis.Concat(own != null ? new[] { own } : new string[0]));
            Register(ln, e, vis);
            ApplyVisibility(ln, vis);
            ApplyGeometryBindings(ln, e, ctx.Scope, X.A(e, "Docking"));
            return ln;
        }

        private XRControl ConvertSubReport(XElement e, Ctx ctx)
        {
            St s = Effective(e, ctx);
            var sr = new XRSubreport { Name = UniqueName(X.A(e, "Name"), "subreport") };
            ApplyBox(sr, e, true);
            sr.CanShrink = X.B(e, "CanShrink") ?? true;
            var reportSource = X.Kid(e, "ReportSource");
            var uriSource = reportSource == null ? null : X.Kid(reportSource, "UriReportSource");
            string uri = (uriSource == null ? null : X.A(uriSource, "Uri")) ?? "";
            // Only the base file name of the URI is kept, with SubreportExtension appended. An
            // item with no URI gives just the extension.
            sr.ReportSourceUrl = Path.GetFileNameWithoutExtension(uri) + SubreportExtension;
            foreach (var p in X.Kids(uriSource, "Parameters").Elements())
            {
                var value = X.Kid(p, "Value");
                string raw = value == null ? null : X.Kid(value, "String")?.Value;
                string expr = ExprTranslator.Translate(raw, null).Text;
                // ?Name is a report parameter, [Field] a field of the main query
                if (expr.StartsWith("?"))
                {
                    // An unknown parameter name leaves the binding out and only logs a warning, so
                    // the sub-report parameter keeps its own default.
                    var par = _rpt.Parameters[expr.Substring(1)];
                    if (par != null) sr.ParameterBindings.Add(new ParameterBinding(X.A(p, "Name"), par));
                    else Log.Warn("subreport parameter source " + expr + " not found");
                }
                else if (expr.StartsWith("["))
                {
                    // A field source binds to the main data source under the main query, with the
                    // brackets removed. For example, [CustomerID] becomes main-query.CustomerID.
                    sr.ParameterBindings.Add(new ParameterBinding(X.A(p, "Name"), _rpt.DataSource, _mainQuery + "." + expr.Trim('[', ']')));
                }
                else Log.Warn("subreport parameter " + X.A(p, "Name") + " = " + expr + " is not a parameter/field");
            }
            string own = OwnVisibility(e, ctx.Scope, s);
            string vis = And(ctx.ParentVis.Concat(own != null ? new[] { own } : new string[0]));
            Register(sr, e, vis);
            ApplyVisibility(sr, vis);
            ApplyGeometryBindings(sr, e, ctx.Scope, X.A(e, "Docking"));
            return sr;
        }

        private XRControl ConvertCheckBox(XElement e, Ctx ctx)
        {
            var cb = new XRCheckBox { Name = UniqueName(X.A(e, "Name"), "checkBox"), Text = X.A(e, "Text") ?? "" };
            ApplyBox(cb, e, true);
            // Value is either a bare Boolean or an =expression; the state binds to CheckBoxState
            string raw = X.A(e, "Value") ?? X.Kid(e, "Value")?.Value ?? "";
            // Any value other than an expression or "True" (case-insensitive) is treated as False,
            // including an empty or missing value.
            string expr = raw.TrimStart().StartsWith("=") ? ExprTranslator.Translate(raw, ctx.Scope).Text
                        : (raw.Equals("True", StringComparison.OrdinalIgnoreCase) ? "True" : "False");
            AddBinding(cb, nameof(XRCheckBox.CheckBoxState), "Iif(" + expr + ", 'Checked', 'Unchecked')");
            string own = OwnVisibility(e, ctx.Scope, Effective(e, ctx));
            string vis = And(ctx.ParentVis.Concat(new[] { own }.Where(v => v != null)));
            Register(cb, e, vis);
            ApplyVisibility(cb, vis);
            return cb;
        }

        private XRControl ConvertBarcode(XElement e, Ctx ctx)
        {
            // the encoder element selects the symbology; only Code 128 is mapped
            var enc = X.Kid(e, "Encoder")?.Elements().FirstOrDefault();
            // Every symbology is generated as Code 128. Other encoders only produce the warning
            // below.
            var bc = new XRBarCode
            {
                Name = UniqueName(X.A(e, "Name"), "barcode"),
                Symbology = new Code128Generator(),
                ShowText = !string.Equals(enc != null ? X.A(enc, "ShowText") : null, "False", StringComparison.OrdinalIgnoreCase),
                AutoModule = true
            };
            if (enc != null && enc.Name.LocalName != "Code128Encoder")
                Log.Warn("barcode " + X.A(e, "Name") + ": " + enc.Name.LocalName + " printed as Code 128, needs manual touch-up");
            ApplyBox(bc, e, true);
            string raw = X.A(e, "Value") ?? "";
            if (raw.TrimStart().StartsWith("=")) AddBinding(bc, nameof(XRControl.Text), ExprTranslator.Translate(raw, ctx.Scope).Text);
            else bc.Text = raw;
            string own = OwnVisibility(e, ctx.Scope, Effective(e, ctx));
            string vis = And(ctx.ParentVis.Concat(new[] { own }.Where(v => v != null)));
            Register(bc, e, vis);
            ApplyVisibility(bc, vis);
            return bc;
        }

        private XRControl ConvertPlaceholder(XElement e, Ctx ctx, string kind)
        {
            var lb = new XRLabel
            {
                Name = UniqueName(X.A(e, "Name"), kind),
                Text = "This " + kind + " could not be converted (" + X.A(e, "Name") + ")",
                TextAlignment = TextAlignment.MiddleCenter,
                Borders = BorderSide.All,
                BorderDashStyle = BorderDashStyle.Dash,
                ForeColor = Color.Gray
            };
            ApplyBox(lb, e, true);
            Log.Warn(X.Type(e).ToLowerInvariant() + " " + X.A(e, "Name") + " was not converted and needs manual touch-up");
            // A null visibility means the placeholder is always shown, regardless of the
            // conditions on its parents.
            Register(lb, e, null);
            return lb;
        }

        /// <summary>
        /// Applies Docking (Left/Right/Top/Bottom/Fill) to the items that have it set. Top and Bottom items span the container;
        /// Left, Right and Fill items get LeftF/WidthF bindings computed from the widths of the other docked items.
        /// </summary>
        private void ApplyDocking(List<(XRControl Ctrl, XElement E)> made, float containerWidth)
        {
            // A missing Docking attribute, an empty one and "None" all mean the item is left where
            // ApplyBox placed it.
            var docked = made.Where(m => !string.IsNullOrEmpty(X.A(m.E, "Docking")) && X.A(m.E, "Docking") != "None").ToList();
            if (docked.Count == 0) return;
            var left = docked.Where(m => X.A(m.E, "Docking") == "Left").ToList();
            var right = docked.Where(m => X.A(m.E, "Docking") == "Right").ToList();
            var fill = docked.Where(m => X.A(m.E, "Docking") == "Fill").ToList();
            // Top and Bottom items span the full container width. Bottom ones are also anchored to
            // the lower edge so they follow the container when it grows.
            foreach (var m in docked.Where(m => X.A(m.E, "Docking") == "Top" || X.A(m.E, "Docking") == "Bottom"))
            { m.Ctrl.LeftF = 0; m.Ctrl.WidthF = containerWidth; if (X.A(m.E, "Docking") == "Bottom") m.Ctrl.AnchorVertical = VerticalAnchorStyles.Bottom; }
            // The invariant culture keeps the decimal point a dot inside the binding expression
            // whatever the machine locale, and 0.## trims to two decimals at most.
            string cw = containerWidth.ToString("0.##", CultureInfo.InvariantCulture);
            var w = new Func<XRControl, string>(WidthExpression);
            // Right-docked items are laid out from the right edge: item i sits at container width
            // minus the summed widths of items 0..i. For example, with a container of 600 and
            // right items 100 and 50 wide, the first gets LeftF 500 and the second 450.
            for (int i = 0; i < right.Count; i++) AddBinding(right[i].Ctrl, nameof(XRControl.LeftF), cw + " - (" + string.Join(" + ", right.Take(i + 1).Select(m => w(m.Ctrl))) + ")");
            // Left-docked items stack from zero, so item i starts after the summed widths of the
            // items before it. With widths 80 and 120, the second gets LeftF 80.
            for (int i = 0; i < left.Count; i++) AddBinding(left[i].Ctrl, nameof(XRControl.LeftF), i == 0 ? "0" : "(" + string.Join(" + ", left.Take(i).Select(m => w(m.Ctrl))) + ")");
            foreach (var f in fill)
            {
                // A Fill item takes whatever space is left between all left-docked and all
                // right-docked items. Every Fill item gets the same bounds, so two Fill items
                // overlap.
                string L = left.Count == 0 ? "0" : "(" + string.Join(" + ", left.Select(m => w(m.Ctrl))) + ")";
                string r = right.Count == 0 ? "0" : "(" + string.Join(" + ", right.Select(m => w(m.Ctrl))) + ")";
                AddBinding(f.Ctrl, nameof(XRControl.LeftF), L);
                // With a container of 600, left items totalling 80 and right items totalling 150,
                // the Fill width is 600 - 80 - 150 = 370, starting at 80.
                AddBinding(f.Ctrl, nameof(XRControl.WidthF), cw + " - " + L + " - " + r);
            }
        }
        /// <summary>
        /// The base name of the report a subreport item points to
        /// </summary>
        private static string UriName(XElement subreport)
        {
            var reportSource = X.Kid(subreport, "ReportSource");
            var uriSource = reportSource == null ? null : X.Kid(reportSource, "UriReportSource");
            return Path.GetFileNameWithoutExtension((uriSource == null ? null : X.A(uriSource, "Uri")) ?? "");
        }

        /// <summary>
        /// A sub-report is inlined only when a source folder is set, its base name appears in
        /// InlineReports (case-insensitive), and the matching .trdp file exists in that folder.
        /// </summary>
        private static bool IsInline(XElement subreport) =>
            SourceFolder != null
            && Array.Exists(InlineReports, n => n.Equals(UriName(subreport), StringComparison.OrdinalIgnoreCase))
            && File.Exists(Path.Combine(SourceFolder, UriName(subreport) + ".trdp"));

        /// <summary>
        /// A DetailSection whose items are all sub-reports, at least one of them inlinable, becomes a detail band holding the
        /// items that are not inlined, followed by one detail report per inlined sub-report. Returns false when the section
        /// does not qualify, so it falls through to the normal handling.
        /// </summary>
        private bool TryInlineSection(XElement sec, Ctx ctx)
        {
            if (X.Type(sec) != "DetailSection") return false;
            var items = X.Kid(sec, "Items")?.Elements().ToList();
            // The section qualifies only when it is non-empty, contains nothing but sub-reports,
            // and has at least one that can be inlined. Otherwise the caller handles it normally.
            if (items == null || items.Count == 0 || !items.All(e => X.Type(e) == "SubReport") || !items.Any(IsInline)) return false;
            // items that are merged variants are taken out; the inlined report they select gets no visibility of its own
            var siblings = items.Where(i => MergedVariants.ContainsKey(UriName(i))).ToList();
            items = items.Except(siblings).ToList();
            // The band starts at height zero and only grows to the lowest kept control, so a
            // section that is entirely inlined adds no visible space.
            var band = new DetailBand { Dpi = 96, HeightF = 0, Name = UniqueName(X.A(sec, "Name"), "detail") };
            var bandScope = new ExprScope();
            var bandCtx = new Ctx { Inherited = ctx.Inherited, Scope = bandScope, ContainerWidth = WidthPx };
            foreach (var e in items.Where(i => !IsInline(i)))
            {
                var c = ConvertItem(e, bandCtx, false);
                if (c == null) continue;
                band.Controls.Add(c);
                band.HeightF = Math.Max(band.HeightF, c.TopF + c.HeightF);
            }
            // The detail band is added before the detail reports, so its non-inlined controls
            // print ahead of the inlined reports.
            _rpt.Bands.Add(band);
            foreach (var item in items.Where(IsInline))
            {
                var eff = Effective(item, bandCtx);
                string name = Path.GetFileNameWithoutExtension(X.A(X.Kid(X.Kid(item, "ReportSource"), "UriReportSource"), "Uri"));
                var child = Transplant(Path.Combine(SourceFolder, name + ".trdp"), name);
                // otherwise the item's own visibility becomes a Visible binding on the detail report
                string selfVis = siblings.Any(m => MergedVariants[UriName(m)] == name) ? null : OwnVisibility(item, bandScope, eff);
                if (selfVis != null) AddBinding(child, nameof(Band.Visible), selfVis);
                _rpt.Bands.Add(child);
            }
            return true;
        }

        /// <summary>
        /// Converts an inlined sub-report's .trdp and turns it into a DetailReportBand: its bands move onto the new detail
        /// report, its SqlDataSource, calculated fields and formatting rules move into the parent report, and its parameters
        /// are checked against the parent's.
        /// </summary>
        private DetailReportBand Transplant(string trdpPath, string name)
        {
            var sub = ConvertTrdp(trdpPath, name, false);
            // First() throws if the converted sub-report has no SqlDataSource, so an inlined
            // report must carry one.
            var sds = sub.ComponentStorage.OfType<SqlDataSource>().First();
            string member = sub.DataMember;
            // Renaming the data source after the report keeps it distinct from other data sources
            // moved into the same parent report.
            sds.Name = "sqlDataSource_" + name;
            sub.ComponentStorage.Remove(sds);
            _rpt.ComponentStorage.Add(sds);
            var detail = new DetailReportBand { Name = UniqueName(name, "detailReport"), DataSource = sds, DataMember = member, Dpi = 96 };
            // Bands are copied into a list first, because the report's band collection cannot be
            // changed while it is being enumerated.
            foreach (var b in sub.Bands.Cast<Band>().ToList()) { sub.Bands.Remove(b); detail.Bands.Add(b); }
            foreach (CalculatedField cf in sub.CalculatedFields.Cast<CalculatedField>().ToList())
            {
                // When a calculated field name already exists in the parent, the parent's field is
                // kept and the sub-report's field is dropped with only a warning.
                if (_rpt.CalculatedFields.Cast<CalculatedField>().Any(x => x.Name == cf.Name)) { Log.Warn("calculated field " + cf.Name + " already exists in the parent report"); continue; }
                // The field is rebuilt on the moved data source and member so that it resolves
                // against the detail report's rows.
                _rpt.CalculatedFields.Add(new CalculatedField(sds, member) { Name = cf.Name, FieldType = cf.FieldType, Expression = cf.Expression });
            }
            // formatting rule names are only unique per report, so they are prefixed with the source report's name
            foreach (DevExpress.XtraReports.UI.FormattingRule fr in sub.FormattingRuleSheet.Cast<DevExpress.XtraReports.UI.FormattingRule>().ToList())
            {
                sub.FormattingRuleSheet.Remove(fr);
                fr.Name = name + "_" + fr.Name;
                _rpt.FormattingRuleSheet.Add(fr);
            }
            // parameters are not carried over; the parent report has to declare each of them
            foreach (Parameter par in sub.Parameters.Cast<Parameter>())
                if (!_rpt.Parameters.Cast<Parameter>().Any(x => x.Name == par.Name))
                    Log.Warn("inlined report " + name + " needs parameter " + par.Name + " the parent does not have");
            return detail;
        }
    }
}
