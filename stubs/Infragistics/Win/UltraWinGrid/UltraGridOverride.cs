// Stand-in for Infragistics's UltraGridOverride (Infragistics is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridOverride
    {
        public Infragistics.Win.DefaultableBoolean ActiveAppearancesEnabled { get; set; }
        public int ActiveCellBorderThickness { get; set; }
        public Infragistics.Win.UltraWinGrid.AllowColSwapping AllowColSwapping { get; set; }
        public Infragistics.Win.DefaultableBoolean AllowDelete { get; set; }
        public Infragistics.Win.DefaultableBoolean AllowRowFiltering { get; set; }
        public Infragistics.Win.UltraWinGrid.AllowRowSummaries AllowRowSummaries { get; set; }
        public Infragistics.Win.DefaultableBoolean AllowUpdate { get; set; }
        public DefaultableBoolean AutoEditMode { get; set; }
        public Infragistics.Win.UltraWinGrid.CellClickAction CellClickAction { get; set; }
        public Infragistics.Win.DefaultableBoolean CellMultiLine { get; set; }
        public int CellPadding { get; set; }
        public Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public Infragistics.Win.UltraWinGrid.ColumnSizingArea ColumnSizingArea { get; set; }
        public object FilterUIProvider { get; set; }
        public Infragistics.Win.UltraWinGrid.FilterUIType FilterUIType { get; set; }
        public FixedRowIndicator FixedRowIndicator { get; set; }
        public Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle GroupBySummaryDisplayStyle { get; set; }
        public Infragistics.Win.UltraWinGrid.HeaderClickAction HeaderClickAction { get; set; }
        public Infragistics.Win.HeaderStyle HeaderStyle { get; set; }
        public Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }
        public Infragistics.Win.DefaultableBoolean RowSelectors { get; set; }
        public Infragistics.Win.UltraWinGrid.RowSizing RowSizing { get; set; }
        public Infragistics.Win.UltraWinGrid.RowSizingArea RowSizingArea { get; set; }
        public Infragistics.Win.UltraWinGrid.SelectType SelectTypeCell { get; set; }
        public Infragistics.Win.UltraWinGrid.SelectType SelectTypeRow { get; set; }
        public Infragistics.Win.DefaultableBoolean SelectedAppearancesEnabled { get; set; }
        public Infragistics.Win.DefaultableBoolean ShowCalculatingText { get; set; }
        public Infragistics.Win.UltraWinGrid.SpecialRowSeparator SpecialRowSeparator { get; set; }
        public Infragistics.Win.UltraWinGrid.SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public Infragistics.Win.DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public Infragistics.Win.UltraWinGrid.SupportDataErrorInfo SupportDataErrorInfo { get; set; }
        public Infragistics.Win.UltraWinGrid.TipStyle TipStyleHeader { get; set; }
        public int RowSizingAutoMaxLines { get; set; }
        public MultiCellSelectionMode MultiCellSelectionMode { get; set; }
        public AllowMultiCellOperation AllowMultiCellOperations { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
    }
}
