// Stand-in for Infragistics's UltraGridOverride (Infragistics is not served): only called members.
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
    public class UltraGridOverride
    {
        public Infragistics.Win.DefaultableBoolean ActiveAppearancesEnabled { get; set; }
        public int ActiveCellBorderThickness { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public Infragistics.Win.DefaultableBoolean AllowDelete { get; set; }
        public AllowMultiCellOperation AllowMultiCellOperations { get; set; }
        public Infragistics.Win.DefaultableBoolean AllowRowFiltering { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public Infragistics.Win.DefaultableBoolean AllowUpdate { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public Infragistics.Win.DefaultableBoolean CellMultiLine { get; set; }
        public int CellPadding { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public ColumnSizingArea ColumnSizingArea { get; set; }
        public object FilterUIProvider { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public FixedRowIndicator FixedRowIndicator { get; set; }
        public GroupBySummaryDisplayStyle GroupBySummaryDisplayStyle { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public Infragistics.Win.HeaderStyle HeaderStyle { get; set; }
        public MultiCellSelectionMode MultiCellSelectionMode { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }
        public Infragistics.Win.DefaultableBoolean RowSelectors { get; set; }
        public RowSizing RowSizing { get; set; }
        public RowSizingArea RowSizingArea { get; set; }
        public int RowSizingAutoMaxLines { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public Infragistics.Win.DefaultableBoolean SelectedAppearancesEnabled { get; set; }
        public Infragistics.Win.DefaultableBoolean ShowCalculatingText { get; set; }
        public SpecialRowSeparator SpecialRowSeparator { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public Infragistics.Win.DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public TipStyle TipStyleHeader { get; set; }
        public TipStyle TipStyleRowConnector { get; set; }
        public DefaultableBoolean AutoEditMode { get; set; }
        public Infragistics.Win.UltraWinGrid.SupportDataErrorInfo SupportDataErrorInfo { get; set; }
        public Infragistics.Win.Appearance ActiveCellAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance ActiveRowAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.UIElementBorderStyle BorderStyleCell { get; set; }
        public Infragistics.Win.UIElementBorderStyle BorderStyleRow { get; set; }
        public Infragistics.Win.Appearance CardAreaAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance CellAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance GroupByRowAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance HeaderAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance RowAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance TemplateAddRowAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.UltraWinGrid.AllowColMoving AllowColMoving { get; set; }
        public Infragistics.Win.DefaultableBoolean AllowGroupBy { get; set; }
        public Infragistics.Win.UltraWinGrid.RowLayoutSizing AllowRowLayoutCellSizing { get; set; }
        public Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing AllowRowLayoutCellSpanSizing { get; set; }
        public Infragistics.Win.Layout.GridBagLayoutAllowMoving AllowRowLayoutColMoving { get; set; }
        public Infragistics.Win.UltraWinGrid.RowLayoutSizing AllowRowLayoutLabelSizing { get; set; }
        public Infragistics.Win.Layout.GridBagLayoutAllowSpanSizing AllowRowLayoutLabelSpanSizing { get; set; }
        public Infragistics.Win.Appearance DataErrorCellAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance DataErrorRowAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance DataErrorRowSelectorAppearance { get; set; } = new Infragistics.Win.Appearance();
        public int DefaultRowHeight { get; set; } = -1;
        public int MinRowHeight { get; set; } = -1;
        public void ResetDefaultRowHeight() => DefaultRowHeight = -1;
        public void ResetMinRowHeight() => MinRowHeight = -1;
        public Infragistics.Win.UltraWinGrid.FilterClearButtonLocation FilterClearButtonLocation { get; set; }
        public Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; }
        public int GroupByRowPadding { get; set; }
        public Infragistics.Win.UltraWinGrid.HeaderPlacement HeaderPlacement { get; set; }
        public Infragistics.Win.UltraWinGrid.MergedCellContentArea MergedCellContentArea { get; set; }
        public Infragistics.Win.UltraWinGrid.MergedCellStyle MergedCellStyle { get; set; }
        public Infragistics.Win.UltraWinGrid.SelectType SelectTypeCol { get; set; }
        public int SpecialRowSeparatorHeight { get; set; }
        public Infragistics.Win.UltraWinGrid.TipStyle TipStyleCell { get; set; }
        public Infragistics.Win.UltraWinGrid.FormulaRowIndexSource FormulaRowIndexSource { get; set; }
    }
}
