// Stand-in for Infragistics's UltraGridBand (Infragistics is not served): a level of a grid's data: its key and columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridBand
    {
        public UltraGridBand(string key, int index) { Key = key; Index = index; Columns = new ColumnsCollection(this); }
        public string Key { get; }
        public int Index { get; }
        public ColumnsCollection Columns { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public SortedColumnsCollection SortedColumns { get; } = new SortedColumnsCollection();
        public string AutoPreviewField { get; set; }
        public int AutoPreviewMaxLines { get; set; }
        public UltraGridBand ParentBand { get; set; }
        public ColumnFiltersCollection ColumnFilters { get; } = new ColumnFiltersCollection();
        public bool CardView { get; set; }
        public bool AutoPreviewEnabled { get; set; }
        public string ScrollTipField { get; set; }
        /// <summary>
        /// Both overloads are empty in this stub, unlike Infragistics, which resizes the band's
        /// columns to fit their contents.
        /// </summary>
        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType, bool includeHeader) { }
        public void PerformAutoResizeColumns(bool p0, object p1, bool p2) { }
        public UltraGrid Grid { get; internal set; }
        /// <summary>The band's rows of the given kind in the grid (data rows; the stand-in has no group-by rows).</summary>
        public IEnumerable<UltraGridRow> GetRowEnumerator(GridRowType rowType) => rowType == GridRowType.DataRow && Grid != null ? Grid.Rows.Where(r => r.Band == this) : Enumerable.Empty<UltraGridRow>();
        public Infragistics.Win.UltraWinGrid.RowLayoutStyle RowLayoutStyle { get; set; }
        public Infragistics.Win.UltraWinGrid.RowLayoutLabelStyle RowLayoutLabelStyle { get; set; }
        public Infragistics.Win.UltraWinGrid.LabelPosition RowLayoutLabelPosition { get; set; }
        public Infragistics.Win.UltraWinGrid.SummarySettingsCollection Summaries { get; } = new Infragistics.Win.UltraWinGrid.SummarySettingsCollection();
    }
}
