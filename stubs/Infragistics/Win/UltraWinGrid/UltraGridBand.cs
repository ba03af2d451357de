// Stand-in for Infragistics's UltraGridBand (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridBand
    {
        public bool AutoPreviewEnabled { get; set; }
        public object AutoPreviewField { get; set; }
        public bool CardView { get; set; }
        public object ScrollTipField { get; set; }
        public Infragistics.Win.UltraWinGrid.UltraGridOverride Override { get; set; } = new Infragistics.Win.UltraWinGrid.UltraGridOverride();
        public Infragistics.Win.UltraWinGrid.SortedColumnsCollection SortedColumns { get; } = new Infragistics.Win.UltraWinGrid.SortedColumnsCollection();
        public int Index { get; set; }
        public string Key { get; set; }
        public int AutoPreviewMaxLines { get; set; }
        public ColumnsCollection Columns { get; } = new ColumnsCollection();
        public List<ColumnFilter> ColumnFilters { get; } = new List<ColumnFilter>();
        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType, bool includeHeader) { }
    }
}
