namespace lorleVo
{
    partial class ctlSendVendorBills
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlSendVendorBills));
            this.viewSendBillAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBillAccountsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillAccountsAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillAccountsAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillAccountsAccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillAccountsAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillAccountsAccountType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillAccountsAccountExternalAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillAccountsAccountExternalAccountIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillAccountsAccountItemListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillAccountsAccountItemListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillAccountsClassID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillAccountsClassFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillAccountsClassListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillAccountsClassListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridQBSendBills = new DevExpress.XtraGrid.GridControl();
            this.viewSendBills = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSendBillsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsPOID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsServiceTicketID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsInventoryWarehouseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsInvoiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsPaidOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colSendBillsRemitToAttention = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsVendorID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsRecordType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsRemitToName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsRemitToQBCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsPONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsJobNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsProjectQBListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsQBProjectListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsEndUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsEndUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsEndUserLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsVendorQBListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsCustomerQBListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsCustomerQBListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsVendorQBListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsBalanced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBillsIsCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbnVendorBills = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSendToQB = new DevExpress.XtraBars.BarButtonItem();
            this.btnMarkAsSent = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnViewBill = new DevExpress.XtraBars.BarButtonItem();
            this.chkDoNotUpdateQBVendor = new DevExpress.XtraBars.BarCheckItem();
            this.btnCheckForPaidBills = new DevExpress.XtraBars.BarButtonItem();
            this.btnFullCheckForPaidBills = new DevExpress.XtraBars.BarButtonItem();
            this.pageDeposits = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControlVendorBills = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateSendBills = new mirevik.Grid_Template.GridTemplateControl();
            this.loadingBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.viewSendBillAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBSendBills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSendBills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnVendorBills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlVendorBills)).BeginInit();
            this.layoutControlVendorBills.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendBills.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendBills.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendBills.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateSendBills.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateSendBills.SplitContainer.SuspendLayout();
            this.gridTemplateSendBills.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // viewSendBillAccounts
            // 
            this.viewSendBillAccounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBillAccountsID,
            this.colBillAccountsAmount,
            this.colBillAccountsAccountID,
            this.colBillAccountsAccountNumber,
            this.colBillAccountsAccountName,
            this.colBillAccountsAccountType,
            this.colBillAccountsAccountExternalAccountID,
            this.colBillAccountsAccountExternalAccountIDQBO,
            this.colBillAccountsAccountItemListID,
            this.colBillAccountsAccountItemListIDQBO,
            this.colBillAccountsClassID,
            this.colBillAccountsClassFullName,
            this.colBillAccountsClassListID,
            this.colBillAccountsClassListIDQBO});
            this.viewSendBillAccounts.DetailHeight = 332;
            this.viewSendBillAccounts.GridControl = this.gridQBSendBills;
            this.viewSendBillAccounts.Name = "viewSendBillAccounts";
            this.viewSendBillAccounts.OptionsMenu.ShowFooterItem = true;
            this.viewSendBillAccounts.OptionsView.ShowFooter = true;
            this.viewSendBillAccounts.OptionsView.ShowGroupPanel = false;
            this.viewSendBillAccounts.RowCountChanged += new System.EventHandler(this.viewSendBillAccounts_RowCountChanged);
            // 
            // colBillAccountsID
            // 
            this.colBillAccountsID.Caption = "Acount Posting ID";
            this.colBillAccountsID.FieldName = "ID";
            this.colBillAccountsID.MinWidth = 30;
            this.colBillAccountsID.Name = "colBillAccountsID";
            this.colBillAccountsID.Width = 112;
            // 
            // colBillAccountsAmount
            // 
            this.colBillAccountsAmount.Caption = "Amount";
            this.colBillAccountsAmount.DisplayFormat.FormatString = "C2";
            this.colBillAccountsAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBillAccountsAmount.FieldName = "Amount";
            this.colBillAccountsAmount.MinWidth = 30;
            this.colBillAccountsAmount.Name = "colBillAccountsAmount";
            this.colBillAccountsAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:C2}")});
            this.colBillAccountsAmount.Visible = true;
            this.colBillAccountsAmount.VisibleIndex = 2;
            this.colBillAccountsAmount.Width = 127;
            // 
            // colBillAccountsAccountID
            // 
            this.colBillAccountsAccountID.Caption = "Account ID";
            this.colBillAccountsAccountID.FieldName = "Account.ID";
            this.colBillAccountsAccountID.MinWidth = 30;
            this.colBillAccountsAccountID.Name = "colBillAccountsAccountID";
            this.colBillAccountsAccountID.Width = 112;
            // 
            // colBillAccountsAccountNumber
            // 
            this.colBillAccountsAccountNumber.Caption = "Account Number";
            this.colBillAccountsAccountNumber.FieldName = "Account.AccountNumber";
            this.colBillAccountsAccountNumber.MinWidth = 30;
            this.colBillAccountsAccountNumber.Name = "colBillAccountsAccountNumber";
            this.colBillAccountsAccountNumber.Visible = true;
            this.colBillAccountsAccountNumber.VisibleIndex = 0;
            this.colBillAccountsAccountNumber.Width = 147;
            // 
            // colBillAccountsAccountName
            // 
            this.colBillAccountsAccountName.Caption = "Account";
            this.colBillAccountsAccountName.FieldName = "Account.Name";
            this.colBillAccountsAccountName.MinWidth = 30;
            this.colBillAccountsAccountName.Name = "colBillAccountsAccountName";
            this.colBillAccountsAccountName.Visible = true;
            this.colBillAccountsAccountName.VisibleIndex = 1;
            this.colBillAccountsAccountName.Width = 100;
            // 
            // colBillAccountsAccountType
            // 
            this.colBillAccountsAccountType.Caption = "Account Type";
            this.colBillAccountsAccountType.FieldName = "Account.Type";
            this.colBillAccountsAccountType.MinWidth = 30;
            this.colBillAccountsAccountType.Name = "colBillAccountsAccountType";
            this.colBillAccountsAccountType.Visible = true;
            this.colBillAccountsAccountType.VisibleIndex = 3;
            this.colBillAccountsAccountType.Width = 127;
            // 
            // colBillAccountsAccountExternalAccountID
            // 
            this.colBillAccountsAccountExternalAccountID.Caption = "External Account ID";
            this.colBillAccountsAccountExternalAccountID.FieldName = "Account.ExternalAccountID";
            this.colBillAccountsAccountExternalAccountID.MinWidth = 30;
            this.colBillAccountsAccountExternalAccountID.Name = "colBillAccountsAccountExternalAccountID";
            this.colBillAccountsAccountExternalAccountID.Width = 127;
            // 
            // colBillAccountsAccountExternalAccountIDQBO
            // 
            this.colBillAccountsAccountExternalAccountIDQBO.Caption = "External Account ID QBO";
            this.colBillAccountsAccountExternalAccountIDQBO.FieldName = "Account.ExternalAccountIDQBO";
            this.colBillAccountsAccountExternalAccountIDQBO.MinWidth = 30;
            this.colBillAccountsAccountExternalAccountIDQBO.Name = "colBillAccountsAccountExternalAccountIDQBO";
            this.colBillAccountsAccountExternalAccountIDQBO.Width = 127;
            // 
            // colBillAccountsAccountItemListID
            // 
            this.colBillAccountsAccountItemListID.Caption = "Account Item List ID";
            this.colBillAccountsAccountItemListID.FieldName = "Account.ItemListID";
            this.colBillAccountsAccountItemListID.MinWidth = 30;
            this.colBillAccountsAccountItemListID.Name = "colBillAccountsAccountItemListID";
            this.colBillAccountsAccountItemListID.Width = 127;
            // 
            // colBillAccountsAccountItemListIDQBO
            // 
            this.colBillAccountsAccountItemListIDQBO.Caption = "Account Item List ID QBO";
            this.colBillAccountsAccountItemListIDQBO.FieldName = "Account.ItemListIDQBO";
            this.colBillAccountsAccountItemListIDQBO.MinWidth = 30;
            this.colBillAccountsAccountItemListIDQBO.Name = "colBillAccountsAccountItemListIDQBO";
            this.colBillAccountsAccountItemListIDQBO.Width = 127;
            // 
            // colBillAccountsClassID
            // 
            this.colBillAccountsClassID.Caption = "Class ID";
            this.colBillAccountsClassID.FieldName = "Class.ID";
            this.colBillAccountsClassID.MinWidth = 30;
            this.colBillAccountsClassID.Name = "colBillAccountsClassID";
            this.colBillAccountsClassID.Width = 127;
            // 
            // colBillAccountsClassFullName
            // 
            this.colBillAccountsClassFullName.Caption = "Class";
            this.colBillAccountsClassFullName.FieldName = "Class.ClassFullName";
            this.colBillAccountsClassFullName.MinWidth = 30;
            this.colBillAccountsClassFullName.Name = "colBillAccountsClassFullName";
            this.colBillAccountsClassFullName.Visible = true;
            this.colBillAccountsClassFullName.VisibleIndex = 4;
            this.colBillAccountsClassFullName.Width = 127;
            // 
            // colBillAccountsClassListID
            // 
            this.colBillAccountsClassListID.Caption = "Class List ID";
            this.colBillAccountsClassListID.FieldName = "Class.ClassListId";
            this.colBillAccountsClassListID.MinWidth = 30;
            this.colBillAccountsClassListID.Name = "colBillAccountsClassListID";
            this.colBillAccountsClassListID.Width = 127;
            // 
            // colBillAccountsClassListIDQBO
            // 
            this.colBillAccountsClassListIDQBO.Caption = "Class List ID QBO";
            this.colBillAccountsClassListIDQBO.FieldName = "Class.ClassListIDQBO";
            this.colBillAccountsClassListIDQBO.MinWidth = 30;
            this.colBillAccountsClassListIDQBO.Name = "colBillAccountsClassListIDQBO";
            this.colBillAccountsClassListIDQBO.Width = 152;
            // 
            // gridQBSendBills
            // 
            this.gridQBSendBills.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.viewSendBillAccounts;
            gridLevelNode1.RelationName = "AccountPostings";
            this.gridQBSendBills.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridQBSendBills.Location = new System.Drawing.Point(0, 0);
            this.gridQBSendBills.MainView = this.viewSendBills;
            this.gridQBSendBills.MenuManager = this.rbnVendorBills;
            this.gridQBSendBills.Name = "gridQBSendBills";
            this.gridQBSendBills.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtGridMemo});
            this.gridQBSendBills.Size = new System.Drawing.Size(1795, 920);
            this.gridQBSendBills.TabIndex = 0;
            this.gridQBSendBills.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSendBills,
            this.viewSendBillAccounts});
            // 
            // viewSendBills
            // 
            this.viewSendBills.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSendBillsID,
            this.colSendBillsProjectID,
            this.colSendBillsPOID,
            this.colSendBillsServiceTicketID,
            this.colSendBillsInventoryWarehouseID,
            this.colSendBillsInvoiceNumber,
            this.colSendBillsInvoiceDate,
            this.colSendBillsDueDate,
            this.colSendBillsAmount,
            this.colSendBillsTax,
            this.colSendBillsPaidOn,
            this.colSendBillsCreateDate,
            this.colSendBillsMemo,
            this.colSendBillsRemitToAttention,
            this.colSendBillsOrderID,
            this.colSendBillsVendorID,
            this.colSendBillsRecordType,
            this.colSendBillsRemitToName,
            this.colSendBillsRemitToQBCurrency,
            this.colSendBillsPONumber,
            this.colSendBillsProjectName,
            this.colSendBillsJobNumber,
            this.colSendBillsProjectQBListID,
            this.colSendBillsQBProjectListIDQBO,
            this.colSendBillsCreatedBy,
            this.colSendBillsEndUserID,
            this.colSendBillsEndUserName,
            this.colSendBillsEndUserLocation,
            this.colSendBillsVendorQBListID,
            this.colSendBillsCustomerQBListID,
            this.colSendBillsCustomerQBListIDQBO,
            this.colSendBillsVendorQBListIDQBO,
            this.colSendBillsBalanced,
            this.colSendBillsIsCredit});
            this.viewSendBills.DetailHeight = 332;
            this.viewSendBills.GridControl = this.gridQBSendBills;
            this.viewSendBills.Name = "viewSendBills";
            this.viewSendBills.OptionsCustomization.AllowRowSizing = true;
            this.viewSendBills.OptionsFind.AlwaysVisible = true;
            this.viewSendBills.OptionsMenu.EnableGroupRowMenu = true;
            this.viewSendBills.OptionsSelection.MultiSelect = true;
            this.viewSendBills.OptionsView.ShowGroupPanel = false;
            this.viewSendBills.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewSendBills_RowClick);
            this.viewSendBills.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewSendBills_CustomUnboundColumnData);
            // 
            // colSendBillsID
            // 
            this.colSendBillsID.Caption = "Vendor Bill ID";
            this.colSendBillsID.FieldName = "ID";
            this.colSendBillsID.MinWidth = 30;
            this.colSendBillsID.Name = "colSendBillsID";
            this.colSendBillsID.OptionsColumn.AllowEdit = false;
            this.colSendBillsID.OptionsColumn.ReadOnly = true;
            this.colSendBillsID.Width = 112;
            // 
            // colSendBillsProjectID
            // 
            this.colSendBillsProjectID.Caption = "Project ID";
            this.colSendBillsProjectID.FieldName = "ProjectID";
            this.colSendBillsProjectID.MinWidth = 30;
            this.colSendBillsProjectID.Name = "colSendBillsProjectID";
            this.colSendBillsProjectID.OptionsColumn.AllowEdit = false;
            this.colSendBillsProjectID.OptionsColumn.ReadOnly = true;
            this.colSendBillsProjectID.Visible = true;
            this.colSendBillsProjectID.VisibleIndex = 2;
            this.colSendBillsProjectID.Width = 80;
            // 
            // colSendBillsPOID
            // 
            this.colSendBillsPOID.Caption = "PO ID";
            this.colSendBillsPOID.FieldName = "POID";
            this.colSendBillsPOID.MinWidth = 30;
            this.colSendBillsPOID.Name = "colSendBillsPOID";
            this.colSendBillsPOID.OptionsColumn.AllowEdit = false;
            this.colSendBillsPOID.OptionsColumn.ReadOnly = true;
            this.colSendBillsPOID.Width = 112;
            // 
            // colSendBillsServiceTicketID
            // 
            this.colSendBillsServiceTicketID.Caption = "Service Ticket ID";
            this.colSendBillsServiceTicketID.FieldName = "ServiceTicketID";
            this.colSendBillsServiceTicketID.MinWidth = 30;
            this.colSendBillsServiceTicketID.Name = "colSendBillsServiceTicketID";
            this.colSendBillsServiceTicketID.OptionsColumn.AllowEdit = false;
            this.colSendBillsServiceTicketID.OptionsColumn.ReadOnly = true;
            this.colSendBillsServiceTicketID.Width = 112;
            // 
            // colSendBillsInventoryWarehouseID
            // 
            this.colSendBillsInventoryWarehouseID.Caption = "Inventory Warehouse ID";
            this.colSendBillsInventoryWarehouseID.FieldName = "InventoryWarehouseID";
            this.colSendBillsInventoryWarehouseID.MinWidth = 30;
            this.colSendBillsInventoryWarehouseID.Name = "colSendBillsInventoryWarehouseID";
            this.colSendBillsInventoryWarehouseID.OptionsColumn.AllowEdit = false;
            this.colSendBillsInventoryWarehouseID.OptionsColumn.ReadOnly = true;
            this.colSendBillsInventoryWarehouseID.Width = 112;
            // 
            // colSendBillsInvoiceNumber
            // 
            this.colSendBillsInvoiceNumber.Caption = "Invoice Number";
            this.colSendBillsInvoiceNumber.FieldName = "InvoiceNumber";
            this.colSendBillsInvoiceNumber.MinWidth = 30;
            this.colSendBillsInvoiceNumber.Name = "colSendBillsInvoiceNumber";
            this.colSendBillsInvoiceNumber.OptionsColumn.AllowEdit = false;
            this.colSendBillsInvoiceNumber.OptionsColumn.ReadOnly = true;
            this.colSendBillsInvoiceNumber.Visible = true;
            this.colSendBillsInvoiceNumber.VisibleIndex = 4;
            this.colSendBillsInvoiceNumber.Width = 80;
            // 
            // colSendBillsInvoiceDate
            // 
            this.colSendBillsInvoiceDate.Caption = "Invoice Date";
            this.colSendBillsInvoiceDate.FieldName = "InvoiceDate";
            this.colSendBillsInvoiceDate.MinWidth = 30;
            this.colSendBillsInvoiceDate.Name = "colSendBillsInvoiceDate";
            this.colSendBillsInvoiceDate.OptionsColumn.AllowEdit = false;
            this.colSendBillsInvoiceDate.OptionsColumn.ReadOnly = true;
            this.colSendBillsInvoiceDate.Visible = true;
            this.colSendBillsInvoiceDate.VisibleIndex = 7;
            this.colSendBillsInvoiceDate.Width = 80;
            // 
            // colSendBillsDueDate
            // 
            this.colSendBillsDueDate.Caption = "Due Date";
            this.colSendBillsDueDate.FieldName = "DueDate";
            this.colSendBillsDueDate.MinWidth = 30;
            this.colSendBillsDueDate.Name = "colSendBillsDueDate";
            this.colSendBillsDueDate.OptionsColumn.AllowEdit = false;
            this.colSendBillsDueDate.OptionsColumn.ReadOnly = true;
            this.colSendBillsDueDate.Visible = true;
            this.colSendBillsDueDate.VisibleIndex = 8;
            this.colSendBillsDueDate.Width = 80;
            // 
            // colSendBillsAmount
            // 
            this.colSendBillsAmount.Caption = "Amount";
            this.colSendBillsAmount.DisplayFormat.FormatString = "C2";
            this.colSendBillsAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSendBillsAmount.FieldName = "Amount";
            this.colSendBillsAmount.MinWidth = 30;
            this.colSendBillsAmount.Name = "colSendBillsAmount";
            this.colSendBillsAmount.OptionsColumn.AllowEdit = false;
            this.colSendBillsAmount.OptionsColumn.ReadOnly = true;
            this.colSendBillsAmount.Visible = true;
            this.colSendBillsAmount.VisibleIndex = 5;
            this.colSendBillsAmount.Width = 80;
            // 
            // colSendBillsTax
            // 
            this.colSendBillsTax.Caption = "Tax";
            this.colSendBillsTax.DisplayFormat.FormatString = "C2";
            this.colSendBillsTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSendBillsTax.FieldName = "Tax";
            this.colSendBillsTax.MinWidth = 30;
            this.colSendBillsTax.Name = "colSendBillsTax";
            this.colSendBillsTax.OptionsColumn.AllowEdit = false;
            this.colSendBillsTax.OptionsColumn.ReadOnly = true;
            this.colSendBillsTax.Visible = true;
            this.colSendBillsTax.VisibleIndex = 6;
            this.colSendBillsTax.Width = 80;
            // 
            // colSendBillsPaidOn
            // 
            this.colSendBillsPaidOn.Caption = "Paid On";
            this.colSendBillsPaidOn.FieldName = "PaidOn";
            this.colSendBillsPaidOn.MinWidth = 30;
            this.colSendBillsPaidOn.Name = "colSendBillsPaidOn";
            this.colSendBillsPaidOn.OptionsColumn.AllowEdit = false;
            this.colSendBillsPaidOn.OptionsColumn.ReadOnly = true;
            this.colSendBillsPaidOn.Visible = true;
            this.colSendBillsPaidOn.VisibleIndex = 11;
            this.colSendBillsPaidOn.Width = 80;
            // 
            // colSendBillsCreateDate
            // 
            this.colSendBillsCreateDate.Caption = "Create Date";
            this.colSendBillsCreateDate.FieldName = "CreateDate";
            this.colSendBillsCreateDate.MinWidth = 30;
            this.colSendBillsCreateDate.Name = "colSendBillsCreateDate";
            this.colSendBillsCreateDate.OptionsColumn.AllowEdit = false;
            this.colSendBillsCreateDate.OptionsColumn.ReadOnly = true;
            this.colSendBillsCreateDate.Visible = true;
            this.colSendBillsCreateDate.VisibleIndex = 9;
            this.colSendBillsCreateDate.Width = 80;
            // 
            // colSendBillsMemo
            // 
            this.colSendBillsMemo.AppearanceCell.Options.UseTextOptions = true;
            this.colSendBillsMemo.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSendBillsMemo.Caption = "Memo";
            this.colSendBillsMemo.ColumnEdit = this.txtGridMemo;
            this.colSendBillsMemo.FieldName = "Memo";
            this.colSendBillsMemo.MinWidth = 30;
            this.colSendBillsMemo.Name = "colSendBillsMemo";
            this.colSendBillsMemo.OptionsColumn.AllowEdit = false;
            this.colSendBillsMemo.OptionsColumn.ReadOnly = true;
            this.colSendBillsMemo.Visible = true;
            this.colSendBillsMemo.VisibleIndex = 10;
            this.colSendBillsMemo.Width = 80;
            // 
            // txtGridMemo
            // 
            this.txtGridMemo.Appearance.Options.UseTextOptions = true;
            this.txtGridMemo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtGridMemo.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtGridMemo.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtGridMemo.Name = "txtGridMemo";
            // 
            // colSendBillsRemitToAttention
            // 
            this.colSendBillsRemitToAttention.Caption = "Remit To Attention";
            this.colSendBillsRemitToAttention.FieldName = "RemitToAttention";
            this.colSendBillsRemitToAttention.MinWidth = 30;
            this.colSendBillsRemitToAttention.Name = "colSendBillsRemitToAttention";
            this.colSendBillsRemitToAttention.OptionsColumn.AllowEdit = false;
            this.colSendBillsRemitToAttention.OptionsColumn.ReadOnly = true;
            this.colSendBillsRemitToAttention.Visible = true;
            this.colSendBillsRemitToAttention.VisibleIndex = 13;
            this.colSendBillsRemitToAttention.Width = 80;
            // 
            // colSendBillsOrderID
            // 
            this.colSendBillsOrderID.Caption = "Order ID";
            this.colSendBillsOrderID.FieldName = "OrderID";
            this.colSendBillsOrderID.MinWidth = 30;
            this.colSendBillsOrderID.Name = "colSendBillsOrderID";
            this.colSendBillsOrderID.OptionsColumn.AllowEdit = false;
            this.colSendBillsOrderID.OptionsColumn.ReadOnly = true;
            this.colSendBillsOrderID.Width = 59;
            // 
            // colSendBillsVendorID
            // 
            this.colSendBillsVendorID.Caption = "Vendor ID";
            this.colSendBillsVendorID.FieldName = "VendorID";
            this.colSendBillsVendorID.MinWidth = 30;
            this.colSendBillsVendorID.Name = "colSendBillsVendorID";
            this.colSendBillsVendorID.OptionsColumn.AllowEdit = false;
            this.colSendBillsVendorID.OptionsColumn.ReadOnly = true;
            this.colSendBillsVendorID.Width = 59;
            // 
            // colSendBillsRecordType
            // 
            this.colSendBillsRecordType.Caption = "Record Type";
            this.colSendBillsRecordType.FieldName = "RecordType";
            this.colSendBillsRecordType.MinWidth = 30;
            this.colSendBillsRecordType.Name = "colSendBillsRecordType";
            this.colSendBillsRecordType.OptionsColumn.AllowEdit = false;
            this.colSendBillsRecordType.OptionsColumn.ReadOnly = true;
            this.colSendBillsRecordType.Visible = true;
            this.colSendBillsRecordType.VisibleIndex = 1;
            this.colSendBillsRecordType.Width = 80;
            // 
            // colSendBillsRemitToName
            // 
            this.colSendBillsRemitToName.Caption = "Remit To";
            this.colSendBillsRemitToName.FieldName = "RemitTo.Name";
            this.colSendBillsRemitToName.MinWidth = 30;
            this.colSendBillsRemitToName.Name = "colSendBillsRemitToName";
            this.colSendBillsRemitToName.OptionsColumn.AllowEdit = false;
            this.colSendBillsRemitToName.OptionsColumn.ReadOnly = true;
            this.colSendBillsRemitToName.Visible = true;
            this.colSendBillsRemitToName.VisibleIndex = 12;
            this.colSendBillsRemitToName.Width = 80;
            // 
            // colSendBillsRemitToQBCurrency
            // 
            this.colSendBillsRemitToQBCurrency.Caption = "QB Currency";
            this.colSendBillsRemitToQBCurrency.FieldName = "RemitTo.QBCurrency";
            this.colSendBillsRemitToQBCurrency.MinWidth = 30;
            this.colSendBillsRemitToQBCurrency.Name = "colSendBillsRemitToQBCurrency";
            this.colSendBillsRemitToQBCurrency.OptionsColumn.AllowEdit = false;
            this.colSendBillsRemitToQBCurrency.OptionsColumn.ReadOnly = true;
            this.colSendBillsRemitToQBCurrency.Width = 59;
            // 
            // colSendBillsPONumber
            // 
            this.colSendBillsPONumber.Caption = "PO Number";
            this.colSendBillsPONumber.FieldName = "PurchaseOrder.Number";
            this.colSendBillsPONumber.MinWidth = 30;
            this.colSendBillsPONumber.Name = "colSendBillsPONumber";
            this.colSendBillsPONumber.OptionsColumn.AllowEdit = false;
            this.colSendBillsPONumber.OptionsColumn.ReadOnly = true;
            this.colSendBillsPONumber.Visible = true;
            this.colSendBillsPONumber.VisibleIndex = 14;
            this.colSendBillsPONumber.Width = 80;
            // 
            // colSendBillsProjectName
            // 
            this.colSendBillsProjectName.Caption = "Project Name";
            this.colSendBillsProjectName.FieldName = "Project.ProjectName";
            this.colSendBillsProjectName.MinWidth = 30;
            this.colSendBillsProjectName.Name = "colSendBillsProjectName";
            this.colSendBillsProjectName.OptionsColumn.AllowEdit = false;
            this.colSendBillsProjectName.OptionsColumn.ReadOnly = true;
            this.colSendBillsProjectName.Visible = true;
            this.colSendBillsProjectName.VisibleIndex = 3;
            this.colSendBillsProjectName.Width = 80;
            // 
            // colSendBillsJobNumber
            // 
            this.colSendBillsJobNumber.Caption = "Job Number";
            this.colSendBillsJobNumber.FieldName = "Project.JobNumber";
            this.colSendBillsJobNumber.MinWidth = 30;
            this.colSendBillsJobNumber.Name = "colSendBillsJobNumber";
            this.colSendBillsJobNumber.OptionsColumn.AllowEdit = false;
            this.colSendBillsJobNumber.OptionsColumn.ReadOnly = true;
            this.colSendBillsJobNumber.Visible = true;
            this.colSendBillsJobNumber.VisibleIndex = 15;
            this.colSendBillsJobNumber.Width = 80;
            // 
            // colSendBillsProjectQBListID
            // 
            this.colSendBillsProjectQBListID.Caption = "Project QB List ID";
            this.colSendBillsProjectQBListID.FieldName = "Project.QBListID";
            this.colSendBillsProjectQBListID.MinWidth = 30;
            this.colSendBillsProjectQBListID.Name = "colSendBillsProjectQBListID";
            this.colSendBillsProjectQBListID.OptionsColumn.AllowEdit = false;
            this.colSendBillsProjectQBListID.OptionsColumn.ReadOnly = true;
            this.colSendBillsProjectQBListID.Width = 59;
            // 
            // colSendBillsQBProjectListIDQBO
            // 
            this.colSendBillsQBProjectListIDQBO.Caption = "Project QB List ID QBO";
            this.colSendBillsQBProjectListIDQBO.FieldName = "Project.QBListIDQBO";
            this.colSendBillsQBProjectListIDQBO.MinWidth = 30;
            this.colSendBillsQBProjectListIDQBO.Name = "colSendBillsQBProjectListIDQBO";
            this.colSendBillsQBProjectListIDQBO.OptionsColumn.AllowEdit = false;
            this.colSendBillsQBProjectListIDQBO.OptionsColumn.ReadOnly = true;
            this.colSendBillsQBProjectListIDQBO.Width = 59;
            // 
            // colSendBillsCreatedBy
            // 
            this.colSendBillsCreatedBy.Caption = "Created By";
            this.colSendBillsCreatedBy.FieldName = "CreatedBy.FullName";
            this.colSendBillsCreatedBy.MinWidth = 30;
            this.colSendBillsCreatedBy.Name = "colSendBillsCreatedBy";
            this.colSendBillsCreatedBy.OptionsColumn.AllowEdit = false;
            this.colSendBillsCreatedBy.OptionsColumn.ReadOnly = true;
            this.colSendBillsCreatedBy.Visible = true;
            this.colSendBillsCreatedBy.VisibleIndex = 16;
            this.colSendBillsCreatedBy.Width = 80;
            // 
            // colSendBillsEndUserID
            // 
            this.colSendBillsEndUserID.Caption = "End User ID";
            this.colSendBillsEndUserID.FieldName = "EndUser.ID";
            this.colSendBillsEndUserID.MinWidth = 30;
            this.colSendBillsEndUserID.Name = "colSendBillsEndUserID";
            this.colSendBillsEndUserID.OptionsColumn.AllowEdit = false;
            this.colSendBillsEndUserID.OptionsColumn.ReadOnly = true;
            this.colSendBillsEndUserID.Width = 59;
            // 
            // colSendBillsEndUserName
            // 
            this.colSendBillsEndUserName.Caption = "End User";
            this.colSendBillsEndUserName.FieldName = "EndUser.Name";
            this.colSendBillsEndUserName.MinWidth = 30;
            this.colSendBillsEndUserName.Name = "colSendBillsEndUserName";
            this.colSendBillsEndUserName.OptionsColumn.AllowEdit = false;
            this.colSendBillsEndUserName.OptionsColumn.ReadOnly = true;
            this.colSendBillsEndUserName.Visible = true;
            this.colSendBillsEndUserName.VisibleIndex = 17;
            this.colSendBillsEndUserName.Width = 80;
            // 
            // colSendBillsEndUserLocation
            // 
            this.colSendBillsEndUserLocation.Caption = "End User Location";
            this.colSendBillsEndUserLocation.FieldName = "EndUser.Location";
            this.colSendBillsEndUserLocation.MinWidth = 30;
            this.colSendBillsEndUserLocation.Name = "colSendBillsEndUserLocation";
            this.colSendBillsEndUserLocation.OptionsColumn.AllowEdit = false;
            this.colSendBillsEndUserLocation.OptionsColumn.ReadOnly = true;
            this.colSendBillsEndUserLocation.Visible = true;
            this.colSendBillsEndUserLocation.VisibleIndex = 18;
            this.colSendBillsEndUserLocation.Width = 109;
            // 
            // colSendBillsVendorQBListID
            // 
            this.colSendBillsVendorQBListID.Caption = "Vendor QB List ID";
            this.colSendBillsVendorQBListID.FieldName = "VendorQBListID";
            this.colSendBillsVendorQBListID.MinWidth = 30;
            this.colSendBillsVendorQBListID.Name = "colSendBillsVendorQBListID";
            this.colSendBillsVendorQBListID.OptionsColumn.AllowEdit = false;
            this.colSendBillsVendorQBListID.OptionsColumn.ReadOnly = true;
            this.colSendBillsVendorQBListID.Width = 60;
            // 
            // colSendBillsCustomerQBListID
            // 
            this.colSendBillsCustomerQBListID.Caption = "Customer QB List ID";
            this.colSendBillsCustomerQBListID.FieldName = "CustomerQBListID";
            this.colSendBillsCustomerQBListID.MinWidth = 30;
            this.colSendBillsCustomerQBListID.Name = "colSendBillsCustomerQBListID";
            this.colSendBillsCustomerQBListID.OptionsColumn.AllowEdit = false;
            this.colSendBillsCustomerQBListID.OptionsColumn.ReadOnly = true;
            this.colSendBillsCustomerQBListID.Width = 66;
            // 
            // colSendBillsCustomerQBListIDQBO
            // 
            this.colSendBillsCustomerQBListIDQBO.Caption = "Customer QB List ID QBO";
            this.colSendBillsCustomerQBListIDQBO.FieldName = "CustomerQBListIDQBO";
            this.colSendBillsCustomerQBListIDQBO.MinWidth = 30;
            this.colSendBillsCustomerQBListIDQBO.Name = "colSendBillsCustomerQBListIDQBO";
            this.colSendBillsCustomerQBListIDQBO.OptionsColumn.AllowEdit = false;
            this.colSendBillsCustomerQBListIDQBO.OptionsColumn.ReadOnly = true;
            this.colSendBillsCustomerQBListIDQBO.Width = 112;
            // 
            // colSendBillsVendorQBListIDQBO
            // 
            this.colSendBillsVendorQBListIDQBO.Caption = "Vendor QB List ID QBO";
            this.colSendBillsVendorQBListIDQBO.FieldName = "VendorQBListIDQBO";
            this.colSendBillsVendorQBListIDQBO.MinWidth = 30;
            this.colSendBillsVendorQBListIDQBO.Name = "colSendBillsVendorQBListIDQBO";
            this.colSendBillsVendorQBListIDQBO.OptionsColumn.AllowEdit = false;
            this.colSendBillsVendorQBListIDQBO.OptionsColumn.ReadOnly = true;
            this.colSendBillsVendorQBListIDQBO.Width = 112;
            // 
            // colSendBillsBalanced
            // 
            this.colSendBillsBalanced.Caption = "Balanced";
            this.colSendBillsBalanced.FieldName = "colSendBillsBalanced";
            this.colSendBillsBalanced.MinWidth = 30;
            this.colSendBillsBalanced.Name = "colSendBillsBalanced";
            this.colSendBillsBalanced.OptionsColumn.AllowEdit = false;
            this.colSendBillsBalanced.OptionsColumn.ReadOnly = true;
            this.colSendBillsBalanced.UnboundDataType = typeof(bool);
            this.colSendBillsBalanced.Visible = true;
            this.colSendBillsBalanced.VisibleIndex = 0;
            this.colSendBillsBalanced.Width = 83;
            // 
            // colSendBillsIsCredit
            // 
            this.colSendBillsIsCredit.Caption = "Is Credit";
            this.colSendBillsIsCredit.FieldName = "IsCredit";
            this.colSendBillsIsCredit.MinWidth = 30;
            this.colSendBillsIsCredit.Name = "colSendBillsIsCredit";
            this.colSendBillsIsCredit.OptionsColumn.AllowEdit = false;
            this.colSendBillsIsCredit.OptionsColumn.ReadOnly = true;
            this.colSendBillsIsCredit.Visible = true;
            this.colSendBillsIsCredit.VisibleIndex = 19;
            this.colSendBillsIsCredit.Width = 112;
            // 
            // rbnVendorBills
            // 
            this.rbnVendorBills.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.rbnVendorBills.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(30, 28, 30, 28);
            this.rbnVendorBills.ExpandCollapseItem.Id = 0;
            this.rbnVendorBills.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnVendorBills.ExpandCollapseItem,
            this.btnSendToQB,
            this.btnMarkAsSent,
            this.btnRefresh,
            this.btnViewBill,
            this.chkDoNotUpdateQBVendor,
            this.btnCheckForPaidBills,
            this.btnFullCheckForPaidBills});
            this.rbnVendorBills.Location = new System.Drawing.Point(0, 0);
            this.rbnVendorBills.MaxItemId = 10;
            this.rbnVendorBills.Name = "rbnVendorBills";
            this.rbnVendorBills.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageDeposits});
            this.rbnVendorBills.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            this.rbnVendorBills.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnVendorBills.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnVendorBills.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnVendorBills.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnVendorBills.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.rbnVendorBills.ShowQatLocationSelector = false;
            this.rbnVendorBills.ShowToolbarCustomizeItem = false;
            this.rbnVendorBills.Size = new System.Drawing.Size(1831, 86);
            this.rbnVendorBills.Toolbar.ShowCustomizeItem = false;
            this.rbnVendorBills.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSendToQB
            // 
            this.btnSendToQB.Caption = "Send To QuickBooks";
            this.btnSendToQB.Id = 1;
            this.btnSendToQB.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSendToQB.ImageOptions.SvgImage")));
            this.btnSendToQB.Name = "btnSendToQB";
            this.btnSendToQB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSendToQB_ItemClick);
            // 
            // btnMarkAsSent
            // 
            this.btnMarkAsSent.Caption = "Mark As Sent";
            this.btnMarkAsSent.Id = 2;
            this.btnMarkAsSent.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMarkAsSent.ImageOptions.SvgImage")));
            this.btnMarkAsSent.Name = "btnMarkAsSent";
            this.btnMarkAsSent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMarkAsSent_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh Grid";
            this.btnRefresh.Id = 3;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnViewBill
            // 
            this.btnViewBill.Caption = "View Vendor Invoice";
            this.btnViewBill.Id = 4;
            this.btnViewBill.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnViewBill.ImageOptions.SvgImage")));
            this.btnViewBill.Name = "btnViewBill";
            this.btnViewBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewBill_ItemClick);
            // 
            // chkDoNotUpdateQBVendor
            // 
            this.chkDoNotUpdateQBVendor.Caption = "Do Not Update QB Vendor";
            this.chkDoNotUpdateQBVendor.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.chkDoNotUpdateQBVendor.Id = 6;
            this.chkDoNotUpdateQBVendor.Name = "chkDoNotUpdateQBVendor";
            this.chkDoNotUpdateQBVendor.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkDoNotUpdateQBVendor_CheckedChanged);
            // 
            // btnCheckForPaidBills
            // 
            this.btnCheckForPaidBills.Caption = "Check For Paid Bills";
            this.btnCheckForPaidBills.Id = 7;
            this.btnCheckForPaidBills.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCheckForPaidBills.ImageOptions.SvgImage")));
            this.btnCheckForPaidBills.Name = "btnCheckForPaidBills";
            this.btnCheckForPaidBills.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCheckForPaidBills_ItemClick);
            // 
            // btnFullCheckForPaidBills
            // 
            this.btnFullCheckForPaidBills.Caption = "Full Check For Paid Bills";
            this.btnFullCheckForPaidBills.Id = 9;
            this.btnFullCheckForPaidBills.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFullCheckForPaidBills.ImageOptions.SvgImage")));
            this.btnFullCheckForPaidBills.Name = "btnFullCheckForPaidBills";
            this.btnFullCheckForPaidBills.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFullCheckForPaidBills_ItemClick);
            // 
            // pageDeposits
            // 
            this.pageDeposits.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupActions,
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.pageDeposits.Name = "pageDeposits";
            this.pageDeposits.Text = "Deposits";
            // 
            // rbnGroupActions
            // 
            this.rbnGroupActions.ItemLinks.Add(this.btnSendToQB);
            this.rbnGroupActions.ItemLinks.Add(this.btnMarkAsSent);
            this.rbnGroupActions.ItemLinks.Add(this.btnViewBill);
            this.rbnGroupActions.ItemLinks.Add(this.btnRefresh);
            this.rbnGroupActions.Name = "rbnGroupActions";
            this.rbnGroupActions.Text = "Actions";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCheckForPaidBills);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFullCheckForPaidBills);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.chkDoNotUpdateQBVendor);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // layoutControlVendorBills
            // 
            this.layoutControlVendorBills.Controls.Add(this.gridTemplateSendBills);
            this.layoutControlVendorBills.Controls.Add(this.loadingBar);
            this.layoutControlVendorBills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlVendorBills.Location = new System.Drawing.Point(0, 86);
            this.layoutControlVendorBills.Name = "layoutControlVendorBills";
            this.layoutControlVendorBills.Root = this.Root;
            this.layoutControlVendorBills.Size = new System.Drawing.Size(1831, 970);
            this.layoutControlVendorBills.TabIndex = 2;
            this.layoutControlVendorBills.Text = "layoutControl1";
            // 
            // gridTemplateSendBills
            // 
            this.gridTemplateSendBills.Location = new System.Drawing.Point(9, 42);
            this.gridTemplateSendBills.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridTemplateSendBills.Name = "gridTemplateSendBills";
            this.gridTemplateSendBills.Size = new System.Drawing.Size(1813, 920);
            // 
            // gridTemplateSendBills.SplitContainer
            // 
            this.gridTemplateSendBills.SplitContainer.Collapsed = true;
            this.gridTemplateSendBills.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateSendBills.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateSendBills.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateSendBills.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridTemplateSendBills.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateSendBills.SplitContainer.Panel1
            // 
            this.gridTemplateSendBills.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateSendBills.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateSendBills.SplitContainer.Panel2
            // 
            this.gridTemplateSendBills.SplitContainer.Panel2.Controls.Add(this.gridQBSendBills);
            this.gridTemplateSendBills.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateSendBills.SplitContainer.Size = new System.Drawing.Size(1813, 920);
            this.gridTemplateSendBills.SplitContainer.SplitterPosition = 378;
            this.gridTemplateSendBills.SplitContainer.TabIndex = 1;
            this.gridTemplateSendBills.TabIndex = 8;
            // 
            // loadingBar
            // 
            this.loadingBar.EditValue = "Attempting to Send To QB";
            this.loadingBar.Location = new System.Drawing.Point(9, 9);
            this.loadingBar.Name = "loadingBar";
            this.loadingBar.Properties.ShowTitle = true;
            this.loadingBar.Size = new System.Drawing.Size(1813, 27);
            this.loadingBar.StyleController = this.layoutControlVendorBills;
            this.loadingBar.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemProgressBar,
            this.layoutItemGrid});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.Root.Size = new System.Drawing.Size(1831, 970);
            this.Root.TextVisible = false;
            // 
            // layoutItemProgressBar
            // 
            this.layoutItemProgressBar.Control = this.loadingBar;
            this.layoutItemProgressBar.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProgressBar.Name = "layoutItemProgressBar";
            this.layoutItemProgressBar.Size = new System.Drawing.Size(1819, 33);
            this.layoutItemProgressBar.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateSendBills;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 33);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(1819, 926);
            this.layoutItemGrid.TextVisible = false;
            // 
            // ctlSendVendorBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlVendorBills);
            this.Controls.Add(this.rbnVendorBills);
            this.Name = "ctlSendVendorBills";
            this.Size = new System.Drawing.Size(1831, 1056);
            this.Load += new System.EventHandler(this.ctlSendVendorBills_Load);
            ((System.ComponentModel.ISupportInitialize)(this.viewSendBillAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBSendBills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSendBills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnVendorBills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlVendorBills)).EndInit();
            this.layoutControlVendorBills.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendBills.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendBills.SplitContainer.Panel2)).EndInit();
            this.gridTemplateSendBills.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendBills.SplitContainer)).EndInit();
            this.gridTemplateSendBills.SplitContainer.ResumeLayout(false);
            this.gridTemplateSendBills.ResumeLayout(false);
            this.gridTemplateSendBills.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl rbnVendorBills;
        private DevExpress.XtraBars.BarButtonItem btnSendToQB;
        private DevExpress.XtraBars.BarButtonItem btnMarkAsSent;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnViewBill;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageDeposits;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupActions;
        private DevExpress.XtraBars.BarCheckItem chkDoNotUpdateQBVendor;
        private DevExpress.XtraBars.BarButtonItem btnCheckForPaidBills;
        private DevExpress.XtraBars.BarButtonItem btnFullCheckForPaidBills;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControlVendorBills;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateSendBills;
        private DevExpress.XtraGrid.GridControl gridQBSendBills;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSendBills;
        private DevExpress.XtraEditors.MarqueeProgressBarControl loadingBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgressBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsID;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsPOID;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsServiceTicketID;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsInventoryWarehouseID;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsInvoiceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsDueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsTax;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsPaidOn;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsMemo;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsRemitToAttention;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsVendorID;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsRecordType;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsRemitToName;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsRemitToQBCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsPONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsJobNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsProjectQBListID;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsQBProjectListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsEndUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsEndUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsEndUserLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsVendorQBListID;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsCustomerQBListID;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsCustomerQBListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsVendorQBListIDQBO;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtGridMemo;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSendBillAccounts;
        private DevExpress.XtraGrid.Columns.GridColumn colBillAccountsID;
        private DevExpress.XtraGrid.Columns.GridColumn colBillAccountsAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBillAccountsAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colBillAccountsAccountNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colBillAccountsAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colBillAccountsAccountType;
        private DevExpress.XtraGrid.Columns.GridColumn colBillAccountsAccountExternalAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colBillAccountsAccountExternalAccountIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colBillAccountsAccountItemListID;
        private DevExpress.XtraGrid.Columns.GridColumn colBillAccountsAccountItemListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colBillAccountsClassID;
        private DevExpress.XtraGrid.Columns.GridColumn colBillAccountsClassFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colBillAccountsClassListID;
        private DevExpress.XtraGrid.Columns.GridColumn colBillAccountsClassListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsBalanced;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBillsIsCredit;
    }
}
