using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.Sql.DataApi;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Parameter = DevExpress.XtraReports.Parameters.Parameter;
using HAlign = DevExpress.XtraPrinting.TextAlignment;
using Style = DevExpress.XtraReports.UI.XRControlStyle;
using Table = DevExpress.XtraReports.UI.XRTable;
using TableRow = DevExpress.XtraReports.UI.XRTableRow;

namespace bribeRia.Conversion
{
  /// <summary>
    /// The translation engine: an SSRS report and its DataSets in, a DevExpress XRReport out.
    /// </summary>

    internal partial class Converter


    {

        /// <summary>
        /// X ranges overlap by more than ½pt. Adjacent-but-not-overlapping ranges (a hairline touching, sharing
        /// an edge) do not.
        /// </summary>
        internal static bool Overlap(DevExpress.XtraReports.UI.XRControl a, DevExpress.XtraReports.UI.XRControl b)
            => a.LeftF < b.RightF - 0.5f && b.LeftF < a.RightF - 0.5f;

        /// <summary>
        /// All the controls in a band with their (left, right) X-extents flattened into a single list.
        /// A table contributes one entry per cell instead of itself: in each row the cells are laid out
        /// left to right, starting at the table's left edge.
        /// </summary>
        internal static List<(DevExpress.XtraReports.UI.XRControl ctl, float l, float r)> Flatten(DevExpress.XtraReports.UI.Band band)
            => band.Controls.Cast<DevExpress.XtraReports.UI.XRControl>().SelectMany(c =>
            {
                // Anything that is not a table contributes its own extent unchanged, so nested
                // containers are not broken into their children.
                if (c is not DevExpress.XtraReports.UI.XRTable t)
                    return new[] { (c, (float)c.LeftF, (float)c.RightF) };
                // Every row restarts at the table's left edge, so cells from different rows
                // overlap in X; callers see one entry per cell per row, not per column.
                return t.Rows.Cast<DevExpress.XtraReports.UI.XRTableRow>().SelectMany(r =>
                {
                    // The running edge is declared inside the row lambda so each row starts fresh;
                    // hoisting it out of the lambda would chain rows end to end.
                    float x0 = t.LeftF;
                    // ToList forces the mutation of x0 to run now; a lazy Select would read x0 at
                    // enumeration time, after later rows had changed it.
                    return r.Cells.Cast<DevExpress.XtraReports.UI.XRTableCell>().Select(cell =>
                    {
                        // Example: a table at 10 with cells 30 and 20 wide gives (10, 40) then
                        // (40, 60).
                        var s = ((DevExpress.XtraReports.UI.XRControl)cell, x0, x0 + cell.WidthF);
                        x0 += cell.WidthF;
                        return s;
                    }).ToList();
                });
            }).ToList();



        /// <summary>
        /// An SSRS <c>Group</c> (grouping by expressions), applied to a group header band as group fields and
        /// an optional summary sort.
        /// </summary>
        private sealed class Grouping
        {
            /// <summary>
            /// Group fields in outer-to-inner order; ApplyTo adds them in this list order.
            /// </summary>
            public readonly List<GroupField> Fields = new();
            /// <summary>Manual-order <c>SortBy</c> references, e.g. <c>Fields!RenewalSort.Value</c> → <c>{RenewalSort, Desc}</c>.</summary>
            public readonly List<GroupField> RowSorts = new();
            /// <summary>The <c>aggregate() Fields!X</c> the rows are re-sorted by once the group's values known.</summary>
            public GroupField SummarySort;

            /// <summary>
            /// Copies each field rather than adding the stored instance, so one Grouping can be
            /// applied to more than one band.
            /// </summary>
            public void ApplyTo(GroupHeaderBand band)
            {
                foreach (var f in Fields) band.GroupFields.Add(new GroupField(f.FieldName, f.SortOrder));
                // Without a summary sort only the group fields are set and the band's sorting
                // summary is left as it was.
                if (SummarySort == null) return;
                band.SortingSummary.Enabled = true;
                band.SortingSummary.FieldName = SummarySort.FieldName;
                // Sum is fixed whatever aggregate the source named, so only the field and order
                // carry over.
                band.SortingSummary.Function = SortingSummaryFunction.Sum;  // the TGROUP expression is a sum either way
                band.SortingSummary.SortOrder = SummarySort.SortOrder;
            }
        }

       /// <summary>
        /// One row of a repeating <c>TableGroup</c>: the detail content plus the group path to it, outer→inner.
        /// A path is a pure prefix relation, so rows nest into a band tree by path length.
        /// </summary>
        private class TableRow
        {
            /// <summary>
            /// Plain string compared by callers; values other than these three are not rejected
            /// here.
            /// </summary>
            public string Role;                                         // Header | Footer | Detail
            public System.Xml.Linq.XElement Leaf;                       // the Detail ReportItem ; null for synthetic key groups
            public System.Xml.Linq.XElement RealGroup;                  // nearest enclosing real Group: keys reset, filters stay
            public List<System.Xml.Linq.XElement> Groups = new();   // enclosing TableGroups, outer → inner
        }

    }
}
