namespace mirevik.NewAnalysis
{
    partial class InvoicedBySalespersonGrid
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.viewIBSInvoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvoicesAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesSentToQB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesPercentInvoiced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesProfitPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridInvoicedBySalesperson = new DevExpress.XtraGrid.GridControl();
            this.viewIBSOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrdersOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersBillTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersBillToLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdrsOrderSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersOrderProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersOrderProfitPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersJournalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersActualPOCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersPayments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersLaborCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersInvoicedTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersEndUserCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersEndUserLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersProjectDesigner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersProjectManager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersSalesperson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersSalesCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersInvoicedThisPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersAcknowledgedCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersInvoicedPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersAdjustedAckCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersAdjustedActualPOCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersAdjustedJournalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersAdjustedLaborCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersCorporateDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlIBSMain = new DevExpress.XtraLayout.LayoutControl();
            this.groupIBSButtons = new DevExpress.XtraEditors.GroupControl();
            this.layoutIBSButtons = new DevExpress.XtraLayout.LayoutControl();
            this.btnUseCustomRange = new DevExpress.XtraEditors.CheckButton();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.btnAllInvoicedProjects = new DevExpress.XtraEditors.CheckButton();
            this.btnThisYear = new DevExpress.XtraEditors.CheckButton();
            this.btnThisQuarter = new DevExpress.XtraEditors.CheckButton();
            this.btnThisMonth = new DevExpress.XtraEditors.CheckButton();
            this.layoutGroupIBSButtons = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemThisMonth = new DevExpress.XtraLayout.LayoutControlItem();
            this.layouItemThisQuarter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemThisYear = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridTemplateInvoicedBySalesperson = new mirevik.Grid_Template.GridTemplateControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemButtonGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.colOrdersOrderSaleTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersInvoicedTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersInvoicedThisPeriodTax = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.viewIBSInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoicedBySalesperson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIBSOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlIBSMain)).BeginInit();
            this.layoutControlIBSMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupIBSButtons)).BeginInit();
            this.groupIBSButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIBSButtons)).BeginInit();
            this.layoutIBSButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupIBSButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemThisMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layouItemThisQuarter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemThisYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInvoicedBySalesperson.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInvoicedBySalesperson.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateInvoicedBySalesperson.SplitContainer.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInvoicedBySalesperson.SplitContainer)).BeginInit();
            this.gridTemplateInvoicedBySalesperson.SplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInvoicedBySalesperson)).BeginInit();
            this.gridTemplateInvoicedBySalesperson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemButtonGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // viewIBSInvoices
            // 
            this.viewIBSInvoices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvoicesAmount,
            this.colInvoicesTax,
            this.colInvoicesDate,
            this.colInvoicesOrderID,
            this.colInvoicesSentToQB,
            this.colInvoicesFinal,
            this.colInvoicesNumber,
            this.colInvoicesTotalCost,
            this.colInvoicesPercentInvoiced,
            this.colInvoicesProfit,
            this.colInvoicesProfitPercent});
            this.viewIBSInvoices.DetailHeight = 512;
            this.viewIBSInvoices.GridControl = this.gridInvoicedBySalesperson;
            this.viewIBSInvoices.Name = "viewIBSInvoices";
            this.viewIBSInvoices.OptionsBehavior.AutoPopulateColumns = false;
            this.viewIBSInvoices.OptionsBehavior.Editable = false;
            this.viewIBSInvoices.OptionsBehavior.ReadOnly = true;
            this.viewIBSInvoices.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewIBSInvoices.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewIBSInvoices_CustomUnboundColumnData);
            // 
            // colInvoicesAmount
            // 
            this.colInvoicesAmount.Caption = "Amount";
            this.colInvoicesAmount.DisplayFormat.FormatString = "C2";
            this.colInvoicesAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoicesAmount.FieldName = "InvoiceAmount";
            this.colInvoicesAmount.MinWidth = 30;
            this.colInvoicesAmount.Name = "colInvoicesAmount";
            this.colInvoicesAmount.Visible = true;
            this.colInvoicesAmount.VisibleIndex = 1;
            this.colInvoicesAmount.Width = 112;
            // 
            // colInvoicesTax
            // 
            this.colInvoicesTax.Caption = "Tax";
            this.colInvoicesTax.DisplayFormat.FormatString = "C2";
            this.colInvoicesTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoicesTax.FieldName = "InvoiceTax";
            this.colInvoicesTax.MinWidth = 30;
            this.colInvoicesTax.Name = "colInvoicesTax";
            this.colInvoicesTax.Visible = true;
            this.colInvoicesTax.VisibleIndex = 2;
            this.colInvoicesTax.Width = 112;
            // 
            // colInvoicesDate
            // 
            this.colInvoicesDate.Caption = "Invoice Date";
            this.colInvoicesDate.FieldName = "InvoiceDate";
            this.colInvoicesDate.MinWidth = 30;
            this.colInvoicesDate.Name = "colInvoicesDate";
            this.colInvoicesDate.Visible = true;
            this.colInvoicesDate.VisibleIndex = 3;
            this.colInvoicesDate.Width = 112;
            // 
            // colInvoicesOrderID
            // 
            this.colInvoicesOrderID.Caption = "Project Order ID";
            this.colInvoicesOrderID.FieldName = "ProjectOrderID";
            this.colInvoicesOrderID.MinWidth = 30;
            this.colInvoicesOrderID.Name = "colInvoicesOrderID";
            this.colInvoicesOrderID.Width = 112;
            // 
            // colInvoicesSentToQB
            // 
            this.colInvoicesSentToQB.Caption = "SentToQB";
            this.colInvoicesSentToQB.FieldName = "SentToQB";
            this.colInvoicesSentToQB.MinWidth = 30;
            this.colInvoicesSentToQB.Name = "colInvoicesSentToQB";
            this.colInvoicesSentToQB.Visible = true;
            this.colInvoicesSentToQB.VisibleIndex = 8;
            this.colInvoicesSentToQB.Width = 112;
            // 
            // colInvoicesFinal
            // 
            this.colInvoicesFinal.Caption = "Final Invoice";
            this.colInvoicesFinal.FieldName = "FinalInvoice";
            this.colInvoicesFinal.MinWidth = 30;
            this.colInvoicesFinal.Name = "colInvoicesFinal";
            this.colInvoicesFinal.Visible = true;
            this.colInvoicesFinal.VisibleIndex = 9;
            this.colInvoicesFinal.Width = 112;
            // 
            // colInvoicesNumber
            // 
            this.colInvoicesNumber.Caption = "Number";
            this.colInvoicesNumber.FieldName = "InvoiceNumber";
            this.colInvoicesNumber.MinWidth = 30;
            this.colInvoicesNumber.Name = "colInvoicesNumber";
            this.colInvoicesNumber.Visible = true;
            this.colInvoicesNumber.VisibleIndex = 0;
            this.colInvoicesNumber.Width = 112;
            // 
            // colInvoicesTotalCost
            // 
            this.colInvoicesTotalCost.Caption = "EstTotal Cost";
            this.colInvoicesTotalCost.DisplayFormat.FormatString = "C2";
            this.colInvoicesTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoicesTotalCost.FieldName = "colInvoicesTotalCost";
            this.colInvoicesTotalCost.MinWidth = 30;
            this.colInvoicesTotalCost.Name = "colInvoicesTotalCost";
            this.colInvoicesTotalCost.UnboundDataType = typeof(decimal);
            this.colInvoicesTotalCost.Visible = true;
            this.colInvoicesTotalCost.VisibleIndex = 5;
            this.colInvoicesTotalCost.Width = 112;
            // 
            // colInvoicesPercentInvoiced
            // 
            this.colInvoicesPercentInvoiced.Caption = "Percent Invoiced";
            this.colInvoicesPercentInvoiced.DisplayFormat.FormatString = "p2";
            this.colInvoicesPercentInvoiced.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoicesPercentInvoiced.FieldName = "colInvoicesPercentInvoiced";
            this.colInvoicesPercentInvoiced.MinWidth = 30;
            this.colInvoicesPercentInvoiced.Name = "colInvoicesPercentInvoiced";
            this.colInvoicesPercentInvoiced.UnboundDataType = typeof(decimal);
            this.colInvoicesPercentInvoiced.Visible = true;
            this.colInvoicesPercentInvoiced.VisibleIndex = 4;
            this.colInvoicesPercentInvoiced.Width = 112;
            // 
            // colInvoicesProfit
            // 
            this.colInvoicesProfit.Caption = "Est Profit";
            this.colInvoicesProfit.DisplayFormat.FormatString = "C2";
            this.colInvoicesProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoicesProfit.FieldName = "colInvoicesProfit";
            this.colInvoicesProfit.MinWidth = 30;
            this.colInvoicesProfit.Name = "colInvoicesProfit";
            this.colInvoicesProfit.UnboundDataType = typeof(decimal);
            this.colInvoicesProfit.Visible = true;
            this.colInvoicesProfit.VisibleIndex = 6;
            this.colInvoicesProfit.Width = 112;
            // 
            // colInvoicesProfitPercent
            // 
            this.colInvoicesProfitPercent.Caption = "Est Profit Percent";
            this.colInvoicesProfitPercent.DisplayFormat.FormatString = "p2";
            this.colInvoicesProfitPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoicesProfitPercent.FieldName = "colInvoicesProfitPercent";
            this.colInvoicesProfitPercent.MinWidth = 30;
            this.colInvoicesProfitPercent.Name = "colInvoicesProfitPercent";
            this.colInvoicesProfitPercent.UnboundDataType = typeof(decimal);
            this.colInvoicesProfitPercent.Visible = true;
            this.colInvoicesProfitPercent.VisibleIndex = 7;
            this.colInvoicesProfitPercent.Width = 112;
            // 
            // gridInvoicedBySalesperson
            // 
            this.gridInvoicedBySalesperson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInvoicedBySalesperson.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            gridLevelNode1.LevelTemplate = this.viewIBSInvoices;
            gridLevelNode1.RelationName = "Invoices";
            this.gridInvoicedBySalesperson.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridInvoicedBySalesperson.Location = new System.Drawing.Point(0, 0);
            this.gridInvoicedBySalesperson.MainView = this.viewIBSOrders;
            this.gridInvoicedBySalesperson.Margin = new System.Windows.Forms.Padding(4);
            this.gridInvoicedBySalesperson.Name = "gridInvoicedBySalesperson";
            this.gridInvoicedBySalesperson.Size = new System.Drawing.Size(1438, 865);
            this.gridInvoicedBySalesperson.TabIndex = 0;
            this.gridInvoicedBySalesperson.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewIBSOrders,
            this.viewIBSInvoices});
            // 
            // viewIBSOrders
            // 
            this.viewIBSOrders.ChildGridLevelName = "Invoices";
            this.viewIBSOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrdersOrderID,
            this.colOrdersName,
            this.colOrdersProjectID,
            this.colOrdersBillTo,
            this.colOrdersBillToLocation,
            this.colOrdrsOrderSalePrice,
            this.colOrdersOrderProfit,
            this.colOrdersOrderProfitPercent,
            this.colOrdersJournalCost,
            this.colOrdersActualPOCost,
            this.colOrdersPayments,
            this.colOrdersLaborCost,
            this.colOrdersInvoicedTotal,
            this.colOrdersEndUserCompany,
            this.colOrdersEndUserLocation,
            this.colOrdersProjectName,
            this.colOrdersProjectDesigner,
            this.colOrdersProjectManager,
            this.colOrdersSalesperson,
            this.colOrdersSalesCredit,
            this.colOrdersInvoicedThisPeriod,
            this.colOrdersAcknowledgedCost,
            this.colOrdersInvoicedPercent,
            this.colOrdersAdjustedAckCost,
            this.colOrdersAdjustedActualPOCost,
            this.colOrdersAdjustedJournalCost,
            this.colOrdersAdjustedLaborCost,
            this.colOrdersCorporateDivision,
            this.colOrdersOrderSaleTax,
            this.colOrdersInvoicedTax,
            this.colOrdersInvoicedThisPeriodTax});
            this.viewIBSOrders.CustomizationFormBounds = new System.Drawing.Rectangle(1076, 497, 388, 398);
            this.viewIBSOrders.DetailHeight = 512;
            this.viewIBSOrders.GridControl = this.gridInvoicedBySalesperson;
            this.viewIBSOrders.GroupCount = 1;
            this.viewIBSOrders.Name = "viewIBSOrders";
            this.viewIBSOrders.OptionsBehavior.AutoPopulateColumns = false;
            this.viewIBSOrders.OptionsBehavior.Editable = false;
            this.viewIBSOrders.OptionsBehavior.ReadOnly = true;
            this.viewIBSOrders.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewIBSOrders.OptionsFind.AlwaysVisible = true;
            this.viewIBSOrders.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.viewIBSOrders.OptionsMenu.EnableGroupRowMenu = true;
            this.viewIBSOrders.OptionsMenu.ShowConditionalFormattingItem = true;
            this.viewIBSOrders.OptionsPrint.ExpandAllDetails = true;
            this.viewIBSOrders.OptionsPrint.PrintDetails = true;
            this.viewIBSOrders.OptionsView.ShowGroupedColumns = true;
            this.viewIBSOrders.OptionsView.ShowGroupPanel = false;
            this.viewIBSOrders.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOrdersSalesperson, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewIBSOrders.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.ViewIBSOrders_MasterRowEmpty);
            this.viewIBSOrders.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.ViewIBSOrders_MasterRowGetChildList);
            this.viewIBSOrders.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.ViewIBSOrders_MasterRowGetRelationName);
            this.viewIBSOrders.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.ViewIBSOrders_MasterRowGetRelationCount);
            // 
            // colOrdersOrderID
            // 
            this.colOrdersOrderID.Caption = "Project Order ID";
            this.colOrdersOrderID.FieldName = "ProjectOrderID";
            this.colOrdersOrderID.MinWidth = 30;
            this.colOrdersOrderID.Name = "colOrdersOrderID";
            this.colOrdersOrderID.Width = 112;
            // 
            // colOrdersName
            // 
            this.colOrdersName.Caption = "Order Name";
            this.colOrdersName.FieldName = "OrderName";
            this.colOrdersName.MinWidth = 30;
            this.colOrdersName.Name = "colOrdersName";
            this.colOrdersName.Visible = true;
            this.colOrdersName.VisibleIndex = 2;
            this.colOrdersName.Width = 148;
            // 
            // colOrdersProjectID
            // 
            this.colOrdersProjectID.Caption = "Project ID";
            this.colOrdersProjectID.FieldName = "ProjectID";
            this.colOrdersProjectID.MinWidth = 30;
            this.colOrdersProjectID.Name = "colOrdersProjectID";
            this.colOrdersProjectID.Visible = true;
            this.colOrdersProjectID.VisibleIndex = 0;
            this.colOrdersProjectID.Width = 148;
            // 
            // colOrdersBillTo
            // 
            this.colOrdersBillTo.Caption = "Bill To";
            this.colOrdersBillTo.FieldName = "BillToCompany";
            this.colOrdersBillTo.MinWidth = 30;
            this.colOrdersBillTo.Name = "colOrdersBillTo";
            this.colOrdersBillTo.Visible = true;
            this.colOrdersBillTo.VisibleIndex = 14;
            this.colOrdersBillTo.Width = 144;
            // 
            // colOrdersBillToLocation
            // 
            this.colOrdersBillToLocation.Caption = "Bill To Location";
            this.colOrdersBillToLocation.FieldName = "BillToLocation";
            this.colOrdersBillToLocation.MinWidth = 30;
            this.colOrdersBillToLocation.Name = "colOrdersBillToLocation";
            this.colOrdersBillToLocation.Visible = true;
            this.colOrdersBillToLocation.VisibleIndex = 15;
            this.colOrdersBillToLocation.Width = 144;
            // 
            // colOrdrsOrderSalePrice
            // 
            this.colOrdrsOrderSalePrice.Caption = "Order Sale Price";
            this.colOrdrsOrderSalePrice.DisplayFormat.FormatString = "C2";
            this.colOrdrsOrderSalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdrsOrderSalePrice.FieldName = "OrderSalePrice";
            this.colOrdrsOrderSalePrice.MinWidth = 30;
            this.colOrdrsOrderSalePrice.Name = "colOrdrsOrderSalePrice";
            this.colOrdrsOrderSalePrice.Visible = true;
            this.colOrdrsOrderSalePrice.VisibleIndex = 4;
            this.colOrdrsOrderSalePrice.Width = 144;
            // 
            // colOrdersOrderProfit
            // 
            this.colOrdersOrderProfit.Caption = "Order Profit";
            this.colOrdersOrderProfit.DisplayFormat.FormatString = "C2";
            this.colOrdersOrderProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersOrderProfit.FieldName = "OrderProfit";
            this.colOrdersOrderProfit.MinWidth = 30;
            this.colOrdersOrderProfit.Name = "colOrdersOrderProfit";
            this.colOrdersOrderProfit.UnboundDataType = typeof(double);
            this.colOrdersOrderProfit.UnboundExpression = "[OrderSalePrice] - [colOrdersAdjustedJournalCost] - [colOrdersAdjustedActualPOCost" +
    "] - [colOrdersAdjustedLaborCost]";
            this.colOrdersOrderProfit.Visible = true;
            this.colOrdersOrderProfit.VisibleIndex = 8;
            this.colOrdersOrderProfit.Width = 144;
            // 
            // colOrdersOrderProfitPercent
            // 
            this.colOrdersOrderProfitPercent.Caption = "Profit Percent";
            this.colOrdersOrderProfitPercent.DisplayFormat.FormatString = "p2";
            this.colOrdersOrderProfitPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersOrderProfitPercent.FieldName = "OrderProfitPercent";
            this.colOrdersOrderProfitPercent.MinWidth = 30;
            this.colOrdersOrderProfitPercent.Name = "colOrdersOrderProfitPercent";
            this.colOrdersOrderProfitPercent.UnboundDataType = typeof(double);
            this.colOrdersOrderProfitPercent.UnboundExpression = "Iif([OrderSalePrice] <> 0, [OrderProfit] / [OrderSalePrice], 0)";
            this.colOrdersOrderProfitPercent.Visible = true;
            this.colOrdersOrderProfitPercent.VisibleIndex = 9;
            this.colOrdersOrderProfitPercent.Width = 144;
            // 
            // colOrdersJournalCost
            // 
            this.colOrdersJournalCost.Caption = "Journal Cost";
            this.colOrdersJournalCost.DisplayFormat.FormatString = "C2";
            this.colOrdersJournalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersJournalCost.FieldName = "JournalCost";
            this.colOrdersJournalCost.MinWidth = 30;
            this.colOrdersJournalCost.Name = "colOrdersJournalCost";
            this.colOrdersJournalCost.Visible = true;
            this.colOrdersJournalCost.VisibleIndex = 6;
            this.colOrdersJournalCost.Width = 144;
            // 
            // colOrdersActualPOCost
            // 
            this.colOrdersActualPOCost.Caption = "Actual PO Cost";
            this.colOrdersActualPOCost.DisplayFormat.FormatString = "C2";
            this.colOrdersActualPOCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersActualPOCost.FieldName = "ActualPOCost";
            this.colOrdersActualPOCost.MinWidth = 30;
            this.colOrdersActualPOCost.Name = "colOrdersActualPOCost";
            this.colOrdersActualPOCost.Visible = true;
            this.colOrdersActualPOCost.VisibleIndex = 5;
            this.colOrdersActualPOCost.Width = 144;
            // 
            // colOrdersPayments
            // 
            this.colOrdersPayments.Caption = "Payments";
            this.colOrdersPayments.DisplayFormat.FormatString = "C2";
            this.colOrdersPayments.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersPayments.FieldName = "Payments";
            this.colOrdersPayments.MinWidth = 30;
            this.colOrdersPayments.Name = "colOrdersPayments";
            this.colOrdersPayments.Width = 144;
            // 
            // colOrdersLaborCost
            // 
            this.colOrdersLaborCost.Caption = "Labor Cost";
            this.colOrdersLaborCost.DisplayFormat.FormatString = "C2";
            this.colOrdersLaborCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersLaborCost.FieldName = "ActualLaborCost";
            this.colOrdersLaborCost.MinWidth = 30;
            this.colOrdersLaborCost.Name = "colOrdersLaborCost";
            this.colOrdersLaborCost.Visible = true;
            this.colOrdersLaborCost.VisibleIndex = 7;
            this.colOrdersLaborCost.Width = 144;
            // 
            // colOrdersInvoicedTotal
            // 
            this.colOrdersInvoicedTotal.Caption = "Total Order Invoiced";
            this.colOrdersInvoicedTotal.DisplayFormat.FormatString = "C2";
            this.colOrdersInvoicedTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersInvoicedTotal.FieldName = "Invoiced";
            this.colOrdersInvoicedTotal.MinWidth = 30;
            this.colOrdersInvoicedTotal.Name = "colOrdersInvoicedTotal";
            this.colOrdersInvoicedTotal.Width = 144;
            // 
            // colOrdersEndUserCompany
            // 
            this.colOrdersEndUserCompany.Caption = "End User";
            this.colOrdersEndUserCompany.FieldName = "EndUserCompany";
            this.colOrdersEndUserCompany.MinWidth = 30;
            this.colOrdersEndUserCompany.Name = "colOrdersEndUserCompany";
            this.colOrdersEndUserCompany.Visible = true;
            this.colOrdersEndUserCompany.VisibleIndex = 12;
            this.colOrdersEndUserCompany.Width = 144;
            // 
            // colOrdersEndUserLocation
            // 
            this.colOrdersEndUserLocation.Caption = "End User Location";
            this.colOrdersEndUserLocation.FieldName = "EndUserLocation";
            this.colOrdersEndUserLocation.MinWidth = 30;
            this.colOrdersEndUserLocation.Name = "colOrdersEndUserLocation";
            this.colOrdersEndUserLocation.Visible = true;
            this.colOrdersEndUserLocation.VisibleIndex = 13;
            this.colOrdersEndUserLocation.Width = 144;
            // 
            // colOrdersProjectName
            // 
            this.colOrdersProjectName.Caption = "Project Name";
            this.colOrdersProjectName.FieldName = "ProjectName";
            this.colOrdersProjectName.MinWidth = 30;
            this.colOrdersProjectName.Name = "colOrdersProjectName";
            this.colOrdersProjectName.Visible = true;
            this.colOrdersProjectName.VisibleIndex = 1;
            this.colOrdersProjectName.Width = 144;
            // 
            // colOrdersProjectDesigner
            // 
            this.colOrdersProjectDesigner.Caption = "Designer";
            this.colOrdersProjectDesigner.FieldName = "Designer";
            this.colOrdersProjectDesigner.MinWidth = 30;
            this.colOrdersProjectDesigner.Name = "colOrdersProjectDesigner";
            this.colOrdersProjectDesigner.Visible = true;
            this.colOrdersProjectDesigner.VisibleIndex = 10;
            this.colOrdersProjectDesigner.Width = 144;
            // 
            // colOrdersProjectManager
            // 
            this.colOrdersProjectManager.Caption = "Project Manager";
            this.colOrdersProjectManager.FieldName = "ProjectManager";
            this.colOrdersProjectManager.MinWidth = 30;
            this.colOrdersProjectManager.Name = "colOrdersProjectManager";
            this.colOrdersProjectManager.Visible = true;
            this.colOrdersProjectManager.VisibleIndex = 11;
            this.colOrdersProjectManager.Width = 144;
            // 
            // colOrdersSalesperson
            // 
            this.colOrdersSalesperson.Caption = "Salesperson";
            this.colOrdersSalesperson.FieldName = "Salesperson";
            this.colOrdersSalesperson.MinWidth = 30;
            this.colOrdersSalesperson.Name = "colOrdersSalesperson";
            this.colOrdersSalesperson.Visible = true;
            this.colOrdersSalesperson.VisibleIndex = 16;
            this.colOrdersSalesperson.Width = 144;
            // 
            // colOrdersSalesCredit
            // 
            this.colOrdersSalesCredit.Caption = "Sales Credit";
            this.colOrdersSalesCredit.DisplayFormat.FormatString = "P2";
            this.colOrdersSalesCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersSalesCredit.FieldName = "SalesCredit";
            this.colOrdersSalesCredit.MinWidth = 30;
            this.colOrdersSalesCredit.Name = "colOrdersSalesCredit";
            this.colOrdersSalesCredit.Visible = true;
            this.colOrdersSalesCredit.VisibleIndex = 17;
            this.colOrdersSalesCredit.Width = 204;
            // 
            // colOrdersInvoicedThisPeriod
            // 
            this.colOrdersInvoicedThisPeriod.Caption = "Invoiced This Period";
            this.colOrdersInvoicedThisPeriod.DisplayFormat.FormatString = "C2";
            this.colOrdersInvoicedThisPeriod.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersInvoicedThisPeriod.FieldName = "InvoicedThisPeriod";
            this.colOrdersInvoicedThisPeriod.MinWidth = 30;
            this.colOrdersInvoicedThisPeriod.Name = "colOrdersInvoicedThisPeriod";
            this.colOrdersInvoicedThisPeriod.Visible = true;
            this.colOrdersInvoicedThisPeriod.VisibleIndex = 3;
            this.colOrdersInvoicedThisPeriod.Width = 177;
            // 
            // colOrdersAcknowledgedCost
            // 
            this.colOrdersAcknowledgedCost.Caption = "Acknowledged Cost";
            this.colOrdersAcknowledgedCost.DisplayFormat.FormatString = "C2";
            this.colOrdersAcknowledgedCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersAcknowledgedCost.FieldName = "AcknowledgedCost";
            this.colOrdersAcknowledgedCost.MinWidth = 30;
            this.colOrdersAcknowledgedCost.Name = "colOrdersAcknowledgedCost";
            this.colOrdersAcknowledgedCost.Width = 112;
            // 
            // colOrdersInvoicedPercent
            // 
            this.colOrdersInvoicedPercent.Caption = "Invoiced This Period %";
            this.colOrdersInvoicedPercent.DisplayFormat.FormatString = "p2";
            this.colOrdersInvoicedPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersInvoicedPercent.FieldName = "colOrdersInvoicedPercent";
            this.colOrdersInvoicedPercent.MinWidth = 30;
            this.colOrdersInvoicedPercent.Name = "colOrdersInvoicedPercent";
            this.colOrdersInvoicedPercent.UnboundDataType = typeof(decimal);
            this.colOrdersInvoicedPercent.UnboundExpression = "Iif([Invoiced] = 0, 0, [InvoicedThisPeriod] / [Invoiced])";
            this.colOrdersInvoicedPercent.Visible = true;
            this.colOrdersInvoicedPercent.VisibleIndex = 18;
            this.colOrdersInvoicedPercent.Width = 112;
            // 
            // colOrdersAdjustedAckCost
            // 
            this.colOrdersAdjustedAckCost.Caption = "Adj Ack Cost";
            this.colOrdersAdjustedAckCost.DisplayFormat.FormatString = "C2";
            this.colOrdersAdjustedAckCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersAdjustedAckCost.FieldName = "colOrdersAdjustedAckCost";
            this.colOrdersAdjustedAckCost.MinWidth = 30;
            this.colOrdersAdjustedAckCost.Name = "colOrdersAdjustedAckCost";
            this.colOrdersAdjustedAckCost.UnboundDataType = typeof(decimal);
            this.colOrdersAdjustedAckCost.UnboundExpression = "[AcknowledgedCost] * [colOrdersInvoicedPercent]";
            this.colOrdersAdjustedAckCost.Width = 112;
            // 
            // colOrdersAdjustedActualPOCost
            // 
            this.colOrdersAdjustedActualPOCost.Caption = "Adj PO Cost";
            this.colOrdersAdjustedActualPOCost.DisplayFormat.FormatString = "C2";
            this.colOrdersAdjustedActualPOCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersAdjustedActualPOCost.FieldName = "colOrdersAdjustedActualPOCost";
            this.colOrdersAdjustedActualPOCost.MinWidth = 30;
            this.colOrdersAdjustedActualPOCost.Name = "colOrdersAdjustedActualPOCost";
            this.colOrdersAdjustedActualPOCost.UnboundDataType = typeof(decimal);
            this.colOrdersAdjustedActualPOCost.UnboundExpression = "[ActualPOCost] * [colOrdersInvoicedPercent]";
            this.colOrdersAdjustedActualPOCost.Width = 112;
            // 
            // colOrdersAdjustedJournalCost
            // 
            this.colOrdersAdjustedJournalCost.Caption = "Adj Journal Cost";
            this.colOrdersAdjustedJournalCost.DisplayFormat.FormatString = "C2";
            this.colOrdersAdjustedJournalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersAdjustedJournalCost.FieldName = "colOrdersAdjustedJournalCost";
            this.colOrdersAdjustedJournalCost.MinWidth = 30;
            this.colOrdersAdjustedJournalCost.Name = "colOrdersAdjustedJournalCost";
            this.colOrdersAdjustedJournalCost.UnboundDataType = typeof(decimal);
            this.colOrdersAdjustedJournalCost.UnboundExpression = "[JournalCost] * [colOrdersInvoicedPercent]";
            this.colOrdersAdjustedJournalCost.Width = 112;
            // 
            // colOrdersAdjustedLaborCost
            // 
            this.colOrdersAdjustedLaborCost.Caption = "Adj Labor Cost";
            this.colOrdersAdjustedLaborCost.DisplayFormat.FormatString = "C2";
            this.colOrdersAdjustedLaborCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersAdjustedLaborCost.FieldName = "colOrdersAdjustedLaborCost";
            this.colOrdersAdjustedLaborCost.MinWidth = 30;
            this.colOrdersAdjustedLaborCost.Name = "colOrdersAdjustedLaborCost";
            this.colOrdersAdjustedLaborCost.UnboundDataType = typeof(decimal);
            this.colOrdersAdjustedLaborCost.UnboundExpression = "[ActualLaborCost] * [colOrdersInvoicedPercent]";
            this.colOrdersAdjustedLaborCost.Width = 112;
            // 
            // colOrdersCorporateDivision
            // 
            this.colOrdersCorporateDivision.Caption = "Corporate Division";
            this.colOrdersCorporateDivision.FieldName = "CorporateDivision";
            this.colOrdersCorporateDivision.MinWidth = 30;
            this.colOrdersCorporateDivision.Name = "colOrdersCorporateDivision";
            this.colOrdersCorporateDivision.Visible = true;
            this.colOrdersCorporateDivision.VisibleIndex = 19;
            this.colOrdersCorporateDivision.Width = 112;
            // 
            // layoutControlIBSMain
            // 
            this.layoutControlIBSMain.Controls.Add(this.groupIBSButtons);
            this.layoutControlIBSMain.Controls.Add(this.gridTemplateInvoicedBySalesperson);
            this.layoutControlIBSMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlIBSMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlIBSMain.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlIBSMain.Name = "layoutControlIBSMain";
            this.layoutControlIBSMain.Root = this.Root;
            this.layoutControlIBSMain.Size = new System.Drawing.Size(1470, 965);
            this.layoutControlIBSMain.TabIndex = 0;
            this.layoutControlIBSMain.Text = "layoutControl1";
            // 
            // groupIBSButtons
            // 
            this.groupIBSButtons.Controls.Add(this.layoutIBSButtons);
            this.groupIBSButtons.Location = new System.Drawing.Point(7, 7);
            this.groupIBSButtons.Margin = new System.Windows.Forms.Padding(4);
            this.groupIBSButtons.Name = "groupIBSButtons";
            this.groupIBSButtons.Size = new System.Drawing.Size(1456, 80);
            this.groupIBSButtons.TabIndex = 5;
            this.groupIBSButtons.Text = "Date Filter (Last Invoice Date):";
            // 
            // layoutIBSButtons
            // 
            this.layoutIBSButtons.Controls.Add(this.btnUseCustomRange);
            this.layoutIBSButtons.Controls.Add(this.dtEndDate);
            this.layoutIBSButtons.Controls.Add(this.dtStartDate);
            this.layoutIBSButtons.Controls.Add(this.btnAllInvoicedProjects);
            this.layoutIBSButtons.Controls.Add(this.btnThisYear);
            this.layoutIBSButtons.Controls.Add(this.btnThisQuarter);
            this.layoutIBSButtons.Controls.Add(this.btnThisMonth);
            this.layoutIBSButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutIBSButtons.Location = new System.Drawing.Point(2, 32);
            this.layoutIBSButtons.Margin = new System.Windows.Forms.Padding(4);
            this.layoutIBSButtons.Name = "layoutIBSButtons";
            this.layoutIBSButtons.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutIBSButtons.Root = this.layoutGroupIBSButtons;
            this.layoutIBSButtons.Size = new System.Drawing.Size(1452, 46);
            this.layoutIBSButtons.TabIndex = 0;
            this.layoutIBSButtons.Text = "layoutControl1";
            // 
            // btnUseCustomRange
            // 
            this.btnUseCustomRange.Location = new System.Drawing.Point(1269, 7);
            this.btnUseCustomRange.Margin = new System.Windows.Forms.Padding(4);
            this.btnUseCustomRange.Name = "btnUseCustomRange";
            this.btnUseCustomRange.Size = new System.Drawing.Size(176, 32);
            this.btnUseCustomRange.StyleController = this.layoutIBSButtons;
            this.btnUseCustomRange.TabIndex = 8;
            this.btnUseCustomRange.Text = "Use Custom Range";
            this.btnUseCustomRange.CheckedChanged += new System.EventHandler(this.btnUseCustomRange_CheckedChanged);
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.Location = new System.Drawing.Point(1093, 7);
            this.dtEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, DevExpress.Utils.ImageLocation.MiddleCenter, global::mirevik.My.Resources.Resources.calendar0, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None))});
            this.dtEndDate.Size = new System.Drawing.Size(170, 32);
            this.dtEndDate.StyleController = this.layoutIBSButtons;
            this.dtEndDate.TabIndex = 7;
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = null;
            this.dtStartDate.Location = new System.Drawing.Point(828, 7);
            this.dtStartDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Size = new System.Drawing.Size(171, 32);
            this.dtStartDate.StyleController = this.layoutIBSButtons;
            this.dtStartDate.TabIndex = 6;
            // 
            // btnAllInvoicedProjects
            // 
            this.btnAllInvoicedProjects.Location = new System.Drawing.Point(481, 7);
            this.btnAllInvoicedProjects.Margin = new System.Windows.Forms.Padding(4);
            this.btnAllInvoicedProjects.Name = "btnAllInvoicedProjects";
            this.btnAllInvoicedProjects.Size = new System.Drawing.Size(161, 32);
            this.btnAllInvoicedProjects.StyleController = this.layoutIBSButtons;
            this.btnAllInvoicedProjects.TabIndex = 4;
            this.btnAllInvoicedProjects.Text = "All Invoiced Projects";
            this.btnAllInvoicedProjects.CheckedChanged += new System.EventHandler(this.btnAllInvoicedProjects_CheckedChanged);
            // 
            // btnThisYear
            // 
            this.btnThisYear.Location = new System.Drawing.Point(324, 7);
            this.btnThisYear.Margin = new System.Windows.Forms.Padding(4);
            this.btnThisYear.Name = "btnThisYear";
            this.btnThisYear.Size = new System.Drawing.Size(151, 32);
            this.btnThisYear.StyleController = this.layoutIBSButtons;
            this.btnThisYear.TabIndex = 3;
            this.btnThisYear.Text = "This Year";
            this.btnThisYear.CheckedChanged += new System.EventHandler(this.btnThisYear_CheckedChanged);
            // 
            // btnThisQuarter
            // 
            this.btnThisQuarter.Location = new System.Drawing.Point(164, 7);
            this.btnThisQuarter.Margin = new System.Windows.Forms.Padding(4);
            this.btnThisQuarter.Name = "btnThisQuarter";
            this.btnThisQuarter.Size = new System.Drawing.Size(154, 32);
            this.btnThisQuarter.StyleController = this.layoutIBSButtons;
            this.btnThisQuarter.TabIndex = 2;
            this.btnThisQuarter.Text = "This Quarter";
            this.btnThisQuarter.CheckedChanged += new System.EventHandler(this.btnThisQuarter_CheckedChanged);
            // 
            // btnThisMonth
            // 
            this.btnThisMonth.Location = new System.Drawing.Point(7, 7);
            this.btnThisMonth.Margin = new System.Windows.Forms.Padding(4);
            this.btnThisMonth.Name = "btnThisMonth";
            this.btnThisMonth.Size = new System.Drawing.Size(151, 32);
            this.btnThisMonth.StyleController = this.layoutIBSButtons;
            this.btnThisMonth.TabIndex = 1;
            this.btnThisMonth.Text = "This Month";
            this.btnThisMonth.CheckedChanged += new System.EventHandler(this.btnThisMonth_CheckedChanged);
            // 
            // layoutGroupIBSButtons
            // 
            this.layoutGroupIBSButtons.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutGroupIBSButtons.GroupBordersVisible = false;
            this.layoutGroupIBSButtons.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemThisMonth,
            this.layouItemThisQuarter,
            this.layoutItemThisYear,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.layoutItemStartDate,
            this.layoutItemEndDate,
            this.layoutControlItem1});
            this.layoutGroupIBSButtons.Name = "layoutGroupIBSButtons";
            this.layoutGroupIBSButtons.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupIBSButtons.Size = new System.Drawing.Size(1452, 46);
            this.layoutGroupIBSButtons.TextVisible = false;
            // 
            // layoutItemThisMonth
            // 
            this.layoutItemThisMonth.Control = this.btnThisMonth;
            this.layoutItemThisMonth.Location = new System.Drawing.Point(0, 0);
            this.layoutItemThisMonth.Name = "layoutItemThisMonth";
            this.layoutItemThisMonth.Size = new System.Drawing.Size(157, 38);
            this.layoutItemThisMonth.TextVisible = false;
            // 
            // layouItemThisQuarter
            // 
            this.layouItemThisQuarter.Control = this.btnThisQuarter;
            this.layouItemThisQuarter.Location = new System.Drawing.Point(157, 0);
            this.layouItemThisQuarter.Name = "layouItemThisQuarter";
            this.layouItemThisQuarter.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layouItemThisQuarter.Size = new System.Drawing.Size(160, 38);
            this.layouItemThisQuarter.TextVisible = false;
            // 
            // layoutItemThisYear
            // 
            this.layoutItemThisYear.Control = this.btnThisYear;
            this.layoutItemThisYear.Location = new System.Drawing.Point(317, 0);
            this.layoutItemThisYear.Name = "layoutItemThisYear";
            this.layoutItemThisYear.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutItemThisYear.Size = new System.Drawing.Size(157, 38);
            this.layoutItemThisYear.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnAllInvoicedProjects;
            this.layoutControlItem5.Location = new System.Drawing.Point(474, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem5.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem5.Size = new System.Drawing.Size(167, 38);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(641, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.OptionsTableLayoutItem.RowIndex = 2;
            this.emptySpaceItem1.Size = new System.Drawing.Size(92, 38);
            // 
            // layoutItemStartDate
            // 
            this.layoutItemStartDate.Control = this.dtStartDate;
            this.layoutItemStartDate.Location = new System.Drawing.Point(733, 0);
            this.layoutItemStartDate.Name = "layoutItemStartDate";
            this.layoutItemStartDate.Size = new System.Drawing.Size(265, 38);
            this.layoutItemStartDate.Text = "Start Date";
            this.layoutItemStartDate.TextSize = new System.Drawing.Size(70, 19);
            // 
            // layoutItemEndDate
            // 
            this.layoutItemEndDate.Control = this.dtEndDate;
            this.layoutItemEndDate.Location = new System.Drawing.Point(998, 0);
            this.layoutItemEndDate.Name = "layoutItemEndDate";
            this.layoutItemEndDate.Size = new System.Drawing.Size(264, 38);
            this.layoutItemEndDate.Text = "End Date";
            this.layoutItemEndDate.TextSize = new System.Drawing.Size(70, 19);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnUseCustomRange;
            this.layoutControlItem1.Location = new System.Drawing.Point(1262, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(182, 38);
            this.layoutControlItem1.TextVisible = false;
            // 
            // gridTemplateInvoicedBySalesperson
            // 
            this.gridTemplateInvoicedBySalesperson.Location = new System.Drawing.Point(7, 93);
            this.gridTemplateInvoicedBySalesperson.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateInvoicedBySalesperson.Name = "gridTemplateInvoicedBySalesperson";
            this.gridTemplateInvoicedBySalesperson.Size = new System.Drawing.Size(1456, 865);
            // 
            // gridTemplateInvoicedBySalesperson.SplitContainer
            // 
            this.gridTemplateInvoicedBySalesperson.SplitContainer.Collapsed = true;
            this.gridTemplateInvoicedBySalesperson.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateInvoicedBySalesperson.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateInvoicedBySalesperson.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateInvoicedBySalesperson.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateInvoicedBySalesperson.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateInvoicedBySalesperson.SplitContainer.Panel1
            // 
            this.gridTemplateInvoicedBySalesperson.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.gridTemplateInvoicedBySalesperson.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateInvoicedBySalesperson.SplitContainer.Panel2
            // 
            this.gridTemplateInvoicedBySalesperson.SplitContainer.Panel2.Controls.Add(this.gridInvoicedBySalesperson);
            this.gridTemplateInvoicedBySalesperson.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateInvoicedBySalesperson.SplitContainer.Size = new System.Drawing.Size(1456, 865);
            this.gridTemplateInvoicedBySalesperson.SplitContainer.SplitterPosition = 378;
            this.gridTemplateInvoicedBySalesperson.SplitContainer.TabIndex = 1;
            this.gridTemplateInvoicedBySalesperson.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGrid,
            this.layoutItemButtonGroup});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.Size = new System.Drawing.Size(1470, 965);
            this.Root.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateInvoicedBySalesperson;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 86);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(1462, 871);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutItemButtonGroup
            // 
            this.layoutItemButtonGroup.Control = this.groupIBSButtons;
            this.layoutItemButtonGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutItemButtonGroup.Name = "layoutItemButtonGroup";
            this.layoutItemButtonGroup.Size = new System.Drawing.Size(1462, 86);
            this.layoutItemButtonGroup.TextVisible = false;
            // 
            // colOrdersOrderSaleTax
            // 
            this.colOrdersOrderSaleTax.Caption = "Order Sale Tax";
            this.colOrdersOrderSaleTax.DisplayFormat.FormatString = "C2";
            this.colOrdersOrderSaleTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersOrderSaleTax.FieldName = "OrderSaleTax";
            this.colOrdersOrderSaleTax.MinWidth = 30;
            this.colOrdersOrderSaleTax.Name = "colOrdersOrderSaleTax";
            this.colOrdersOrderSaleTax.OptionsColumn.AllowEdit = false;
            this.colOrdersOrderSaleTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OrderSaleTax", "${0:C2}")});
            this.colOrdersOrderSaleTax.Visible = true;
            this.colOrdersOrderSaleTax.VisibleIndex = 20;
            this.colOrdersOrderSaleTax.Width = 112;
            // 
            // colOrdersInvoicedTax
            // 
            this.colOrdersInvoicedTax.Caption = "Invoiced Tax";
            this.colOrdersInvoicedTax.DisplayFormat.FormatString = "C2";
            this.colOrdersInvoicedTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersInvoicedTax.FieldName = "InvoicedTax";
            this.colOrdersInvoicedTax.MinWidth = 30;
            this.colOrdersInvoicedTax.Name = "colOrdersInvoicedTax";
            this.colOrdersInvoicedTax.OptionsColumn.AllowEdit = false;
            this.colOrdersInvoicedTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "InvoicedTax", "${0:C2}")});
            this.colOrdersInvoicedTax.Visible = true;
            this.colOrdersInvoicedTax.VisibleIndex = 21;
            this.colOrdersInvoicedTax.Width = 112;
            // 
            // colOrdersInvoicedThisPeriodTax
            // 
            this.colOrdersInvoicedThisPeriodTax.Caption = "Invoiced This Period Tax";
            this.colOrdersInvoicedThisPeriodTax.DisplayFormat.FormatString = "C2";
            this.colOrdersInvoicedThisPeriodTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersInvoicedThisPeriodTax.FieldName = "InvoicedThisPeriodTax";
            this.colOrdersInvoicedThisPeriodTax.MinWidth = 30;
            this.colOrdersInvoicedThisPeriodTax.Name = "colOrdersInvoicedThisPeriodTax";
            this.colOrdersInvoicedThisPeriodTax.OptionsColumn.AllowEdit = false;
            this.colOrdersInvoicedThisPeriodTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "InvoicedThisPeriodTax", "${0:C2}")});
            this.colOrdersInvoicedThisPeriodTax.Visible = true;
            this.colOrdersInvoicedThisPeriodTax.VisibleIndex = 22;
            this.colOrdersInvoicedThisPeriodTax.Width = 112;
            // 
            // InvoicedBySalespersonGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlIBSMain);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "InvoicedBySalespersonGrid";
            this.Size = new System.Drawing.Size(1470, 965);
            this.Load += new System.EventHandler(this.InvoicedBySalespersonGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.viewIBSInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoicedBySalesperson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIBSOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlIBSMain)).EndInit();
            this.layoutControlIBSMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupIBSButtons)).EndInit();
            this.groupIBSButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutIBSButtons)).EndInit();
            this.layoutIBSButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupIBSButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemThisMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layouItemThisQuarter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemThisYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInvoicedBySalesperson.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInvoicedBySalesperson.SplitContainer.Panel2)).EndInit();
            this.gridTemplateInvoicedBySalesperson.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInvoicedBySalesperson.SplitContainer)).EndInit();
            this.gridTemplateInvoicedBySalesperson.SplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInvoicedBySalesperson)).EndInit();
            this.gridTemplateInvoicedBySalesperson.ResumeLayout(false);
            this.gridTemplateInvoicedBySalesperson.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemButtonGroup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControlIBSMain;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateInvoicedBySalesperson;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraGrid.GridControl gridInvoicedBySalesperson;
        private DevExpress.XtraGrid.Views.Grid.GridView viewIBSOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView viewIBSInvoices;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersBillTo;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersBillToLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdrsOrderSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesTax;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesSentToQB;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesNumber;
        private DevExpress.XtraEditors.GroupControl groupIBSButtons;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemButtonGroup;
        private DevExpress.XtraLayout.LayoutControl layoutIBSButtons;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupIBSButtons;
        private DevExpress.XtraEditors.CheckButton btnThisYear;
        private DevExpress.XtraEditors.CheckButton btnThisQuarter;
        private DevExpress.XtraEditors.CheckButton btnThisMonth;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemThisMonth;
        private DevExpress.XtraLayout.LayoutControlItem layouItemThisQuarter;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemThisYear;
        private DevExpress.XtraEditors.CheckButton btnAllInvoicedProjects;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersOrderProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersOrderProfitPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersJournalCost;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersActualPOCost;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersPayments;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersLaborCost;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersInvoicedTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersEndUserCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersEndUserLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersProjectDesigner;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersProjectManager;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersSalesperson;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersSalesCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersInvoicedThisPeriod;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesTotalCost;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesPercentInvoiced;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesProfitPercent;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.DateEdit dtEndDate;
        private DevExpress.XtraEditors.DateEdit dtStartDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStartDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEndDate;
        private DevExpress.XtraEditors.CheckButton btnUseCustomRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersAcknowledgedCost;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersInvoicedPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersAdjustedAckCost;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersAdjustedActualPOCost;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersAdjustedJournalCost;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersAdjustedLaborCost;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersCorporateDivision;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdersOrderSaleTax;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdersInvoicedTax;
		private DevExpress.XtraGrid.Columns.GridColumn colOrdersInvoicedThisPeriodTax;
	}
}
