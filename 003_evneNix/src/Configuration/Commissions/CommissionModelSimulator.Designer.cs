namespace evneNix.Configuration.Commissions
{
	partial class CommissionModelSimulator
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissionModelSimulator));
            this.viewCommSimulationPayments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPaymentsUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsCommPlan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridCommPlans = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPaymentsCommRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridCommRate = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPaymentsPayAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsCommProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsProfitMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coPaymentlSalesperson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCommissionSimulator = new DevExpress.XtraGrid.GridControl();
            this.viewCommSimulationBreakout = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBreakoutID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutOrderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutOrderComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutCommCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutCommSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutJournalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutPrimarySalesperson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutOrderCommProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutOrderSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutActualPOCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutEstimatedPOCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutOtherUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutPlan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutCommPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutPayableAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutSalesperson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutCommFor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutAdjustedOrderSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutAdjustedCommSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutAdjustedCommCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakoutAdjustedCommProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbnCommSimulator = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbnStartDate = new DevExpress.XtraBars.BarEditItem();
            this.dtStartDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.rbnEndDate = new DevExpress.XtraBars.BarEditItem();
            this.dtEndDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.rbnIncludeTeams = new DevExpress.XtraBars.BarEditItem();
            this.chkIncludeTeams = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rbnRun = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelpGuide = new DevExpress.XtraBars.BarButtonItem();
            this.chkGroupBySalesTeams = new DevExpress.XtraBars.BarCheckItem();
            this.rbnPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonGroupDateRange = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonGroupRun = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbgGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.viewCommSimulationOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrdersID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersOrderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersCompletedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersCommCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersCommSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersJournalCosts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersPrimarySalesperson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersCommProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersTotalCommission = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersTotalCommPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersOrderSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersActualPOCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersEstimatedPOCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlCommissionSimulator = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateControl1 = new evneNix.Grid_Template.GridTemplateControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.viewCommSimulationPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridCommPlans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridCommRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCommissionSimulator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCommSimulationBreakout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnCommSimulator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeTeams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCommSimulationOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCommissionSimulator)).BeginInit();
            this.layoutControlCommissionSimulator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewCommSimulationPayments
            // 
            this.viewCommSimulationPayments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPaymentsUser,
            this.colPaymentsCommPlan,
            this.colPaymentsCommRate,
            this.colPaymentsPayAmount,
            this.colPaymentsCommProfit,
            this.colPaymentsProfitMargin,
            this.colPaymentsType,
            this.coPaymentlSalesperson});
            this.viewCommSimulationPayments.GridControl = this.gridCommissionSimulator;
            this.viewCommSimulationPayments.Name = "viewCommSimulationPayments";
            this.viewCommSimulationPayments.OptionsView.ShowFooter = true;
            this.viewCommSimulationPayments.OptionsView.ShowGroupPanel = false;
            this.viewCommSimulationPayments.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewCommSimulationPayments_CustomColumnDisplayText);
            // 
            // colPaymentsUser
            // 
            this.colPaymentsUser.Caption = "User";
            this.colPaymentsUser.FieldName = "OtherUser.FullName";
            this.colPaymentsUser.MinWidth = 30;
            this.colPaymentsUser.Name = "colPaymentsUser";
            this.colPaymentsUser.OptionsColumn.AllowEdit = false;
            this.colPaymentsUser.OptionsColumn.ReadOnly = true;
            this.colPaymentsUser.Visible = true;
            this.colPaymentsUser.VisibleIndex = 0;
            this.colPaymentsUser.Width = 137;
            // 
            // colPaymentsCommPlan
            // 
            this.colPaymentsCommPlan.Caption = "Plan";
            this.colPaymentsCommPlan.ColumnEdit = this.cboGridCommPlans;
            this.colPaymentsCommPlan.FieldName = "CommissionPlan";
            this.colPaymentsCommPlan.MinWidth = 30;
            this.colPaymentsCommPlan.Name = "colPaymentsCommPlan";
            this.colPaymentsCommPlan.Visible = true;
            this.colPaymentsCommPlan.VisibleIndex = 1;
            this.colPaymentsCommPlan.Width = 253;
            // 
            // cboGridCommPlans
            // 
            this.cboGridCommPlans.AutoHeight = false;
            this.cboGridCommPlans.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridCommPlans.Name = "cboGridCommPlans";
            // 
            // colPaymentsCommRate
            // 
            this.colPaymentsCommRate.Caption = "Comm %";
            this.colPaymentsCommRate.ColumnEdit = this.txtGridCommRate;
            this.colPaymentsCommRate.DisplayFormat.FormatString = "P3";
            this.colPaymentsCommRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaymentsCommRate.FieldName = "CommissionRate";
            this.colPaymentsCommRate.MinWidth = 30;
            this.colPaymentsCommRate.Name = "colPaymentsCommRate";
            this.colPaymentsCommRate.OptionsColumn.AllowEdit = false;
            this.colPaymentsCommRate.OptionsColumn.ReadOnly = true;
            this.colPaymentsCommRate.Visible = true;
            this.colPaymentsCommRate.VisibleIndex = 2;
            this.colPaymentsCommRate.Width = 253;
            // 
            // txtGridCommRate
            // 
            this.txtGridCommRate.AutoHeight = false;
            this.txtGridCommRate.MaskSettings.Set("mask", "P3");
            this.txtGridCommRate.Name = "txtGridCommRate";
            this.txtGridCommRate.UseMaskAsDisplayFormat = true;
            // 
            // colPaymentsPayAmount
            // 
            this.colPaymentsPayAmount.Caption = "Payable Amount";
            this.colPaymentsPayAmount.DisplayFormat.FormatString = "C2";
            this.colPaymentsPayAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaymentsPayAmount.FieldName = "colPaymentsPayAmount";
            this.colPaymentsPayAmount.MinWidth = 30;
            this.colPaymentsPayAmount.Name = "colPaymentsPayAmount";
            this.colPaymentsPayAmount.OptionsColumn.AllowEdit = false;
            this.colPaymentsPayAmount.OptionsColumn.ReadOnly = true;
            this.colPaymentsPayAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colPaymentsPayAmount", "{0:C2}")});
            this.colPaymentsPayAmount.UnboundDataType = typeof(decimal);
            this.colPaymentsPayAmount.UnboundExpression = "[CommissionRate] / 100 * [CommissionableProfit]";
            this.colPaymentsPayAmount.Visible = true;
            this.colPaymentsPayAmount.VisibleIndex = 3;
            this.colPaymentsPayAmount.Width = 253;
            // 
            // colPaymentsCommProfit
            // 
            this.colPaymentsCommProfit.Caption = "Profit";
            this.colPaymentsCommProfit.DisplayFormat.FormatString = "C2";
            this.colPaymentsCommProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaymentsCommProfit.FieldName = "CommissionableProfit";
            this.colPaymentsCommProfit.MinWidth = 30;
            this.colPaymentsCommProfit.Name = "colPaymentsCommProfit";
            this.colPaymentsCommProfit.OptionsColumn.AllowEdit = false;
            this.colPaymentsCommProfit.OptionsColumn.ReadOnly = true;
            this.colPaymentsCommProfit.Visible = true;
            this.colPaymentsCommProfit.VisibleIndex = 4;
            this.colPaymentsCommProfit.Width = 253;
            // 
            // colPaymentsProfitMargin
            // 
            this.colPaymentsProfitMargin.Caption = "Profit %";
            this.colPaymentsProfitMargin.DisplayFormat.FormatString = "P2";
            this.colPaymentsProfitMargin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaymentsProfitMargin.FieldName = "CommissionableProfitMargin";
            this.colPaymentsProfitMargin.MinWidth = 30;
            this.colPaymentsProfitMargin.Name = "colPaymentsProfitMargin";
            this.colPaymentsProfitMargin.OptionsColumn.AllowEdit = false;
            this.colPaymentsProfitMargin.OptionsColumn.ReadOnly = true;
            this.colPaymentsProfitMargin.Width = 112;
            // 
            // colPaymentsType
            // 
            this.colPaymentsType.Caption = "Type";
            this.colPaymentsType.FieldName = "Type";
            this.colPaymentsType.MinWidth = 30;
            this.colPaymentsType.Name = "colPaymentsType";
            this.colPaymentsType.OptionsColumn.AllowEdit = false;
            this.colPaymentsType.OptionsColumn.ReadOnly = true;
            this.colPaymentsType.Visible = true;
            this.colPaymentsType.VisibleIndex = 5;
            this.colPaymentsType.Width = 253;
            // 
            // coPaymentlSalesperson
            // 
            this.coPaymentlSalesperson.Caption = "Salesperson";
            this.coPaymentlSalesperson.FieldName = "Salesperson.Name";
            this.coPaymentlSalesperson.MinWidth = 30;
            this.coPaymentlSalesperson.Name = "coPaymentlSalesperson";
            this.coPaymentlSalesperson.OptionsColumn.AllowEdit = false;
            this.coPaymentlSalesperson.OptionsColumn.ReadOnly = true;
            this.coPaymentlSalesperson.Visible = true;
            this.coPaymentlSalesperson.VisibleIndex = 6;
            this.coPaymentlSalesperson.Width = 196;
            // 
            // gridCommissionSimulator
            // 
            this.gridCommissionSimulator.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.viewCommSimulationPayments;
            gridLevelNode1.RelationName = "CommissionPayments";
            this.gridCommissionSimulator.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridCommissionSimulator.Location = new System.Drawing.Point(0, 0);
            this.gridCommissionSimulator.MainView = this.viewCommSimulationBreakout;
            this.gridCommissionSimulator.MenuManager = this.rbnCommSimulator;
            this.gridCommissionSimulator.Name = "gridCommissionSimulator";
            this.gridCommissionSimulator.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboGridCommPlans,
            this.txtGridCommRate});
            this.gridCommissionSimulator.Size = new System.Drawing.Size(2058, 1036);
            this.gridCommissionSimulator.TabIndex = 0;
            this.gridCommissionSimulator.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCommSimulationBreakout,
            this.viewCommSimulationOrders,
            this.viewCommSimulationPayments});
            // 
            // viewCommSimulationBreakout
            // 
            this.viewCommSimulationBreakout.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBreakoutID,
            this.colBreakoutOrderName,
            this.colBreakoutOrderComplete,
            this.colBreakoutProjectID,
            this.colBreakoutProjectName,
            this.colBreakoutCommCost,
            this.colBreakoutCommSale,
            this.colBreakoutJournalCost,
            this.colBreakoutPrimarySalesperson,
            this.colBreakoutOrderCommProfit,
            this.colBreakoutOrderSalePrice,
            this.colBreakoutActualPOCost,
            this.colBreakoutEstimatedPOCost,
            this.colBreakoutOtherUser,
            this.colBreakoutPlan,
            this.colBreakoutCommPercent,
            this.colBreakoutPayableAmount,
            this.colBreakoutProfit,
            this.colBreakoutType,
            this.colBreakoutSalesperson,
            this.colBreakoutCommFor,
            this.colBreakoutAdjustedOrderSale,
            this.colBreakoutAdjustedCommSale,
            this.colBreakoutAdjustedCommCost,
            this.colBreakoutAdjustedCommProfit});
            this.viewCommSimulationBreakout.GridControl = this.gridCommissionSimulator;
            this.viewCommSimulationBreakout.Name = "viewCommSimulationBreakout";
            this.viewCommSimulationBreakout.OptionsFind.AlwaysVisible = true;
            this.viewCommSimulationBreakout.OptionsMenu.ShowFooterItem = true;
            this.viewCommSimulationBreakout.OptionsView.ShowFooter = true;
            this.viewCommSimulationBreakout.OptionsView.ShowGroupPanel = false;
            this.viewCommSimulationBreakout.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewCommSimulationBreakout_CustomUnboundColumnData);
            this.viewCommSimulationBreakout.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewCommSimulationBreakout_CustomColumnDisplayText);
            // 
            // colBreakoutID
            // 
            this.colBreakoutID.Caption = "Order ID";
            this.colBreakoutID.FieldName = "Order.ID";
            this.colBreakoutID.MinWidth = 30;
            this.colBreakoutID.Name = "colBreakoutID";
            this.colBreakoutID.Width = 78;
            // 
            // colBreakoutOrderName
            // 
            this.colBreakoutOrderName.Caption = "Order Name";
            this.colBreakoutOrderName.FieldName = "Order.Name";
            this.colBreakoutOrderName.MinWidth = 30;
            this.colBreakoutOrderName.Name = "colBreakoutOrderName";
            this.colBreakoutOrderName.OptionsColumn.AllowEdit = false;
            this.colBreakoutOrderName.OptionsColumn.ReadOnly = true;
            this.colBreakoutOrderName.Visible = true;
            this.colBreakoutOrderName.VisibleIndex = 2;
            this.colBreakoutOrderName.Width = 187;
            // 
            // colBreakoutOrderComplete
            // 
            this.colBreakoutOrderComplete.Caption = "Order Complete Date";
            this.colBreakoutOrderComplete.FieldName = "Order.CompletedOn";
            this.colBreakoutOrderComplete.MinWidth = 30;
            this.colBreakoutOrderComplete.Name = "colBreakoutOrderComplete";
            this.colBreakoutOrderComplete.OptionsColumn.AllowEdit = false;
            this.colBreakoutOrderComplete.OptionsColumn.ReadOnly = true;
            this.colBreakoutOrderComplete.Visible = true;
            this.colBreakoutOrderComplete.VisibleIndex = 8;
            this.colBreakoutOrderComplete.Width = 178;
            // 
            // colBreakoutProjectID
            // 
            this.colBreakoutProjectID.Caption = "Project ID";
            this.colBreakoutProjectID.FieldName = "Order.ParentProject.ID";
            this.colBreakoutProjectID.MinWidth = 30;
            this.colBreakoutProjectID.Name = "colBreakoutProjectID";
            this.colBreakoutProjectID.OptionsColumn.AllowEdit = false;
            this.colBreakoutProjectID.OptionsColumn.ReadOnly = true;
            this.colBreakoutProjectID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Order.ParentProject.ID", "{0}")});
            this.colBreakoutProjectID.Visible = true;
            this.colBreakoutProjectID.VisibleIndex = 0;
            this.colBreakoutProjectID.Width = 97;
            // 
            // colBreakoutProjectName
            // 
            this.colBreakoutProjectName.Caption = "Project Name";
            this.colBreakoutProjectName.FieldName = "Order.ParentProject.ProjectName";
            this.colBreakoutProjectName.MinWidth = 30;
            this.colBreakoutProjectName.Name = "colBreakoutProjectName";
            this.colBreakoutProjectName.OptionsColumn.AllowEdit = false;
            this.colBreakoutProjectName.OptionsColumn.ReadOnly = true;
            this.colBreakoutProjectName.Visible = true;
            this.colBreakoutProjectName.VisibleIndex = 1;
            this.colBreakoutProjectName.Width = 205;
            // 
            // colBreakoutCommCost
            // 
            this.colBreakoutCommCost.Caption = "Order Comm Cost";
            this.colBreakoutCommCost.DisplayFormat.FormatString = "C2";
            this.colBreakoutCommCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBreakoutCommCost.FieldName = "Order.CommissionableCost";
            this.colBreakoutCommCost.MinWidth = 30;
            this.colBreakoutCommCost.Name = "colBreakoutCommCost";
            this.colBreakoutCommCost.OptionsColumn.AllowEdit = false;
            this.colBreakoutCommCost.OptionsColumn.ReadOnly = true;
            this.colBreakoutCommCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.CommissionableCost", "{0:C2}")});
            this.colBreakoutCommCost.Width = 178;
            // 
            // colBreakoutCommSale
            // 
            this.colBreakoutCommSale.Caption = "Order Comm Sale";
            this.colBreakoutCommSale.DisplayFormat.FormatString = "C2";
            this.colBreakoutCommSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBreakoutCommSale.FieldName = "Order.ActualCommissionableSale";
            this.colBreakoutCommSale.MinWidth = 30;
            this.colBreakoutCommSale.Name = "colBreakoutCommSale";
            this.colBreakoutCommSale.OptionsColumn.AllowEdit = false;
            this.colBreakoutCommSale.OptionsColumn.ReadOnly = true;
            this.colBreakoutCommSale.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.ActualCommissionableSale", "{0:C2}")});
            this.colBreakoutCommSale.Width = 178;
            // 
            // colBreakoutJournalCost
            // 
            this.colBreakoutJournalCost.Caption = "Journal Cost";
            this.colBreakoutJournalCost.DisplayFormat.FormatString = "C2";
            this.colBreakoutJournalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBreakoutJournalCost.FieldName = "Order.JournalCost";
            this.colBreakoutJournalCost.MinWidth = 30;
            this.colBreakoutJournalCost.Name = "colBreakoutJournalCost";
            this.colBreakoutJournalCost.OptionsColumn.AllowEdit = false;
            this.colBreakoutJournalCost.OptionsColumn.ReadOnly = true;
            this.colBreakoutJournalCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.JournalCost", "{0:C2}")});
            this.colBreakoutJournalCost.Width = 178;
            // 
            // colBreakoutPrimarySalesperson
            // 
            this.colBreakoutPrimarySalesperson.Caption = "Primary Salesperson";
            this.colBreakoutPrimarySalesperson.FieldName = "Order.ParentProject.PrimarySalesName";
            this.colBreakoutPrimarySalesperson.MinWidth = 30;
            this.colBreakoutPrimarySalesperson.Name = "colBreakoutPrimarySalesperson";
            this.colBreakoutPrimarySalesperson.OptionsColumn.AllowEdit = false;
            this.colBreakoutPrimarySalesperson.OptionsColumn.ReadOnly = true;
            this.colBreakoutPrimarySalesperson.Width = 178;
            // 
            // colBreakoutOrderCommProfit
            // 
            this.colBreakoutOrderCommProfit.Caption = "Order Comm Profit";
            this.colBreakoutOrderCommProfit.DisplayFormat.FormatString = "C2";
            this.colBreakoutOrderCommProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBreakoutOrderCommProfit.FieldName = "Order.CommissionableProfit";
            this.colBreakoutOrderCommProfit.MinWidth = 30;
            this.colBreakoutOrderCommProfit.Name = "colBreakoutOrderCommProfit";
            this.colBreakoutOrderCommProfit.OptionsColumn.AllowEdit = false;
            this.colBreakoutOrderCommProfit.OptionsColumn.ReadOnly = true;
            this.colBreakoutOrderCommProfit.Width = 219;
            // 
            // colBreakoutOrderSalePrice
            // 
            this.colBreakoutOrderSalePrice.Caption = "Order Sale Price";
            this.colBreakoutOrderSalePrice.DisplayFormat.FormatString = "C2";
            this.colBreakoutOrderSalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBreakoutOrderSalePrice.FieldName = "Order.OrderSalePrice";
            this.colBreakoutOrderSalePrice.MinWidth = 30;
            this.colBreakoutOrderSalePrice.Name = "colBreakoutOrderSalePrice";
            this.colBreakoutOrderSalePrice.OptionsColumn.AllowEdit = false;
            this.colBreakoutOrderSalePrice.OptionsColumn.ReadOnly = true;
            this.colBreakoutOrderSalePrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.OrderSalePrice", "{0:C2}")});
            this.colBreakoutOrderSalePrice.Width = 112;
            // 
            // colBreakoutActualPOCost
            // 
            this.colBreakoutActualPOCost.Caption = "Actual PO Cost";
            this.colBreakoutActualPOCost.DisplayFormat.FormatString = "C2";
            this.colBreakoutActualPOCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBreakoutActualPOCost.FieldName = "Order.ActualCost";
            this.colBreakoutActualPOCost.MinWidth = 30;
            this.colBreakoutActualPOCost.Name = "colBreakoutActualPOCost";
            this.colBreakoutActualPOCost.OptionsColumn.AllowEdit = false;
            this.colBreakoutActualPOCost.OptionsColumn.ReadOnly = true;
            this.colBreakoutActualPOCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.ActualCost", "{0:C2}")});
            this.colBreakoutActualPOCost.Width = 112;
            // 
            // colBreakoutEstimatedPOCost
            // 
            this.colBreakoutEstimatedPOCost.Caption = "Estimated PO Cost";
            this.colBreakoutEstimatedPOCost.DisplayFormat.FormatString = "C2";
            this.colBreakoutEstimatedPOCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBreakoutEstimatedPOCost.FieldName = "Order.EstimatedCost";
            this.colBreakoutEstimatedPOCost.MinWidth = 30;
            this.colBreakoutEstimatedPOCost.Name = "colBreakoutEstimatedPOCost";
            this.colBreakoutEstimatedPOCost.OptionsColumn.AllowEdit = false;
            this.colBreakoutEstimatedPOCost.OptionsColumn.ReadOnly = true;
            this.colBreakoutEstimatedPOCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Order.EstimatedCost", "{0:C2}")});
            this.colBreakoutEstimatedPOCost.Width = 112;
            // 
            // colBreakoutOtherUser
            // 
            this.colBreakoutOtherUser.Caption = "Other User";
            this.colBreakoutOtherUser.FieldName = "OtherUser.FullName";
            this.colBreakoutOtherUser.MinWidth = 30;
            this.colBreakoutOtherUser.Name = "colBreakoutOtherUser";
            this.colBreakoutOtherUser.OptionsColumn.AllowEdit = false;
            this.colBreakoutOtherUser.OptionsColumn.ReadOnly = true;
            this.colBreakoutOtherUser.Width = 112;
            // 
            // colBreakoutPlan
            // 
            this.colBreakoutPlan.Caption = "Commission Plan";
            this.colBreakoutPlan.ColumnEdit = this.cboGridCommPlans;
            this.colBreakoutPlan.FieldName = "CommissionPlan";
            this.colBreakoutPlan.MinWidth = 30;
            this.colBreakoutPlan.Name = "colBreakoutPlan";
            this.colBreakoutPlan.Visible = true;
            this.colBreakoutPlan.VisibleIndex = 5;
            this.colBreakoutPlan.Width = 112;
            // 
            // colBreakoutCommPercent
            // 
            this.colBreakoutCommPercent.Caption = "Commission %";
            this.colBreakoutCommPercent.ColumnEdit = this.txtGridCommRate;
            this.colBreakoutCommPercent.DisplayFormat.FormatString = "p2";
            this.colBreakoutCommPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBreakoutCommPercent.FieldName = "CommissionRate";
            this.colBreakoutCommPercent.MinWidth = 30;
            this.colBreakoutCommPercent.Name = "colBreakoutCommPercent";
            this.colBreakoutCommPercent.Visible = true;
            this.colBreakoutCommPercent.VisibleIndex = 6;
            this.colBreakoutCommPercent.Width = 112;
            // 
            // colBreakoutPayableAmount
            // 
            this.colBreakoutPayableAmount.Caption = "Payable Amount";
            this.colBreakoutPayableAmount.DisplayFormat.FormatString = "C2";
            this.colBreakoutPayableAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBreakoutPayableAmount.FieldName = "PayableAmount";
            this.colBreakoutPayableAmount.MinWidth = 30;
            this.colBreakoutPayableAmount.Name = "colBreakoutPayableAmount";
            this.colBreakoutPayableAmount.OptionsColumn.AllowEdit = false;
            this.colBreakoutPayableAmount.OptionsColumn.ReadOnly = true;
            this.colBreakoutPayableAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PayableAmount", "{0:C2}")});
            this.colBreakoutPayableAmount.UnboundDataType = typeof(decimal);
            this.colBreakoutPayableAmount.UnboundExpression = "[CommissionRate] / 100 * [CommissionableProfit]";
            this.colBreakoutPayableAmount.Visible = true;
            this.colBreakoutPayableAmount.VisibleIndex = 7;
            this.colBreakoutPayableAmount.Width = 112;
            // 
            // colBreakoutProfit
            // 
            this.colBreakoutProfit.Caption = "Profit";
            this.colBreakoutProfit.DisplayFormat.FormatString = "C2";
            this.colBreakoutProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBreakoutProfit.FieldName = "CommissionableProfit";
            this.colBreakoutProfit.MinWidth = 30;
            this.colBreakoutProfit.Name = "colBreakoutProfit";
            this.colBreakoutProfit.OptionsColumn.AllowEdit = false;
            this.colBreakoutProfit.OptionsColumn.ReadOnly = true;
            this.colBreakoutProfit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CommissionableProfit", "{0:C2}")});
            this.colBreakoutProfit.Width = 112;
            // 
            // colBreakoutType
            // 
            this.colBreakoutType.Caption = "Type";
            this.colBreakoutType.FieldName = "Type";
            this.colBreakoutType.MinWidth = 30;
            this.colBreakoutType.Name = "colBreakoutType";
            this.colBreakoutType.OptionsColumn.AllowEdit = false;
            this.colBreakoutType.OptionsColumn.ReadOnly = true;
            this.colBreakoutType.Width = 112;
            // 
            // colBreakoutSalesperson
            // 
            this.colBreakoutSalesperson.Caption = "Salesperson";
            this.colBreakoutSalesperson.FieldName = "Salesperson.Name";
            this.colBreakoutSalesperson.MinWidth = 30;
            this.colBreakoutSalesperson.Name = "colBreakoutSalesperson";
            this.colBreakoutSalesperson.OptionsColumn.AllowEdit = false;
            this.colBreakoutSalesperson.OptionsColumn.ReadOnly = true;
            this.colBreakoutSalesperson.Width = 112;
            // 
            // colBreakoutCommFor
            // 
            this.colBreakoutCommFor.Caption = "Name";
            this.colBreakoutCommFor.FieldName = "colBreakoutCommFor";
            this.colBreakoutCommFor.MinWidth = 30;
            this.colBreakoutCommFor.Name = "colBreakoutCommFor";
            this.colBreakoutCommFor.OptionsColumn.AllowEdit = false;
            this.colBreakoutCommFor.OptionsColumn.ReadOnly = true;
            this.colBreakoutCommFor.UnboundDataType = typeof(string);
            this.colBreakoutCommFor.Visible = true;
            this.colBreakoutCommFor.VisibleIndex = 3;
            this.colBreakoutCommFor.Width = 112;
            // 
            // colBreakoutAdjustedOrderSale
            // 
            this.colBreakoutAdjustedOrderSale.Caption = "Adjusted Order Sale";
            this.colBreakoutAdjustedOrderSale.DisplayFormat.FormatString = "C2";
            this.colBreakoutAdjustedOrderSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBreakoutAdjustedOrderSale.FieldName = "colBreakoutAdjustedOrderSale";
            this.colBreakoutAdjustedOrderSale.MinWidth = 30;
            this.colBreakoutAdjustedOrderSale.Name = "colBreakoutAdjustedOrderSale";
            this.colBreakoutAdjustedOrderSale.OptionsColumn.AllowEdit = false;
            this.colBreakoutAdjustedOrderSale.OptionsColumn.ReadOnly = true;
            this.colBreakoutAdjustedOrderSale.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colBreakoutAdjustedOrderSale", "{0:C2}")});
            this.colBreakoutAdjustedOrderSale.UnboundDataType = typeof(decimal);
            this.colBreakoutAdjustedOrderSale.Visible = true;
            this.colBreakoutAdjustedOrderSale.VisibleIndex = 9;
            this.colBreakoutAdjustedOrderSale.Width = 112;
            // 
            // colBreakoutAdjustedCommSale
            // 
            this.colBreakoutAdjustedCommSale.Caption = "Adjusted Comm Sale";
            this.colBreakoutAdjustedCommSale.DisplayFormat.FormatString = "C2";
            this.colBreakoutAdjustedCommSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBreakoutAdjustedCommSale.FieldName = "colBreakoutAdjustedCommSale";
            this.colBreakoutAdjustedCommSale.MinWidth = 30;
            this.colBreakoutAdjustedCommSale.Name = "colBreakoutAdjustedCommSale";
            this.colBreakoutAdjustedCommSale.OptionsColumn.AllowEdit = false;
            this.colBreakoutAdjustedCommSale.OptionsColumn.ReadOnly = true;
            this.colBreakoutAdjustedCommSale.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colBreakoutAdjustedCommSale", "{0:C2}")});
            this.colBreakoutAdjustedCommSale.UnboundDataType = typeof(decimal);
            this.colBreakoutAdjustedCommSale.Visible = true;
            this.colBreakoutAdjustedCommSale.VisibleIndex = 10;
            this.colBreakoutAdjustedCommSale.Width = 112;
            // 
            // colBreakoutAdjustedCommCost
            // 
            this.colBreakoutAdjustedCommCost.Caption = "Adjusted Comm Cost";
            this.colBreakoutAdjustedCommCost.DisplayFormat.FormatString = "C2";
            this.colBreakoutAdjustedCommCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBreakoutAdjustedCommCost.FieldName = "colBreakoutAdjustedCommCost";
            this.colBreakoutAdjustedCommCost.MinWidth = 30;
            this.colBreakoutAdjustedCommCost.Name = "colBreakoutAdjustedCommCost";
            this.colBreakoutAdjustedCommCost.OptionsColumn.AllowEdit = false;
            this.colBreakoutAdjustedCommCost.OptionsColumn.ReadOnly = true;
            this.colBreakoutAdjustedCommCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colBreakoutAdjustedCommCost", "{0:C2}")});
            this.colBreakoutAdjustedCommCost.UnboundDataType = typeof(decimal);
            this.colBreakoutAdjustedCommCost.Visible = true;
            this.colBreakoutAdjustedCommCost.VisibleIndex = 11;
            this.colBreakoutAdjustedCommCost.Width = 112;
            // 
            // colBreakoutAdjustedCommProfit
            // 
            this.colBreakoutAdjustedCommProfit.Caption = "Adjusted Comm Profit";
            this.colBreakoutAdjustedCommProfit.DisplayFormat.FormatString = "C2";
            this.colBreakoutAdjustedCommProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBreakoutAdjustedCommProfit.FieldName = "colBreakoutAdjustedCommProfit";
            this.colBreakoutAdjustedCommProfit.MinWidth = 30;
            this.colBreakoutAdjustedCommProfit.Name = "colBreakoutAdjustedCommProfit";
            this.colBreakoutAdjustedCommProfit.OptionsColumn.AllowEdit = false;
            this.colBreakoutAdjustedCommProfit.OptionsColumn.ReadOnly = true;
            this.colBreakoutAdjustedCommProfit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colBreakoutAdjustedCommProfit", "{0:C2}")});
            this.colBreakoutAdjustedCommProfit.UnboundDataType = typeof(decimal);
            this.colBreakoutAdjustedCommProfit.Visible = true;
            this.colBreakoutAdjustedCommProfit.VisibleIndex = 4;
            this.colBreakoutAdjustedCommProfit.Width = 112;
            // 
            // rbnCommSimulator
            // 
            this.rbnCommSimulator.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.rbnCommSimulator.ExpandCollapseItem.Id = 0;
            this.rbnCommSimulator.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnCommSimulator.ExpandCollapseItem,
            this.rbnStartDate,
            this.rbnEndDate,
            this.rbnIncludeTeams,
            this.rbnRun,
            this.btnHelpGuide,
            this.chkGroupBySalesTeams});
            this.rbnCommSimulator.Location = new System.Drawing.Point(0, 0);
            this.rbnCommSimulator.MaxItemId = 10;
            this.rbnCommSimulator.Name = "rbnCommSimulator";
            this.rbnCommSimulator.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbnPageMain});
            this.rbnCommSimulator.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.dtStartDate,
            this.dtEndDate,
            this.chkIncludeTeams});
            this.rbnCommSimulator.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Microsoft365;
            this.rbnCommSimulator.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCommSimulator.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCommSimulator.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnCommSimulator.ShowQatLocationSelector = false;
            this.rbnCommSimulator.ShowToolbarCustomizeItem = false;
            this.rbnCommSimulator.Size = new System.Drawing.Size(2088, 86);
            this.rbnCommSimulator.Toolbar.ShowCustomizeItem = false;
            this.rbnCommSimulator.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // rbnStartDate
            // 
            this.rbnStartDate.Caption = "Start Date";
            this.rbnStartDate.Edit = this.dtStartDate;
            this.rbnStartDate.EditWidth = 150;
            this.rbnStartDate.Id = 1;
            this.rbnStartDate.Name = "rbnStartDate";
            // 
            // dtStartDate
            // 
            this.dtStartDate.AutoHeight = false;
            this.dtStartDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Name = "dtStartDate";
            // 
            // rbnEndDate
            // 
            this.rbnEndDate.Caption = "End Date";
            this.rbnEndDate.Edit = this.dtEndDate;
            this.rbnEndDate.EditWidth = 150;
            this.rbnEndDate.Id = 2;
            this.rbnEndDate.Name = "rbnEndDate";
            // 
            // dtEndDate
            // 
            this.dtEndDate.AutoHeight = false;
            this.dtEndDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Name = "dtEndDate";
            // 
            // rbnIncludeTeams
            // 
            this.rbnIncludeTeams.Caption = "Include Sales Teams               ";
            this.rbnIncludeTeams.Edit = this.chkIncludeTeams;
            this.rbnIncludeTeams.Id = 4;
            this.rbnIncludeTeams.Name = "rbnIncludeTeams";
            // 
            // chkIncludeTeams
            // 
            this.chkIncludeTeams.AutoHeight = false;
            this.chkIncludeTeams.Name = "chkIncludeTeams";
            // 
            // rbnRun
            // 
            this.rbnRun.Caption = "Run Model";
            this.rbnRun.Id = 6;
            this.rbnRun.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbnRun.ImageOptions.SvgImage")));
            this.rbnRun.Name = "rbnRun";
            this.rbnRun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbnRun_ItemClick);
            // 
            // btnHelpGuide
            // 
            this.btnHelpGuide.Caption = "Help Guide";
            this.btnHelpGuide.Id = 7;
            this.btnHelpGuide.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelpGuide.ImageOptions.SvgImage")));
            this.btnHelpGuide.Name = "btnHelpGuide";
            this.btnHelpGuide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpGuide_ItemClick);
            // 
            // chkGroupBySalesTeams
            // 
            this.chkGroupBySalesTeams.Caption = "Group By Sales Teams";
            this.chkGroupBySalesTeams.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            this.chkGroupBySalesTeams.Id = 9;
            this.chkGroupBySalesTeams.Name = "chkGroupBySalesTeams";
            // 
            // rbnPageMain
            // 
            this.rbnPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonGroupDateRange,
            this.ribbonGroupRun,
            this.rbgGroupHelp});
            this.rbnPageMain.Name = "rbnPageMain";
            this.rbnPageMain.Text = "ribbonPage1";
            // 
            // ribbonGroupDateRange
            // 
            this.ribbonGroupDateRange.ItemLinks.Add(this.rbnStartDate);
            this.ribbonGroupDateRange.ItemLinks.Add(this.rbnEndDate);
            this.ribbonGroupDateRange.ItemLinks.Add(this.chkGroupBySalesTeams);
            this.ribbonGroupDateRange.Name = "ribbonGroupDateRange";
            this.ribbonGroupDateRange.Text = "Date Range";
            // 
            // ribbonGroupRun
            // 
            this.ribbonGroupRun.ItemLinks.Add(this.rbnRun);
            this.ribbonGroupRun.Name = "ribbonGroupRun";
            this.ribbonGroupRun.Text = "Run";
            // 
            // rbgGroupHelp
            // 
            this.rbgGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.rbgGroupHelp.ItemLinks.Add(this.btnHelpGuide);
            this.rbgGroupHelp.Name = "rbgGroupHelp";
            this.rbgGroupHelp.Text = "Help";
            // 
            // viewCommSimulationOrders
            // 
            this.viewCommSimulationOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrdersID,
            this.colOrdersOrderName,
            this.colOrdersCompletedOn,
            this.colOrdersProjectID,
            this.colOrdersProjectName,
            this.colOrdersCommCost,
            this.colOrdersCommSale,
            this.colOrdersJournalCosts,
            this.colOrdersPrimarySalesperson,
            this.colOrdersCommProfit,
            this.colOrdersTotalCommission,
            this.colOrdersTotalCommPercent,
            this.colOrdersOrderSalePrice,
            this.colOrdersActualPOCost,
            this.colOrdersEstimatedPOCost});
            this.viewCommSimulationOrders.GridControl = this.gridCommissionSimulator;
            this.viewCommSimulationOrders.Name = "viewCommSimulationOrders";
            this.viewCommSimulationOrders.OptionsFind.AlwaysVisible = true;
            this.viewCommSimulationOrders.OptionsMenu.ShowFooterItem = true;
            this.viewCommSimulationOrders.OptionsView.ShowFooter = true;
            this.viewCommSimulationOrders.OptionsView.ShowGroupPanel = false;
            this.viewCommSimulationOrders.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.viewCommSimulationOrders_MasterRowEmpty);
            this.viewCommSimulationOrders.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.viewCommSimulationOrders_MasterRowGetChildList);
            this.viewCommSimulationOrders.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.viewCommSimulationOrders_MasterRowGetRelationName);
            this.viewCommSimulationOrders.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.viewCommSimulationOrders_MasterRowGetRelationCount);
            this.viewCommSimulationOrders.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewCommSimulationOrders_CustomUnboundColumnData);
            this.viewCommSimulationOrders.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewCommSimulationOrders_CustomColumnDisplayText);
            // 
            // colOrdersID
            // 
            this.colOrdersID.Caption = "ID";
            this.colOrdersID.FieldName = "ID";
            this.colOrdersID.MinWidth = 30;
            this.colOrdersID.Name = "colOrdersID";
            this.colOrdersID.Width = 78;
            // 
            // colOrdersOrderName
            // 
            this.colOrdersOrderName.Caption = "Order Name";
            this.colOrdersOrderName.FieldName = "Name";
            this.colOrdersOrderName.MinWidth = 30;
            this.colOrdersOrderName.Name = "colOrdersOrderName";
            this.colOrdersOrderName.OptionsColumn.AllowEdit = false;
            this.colOrdersOrderName.OptionsColumn.ReadOnly = true;
            this.colOrdersOrderName.Visible = true;
            this.colOrdersOrderName.VisibleIndex = 2;
            this.colOrdersOrderName.Width = 187;
            // 
            // colOrdersCompletedOn
            // 
            this.colOrdersCompletedOn.Caption = "Order Complete Date";
            this.colOrdersCompletedOn.FieldName = "CompletedOn";
            this.colOrdersCompletedOn.MinWidth = 30;
            this.colOrdersCompletedOn.Name = "colOrdersCompletedOn";
            this.colOrdersCompletedOn.OptionsColumn.AllowEdit = false;
            this.colOrdersCompletedOn.OptionsColumn.ReadOnly = true;
            this.colOrdersCompletedOn.Visible = true;
            this.colOrdersCompletedOn.VisibleIndex = 4;
            this.colOrdersCompletedOn.Width = 178;
            // 
            // colOrdersProjectID
            // 
            this.colOrdersProjectID.Caption = "Project ID";
            this.colOrdersProjectID.FieldName = "ParentProject.ID";
            this.colOrdersProjectID.MinWidth = 30;
            this.colOrdersProjectID.Name = "colOrdersProjectID";
            this.colOrdersProjectID.OptionsColumn.AllowEdit = false;
            this.colOrdersProjectID.OptionsColumn.ReadOnly = true;
            this.colOrdersProjectID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ParentProject.ID", "{0}")});
            this.colOrdersProjectID.Visible = true;
            this.colOrdersProjectID.VisibleIndex = 0;
            this.colOrdersProjectID.Width = 97;
            // 
            // colOrdersProjectName
            // 
            this.colOrdersProjectName.Caption = "Project Name";
            this.colOrdersProjectName.FieldName = "ParentProject.ProjectName";
            this.colOrdersProjectName.MinWidth = 30;
            this.colOrdersProjectName.Name = "colOrdersProjectName";
            this.colOrdersProjectName.OptionsColumn.AllowEdit = false;
            this.colOrdersProjectName.OptionsColumn.ReadOnly = true;
            this.colOrdersProjectName.Visible = true;
            this.colOrdersProjectName.VisibleIndex = 1;
            this.colOrdersProjectName.Width = 205;
            // 
            // colOrdersCommCost
            // 
            this.colOrdersCommCost.Caption = "Commissionable Cost";
            this.colOrdersCommCost.DisplayFormat.FormatString = "C2";
            this.colOrdersCommCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersCommCost.FieldName = "CommissionableCost";
            this.colOrdersCommCost.MinWidth = 30;
            this.colOrdersCommCost.Name = "colOrdersCommCost";
            this.colOrdersCommCost.OptionsColumn.AllowEdit = false;
            this.colOrdersCommCost.OptionsColumn.ReadOnly = true;
            this.colOrdersCommCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CommissionableCost", "{0:C2}")});
            this.colOrdersCommCost.Visible = true;
            this.colOrdersCommCost.VisibleIndex = 6;
            this.colOrdersCommCost.Width = 178;
            // 
            // colOrdersCommSale
            // 
            this.colOrdersCommSale.Caption = "Commissionable Sale";
            this.colOrdersCommSale.DisplayFormat.FormatString = "C2";
            this.colOrdersCommSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersCommSale.FieldName = "ActualCommissionableSale";
            this.colOrdersCommSale.MinWidth = 30;
            this.colOrdersCommSale.Name = "colOrdersCommSale";
            this.colOrdersCommSale.OptionsColumn.AllowEdit = false;
            this.colOrdersCommSale.OptionsColumn.ReadOnly = true;
            this.colOrdersCommSale.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ActualCommissionableSale", "{0:C2}")});
            this.colOrdersCommSale.Visible = true;
            this.colOrdersCommSale.VisibleIndex = 5;
            this.colOrdersCommSale.Width = 178;
            // 
            // colOrdersJournalCosts
            // 
            this.colOrdersJournalCosts.Caption = "Journal Cost";
            this.colOrdersJournalCosts.DisplayFormat.FormatString = "C2";
            this.colOrdersJournalCosts.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersJournalCosts.FieldName = "JournalCost";
            this.colOrdersJournalCosts.MinWidth = 30;
            this.colOrdersJournalCosts.Name = "colOrdersJournalCosts";
            this.colOrdersJournalCosts.OptionsColumn.AllowEdit = false;
            this.colOrdersJournalCosts.OptionsColumn.ReadOnly = true;
            this.colOrdersJournalCosts.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "JournalCost", "{0:C2}")});
            this.colOrdersJournalCosts.Visible = true;
            this.colOrdersJournalCosts.VisibleIndex = 8;
            this.colOrdersJournalCosts.Width = 178;
            // 
            // colOrdersPrimarySalesperson
            // 
            this.colOrdersPrimarySalesperson.Caption = "Primary Salesperson";
            this.colOrdersPrimarySalesperson.FieldName = "ParentProject.PrimarySalesName";
            this.colOrdersPrimarySalesperson.MinWidth = 30;
            this.colOrdersPrimarySalesperson.Name = "colOrdersPrimarySalesperson";
            this.colOrdersPrimarySalesperson.OptionsColumn.AllowEdit = false;
            this.colOrdersPrimarySalesperson.OptionsColumn.ReadOnly = true;
            this.colOrdersPrimarySalesperson.Visible = true;
            this.colOrdersPrimarySalesperson.VisibleIndex = 3;
            this.colOrdersPrimarySalesperson.Width = 178;
            // 
            // colOrdersCommProfit
            // 
            this.colOrdersCommProfit.Caption = "Commissionable Profit";
            this.colOrdersCommProfit.DisplayFormat.FormatString = "C2";
            this.colOrdersCommProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersCommProfit.FieldName = "CommissionableProfit";
            this.colOrdersCommProfit.MinWidth = 30;
            this.colOrdersCommProfit.Name = "colOrdersCommProfit";
            this.colOrdersCommProfit.OptionsColumn.AllowEdit = false;
            this.colOrdersCommProfit.OptionsColumn.ReadOnly = true;
            this.colOrdersCommProfit.Visible = true;
            this.colOrdersCommProfit.VisibleIndex = 7;
            this.colOrdersCommProfit.Width = 219;
            // 
            // colOrdersTotalCommission
            // 
            this.colOrdersTotalCommission.Caption = "Total Commission";
            this.colOrdersTotalCommission.DisplayFormat.FormatString = "C2";
            this.colOrdersTotalCommission.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersTotalCommission.FieldName = "colOrdersTotalCommission";
            this.colOrdersTotalCommission.MinWidth = 30;
            this.colOrdersTotalCommission.Name = "colOrdersTotalCommission";
            this.colOrdersTotalCommission.OptionsColumn.AllowEdit = false;
            this.colOrdersTotalCommission.OptionsColumn.ReadOnly = true;
            this.colOrdersTotalCommission.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colOrdersTotalCommission", "{0:C2}")});
            this.colOrdersTotalCommission.UnboundDataType = typeof(decimal);
            this.colOrdersTotalCommission.Visible = true;
            this.colOrdersTotalCommission.VisibleIndex = 9;
            this.colOrdersTotalCommission.Width = 112;
            // 
            // colOrdersTotalCommPercent
            // 
            this.colOrdersTotalCommPercent.Caption = "Total Commission Percent";
            this.colOrdersTotalCommPercent.DisplayFormat.FormatString = "p3";
            this.colOrdersTotalCommPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersTotalCommPercent.FieldName = "colOrdersTotalCommPercent";
            this.colOrdersTotalCommPercent.MinWidth = 30;
            this.colOrdersTotalCommPercent.Name = "colOrdersTotalCommPercent";
            this.colOrdersTotalCommPercent.OptionsColumn.AllowEdit = false;
            this.colOrdersTotalCommPercent.OptionsColumn.ReadOnly = true;
            this.colOrdersTotalCommPercent.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "colOrdersTotalCommPercent", "AVG={0:p3}")});
            this.colOrdersTotalCommPercent.UnboundDataType = typeof(decimal);
            this.colOrdersTotalCommPercent.Visible = true;
            this.colOrdersTotalCommPercent.VisibleIndex = 10;
            this.colOrdersTotalCommPercent.Width = 112;
            // 
            // colOrdersOrderSalePrice
            // 
            this.colOrdersOrderSalePrice.Caption = "Order Sale Price";
            this.colOrdersOrderSalePrice.DisplayFormat.FormatString = "C2";
            this.colOrdersOrderSalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersOrderSalePrice.FieldName = "OrderSalePrice";
            this.colOrdersOrderSalePrice.MinWidth = 30;
            this.colOrdersOrderSalePrice.Name = "colOrdersOrderSalePrice";
            this.colOrdersOrderSalePrice.OptionsColumn.AllowEdit = false;
            this.colOrdersOrderSalePrice.OptionsColumn.ReadOnly = true;
            this.colOrdersOrderSalePrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OrderSalePrice", "{0:C2}")});
            this.colOrdersOrderSalePrice.Visible = true;
            this.colOrdersOrderSalePrice.VisibleIndex = 11;
            this.colOrdersOrderSalePrice.Width = 112;
            // 
            // colOrdersActualPOCost
            // 
            this.colOrdersActualPOCost.Caption = "Actual PO Cost";
            this.colOrdersActualPOCost.DisplayFormat.FormatString = "C2";
            this.colOrdersActualPOCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersActualPOCost.FieldName = "ActualCost";
            this.colOrdersActualPOCost.MinWidth = 30;
            this.colOrdersActualPOCost.Name = "colOrdersActualPOCost";
            this.colOrdersActualPOCost.OptionsColumn.AllowEdit = false;
            this.colOrdersActualPOCost.OptionsColumn.ReadOnly = true;
            this.colOrdersActualPOCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ActualCost", "{0:C2}")});
            this.colOrdersActualPOCost.Visible = true;
            this.colOrdersActualPOCost.VisibleIndex = 12;
            this.colOrdersActualPOCost.Width = 112;
            // 
            // colOrdersEstimatedPOCost
            // 
            this.colOrdersEstimatedPOCost.Caption = "Estimated PO Cost";
            this.colOrdersEstimatedPOCost.DisplayFormat.FormatString = "C2";
            this.colOrdersEstimatedPOCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersEstimatedPOCost.FieldName = "EstimatedCost";
            this.colOrdersEstimatedPOCost.MinWidth = 30;
            this.colOrdersEstimatedPOCost.Name = "colOrdersEstimatedPOCost";
            this.colOrdersEstimatedPOCost.OptionsColumn.AllowEdit = false;
            this.colOrdersEstimatedPOCost.OptionsColumn.ReadOnly = true;
            this.colOrdersEstimatedPOCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EstimatedCost", "{0:C2}")});
            this.colOrdersEstimatedPOCost.Visible = true;
            this.colOrdersEstimatedPOCost.VisibleIndex = 13;
            this.colOrdersEstimatedPOCost.Width = 112;
            // 
            // layoutControlCommissionSimulator
            // 
            this.layoutControlCommissionSimulator.Controls.Add(this.gridTemplateControl1);
            this.layoutControlCommissionSimulator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCommissionSimulator.Location = new System.Drawing.Point(2, 2);
            this.layoutControlCommissionSimulator.Name = "layoutControlCommissionSimulator";
            this.layoutControlCommissionSimulator.Root = this.Root;
            this.layoutControlCommissionSimulator.Size = new System.Drawing.Size(2084, 1052);
            this.layoutControlCommissionSimulator.TabIndex = 0;
            this.layoutControlCommissionSimulator.Text = "layoutControl1";
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Location = new System.Drawing.Point(4, 12);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(2076, 1036);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridCommissionSimulator);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(2076, 1036);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGrid});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.Root.Size = new System.Drawing.Size(2084, 1052);
            this.Root.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateControl1;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(2080, 1040);
            this.layoutItemGrid.TextVisible = false;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.layoutControlCommissionSimulator);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 86);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(2088, 1056);
            this.pnlMain.TabIndex = 2;
            // 
            // CommissionModelSimulator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.rbnCommSimulator);
            this.Name = "CommissionModelSimulator";
            this.Size = new System.Drawing.Size(2088, 1142);
            this.Load += new System.EventHandler(this.CommissionModelSimulator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.viewCommSimulationPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridCommPlans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridCommRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCommissionSimulator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCommSimulationBreakout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnCommSimulator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeTeams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCommSimulationOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCommissionSimulator)).EndInit();
            this.layoutControlCommissionSimulator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlCommissionSimulator;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbnCommSimulator;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPageMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupDateRange;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraBars.BarEditItem rbnStartDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtStartDate;
        private DevExpress.XtraBars.BarEditItem rbnEndDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtEndDate;
        private DevExpress.XtraBars.BarEditItem rbnIncludeTeams;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkIncludeTeams;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupRun;
        private DevExpress.XtraBars.BarButtonItem rbnRun;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbgGroupHelp;
        private DevExpress.XtraBars.BarButtonItem btnHelpGuide;
        private Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraGrid.GridControl gridCommissionSimulator;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCommSimulationOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersOrderName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersCompletedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersCommCost;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersCommSale;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersJournalCosts;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersPrimarySalesperson;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersCommProfit;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCommSimulationPayments;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsUser;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsCommPlan;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsCommRate;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsPayAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsCommProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsProfitMargin;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsType;
        private DevExpress.XtraGrid.Columns.GridColumn coPaymentlSalesperson;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridCommPlans;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridCommRate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersTotalCommission;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersTotalCommPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersOrderSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersActualPOCost;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersEstimatedPOCost;
        private DevExpress.XtraBars.BarCheckItem chkGroupBySalesTeams;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCommSimulationBreakout;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutID;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutOrderName;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutOrderComplete;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutCommCost;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutCommSale;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutJournalCost;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutPrimarySalesperson;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutOrderCommProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutOrderSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutActualPOCost;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutEstimatedPOCost;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutOtherUser;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutPlan;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutCommPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutPayableAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutType;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutSalesperson;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutCommFor;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutAdjustedOrderSale;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutAdjustedCommSale;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutAdjustedCommCost;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakoutAdjustedCommProfit;
    }
}
