/*
 * Builds the bands of a DevExpress report from the parsed report XML. Top-level sections become
 * bands, and each group's headers and footers become group bands ordered by level. Document-map
 * bookmarks are chained so that detail entries nest under the innermost mapped group. ConvertBands
 * drives the pass, calling ConvertSection for each section, GroupFieldsFor for each group and
 * DocumentMap for each band, and finally adds report sortings and group row sorts to the detail
 * bands. _rpt, _mainSource and _mainQuery must be set before ConvertBands runs, and _anchorTop is
 * switched on only around each panel of an oversized report header.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using DevExpress.DataAccess.Sql;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace bribeRia.Conversion
{
    /// <summary>
    /// Converts an .emrpt file to a DevExpress report.
    /// </summary>
    internal partial class Converter
    {
        // Page content height in pixels at 96 DPI.
        private const float PageContentHeight = 1008f;
        /// <summary>
        /// Root of the source XML; its Items, Groups and Sortings children are read by
        /// ConvertBands.
        /// </summary>
        private readonly XElement _root;
        private readonly StyleSheet _sheet;
        private readonly string _reportName;
        /// <summary>
        /// Report under construction; bands, sub-bands and calculated fields for group expressions
        /// are added to it.
        /// </summary>
        private XtraReport _rpt;
        /// <summary>
        /// Data source and query that calculated group fields are attached to; when the source is
        /// null, FieldOf still returns the field name but creates no field.
        /// </summary>
        private SqlDataSource _mainSource;
        private string _mainQuery;
        private int _ruleCounter;
        // Set while converting a report-header panel into its own sub-band; its first control anchors to the top.
        private bool _anchorTop;

        // Folder of the .emrpt being converted.
        public static string SourceFolder;

        public const string MainRowMarker = "main-row";

        private const string GroupRowField = "TableGroupRow";

        /// <summary>
        /// Adds the plain section bands first, then the group headers, then the group footers, and
        /// only then the sortings, because the sort pass walks the detail bands already in
        /// _rpt.Bands.
        /// </summary>
        private void ConvertBands(Ctx ctx)
        {
            var docMaps = new List<XRControl>();
            foreach (var section in X.Kid(_root, "Items").Elements())
            {
                if (TryInlineSection(section, ctx)) continue; // folded into an existing band
                var band = ConvertSection(section, ctx, null, 0, false);
                if (band == null) continue;
                _rpt.Bands.Add(band);
                var mapText = X.A(section, "DocumentMapText");
                var mapper = DocumentMap(band, mapText);
                if (mapper != null && band is DetailBand)
                    docMaps.Add(mapper); // pending the detail's parent group headers, resolved below
            }
            // Group elements are listed from outermost to innermost.
            var groups = X.Kids(X.Kid(_root, "Groups"), "Group").ToList();
            var headers = new List<(int Rank, GroupHeaderBand Band)>();
            var footers = new List<(int Rank, Band Band)>();
            var groupRowFields = new List<(int Rank, List<GroupField> Fields)>();
            var groupDocMaps = new Dictionary<int, XRControl>(); // rank -> the group's header map control
            for (int gi = 0; gi < groups.Count; gi++)
            {
                var group = groups[gi];
                // The rank reverses the list order, so the innermost group gets level 0; with
                // three groups, the first listed gets rank 2 and the last gets rank 0.
                int rank = groups.Count - 1 - gi;
                var groupName = X.A(group, "Name");
                var grouping = GroupFieldsFor(group, groupName);
                groupRowFields.Add((rank, grouping.RowSorts));
                var gmap = X.A(group, "DocumentMapText");
                foreach (var header in X.Kid(group, "GroupHeader")?.Elements() ?? Enumerable.Empty<XElement>())
                {
                    // Each header is converted in group scope with the group's level, then
                    // receives the group fields built just above.
                    var band = (GroupHeaderBand)ConvertSection(header, ctx, groupName, rank, true);
                    grouping.ApplyTo(band);
                    headers.Add((rank, band));
                    // Map text set on the group takes precedence over the header's own; if a group
                    // has several headers that yield a map control, the last one is kept for that
                    // rank.
                    var mapper = DocumentMap(band, gmap ?? X.A(header, "DocumentMapText"));
                    if (mapper != null) groupDocMaps[rank] = mapper;
                }
                foreach (var footer in X.Kid(group, "GroupFooter")?.Elements() ?? Enumerable.Empty<XElement>())
                    footers.Add((rank, ConvertSection(footer, ctx, groupName, rank, true)));
            }
            foreach (var h in headers.OrderBy(x => x.Rank))
                _rpt.Bands.Add(h.Band);
            // Each level's map entry nests under the next outer level; detail entries nest under the innermost level.
            foreach (var map in groupDocMaps)
                if (groupDocMaps.TryGetValue(map.Key + 1, out var parent))
                    map.Value.BookmarkParent = parent;
            // Detail entries hang under the lowest-ranked group that has a map, which is the
            // innermost mapped level; with no group maps, they stay at the top of the map.
            if (groupDocMaps.Count > 0)
                foreach (var mapper in docMaps)
                    mapper.BookmarkParent = groupDocMaps[groupDocMaps.Keys.Min()];
            foreach (var f in footers.OrderBy(x => x.Rank))
                _rpt.Bands.Add(f.Band);

            // Report-level sortings, then each grouping's row sorts.
            foreach (var sort in X.Kids(X.Kid(_root, "Sortings"), "Sorting"))
            {
                var field = SortField(X.A(sort, "Expression"));
                // Any direction other than "Desc" (case-insensitive), including a missing one,
                // sorts ascending.
                var order = string.Equals(X.A(sort, "Direction"), "Desc", StringComparison.OrdinalIgnoreCase)
                    ? XRColumnSortOrder.Descending : XRColumnSortOrder.Ascending;
                foreach (var detail in _rpt.Bands.OfType<DetailBand>())
                    detail.SortFields.Add(new GroupField(field, order));
            }
            // Row sorts are applied in ascending rank, so inner-group sorts come before
            // outer-group sorts.
            foreach (var detail in _rpt.Bands.OfType<DetailBand>())
                AddRowSorts(detail, groupRowFields.OrderBy(x => x.Rank).SelectMany(x => x.Fields));
        }

        // Sets a band's Document Map Text on its first control, translating an "="-prefixed
        // expression into a bookmark binding.
        private static XRControl DocumentMap(Band band, string mapText)
        {
            // Picks the top-most child, breaking ties by the left-most one.
            XRControl First(XRControl parent) => parent.Controls.Cast<XRControl>().OrderBy(c => c.TopF).ThenBy(c => c.LeftF).FirstOrDefault();
            if (string.IsNullOrWhiteSpace(mapText)) return null;
            // Entries belong to the innermost controls inside panels.
            XRControl first = First(band);
            while (first is XRPanel && First(first) != null) first = First(first);
            var target = first;
            if (target == null) return null;
            // An "=" expression is bound to Bookmark at BeforePrint so it is evaluated per row;
            // any other text is used as a fixed bookmark. The target is returned so the caller can
            // set its BookmarkParent.
            if (mapText.TrimStart().StartsWith("="))
                target.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Bookmark",
                    ExprTranslator.Translate(mapText).Text));
            else
                target.Bookmark = mapText;
            return target;
        }

        private static void AddRowSorts(DetailBand detail, IEnumerable<GroupField> fields)
        {
            // A field already sorted on the band, compared case-insensitively, is skipped; each
            // added entry is a new GroupField, so no instance is shared between detail bands.
            foreach (var f in fields)
                if (!detail.SortFields.Cast<GroupField>().Any(s => s.FieldName.Equals(f.FieldName, StringComparison.OrdinalIgnoreCase)))
                    ((System.Collections.ObjectModel.Collection<GroupField>)detail.SortFields).Add(new GroupField(f.FieldName, f.SortOrder));
        }

        private Grouping GroupFieldsFor(XElement g, string name)
        {
            // A translated expression that is only a bracketed column, such as "[Region]", is used
            // directly. Anything else becomes a string calculated field named from the group and
            // the suffix, created only once; for group "By Region", grouping 0 gives
            // "grp_By_Region_g0".
            string FieldOf(string expr, string suffix)
            {
                var text = ExprTranslator.Translate(expr).Text;
                var bare = Regex.Match(text, "^\\[([A-Za-z0-9_]+)\\]$");
                if (bare.Success) return bare.Groups[1].Value;
                var cfName = "grp_" + name.Replace(" ", "_") + suffix;
                if (_mainSource != null && !_rpt.CalculatedFields.Cast<CalculatedField>().Any(r => r.Name == cfName))
                    _rpt.CalculatedFields.Add(new CalculatedField(_mainSource, _mainQuery) { Name = cfName, FieldType = FieldType.String, Expression = text });
                return cfName;
            }

            var grouping = new Grouping();
            int gk = 0;
            foreach (var gb in X.Kids(X.Kid(g, "Groupings"), "Grouping"))
            {
                var expr = X.A(gb, "Expression");
                // An empty grouping expression groups on the constant "all", which puts every row
                // into one group.
                string text = string.IsNullOrWhiteSpace(expr) ? "= \"all\"" : expr;
                var field = FieldOf(text, "_g" + (gk++));
                // A grouping that GroupsOn matches to an existing field is not added twice.
                if (!grouping.Fields.Any(f => GroupsOn(f, field)))
                    grouping.Fields.Add(new GroupField(field, XRColumnSortOrder.Ascending));
            }
            // A group with no Grouping elements still gets one constant field, so its header band
            // has something to group on.
            if (!X.Kids(X.Kid(g, "Groupings"), "Grouping").Any())
                grouping.Fields.Add(new GroupField(FieldOf("= \"all\"", "_all"), XRColumnSortOrder.Ascending));

            bool first = true;
            int sk = 0;
            foreach (var srt in X.Kids(X.Kid(g, "Sortings"), "Sorting"))
            {
                var expr = X.A(srt, "Expression");
                var field = FieldOf(expr, "_s" + (sk++));
                var order = string.Equals(X.A(srt, "Direction"), "Desc", StringComparison.OrdinalIgnoreCase)
                    ? XRColumnSortOrder.Descending : XRColumnSortOrder.Ascending;
                // A sorting on a field that is already grouped only changes that field's
                // direction; otherwise it becomes a row sort.
                var existing = grouping.Fields.FirstOrDefault(f => GroupsOn(f, field));
                if (existing != null) existing.SortOrder = order;
                else
                {
                    // Only the very first sorting can become the summary sort, and only when the
                    // group has groupings; first is cleared even when that sorting matched a
                    // grouping field.
                    if (first && X.Kids(X.Kid(g, "Groupings"), "Grouping").Any())
                        grouping.SummarySort = new GroupField(field, order);
                    grouping.RowSorts.Add(new GroupField(field, order));
                }
                first = false;
            }
            return grouping;
        }

        /// <summary>
        /// Returns null for unsupported section types after logging a warning; level and inGroup
        /// apply only to group bands.
        /// </summary>
        private Band ConvertSection(XElement sec, Ctx ctx, string groupName, int level, bool inGroup)
        {
            Band band;
            switch (X.Type(sec))
            {
                case "ReportHeaderSection": band = new ReportHeaderBand(); break;
                case "ReportFooterSection": band = new ReportFooterBand { PrintAtBottom = X.B(sec, "PrintAtBottom") ?? false }; break;
                case "PageHeaderSection": band = new PageHeaderBand(); break;
                case "PageFooterSection": band = new PageFooterBand(); break;
                case "DetailSection": band = new DetailBand(); break;
                case "GroupHeaderSection":
                    band = new GroupHeaderBand { Level = level, RepeatEveryPage = X.B(sec, "PrintOnEveryPage") ?? false };
                    break;
                case "GroupFooterSection":
                    band = new GroupFooterBand { Level = level, PrintAtBottom = X.B(sec, "PrintAtBottom") ?? false,
                        RepeatEveryPage = X.B(sec, "PrintOnEveryPage") ?? false };
                    break;
                default: Log.Warn("unsupported section " + X.Type(sec)); return null;
            }
            band.Dpi = 96f;
            band.Name = UniqueName(X.A(sec, "Name"), "band");
            band.HeightF = Units.Px(X.A(sec, "Height"));
            // Bands are kept together unless the section explicitly says otherwise.
            band.KeepTogether = X.B(sec, "KeepTogether") ?? true;
            var pageBreak = X.A(sec, "PageBreak");
            // "After" maps to a break after the band, and any other value except "None" maps to a
            // break before it.
            if (pageBreak != null && pageBreak != "None")
                band.PageBreak = pageBreak == "After" ? PageBreak.AfterBand : PageBreak.BeforeBand;
            else if (band is GroupFooterBand gb && gb.PrintAtBottom && !gb.RepeatEveryPage)
                band.PageBreak = PageBreak.AfterBand; // a bottom-printed, non-repeating group footer ends its page

            // Summaries run over the group in group bands, over the page in page headers and
            // footers, and over the whole report elsewhere.
            var scope = new ExprScope
            {
                Running = inGroup ? SummaryRunning.Group : X.Type(sec) == "PageFooterSection" || X.Type(sec) == "PageHeaderSection" ? SummaryRunning.Page : SummaryRunning.Report,
                GroupName = groupName,
                InGroupBand = inGroup,
            };
            // The inherited style is cloned, so this section's overlay does not leak into the
            // caller's context that later sections reuse.
            var inherited = ctx.Inherited.Clone();
            inherited.Overlay(St.Parse(X.Kid(sec, "Style")));
            var bctx = new Ctx { Inherited = inherited, Scope = scope, ContainerWidth = WidthPx };

            foreach (var binding in X.Kids(X.Kid(sec, "Bindings"), "Binding"))
            {
                var path = X.A(binding, "Path"); var expr = X.A(binding, "Expression");
                if (path == "Visible") AddBinding(band, "Visible", AlwaysHasRows(ExprTranslator.Translate(expr, scope).Text));
                else if (path == "PageBreak") AddBinding(band, "PageBreak", ExprTranslator.Translate(expr, scope).Text);
                else Log.Warn("section " + X.A(sec, "Name") + ": unsupported binding " + path);
            }

            ApplyConditionalFormatting(band, sec, scope, true);
            var style = X.Kid(sec, "Style");
            // The merged background is applied to the band only when the section's own style names
            // a BackgroundColor.
            if (inherited.Back.HasValue && style != null && X.A(style, "BackgroundColor") != null)
                band.BackColor = inherited.Back.Value;

            var items = X.Kid(sec, "Items");
            // A section with no Items returns a band that still carries its size, breaks, bindings
            // and formatting.
            if (items == null) return band;

            // A report header taller than a page, made only of panels, becomes one sub-band per panel, each ending its page.
            if (X.Type(sec) == "ReportHeaderSection" && band.HeightF > PageContentHeight)
            {
                var panels = items.Elements().Where(e => X.Type(e) == "Panel").OrderBy(e => Units.Px(X.A(e, "Top"))).ToList();
                // The split happens only when there are at least two items and every item is a
                // panel; otherwise the header is converted normally below.
                if (panels.Count == items.Elements().Count() && panels.Count > 1)
                {
                    var header = (ReportHeaderBand)band;
                    // The header itself keeps no height, and its content lives only in the
                    // per-panel sub-bands, each taking its panel's height.
                    band.HeightF = 0;
                    foreach (var panel in panels)
                    {
                        var sub = new SubBand
                        {
                            Dpi = 96f, Name = UniqueName(X.A(panel, "Name") + "_band", "subband"),
                            HeightF = Units.Px(X.A(panel, "Height")), PageBreak = PageBreak.AfterBand,
                        };
                        var visible = X.Kids(X.Kid(panel, "Bindings"), "Binding").FirstOrDefault(b => X.A(b, "Path") == "Visible");
                        if (visible != null)
                            AddBinding(sub, "Visible", ExprTranslator.Translate(X.A(visible, "Expression"), scope).Text);
                        _anchorTop = true;
                        if (NeedsBand(panel))
                            FlattenPanel(panel, bctx, sub.Controls, -Units.Px(X.A(panel, "Left")), -Units.Px(X.A(panel, "Top")), true);
                        else
                        {
                            var control = ConvertItem(panel, bctx, true);
                            // The converted panel is moved to the top of its sub-band but keeps
                            // its horizontal position.
                            control.TopF = 0;
                            control.LeftF = Units.Px(X.A(panel, "Left"));
                            sub.Controls.Add(control);
                        }
                        _anchorTop = false;
                        header.SubBands.Add(sub);
                    }
                    return band;
                }
            }

            ConvertChildren(items, band.Controls, bctx, WidthPx);
            // Only detail bands are refitted after their children are converted; the stripe wrap
            // runs for every band type.
            if (band is DetailBand) FitDetailBand(band);
            WrapStripe(band);
            return band;
        }

        /// <summary>
        /// Moves a BackColor expression binding from the band onto a new full-width panel holding
        /// all of the band's controls. Nothing happens when there is no such binding, when the band
        /// is empty, or when any top-level control is a subreport.
        /// </summary>
        private void WrapStripe(Band band)
        {
            var p = band.ExpressionBindings.Cast<ExpressionBinding>().FirstOrDefault(x => x.PropertyName == "BackColor");
            if (p == null || band.Controls.Count == 0) return;
            if (band.Controls.Cast<XRControl>().Any(c => c is XRSubreport)) return;
            band.ExpressionBindings.Remove(p);
            var panel = new XRPanel
            {
                Name = UniqueName(band.Name + "_stripe", "stripe"), Dpi = 96f, LocationFloat = new DevExpress.Utils.PointFloat(0, 0),
                SizeF = new SizeF(WidthPx, band.HeightF), CanGrow = true, CanShrink = true, Borders = BorderSide.None,
            };
            panel.ExpressionBindings.Add(p);
            var inner = band.Controls.Cast<XRControl>().ToList();
            // The controls are collected into a list before the band is cleared, so re-parenting
            // them does not alter the collection being read.
            band.Controls.Clear();
            foreach (var c in inner) panel.Controls.Add(c);
            MakeTransparent(panel.Controls);
            band.Controls.Add(panel);
        }

        private static void MakeTransparent(XRControlCollection controls)
        {
            // Recursively sets every control whose back color is Transparent to NoPaint, including
            // controls nested in panels.
            foreach (XRControl c in controls)
            {
                if (c.BackColor == Color.Transparent) c.BackColor = NoPaint;
                MakeTransparent(c.Controls);
            }
        }
    }
}
