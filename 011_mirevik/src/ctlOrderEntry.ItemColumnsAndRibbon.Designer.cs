using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace mirevik {
    public partial class ctlOrderEntry : XtraUserControl {
        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlOrderEntry));
            DevExpress.Utils.SuperToolTip superToolTipSave = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem superToolTipSaveTitle = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem superToolTipSaveSeparator = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem superToolTipSetupItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem superToolTipSetupItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem28 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem superToolTipSetupItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem30 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem superToolTipSetupItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem32 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem superToolTipSetupItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem36 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem superToolTipSetupItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem28 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem29 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem superToolTipSetupItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem14 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem60 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem superToolTipSetupItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem17 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem72 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem superToolTipSetupItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem15 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem64 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem superToolTipSetupItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem16 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem80 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem superToolTipSetupItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem13 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem superToolTipSetupItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem18 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem superToolTipSetupItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem22 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem superToolTipSetupItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem23 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            this.colOrderItemsPriceEach.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PriceEach", "{0:C2}")});
            this.colOrderItemsPriceEach.Visible = true;
            this.colOrderItemsPriceEach.VisibleIndex = 4;
            this.colOrderItemsPriceEach.Width = 74;
            this.txtGridPriceEach.AutoHeight = false;
            this.txtGridPriceEach.Name = "txtGridPriceEach";
            // 
            // colOrderItemsLineTotal
            // 
            this.colOrderItemsLineTotal.Caption = "Ext Price";
            this.colOrderItemsLineTotal.DisplayFormat.FormatString = "C2";
            this.colOrderItemsLineTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderItemsLineTotal.FieldName = "LineTotal";
            this.colOrderItemsLineTotal.MinWidth = 30;
            this.colOrderItemsLineTotal.Name = "colOrderItemsLineTotal";
            this.colOrderItemsLineTotal.OptionsColumn.AllowEdit = false;
            this.colOrderItemsLineTotal.OptionsColumn.ReadOnly = true;
            this.colOrderItemsLineTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LineTotal", "{0:C2}")});
            this.colOrderItemsLineTotal.Visible = true;
            this.colOrderItemsLineTotal.VisibleIndex = 5;
            this.colOrderItemsLineTotal.Width = 72;
            // 
            // colOrderItemsWeightEach
            // 
            this.colOrderItemsWeightEach.Caption = "Weight Each";
            this.colOrderItemsWeightEach.ColumnEdit = this.txtGridWeightEach;
            this.colOrderItemsWeightEach.DisplayFormat.FormatString = "N3";
            this.colOrderItemsWeightEach.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderItemsWeightEach.FieldName = "WeightEach";
            this.colOrderItemsWeightEach.MinWidth = 30;
            this.colOrderItemsWeightEach.Name = "colOrderItemsWeightEach";
            this.colOrderItemsWeightEach.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WeightEach", "{0:N3}")});
            this.colOrderItemsWeightEach.Width = 112;
            // 
            // txtGridWeightEach
            // 
            this.txtGridWeightEach.AutoHeight = false;
            this.txtGridWeightEach.Name = "txtGridWeightEach";
            // 
            // colOrderItemsTotalWeight
            // 
            this.colOrderItemsTotalWeight.Caption = "Total Weight";
            this.colOrderItemsTotalWeight.DisplayFormat.FormatString = "N3";
            this.colOrderItemsTotalWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderItemsTotalWeight.FieldName = "TotalWeight";
            this.colOrderItemsTotalWeight.MinWidth = 30;
            this.colOrderItemsTotalWeight.Name = "colOrderItemsTotalWeight";
            this.colOrderItemsTotalWeight.OptionsColumn.AllowEdit = false;
            this.colOrderItemsTotalWeight.OptionsColumn.ReadOnly = true;
            this.colOrderItemsTotalWeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalWeight", "{0:N3}")});
            this.colOrderItemsTotalWeight.Width = 112;
            // 
            // colOrderItemsCommissionable
            // 
            this.colOrderItemsCommissionable.Caption = "Commissionable";
            this.colOrderItemsCommissionable.ColumnEdit = this.txtGridCommissionable;
            this.colOrderItemsCommissionable.DisplayFormat.FormatString = "C2";
            this.colOrderItemsCommissionable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderItemsCommissionable.FieldName = "Commissionable";
            this.colOrderItemsCommissionable.MinWidth = 30;
            this.colOrderItemsCommissionable.Name = "colOrderItemsCommissionable";
            this.colOrderItemsCommissionable.OptionsColumn.AllowEdit = false;
            this.colOrderItemsCommissionable.OptionsColumn.ReadOnly = true;
            this.colOrderItemsCommissionable.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Commissionable", "{0:C2}")});
            this.colOrderItemsCommissionable.Visible = true;
            this.colOrderItemsCommissionable.VisibleIndex = 12;
            this.colOrderItemsCommissionable.Width = 120;
            // 
            // txtGridCommissionable
            // 
            this.txtGridCommissionable.AutoHeight = false;
            this.txtGridCommissionable.Name = "txtGridCommissionable";
            // 
            // colOrderItemsNonCommissionable
            // 
            this.colOrderItemsNonCommissionable.Caption = "Non Commissionable";
            this.colOrderItemsNonCommissionable.ColumnEdit = this.txtGridNonCommissionable;
            this.colOrderItemsNonCommissionable.DisplayFormat.FormatString = "C2";
            this.colOrderItemsNonCommissionable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderItemsNonCommissionable.FieldName = "NonCommissionable";
            this.colOrderItemsNonCommissionable.MinWidth = 30;
            this.colOrderItemsNonCommissionable.Name = "colOrderItemsNonCommissionable";
            this.colOrderItemsNonCommissionable.OptionsColumn.AllowEdit = false;
            this.colOrderItemsNonCommissionable.OptionsColumn.ReadOnly = true;
            this.colOrderItemsNonCommissionable.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NonCommissionable", "{0:C2}")});
            this.colOrderItemsNonCommissionable.Visible = true;
            this.colOrderItemsNonCommissionable.VisibleIndex = 13;
            this.colOrderItemsNonCommissionable.Width = 146;
            // 
            // txtGridNonCommissionable
            // 
            this.txtGridNonCommissionable.AutoHeight = false;
            this.txtGridNonCommissionable.Name = "txtGridNonCommissionable";
            // 
            // colOrderItemsTax
            // 
            this.colOrderItemsTax.Caption = "Tax";
            this.colOrderItemsTax.ColumnEdit = this.txtGridTax;
            this.colOrderItemsTax.DisplayFormat.FormatString = "C2";
            this.colOrderItemsTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderItemsTax.FieldName = "Tax";
            this.colOrderItemsTax.MinWidth = 30;
            this.colOrderItemsTax.Name = "colOrderItemsTax";
            this.colOrderItemsTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tax", "{0:C2}")});
            this.colOrderItemsTax.Visible = true;
            this.colOrderItemsTax.VisibleIndex = 6;
            this.colOrderItemsTax.Width = 52;
            // 
            // txtGridTax
            // 
            this.txtGridTax.AutoHeight = false;
            this.txtGridTax.Name = "txtGridTax";
            // 
            // colOrderItemsTaxable
            // 
            this.colOrderItemsTaxable.Caption = "Taxable";
            this.colOrderItemsTaxable.FieldName = "Taxable";
            this.colOrderItemsTaxable.MinWidth = 30;
            this.colOrderItemsTaxable.Name = "colOrderItemsTaxable";
            this.colOrderItemsTaxable.Visible = true;
            this.colOrderItemsTaxable.VisibleIndex = 8;
            this.colOrderItemsTaxable.Width = 63;
            // 
            // colOrderItemsTaxRate
            // 
            this.colOrderItemsTaxRate.Caption = "Tax Rate";
            this.colOrderItemsTaxRate.ColumnEdit = this.txtGridTaxRate;
            this.colOrderItemsTaxRate.DisplayFormat.FormatString = "P2";
            this.colOrderItemsTaxRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderItemsTaxRate.FieldName = "TaxRate";
            this.colOrderItemsTaxRate.MinWidth = 30;
            this.colOrderItemsTaxRate.Name = "colOrderItemsTaxRate";
            this.colOrderItemsTaxRate.Visible = true;
            this.colOrderItemsTaxRate.VisibleIndex = 9;
            this.colOrderItemsTaxRate.Width = 76;
            // 
            // txtGridTaxRate
            // 
            this.txtGridTaxRate.AutoHeight = false;
            this.txtGridTaxRate.Name = "txtGridTaxRate";
            // 
            // colOrderItemsPriority
            // 
            this.colOrderItemsPriority.Caption = "Priority";
            this.colOrderItemsPriority.ColumnEdit = this.txtGridPriority;
            this.colOrderItemsPriority.FieldName = "Priority";
            this.colOrderItemsPriority.MinWidth = 30;
            this.colOrderItemsPriority.Name = "colOrderItemsPriority";
            this.colOrderItemsPriority.Visible = true;
            this.colOrderItemsPriority.VisibleIndex = 0;
            this.colOrderItemsPriority.Width = 69;
            // 
            // txtGridPriority
            // 
            this.txtGridPriority.AutoHeight = false;
            this.txtGridPriority.Name = "txtGridPriority";
            // 
            // colOrderItemsPrintOnPackingSlip
            // 
            this.colOrderItemsPrintOnPackingSlip.Caption = "Print On Reports";
            this.colOrderItemsPrintOnPackingSlip.FieldName = "PrintOnPackingSlip";
            this.colOrderItemsPrintOnPackingSlip.MinWidth = 30;
            this.colOrderItemsPrintOnPackingSlip.Name = "colOrderItemsPrintOnPackingSlip";
            this.colOrderItemsPrintOnPackingSlip.Visible = true;
            this.colOrderItemsPrintOnPackingSlip.VisibleIndex = 18;
            this.colOrderItemsPrintOnPackingSlip.Width = 111;
            // 
            // colOrderItemsOnBackOrder
            // 
            this.colOrderItemsOnBackOrder.Caption = "Back Order Qty";
            this.colOrderItemsOnBackOrder.ColumnEdit = this.txtGridBackOrder;
            this.colOrderItemsOnBackOrder.FieldName = "OnBackOrder";
            this.colOrderItemsOnBackOrder.MinWidth = 30;
            this.colOrderItemsOnBackOrder.Name = "colOrderItemsOnBackOrder";
            this.colOrderItemsOnBackOrder.Width = 112;
            // 
            // txtGridBackOrder
            // 
            this.txtGridBackOrder.AutoHeight = false;
            this.txtGridBackOrder.Name = "txtGridBackOrder";
            // 
            // colOrderItemsPhase
            // 
            this.colOrderItemsPhase.Caption = "Phase";
            this.colOrderItemsPhase.FieldName = "Phase";
            this.colOrderItemsPhase.MinWidth = 30;
            this.colOrderItemsPhase.Name = "colOrderItemsPhase";
            this.colOrderItemsPhase.Visible = true;
            this.colOrderItemsPhase.VisibleIndex = 14;
            this.colOrderItemsPhase.Width = 42;
            // 
            // colOrderItemsBOMItemID
            // 
            this.colOrderItemsBOMItemID.Caption = "BOM Item ID";
            this.colOrderItemsBOMItemID.FieldName = "BOMItemID";
            this.colOrderItemsBOMItemID.MinWidth = 30;
            this.colOrderItemsBOMItemID.Name = "colOrderItemsBOMItemID";
            this.colOrderItemsBOMItemID.OptionsColumn.AllowEdit = false;
            this.colOrderItemsBOMItemID.OptionsColumn.ReadOnly = true;
            this.colOrderItemsBOMItemID.Width = 112;
            // 
            // colOrderItemsVendorId
            // 
            this.colOrderItemsVendorId.Caption = "Vendor";
            this.colOrderItemsVendorId.ColumnEdit = this.cboGridVendor;
            this.colOrderItemsVendorId.FieldName = "VendorId";
            this.colOrderItemsVendorId.MinWidth = 30;
            this.colOrderItemsVendorId.Name = "colOrderItemsVendorId";
            this.colOrderItemsVendorId.Visible = true;
            this.colOrderItemsVendorId.VisibleIndex = 15;
            this.colOrderItemsVendorId.Width = 42;
            // 
            // cboGridVendor
            // 
            this.cboGridVendor.AutoHeight = false;
            this.cboGridVendor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridVendor.Name = "cboGridVendor";
            this.cboGridVendor.NullText = "";
            // 
            // colOrderItemsSplitFrom
            // 
            this.colOrderItemsSplitFrom.Caption = "Split From";
            this.colOrderItemsSplitFrom.FieldName = "SplitFrom";
            this.colOrderItemsSplitFrom.MinWidth = 30;
            this.colOrderItemsSplitFrom.Name = "colOrderItemsSplitFrom";
            this.colOrderItemsSplitFrom.OptionsColumn.AllowEdit = false;
            this.colOrderItemsSplitFrom.OptionsColumn.ReadOnly = true;
            this.colOrderItemsSplitFrom.Width = 112;
            // 
            // colOrderItemsSplitTo
            // 
            this.colOrderItemsSplitTo.Caption = "Split To";
            this.colOrderItemsSplitTo.FieldName = "SplitTo";
            this.colOrderItemsSplitTo.MinWidth = 30;
            this.colOrderItemsSplitTo.Name = "colOrderItemsSplitTo";
            this.colOrderItemsSplitTo.OptionsColumn.AllowEdit = false;
            this.colOrderItemsSplitTo.OptionsColumn.ReadOnly = true;
            this.colOrderItemsSplitTo.Width = 112;
            // 
            // colOrderItemsPickupCheck
            // 
            this.colOrderItemsPickupCheck.Caption = "Pickup Check";
            this.colOrderItemsPickupCheck.FieldName = "PickupCheck";
            this.colOrderItemsPickupCheck.MinWidth = 30;
            this.colOrderItemsPickupCheck.Name = "colOrderItemsPickupCheck";
            this.colOrderItemsPickupCheck.Width = 112;
            // 
            // colOrderItemsNote
            // 
            this.colOrderItemsNote.Caption = "Note";
            this.colOrderItemsNote.FieldName = "Note";
            this.colOrderItemsNote.MinWidth = 30;
            this.colOrderItemsNote.Name = "colOrderItemsNote";
            this.colOrderItemsNote.Visible = true;
            this.colOrderItemsNote.VisibleIndex = 16;
            this.colOrderItemsNote.Width = 80;
            // 
            // colOrderItemsSalePrice
            // 
            this.colOrderItemsSalePrice.Caption = "Sale Price";
            this.colOrderItemsSalePrice.DisplayFormat.FormatString = "C2";
            this.colOrderItemsSalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderItemsSalePrice.FieldName = "SalePrice";
            this.colOrderItemsSalePrice.MinWidth = 30;
            this.colOrderItemsSalePrice.Name = "colOrderItemsSalePrice";
            this.colOrderItemsSalePrice.OptionsColumn.AllowEdit = false;
            this.colOrderItemsSalePrice.OptionsColumn.ReadOnly = true;
            this.colOrderItemsSalePrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SalePrice", "{0:C2}")});
            this.colOrderItemsSalePrice.Visible = true;
            this.colOrderItemsSalePrice.VisibleIndex = 7;
            this.colOrderItemsSalePrice.Width = 76;
            // 
            // colOrderItemsProductType
            // 
            this.colOrderItemsProductType.Caption = "Product Type";
            this.colOrderItemsProductType.ColumnEdit = this.cboGridProductType;
            this.colOrderItemsProductType.FieldName = "ProductType";
            this.colOrderItemsProductType.MinWidth = 30;
            this.colOrderItemsProductType.Name = "colOrderItemsProductType";
            this.colOrderItemsProductType.Visible = true;
            this.colOrderItemsProductType.VisibleIndex = 10;
            this.colOrderItemsProductType.Width = 88;
            // 
            // cboGridProductType
            // 
            this.cboGridProductType.AutoHeight = false;
            this.cboGridProductType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridProductType.Name = "cboGridProductType";
            // 
            // colOrderItemsMoveQty
            // 
            this.colOrderItemsMoveQty.Caption = "Move Qty";
            this.colOrderItemsMoveQty.FieldName = "MoveQty";
            this.colOrderItemsMoveQty.MinWidth = 30;
            this.colOrderItemsMoveQty.Name = "colOrderItemsMoveQty";
            this.colOrderItemsMoveQty.Visible = true;
            this.colOrderItemsMoveQty.VisibleIndex = 17;
            this.colOrderItemsMoveQty.Width = 93;
            // 
            // colOrderItemsGSTTaxRate
            // 
            this.colOrderItemsGSTTaxRate.Caption = "GST / HST Rate";
            this.colOrderItemsGSTTaxRate.DisplayFormat.FormatString = "p2";
            this.colOrderItemsGSTTaxRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderItemsGSTTaxRate.FieldName = "GSTTaxRate";
            this.colOrderItemsGSTTaxRate.MinWidth = 30;
            this.colOrderItemsGSTTaxRate.Name = "colOrderItemsGSTTaxRate";
            this.colOrderItemsGSTTaxRate.Width = 112;
            // 
            // colOrderItemsGSTTax
            // 
            this.colOrderItemsGSTTax.Caption = "GST / HST";
            this.colOrderItemsGSTTax.DisplayFormat.FormatString = "C2";
            this.colOrderItemsGSTTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderItemsGSTTax.FieldName = "GSTTax";
            this.colOrderItemsGSTTax.MinWidth = 30;
            this.colOrderItemsGSTTax.Name = "colOrderItemsGSTTax";
            this.colOrderItemsGSTTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GSTTax", "{0:C2}")});
            this.colOrderItemsGSTTax.Width = 112;
            // 
            // colOrderItemsPSTTax
            // 
            this.colOrderItemsPSTTax.Caption = "PST / QST";
            this.colOrderItemsPSTTax.DisplayFormat.FormatString = "C2";
            this.colOrderItemsPSTTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderItemsPSTTax.FieldName = "PSTTax";
            this.colOrderItemsPSTTax.MinWidth = 30;
            this.colOrderItemsPSTTax.Name = "colOrderItemsPSTTax";
            this.colOrderItemsPSTTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PST", "{0:C2}")});
            this.colOrderItemsPSTTax.Width = 112;
            // 
            // colOrderItemsPSTTaxRate
            // 
            this.colOrderItemsPSTTaxRate.Caption = "PST / QST Rate";
            this.colOrderItemsPSTTaxRate.DisplayFormat.FormatString = "p2";
            this.colOrderItemsPSTTaxRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderItemsPSTTaxRate.FieldName = "PSTTaxRate";
            this.colOrderItemsPSTTaxRate.MinWidth = 30;
            this.colOrderItemsPSTTaxRate.Name = "colOrderItemsPSTTaxRate";
            this.colOrderItemsPSTTaxRate.Width = 112;
            // 
            // colOrderItemsIsCommissionable
            // 
            this.colOrderItemsIsCommissionable.Caption = "Is Commissionable";
            this.colOrderItemsIsCommissionable.FieldName = "colOrderItemsIsCommissionable";
            this.colOrderItemsIsCommissionable.MinWidth = 30;
            this.colOrderItemsIsCommissionable.Name = "colOrderItemsIsCommissionable";
            this.colOrderItemsIsCommissionable.UnboundDataType = typeof(bool);
            this.colOrderItemsIsCommissionable.Visible = true;
            this.colOrderItemsIsCommissionable.VisibleIndex = 19;
            this.colOrderItemsIsCommissionable.Width = 112;
            // 
            // colOrderItemPhaseSort
            // 
            this.colOrderItemPhaseSort.Caption = "Phase Sort";
            this.colOrderItemPhaseSort.FieldName = "PhaseSort";
            this.colOrderItemPhaseSort.MinWidth = 30;
            this.colOrderItemPhaseSort.Name = "colOrderItemPhaseSort";
            this.colOrderItemPhaseSort.Visible = true;
            this.colOrderItemPhaseSort.VisibleIndex = 20;
            this.colOrderItemPhaseSort.Width = 112;
            // 
            // colOrderItemBookingCredit
            // 
            this.colOrderItemBookingCredit.Caption = "Booking Credit";
            this.colOrderItemBookingCredit.DisplayFormat.FormatString = "C2";
            this.colOrderItemBookingCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderItemBookingCredit.FieldName = "BookingCredit";
            this.colOrderItemBookingCredit.MinWidth = 30;
            this.colOrderItemBookingCredit.Name = "colOrderItemBookingCredit";
            this.colOrderItemBookingCredit.OptionsColumn.AllowEdit = false;
            this.colOrderItemBookingCredit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BookingCredit", "{0:C2}")});
            this.colOrderItemBookingCredit.Visible = true;
            this.colOrderItemBookingCredit.VisibleIndex = 21;
            this.colOrderItemBookingCredit.Width = 112;
            // 
            // colOrderItemsFromInventory
            // 
            this.colOrderItemsFromInventory.Caption = "Inventory";
            this.colOrderItemsFromInventory.FieldName = "FromInventory";
            this.colOrderItemsFromInventory.MinWidth = 30;
            this.colOrderItemsFromInventory.Name = "colOrderItemsFromInventory";
            this.colOrderItemsFromInventory.OptionsColumn.AllowEdit = false;
            this.colOrderItemsFromInventory.OptionsColumn.ReadOnly = true;
            this.colOrderItemsFromInventory.Visible = true;
            this.colOrderItemsFromInventory.VisibleIndex = 22;
            this.colOrderItemsFromInventory.Width = 112;
            // 
            // layoutControlOrderEntryMain
            // 
            this.layoutControlOrderEntryMain.Controls.Add(dtLastInstall);
            this.layoutControlOrderEntryMain.Controls.Add(dtFirstInstall);
            this.layoutControlOrderEntryMain.Controls.Add(cboTaxCodes);
            this.layoutControlOrderEntryMain.Controls.Add(pnlProcess);
            this.layoutControlOrderEntryMain.Controls.Add(cboOrderStatus);
            this.layoutControlOrderEntryMain.Controls.Add(txtOrderNote);
            this.layoutControlOrderEntryMain.Controls.Add(listOrders);
            this.layoutControlOrderEntryMain.Controls.Add(chkCompleted);
            this.layoutControlOrderEntryMain.Controls.Add(txtBacklog);
            this.layoutControlOrderEntryMain.Controls.Add(txtOutstandingBalance);
            this.layoutControlOrderEntryMain.Controls.Add(txtPercentPaid);
            this.layoutControlOrderEntryMain.Controls.Add(txtPercentInvoiced);
            this.layoutControlOrderEntryMain.Controls.Add(txtDeposited);
            this.layoutControlOrderEntryMain.Controls.Add(txtDiscounted);
            this.layoutControlOrderEntryMain.Controls.Add(txtCredited);
            this.layoutControlOrderEntryMain.Controls.Add(txtPaid);
            this.layoutControlOrderEntryMain.Controls.Add(txtInvoicedWithTax);
            this.layoutControlOrderEntryMain.Controls.Add(txtInvoicedTax);
            this.layoutControlOrderEntryMain.Controls.Add(txtInvoiced);
            this.layoutControlOrderEntryMain.Controls.Add(txtOrderSaleWithTax);
            this.layoutControlOrderEntryMain.Controls.Add(dtCreated);
            this.layoutControlOrderEntryMain.Controls.Add(dtCompleted);
            this.layoutControlOrderEntryMain.Controls.Add(dtReceived);
            this.layoutControlOrderEntryMain.Controls.Add(txtOrderSale);
            this.layoutControlOrderEntryMain.Controls.Add(txtOrderTax);
            this.layoutControlOrderEntryMain.Controls.Add(pnlSavePanel);
            this.layoutControlOrderEntryMain.Controls.Add(chkAutomations);
            this.layoutControlOrderEntryMain.Controls.Add(chkAddToPortfolio);
            this.layoutControlOrderEntryMain.Controls.Add(chkRequiresInstall);
            this.layoutControlOrderEntryMain.Controls.Add(dtFinalInvoice);
            this.layoutControlOrderEntryMain.Controls.Add(txtBookingCredit);
            this.layoutControlOrderEntryMain.Controls.Add(txtBillToAttention);
            this.layoutControlOrderEntryMain.Controls.Add(cboShipTo);
            this.layoutControlOrderEntryMain.Controls.Add(txtShipTo);
            this.layoutControlOrderEntryMain.Controls.Add(txtShipToAttention);
            this.layoutControlOrderEntryMain.Controls.Add(cboEndUser);
            this.layoutControlOrderEntryMain.Controls.Add(txtEndUser);
            this.layoutControlOrderEntryMain.Controls.Add(cboDeliverTo);
            this.layoutControlOrderEntryMain.Controls.Add(txtDeliverTo);
            this.layoutControlOrderEntryMain.Controls.Add(txtDeliverToAttention);
            this.layoutControlOrderEntryMain.Controls.Add(txtBillTo);
            this.layoutControlOrderEntryMain.Controls.Add(cboBillTo);
            this.layoutControlOrderEntryMain.Controls.Add(dtInstallCompleted);
            this.layoutControlOrderEntryMain.Controls.Add(dtExpectedComplete);
            this.layoutControlOrderEntryMain.Controls.Add(dtRequestedComplete);
            this.layoutControlOrderEntryMain.Controls.Add(dtRequestedInstall);
            this.layoutControlOrderEntryMain.Controls.Add(dtRequestedShip);
            this.layoutControlOrderEntryMain.Controls.Add(dtOrderBooked);
            this.layoutControlOrderEntryMain.Controls.Add(dtJobBooked);
            this.layoutControlOrderEntryMain.Controls.Add(txtApprovedBy);
            this.layoutControlOrderEntryMain.Controls.Add(txtCustomerPO);
            this.layoutControlOrderEntryMain.Controls.Add(cboContractType);
            this.layoutControlOrderEntryMain.Controls.Add(cboShipVia);
            this.layoutControlOrderEntryMain.Controls.Add(cboTermsOfSale);
            this.layoutControlOrderEntryMain.Controls.Add(cboOrderType);
            this.layoutControlOrderEntryMain.Controls.Add(gridTemplateItems);
            this.layoutControlOrderEntryMain.Controls.Add(cboQuote);
            this.layoutControlOrderEntryMain.Controls.Add(txtName);
            this.layoutControlOrderEntryMain.Controls.Add(txtJobNumber);
            this.layoutControlOrderEntryMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlOrderEntryMain.Location = new System.Drawing.Point(2, 2);
            this.layoutControlOrderEntryMain.Name = "layoutControlOrderEntryMain";
            this.layoutControlOrderEntryMain.Root = this.Root;
            this.layoutControlOrderEntryMain.Size = new System.Drawing.Size(2190, 1127);
            this.layoutControlOrderEntryMain.TabIndex = 0;
            this.layoutControlOrderEntryMain.Text = "layoutControl1";
            // 
            // dtLastInstall
            // 
            this.dtLastInstall.EditValue = null;
            this.dtLastInstall.Location = new System.Drawing.Point(1194, 420);
            this.dtLastInstall.MenuManager = this.rbnOrderEntry;
            this.dtLastInstall.Name = "dtLastInstall";
            this.dtLastInstall.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLastInstall.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLastInstall.Properties.ReadOnly = true;
            this.dtLastInstall.Size = new System.Drawing.Size(198, 32);
            this.dtLastInstall.StyleController = this.layoutControlOrderEntryMain;
            this.dtLastInstall.TabIndex = 65;
            // 
            // rbnOrderEntry
            // 
            this.rbnOrderEntry.ExpandCollapseItem.Id = 0;
            this.rbnOrderEntry.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnOrderEntry.ExpandCollapseItem,
            btnSave,
            btnNewOrder,
            btnDeleteOrder,
            btnAddDeposit,
            btnAddInvoice,
            btnRefresh,
            btnAddParts,
            btnMoveToAnotherOrder,
            btnSaveAndProcess,
            btnMoveToNewOrder,
            btnPackingSlip,
            btnRateOrder,
            btnDeleteLineItems,
            btnPrintOrder,
            btnAddFinish,
            btnDeleteFinish,
            btnMultipleFinishes,
            btnAddUnMappedPart,
            btnTogglePrintOnReports,
            btnLockUnlockOrder,
            btnConfigureCustomInvoiceItems,
            btnClearQBID,
            btnDuplicateOrder,
            btnOrderChangeHistory,
            btnItemChangeHistory});
            this.rbnOrderEntry.Location = new System.Drawing.Point(0, 0);
            this.rbnOrderEntry.MaxItemId = 28;
            this.rbnOrderEntry.Name = "rbnOrderEntry";
            this.rbnOrderEntry.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbnPageMain});
            this.rbnOrderEntry.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            this.rbnOrderEntry.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnOrderEntry.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnOrderEntry.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnOrderEntry.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnOrderEntry.ShowQatLocationSelector = false;
            this.rbnOrderEntry.ShowToolbarCustomizeItem = false;
            this.rbnOrderEntry.Size = new System.Drawing.Size(2194, 189);
            this.rbnOrderEntry.Toolbar.ShowCustomizeItem = false;
            this.rbnOrderEntry.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save";
            this.btnSave.Id = 1;
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.Name = "btnSave";
            this.btnSave.SuperTip = superToolTipSave;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // superToolTipSave
            // 
            superToolTipSave.Items.Add(superToolTipSaveTitle);
            superToolTipSave.Items.Add(superToolTipSaveSeparator);
            superToolTipSave.Items.Add(toolTipItem5);
            // 
            // superToolTipSaveTitle
            // 
            superToolTipSaveTitle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            superToolTipSaveTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            superToolTipSaveTitle.Text = "Save Order";
            // 
            // toolTipItem5
            // 
            toolTipItem5.Text = "Save the Order information you have entered for\r\nthe selected Order in the list o" +
    "n the left.";
            // 
            // btnNewOrder
            // 
            this.btnNewOrder.Caption = "New Order";
            this.btnNewOrder.Id = 2;
            this.btnNewOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNewOrder.ImageOptions.SvgImage")));
            this.btnNewOrder.Name = "btnNewOrder";
            this.btnNewOrder.SuperTip = superToolTip2;
            this.btnNewOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewOrder_ItemClick);
            // 
            // superToolTip2
            // 
            superToolTip2.Items.Add(superToolTipSetupItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem18);
            // 
            // superToolTipSetupItem2
            // 
            superToolTipSetupItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            superToolTipSetupItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            superToolTipSetupItem2.Text = "New Order";
            // 
            // toolTipItem18
            // 
            toolTipItem18.Text = "Add a new default Order. Order details can then be\r\nfilled in on the left-pane a" +
    "nd items can be processed \r\nvia the grid below.";
            // 
            // btnDeleteOrder
            // 
            this.btnDeleteOrder.Caption = "Delete Order";
            this.btnDeleteOrder.Id = 3;
            this.btnDeleteOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteOrder.ImageOptions.SvgImage")));
            this.btnDeleteOrder.Name = "btnDeleteOrder";
            this.btnDeleteOrder.SuperTip = superToolTip3;
            this.btnDeleteOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteOrder_ItemClick);
            // 
            // superToolTip3
            // 
            superToolTip3.Items.Add(superToolTipSetupItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem28);
            // 
            // superToolTipSetupItem3
            // 
            superToolTipSetupItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            superToolTipSetupItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            superToolTipSetupItem3.Text = "Delete Selected Order";
            // 
            // toolTipItem28
            // 
            toolTipItem28.Text = resources.GetString("toolTipItem28.Text");
            // 
            // btnAddDeposit
            // 
            this.btnAddDeposit.Caption = "Add Deposit";
            this.btnAddDeposit.Id = 4;
            this.btnAddDeposit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddDeposit.ImageOptions.SvgImage")));
            this.btnAddDeposit.Name = "btnAddDeposit";
            this.btnAddDeposit.SuperTip = superToolTip4;
            this.btnAddDeposit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddDeposit_ItemClick);
            // 
            // superToolTip4
            // 
            superToolTip4.Items.Add(superToolTipSetupItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem30);
            // 
            // superToolTipSetupItem4
            // 
            superToolTipSetupItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            superToolTipSetupItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            superToolTipSetupItem4.Text = "Add Deposit";
            // 
            // toolTipItem30
            // 
            toolTipItem30.Text = "Add a Deposit to this Order if one does not\r\nalready exist.\r\n\r\nModify the Deposit o" +
    "n this Order if one does\r\nexist.";
            // 
            // btnAddInvoice
            // 
            this.btnAddInvoice.Caption = "Create Invoice";
            this.btnAddInvoice.Id = 5;
            this.btnAddInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddInvoice.ImageOptions.SvgImage")));
            this.btnAddInvoice.Name = "btnAddInvoice";
            this.btnAddInvoice.SuperTip = superToolTip5;
            this.btnAddInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddInvoice_ItemClick);
            // 
            // superToolTip5
            // 
            superToolTip5.Items.Add(superToolTipSetupItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem32);
            // 
            // superToolTipSetupItem5
            // 
            superToolTipSetupItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
            superToolTipSetupItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            superToolTipSetupItem5.Text = "Create Invoice";
            // 
            // toolTipItem32
            // 
            toolTipItem32.Text = "Create an Invoice for this Order. This behaves\r\nidentically to the Add Invoice in" +
    " the Customer\r\nInvoices module.\r\n";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 6;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.SuperTip = superToolTip7;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // superToolTip7
            // 
            superToolTip7.Items.Add(superToolTipSetupItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipItem36);
            // 
            // superToolTipSetupItem7
            // 
            superToolTipSetupItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage5")));
            superToolTipSetupItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            superToolTipSetupItem7.Text = "Refresh";
            // 
            // toolTipItem36
            // 
            toolTipItem36.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipItem36.Text = "Reload the Orders list from the database.";
            // 
            // btnAddParts
            // 
            this.btnAddParts.Caption = "Add Parts From Search";
            this.btnAddParts.Id = 7;
            this.btnAddParts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddParts.ImageOptions.SvgImage")));
            this.btnAddParts.Name = "btnAddParts";
            this.btnAddParts.SuperTip = superToolTip28;
            this.btnAddParts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddParts_ItemClick);
            // 
            // superToolTip28
            // 
            superToolTip28.Items.Add(superToolTipSetupItem1);
            superToolTip28.Items.Add(toolTipSeparatorItem28);
            superToolTip28.Items.Add(toolTipItem29);
            // 
            // superToolTipSetupItem1
            // 
            superToolTipSetupItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage6")));
            superToolTipSetupItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            superToolTipSetupItem1.Text = "Add Part(s)";
            // 
            // toolTipItem29
            // 
            toolTipItem29.Text = "Open a seperate window to drag parts from a search\r\ngrid into this Parts grid." +
    "\r\n\r\nNote: Any parts added from here will NOT be tied\r\nto a BOM item.";
            //
            // btnMoveToAnotherOrder
            // 
            this.btnMoveToAnotherOrder.Caption = "Move To Another Order";
            this.btnMoveToAnotherOrder.Id = 9;
            this.btnMoveToAnotherOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMoveToAnotherOrder.ImageOptions.SvgImage")));
            this.btnMoveToAnotherOrder.Name = "btnMoveToAnotherOrder";
            this.btnMoveToAnotherOrder.SuperTip = superToolTip12;
            this.btnMoveToAnotherOrder.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnMoveToAnotherOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMoveToAnotherOrder_ItemClick);
            // 
            // superToolTip12
            // 
            superToolTip12.Items.Add(superToolTipSetupItem12);
            superToolTip12.Items.Add(toolTipSeparatorItem14);
            superToolTip12.Items.Add(toolTipItem60);
            // 
            // superToolTipSetupItem12
            // 
            superToolTipSetupItem12.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage7")));
            superToolTipSetupItem12.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            superToolTipSetupItem12.Text = "Move To Another Order";
            // 
            // toolTipItem60
            // 
            toolTipItem60.Text = "Move the selected item(s) to another order.\r\nThis will move the entire quantity " +
    "of the item.\r\n";
            // 
            // btnSaveAndProcess
            // 
            this.btnSaveAndProcess.Caption = "Save And Process Items";
            this.btnSaveAndProcess.Id = 11;
            this.btnSaveAndProcess.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveAndProcess.ImageOptions.SvgImage")));
            this.btnSaveAndProcess.Name = "btnSaveAndProcess";
            this.btnSaveAndProcess.SuperTip = superToolTip15;
            this.btnSaveAndProcess.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAndProcess_ItemClick);
            // 
            // superToolTip15
            // 
            superToolTip15.Items.Add(superToolTipSetupItem14);
            superToolTip15.Items.Add(toolTipSeparatorItem17);
            superToolTip15.Items.Add(toolTipItem72);
            // 
            // superToolTipSetupItem14
            // 
            superToolTipSetupItem14.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage8")));
            superToolTipSetupItem14.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            superToolTipSetupItem14.Text = "Save And Process Items";
            // 
            // toolTipItem72
            // 
            toolTipItem72.Text = "Process items from the BOM based on the selected\r\nQuote. \r\n\r\nProcessing Items pre" +
    "pares them for Customer\r\nInvoicing.";
            // 
            // btnMoveToNewOrder
            // 
            this.btnMoveToNewOrder.Caption = "Create New Order With Selected Parts";
            this.btnMoveToNewOrder.Id = 12;
            this.btnMoveToNewOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMoveToNewOrder.ImageOptions.SvgImage")));
            this.btnMoveToNewOrder.Name = "btnMoveToNewOrder";
            this.btnMoveToNewOrder.SuperTip = superToolTip14;
            this.btnMoveToNewOrder.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnMoveToNewOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMoveToNewOrder_ItemClick);
            // 
            // superToolTip14
            // 
            superToolTip14.Items.Add(superToolTipSetupItem13);
            superToolTip14.Items.Add(toolTipSeparatorItem15);
            superToolTip14.Items.Add(toolTipItem64);
            // 
            // superToolTipSetupItem13
            // 
            superToolTipSetupItem13.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage9")));
            superToolTipSetupItem13.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            superToolTipSetupItem13.Text = "Create New Order With Selected Parts";
            // 
            // toolTipItem64
            // 
            toolTipItem64.Text = "Create a new default order and move the selected\r\nitem(s) to it. You will need t" +
    "o fill out the Order\r\nInformation section after.";
            // 
            // btnPackingSlip
            // 
            this.btnPackingSlip.Caption = "Print Packing Slip";
            this.btnPackingSlip.Id = 13;
            this.btnPackingSlip.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPackingSlip.ImageOptions.SvgImage")));
            this.btnPackingSlip.Name = "btnPackingSlip";
            this.btnPackingSlip.SuperTip = superToolTip16;
            this.btnPackingSlip.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPackingSlip_ItemClick);
            // 
            // superToolTip16
            // 
            superToolTip16.Items.Add(superToolTipSetupItem15);
            superToolTip16.Items.Add(toolTipSeparatorItem16);
            superToolTip16.Items.Add(toolTipItem80);
            // 
            // superToolTipSetupItem15
            // 
            superToolTipSetupItem15.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage10")));
            superToolTipSetupItem15.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            superToolTipSetupItem15.Text = "Print Packing Slip";
            // 
            // toolTipItem80
            // 
            toolTipItem80.Text = "View the Packing Slip Report in Telerik\r\nReports to save and print.";
            // 
            // btnRateOrder
            // 
            this.btnRateOrder.Caption = "Rate Order";
            this.btnRateOrder.Id = 14;
            this.btnRateOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRateOrder.ImageOptions.SvgImage")));
            this.btnRateOrder.Name = "btnRateOrder";
            this.btnRateOrder.SuperTip = superToolTip17;
            this.btnRateOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRateOrder_ItemClick);
            // 
            // superToolTip17
            // 
            superToolTip17.Items.Add(superToolTipSetupItem16);
            superToolTip17.Items.Add(toolTipSeparatorItem13);
            superToolTip17.Items.Add(toolTipItem6);
            // 
            // superToolTipSetupItem16
            // 
            superToolTipSetupItem16.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage11")));
            superToolTipSetupItem16.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            superToolTipSetupItem16.Text = "Rate Order";
            // 
            // toolTipItem6
            // 
            toolTipItem6.Text = "Add a rating for this Order.";
            // 
            // btnDeleteLineItems
            // 
            this.btnDeleteLineItems.Caption = "Delete Selected Item(s)";
            this.btnDeleteLineItems.Id = 15;
            this.btnDeleteLineItems.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteLineItems.ImageOptions.SvgImage")));
            this.btnDeleteLineItems.Name = "btnDeleteLineItems";
            this.btnDeleteLineItems.SuperTip = superToolTip18;
            this.btnDeleteLineItems.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnDeleteLineItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteLineItems_ItemClick);
            // 
            // superToolTip18
            // 
            superToolTip18.Items.Add(superToolTipSetupItem17);
            superToolTip18.Items.Add(toolTipSeparatorItem18);
            superToolTip18.Items.Add(toolTipItem9);
            // 
            // superToolTipSetupItem17
            // 
            superToolTipSetupItem17.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage12")));
            superToolTipSetupItem17.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            superToolTipSetupItem17.Text = "Delete Selected Item(s)";
            // 
            // toolTipItem9
            // 
            toolTipItem9.Text = "Delete the selected items from this Order.\r\n\r\nThis will clear the relavent QB en" +
    "teries and \r\nmap related BOM Items as not-processed.";
            // 
            // btnPrintOrder
            // 
            this.btnPrintOrder.Caption = "Print Order Acknowledgement";
            this.btnPrintOrder.Id = 16;
            this.btnPrintOrder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrintOrder.ImageOptions.SvgImage")));
            this.btnPrintOrder.Name = "btnPrintOrder";
            this.btnPrintOrder.SuperTip = superToolTip21;
            this.btnPrintOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintOrder_ItemClick);
            // 
            // superToolTip21
            // 
            superToolTip21.Items.Add(superToolTipSetupItem20);
            superToolTip21.Items.Add(toolTipSeparatorItem22);
            superToolTip21.Items.Add(toolTipItem14);
            // 
            // superToolTipSetupItem20
            // 
            superToolTipSetupItem20.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage13")));
            superToolTipSetupItem20.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            superToolTipSetupItem20.Text = "Print Order Acknowledgement";
            // 
            // toolTipItem14
            // 
            toolTipItem14.Text = "View the Order Acknowledgement in Telerik\r\nReports to save and print.";
            // 
            // btnAddFinish
            // 
            this.btnAddFinish.Caption = "Add Part Option";
            this.btnAddFinish.Id = 17;
            this.btnAddFinish.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddFinish.ImageOptions.SvgImage")));
            this.btnAddFinish.Name = "btnAddFinish";
            this.btnAddFinish.SuperTip = superToolTip22;
            this.btnAddFinish.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddFinish_ItemClick);
            // 
            // superToolTip22
            // 
            superToolTip22.Items.Add(superToolTipSetupItem21);
            superToolTip22.Items.Add(toolTipSeparatorItem23);
            superToolTip22.Items.Add(toolTipItem13);
            // 
            // superToolTipSetupItem21
            // 
            superToolTipSetupItem21.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage14")));
            superToolTipSetupItem21.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            superToolTipSetupItem21.Text = "Add Part Option / Finish";
            // 
            // toolTipItem13
            // 
            toolTipItem13.Text = "Add a blank Option / Finish to the selected Part(s).\r\n\r\nThe Option / Finish can t" +
    "hen be edited via the grid.\r\n\r\nNote: Modifying Options / Finishes in \r\nOrder Entr" +
    "y does not affect PO Generation.";
        }
    }
}
