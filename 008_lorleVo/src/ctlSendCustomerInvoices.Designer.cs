namespace lorleVo
{
    partial class ctlSendCustomerInvoices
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlSendCustomerInvoices));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            this.viewSendInvoiceAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAccountsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountsTaxable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountsAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountsCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountsTaxCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountsAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountsAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountsAccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountsAccountType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountsAccountExternalAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountsExternalAccountExternalAccountIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountsAccountItemListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountsAccountItemListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountsClassID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountsClassListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountsClassListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountsClassFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridQBSendInvoices = new DevExpress.XtraGrid.GridControl();
            this.viewSendInvoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQBSendInvoicesID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesRecordType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesInvoiceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesInvoiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesServiceTicketID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesServiceAgreementID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesQuickBooksInvoiceID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesQBOnlineInvoiceID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesCustomerPONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesQBSalesTaxItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesBillToID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesBillToName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesBillToLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesOrderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesJobNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesProjectQBListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesProjectQBListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesServiceAgreementType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesServiceAgreementStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesServiceAgreementFirstProposalDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesServiceAgreementPurchaseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesServiceAgreementLastProposedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesServiceAgreementAgreementStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesServiceAgreementNextBillingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesServiceAgreementBillingIncrement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesServiceAgreementAgreementLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesEndUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesEndUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesEndUserLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesEndUserQBID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesEndUserQBOID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesBillToQBID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesBillToQBOID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQBSendInvoicesBalanced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbnInvoices = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSendToQB = new DevExpress.XtraBars.BarButtonItem();
            this.btnMarkAsSent = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnViewInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnCheckForQBPayments = new DevExpress.XtraBars.BarButtonItem();
            this.pageDeposits = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupCheckPayments = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlInvoicesMain = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlSendInvoices = new DevExpress.XtraLayout.LayoutControl();
            this.loadingBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.gridTemplateSendInvoices = new mirevik.Grid_Template.GridTemplateControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.viewSendInvoiceAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBSendInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSendInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInvoicesMain)).BeginInit();
            this.pnlInvoicesMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSendInvoices)).BeginInit();
            this.layoutControlSendInvoices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendInvoices.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendInvoices.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendInvoices.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateSendInvoices.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateSendInvoices.SplitContainer.SuspendLayout();
            this.gridTemplateSendInvoices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).BeginInit();
            this.SuspendLayout();
            // 
            // viewSendInvoiceAccounts
            // 
            this.viewSendInvoiceAccounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccountsID,
            this.colAccountsTaxable,
            this.colAccountsAmount,
            this.colAccountsCreditAmount,
            this.colAccountsTaxCode,
            this.colAccountsAccountID,
            this.colAccountsAccountName,
            this.colAccountsAccountNumber,
            this.colAccountsAccountType,
            this.colAccountsAccountExternalAccountID,
            this.colAccountsExternalAccountExternalAccountIDQBO,
            this.colAccountsAccountItemListID,
            this.colAccountsAccountItemListIDQBO,
            this.colAccountsClassID,
            this.colAccountsClassListID,
            this.colAccountsClassListIDQBO,
            this.colAccountsClassFullName});
            this.viewSendInvoiceAccounts.DetailHeight = 349;
            this.viewSendInvoiceAccounts.GridControl = this.gridQBSendInvoices;
            this.viewSendInvoiceAccounts.Name = "viewSendInvoiceAccounts";
            this.viewSendInvoiceAccounts.OptionsMenu.ShowFooterItem = true;
            this.viewSendInvoiceAccounts.OptionsView.ShowFooter = true;
            this.viewSendInvoiceAccounts.OptionsView.ShowGroupPanel = false;
            // 
            // colAccountsID
            // 
            this.colAccountsID.Caption = "ID";
            this.colAccountsID.FieldName = "ID";
            this.colAccountsID.MinWidth = 30;
            this.colAccountsID.Name = "colAccountsID";
            this.colAccountsID.Width = 112;
            // 
            // colAccountsTaxable
            // 
            this.colAccountsTaxable.Caption = "Taxable";
            this.colAccountsTaxable.FieldName = "Taxable";
            this.colAccountsTaxable.MinWidth = 30;
            this.colAccountsTaxable.Name = "colAccountsTaxable";
            this.colAccountsTaxable.Visible = true;
            this.colAccountsTaxable.VisibleIndex = 5;
            this.colAccountsTaxable.Width = 112;
            // 
            // colAccountsAmount
            // 
            this.colAccountsAmount.Caption = "Amount";
            this.colAccountsAmount.DisplayFormat.FormatString = "C2";
            this.colAccountsAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAccountsAmount.FieldName = "Amount";
            this.colAccountsAmount.MinWidth = 30;
            this.colAccountsAmount.Name = "colAccountsAmount";
            this.colAccountsAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:C2}")});
            this.colAccountsAmount.Visible = true;
            this.colAccountsAmount.VisibleIndex = 2;
            this.colAccountsAmount.Width = 112;
            // 
            // colAccountsCreditAmount
            // 
            this.colAccountsCreditAmount.Caption = "CreditAmount";
            this.colAccountsCreditAmount.FieldName = "CreditAmount";
            this.colAccountsCreditAmount.MinWidth = 30;
            this.colAccountsCreditAmount.Name = "colAccountsCreditAmount";
            this.colAccountsCreditAmount.Visible = true;
            this.colAccountsCreditAmount.VisibleIndex = 3;
            this.colAccountsCreditAmount.Width = 112;
            // 
            // colAccountsTaxCode
            // 
            this.colAccountsTaxCode.Caption = "Tax Code";
            this.colAccountsTaxCode.FieldName = "TaxCode";
            this.colAccountsTaxCode.MinWidth = 30;
            this.colAccountsTaxCode.Name = "colAccountsTaxCode";
            this.colAccountsTaxCode.Visible = true;
            this.colAccountsTaxCode.VisibleIndex = 6;
            this.colAccountsTaxCode.Width = 112;
            // 
            // colAccountsAccountID
            // 
            this.colAccountsAccountID.Caption = "Account ID";
            this.colAccountsAccountID.FieldName = "Account.ID";
            this.colAccountsAccountID.MinWidth = 30;
            this.colAccountsAccountID.Name = "colAccountsAccountID";
            this.colAccountsAccountID.Width = 112;
            // 
            // colAccountsAccountName
            // 
            this.colAccountsAccountName.Caption = "Account Name";
            this.colAccountsAccountName.FieldName = "Account.Name";
            this.colAccountsAccountName.MinWidth = 30;
            this.colAccountsAccountName.Name = "colAccountsAccountName";
            this.colAccountsAccountName.Visible = true;
            this.colAccountsAccountName.VisibleIndex = 0;
            this.colAccountsAccountName.Width = 112;
            // 
            // colAccountsAccountNumber
            // 
            this.colAccountsAccountNumber.Caption = "Account Number";
            this.colAccountsAccountNumber.FieldName = "Account.AccountNumber";
            this.colAccountsAccountNumber.MinWidth = 30;
            this.colAccountsAccountNumber.Name = "colAccountsAccountNumber";
            this.colAccountsAccountNumber.Visible = true;
            this.colAccountsAccountNumber.VisibleIndex = 1;
            this.colAccountsAccountNumber.Width = 112;
            // 
            // colAccountsAccountType
            // 
            this.colAccountsAccountType.Caption = "Account Type";
            this.colAccountsAccountType.FieldName = "Account.Type";
            this.colAccountsAccountType.MinWidth = 30;
            this.colAccountsAccountType.Name = "colAccountsAccountType";
            this.colAccountsAccountType.Visible = true;
            this.colAccountsAccountType.VisibleIndex = 7;
            this.colAccountsAccountType.Width = 112;
            // 
            // colAccountsAccountExternalAccountID
            // 
            this.colAccountsAccountExternalAccountID.Caption = "External Account ID";
            this.colAccountsAccountExternalAccountID.FieldName = "Account.ExternalAccountID";
            this.colAccountsAccountExternalAccountID.MinWidth = 30;
            this.colAccountsAccountExternalAccountID.Name = "colAccountsAccountExternalAccountID";
            this.colAccountsAccountExternalAccountID.Visible = true;
            this.colAccountsAccountExternalAccountID.VisibleIndex = 10;
            this.colAccountsAccountExternalAccountID.Width = 112;
            // 
            // colAccountsExternalAccountExternalAccountIDQBO
            // 
            this.colAccountsExternalAccountExternalAccountIDQBO.Caption = "External Account ID QBO";
            this.colAccountsExternalAccountExternalAccountIDQBO.FieldName = "Account.ExternalAccountIDQBO";
            this.colAccountsExternalAccountExternalAccountIDQBO.MinWidth = 30;
            this.colAccountsExternalAccountExternalAccountIDQBO.Name = "colAccountsExternalAccountExternalAccountIDQBO";
            this.colAccountsExternalAccountExternalAccountIDQBO.Visible = true;
            this.colAccountsExternalAccountExternalAccountIDQBO.VisibleIndex = 8;
            this.colAccountsExternalAccountExternalAccountIDQBO.Width = 112;
            // 
            // colAccountsAccountItemListID
            // 
            this.colAccountsAccountItemListID.Caption = "Account Item List ID";
            this.colAccountsAccountItemListID.FieldName = "Account.ItemListID";
            this.colAccountsAccountItemListID.MinWidth = 30;
            this.colAccountsAccountItemListID.Name = "colAccountsAccountItemListID";
            this.colAccountsAccountItemListID.Visible = true;
            this.colAccountsAccountItemListID.VisibleIndex = 9;
            this.colAccountsAccountItemListID.Width = 112;
            // 
            // colAccountsAccountItemListIDQBO
            // 
            this.colAccountsAccountItemListIDQBO.Caption = "Account Item List ID QBO";
            this.colAccountsAccountItemListIDQBO.FieldName = "Account.ItemListIDQBO";
            this.colAccountsAccountItemListIDQBO.MinWidth = 30;
            this.colAccountsAccountItemListIDQBO.Name = "colAccountsAccountItemListIDQBO";
            this.colAccountsAccountItemListIDQBO.Visible = true;
            this.colAccountsAccountItemListIDQBO.VisibleIndex = 11;
            this.colAccountsAccountItemListIDQBO.Width = 112;
            // 
            // colAccountsClassID
            // 
            this.colAccountsClassID.Caption = "Class ID";
            this.colAccountsClassID.FieldName = "Class.ID";
            this.colAccountsClassID.MinWidth = 30;
            this.colAccountsClassID.Name = "colAccountsClassID";
            this.colAccountsClassID.Width = 112;
            // 
            // colAccountsClassListID
            // 
            this.colAccountsClassListID.Caption = "Class List ID";
            this.colAccountsClassListID.FieldName = "Class.ClassListID";
            this.colAccountsClassListID.MinWidth = 30;
            this.colAccountsClassListID.Name = "colAccountsClassListID";
            this.colAccountsClassListID.Visible = true;
            this.colAccountsClassListID.VisibleIndex = 12;
            this.colAccountsClassListID.Width = 112;
            // 
            // colAccountsClassListIDQBO
            // 
            this.colAccountsClassListIDQBO.Caption = "Class List ID QBO";
            this.colAccountsClassListIDQBO.FieldName = "Class.ClassListIDQBO";
            this.colAccountsClassListIDQBO.MinWidth = 30;
            this.colAccountsClassListIDQBO.Name = "colAccountsClassListIDQBO";
            this.colAccountsClassListIDQBO.Visible = true;
            this.colAccountsClassListIDQBO.VisibleIndex = 13;
            this.colAccountsClassListIDQBO.Width = 112;
            // 
            // colAccountsClassFullName
            // 
            this.colAccountsClassFullName.Caption = "Class";
            this.colAccountsClassFullName.FieldName = "Class.ClassFullName";
            this.colAccountsClassFullName.MinWidth = 30;
            this.colAccountsClassFullName.Name = "colAccountsClassFullName";
            this.colAccountsClassFullName.Visible = true;
            this.colAccountsClassFullName.VisibleIndex = 4;
            this.colAccountsClassFullName.Width = 112;
            // 
            // gridQBSendInvoices
            // 
            this.gridQBSendInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.viewSendInvoiceAccounts;
            gridLevelNode1.RelationName = "LineItems";
            this.gridQBSendInvoices.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridQBSendInvoices.Location = new System.Drawing.Point(0, 0);
            this.gridQBSendInvoices.MainView = this.viewSendInvoices;
            this.gridQBSendInvoices.MenuManager = this.rbnInvoices;
            this.gridQBSendInvoices.Name = "gridQBSendInvoices";
            this.gridQBSendInvoices.Size = new System.Drawing.Size(1378, 977);
            this.gridQBSendInvoices.TabIndex = 0;
            this.gridQBSendInvoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSendInvoices,
            this.viewSendInvoiceAccounts});
            // 
            // viewSendInvoices
            // 
            this.viewSendInvoices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQBSendInvoicesID,
            this.colQBSendInvoicesRecordType,
            this.colQBSendInvoicesInvoiceNumber,
            this.colQBSendInvoicesInvoiceType,
            this.colQBSendInvoicesInvoiceDate,
            this.colQBSendInvoicesDueDate,
            this.colQBSendInvoicesAmount,
            this.colQBSendInvoicesTax,
            this.colQBSendInvoicesTotal,
            this.colQBSendInvoicesProjectID,
            this.colQBSendInvoicesServiceTicketID,
            this.colQBSendInvoicesServiceAgreementID,
            this.colQBSendInvoicesQuickBooksInvoiceID,
            this.colQBSendInvoicesQBOnlineInvoiceID,
            this.colQBSendInvoicesCreateDate,
            this.colQBSendInvoicesCustomerPONumber,
            this.colQBSendInvoicesQBSalesTaxItem,
            this.colQBSendInvoicesBillToID,
            this.colQBSendInvoicesBillToName,
            this.colQBSendInvoicesBillToLocation,
            this.colQBSendInvoicesOrderName,
            this.colQBSendInvoicesJobNumber,
            this.colQBSendInvoicesProjectName,
            this.colQBSendInvoicesProjectQBListID,
            this.colQBSendInvoicesProjectQBListIDQBO,
            this.colQBSendInvoicesServiceAgreementType,
            this.colQBSendInvoicesServiceAgreementStatus,
            this.colQBSendInvoicesServiceAgreementFirstProposalDate,
            this.colQBSendInvoicesServiceAgreementPurchaseDate,
            this.colQBSendInvoicesServiceAgreementLastProposedDate,
            this.colQBSendInvoicesServiceAgreementAgreementStart,
            this.colQBSendInvoicesServiceAgreementNextBillingDate,
            this.colQBSendInvoicesServiceAgreementBillingIncrement,
            this.colQBSendInvoicesServiceAgreementAgreementLength,
            this.colQBSendInvoicesEndUserID,
            this.colQBSendInvoicesEndUserName,
            this.colQBSendInvoicesEndUserLocation,
            this.colQBSendInvoicesEndUserQBID,
            this.colQBSendInvoicesEndUserQBOID,
            this.colQBSendInvoicesBillToQBID,
            this.colQBSendInvoicesBillToQBOID,
            this.colQBSendInvoicesBalanced});
            this.viewSendInvoices.DetailHeight = 349;
            this.viewSendInvoices.GridControl = this.gridQBSendInvoices;
            this.viewSendInvoices.Name = "viewSendInvoices";
            this.viewSendInvoices.OptionsFind.AlwaysVisible = true;
            this.viewSendInvoices.OptionsSelection.MultiSelect = true;
            this.viewSendInvoices.OptionsView.ShowGroupPanel = false;
            this.viewSendInvoices.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewSendInvoices_CellValueChanged);
            this.viewSendInvoices.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewSendInvoices_CustomUnboundColumnData);
            // 
            // colQBSendInvoicesID
            // 
            this.colQBSendInvoicesID.Caption = "ID";
            this.colQBSendInvoicesID.FieldName = "ID";
            this.colQBSendInvoicesID.MinWidth = 30;
            this.colQBSendInvoicesID.Name = "colQBSendInvoicesID";
            this.colQBSendInvoicesID.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesID.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesID.Width = 112;
            // 
            // colQBSendInvoicesRecordType
            // 
            this.colQBSendInvoicesRecordType.Caption = "Record Type";
            this.colQBSendInvoicesRecordType.FieldName = "RecordType";
            this.colQBSendInvoicesRecordType.MinWidth = 30;
            this.colQBSendInvoicesRecordType.Name = "colQBSendInvoicesRecordType";
            this.colQBSendInvoicesRecordType.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesRecordType.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesRecordType.Visible = true;
            this.colQBSendInvoicesRecordType.VisibleIndex = 1;
            this.colQBSendInvoicesRecordType.Width = 112;
            // 
            // colQBSendInvoicesInvoiceNumber
            // 
            this.colQBSendInvoicesInvoiceNumber.Caption = "Invoice Number";
            this.colQBSendInvoicesInvoiceNumber.FieldName = "InvoiceNumber";
            this.colQBSendInvoicesInvoiceNumber.MinWidth = 30;
            this.colQBSendInvoicesInvoiceNumber.Name = "colQBSendInvoicesInvoiceNumber";
            this.colQBSendInvoicesInvoiceNumber.Visible = true;
            this.colQBSendInvoicesInvoiceNumber.VisibleIndex = 2;
            this.colQBSendInvoicesInvoiceNumber.Width = 112;
            // 
            // colQBSendInvoicesInvoiceType
            // 
            this.colQBSendInvoicesInvoiceType.AppearanceCell.Options.UseTextOptions = true;
            this.colQBSendInvoicesInvoiceType.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.colQBSendInvoicesInvoiceType.Caption = "Invoice Type";
            this.colQBSendInvoicesInvoiceType.FieldName = "InvoiceType";
            this.colQBSendInvoicesInvoiceType.MinWidth = 30;
            this.colQBSendInvoicesInvoiceType.Name = "colQBSendInvoicesInvoiceType";
            this.colQBSendInvoicesInvoiceType.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesInvoiceType.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesInvoiceType.Visible = true;
            this.colQBSendInvoicesInvoiceType.VisibleIndex = 3;
            this.colQBSendInvoicesInvoiceType.Width = 112;
            // 
            // colQBSendInvoicesInvoiceDate
            // 
            this.colQBSendInvoicesInvoiceDate.Caption = "Invoice Date";
            this.colQBSendInvoicesInvoiceDate.FieldName = "InvoiceDate";
            this.colQBSendInvoicesInvoiceDate.MinWidth = 30;
            this.colQBSendInvoicesInvoiceDate.Name = "colQBSendInvoicesInvoiceDate";
            this.colQBSendInvoicesInvoiceDate.Visible = true;
            this.colQBSendInvoicesInvoiceDate.VisibleIndex = 4;
            this.colQBSendInvoicesInvoiceDate.Width = 112;
            // 
            // colQBSendInvoicesDueDate
            // 
            this.colQBSendInvoicesDueDate.Caption = "Due Date";
            this.colQBSendInvoicesDueDate.FieldName = "DueDate";
            this.colQBSendInvoicesDueDate.MinWidth = 30;
            this.colQBSendInvoicesDueDate.Name = "colQBSendInvoicesDueDate";
            this.colQBSendInvoicesDueDate.Visible = true;
            this.colQBSendInvoicesDueDate.VisibleIndex = 5;
            this.colQBSendInvoicesDueDate.Width = 112;
            // 
            // colQBSendInvoicesAmount
            // 
            this.colQBSendInvoicesAmount.Caption = "Amount";
            this.colQBSendInvoicesAmount.DisplayFormat.FormatString = "C2";
            this.colQBSendInvoicesAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQBSendInvoicesAmount.FieldName = "Amount";
            this.colQBSendInvoicesAmount.MinWidth = 30;
            this.colQBSendInvoicesAmount.Name = "colQBSendInvoicesAmount";
            this.colQBSendInvoicesAmount.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesAmount.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesAmount.Visible = true;
            this.colQBSendInvoicesAmount.VisibleIndex = 6;
            this.colQBSendInvoicesAmount.Width = 112;
            // 
            // colQBSendInvoicesTax
            // 
            this.colQBSendInvoicesTax.Caption = "Tax";
            this.colQBSendInvoicesTax.DisplayFormat.FormatString = "C2";
            this.colQBSendInvoicesTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQBSendInvoicesTax.FieldName = "Tax";
            this.colQBSendInvoicesTax.MinWidth = 30;
            this.colQBSendInvoicesTax.Name = "colQBSendInvoicesTax";
            this.colQBSendInvoicesTax.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesTax.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesTax.Visible = true;
            this.colQBSendInvoicesTax.VisibleIndex = 8;
            this.colQBSendInvoicesTax.Width = 112;
            // 
            // colQBSendInvoicesTotal
            // 
            this.colQBSendInvoicesTotal.Caption = "Total";
            this.colQBSendInvoicesTotal.DisplayFormat.FormatString = "C2";
            this.colQBSendInvoicesTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQBSendInvoicesTotal.FieldName = "colQBSendInvoicesTotal";
            this.colQBSendInvoicesTotal.MinWidth = 30;
            this.colQBSendInvoicesTotal.Name = "colQBSendInvoicesTotal";
            this.colQBSendInvoicesTotal.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesTotal.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesTotal.UnboundDataType = typeof(decimal);
            this.colQBSendInvoicesTotal.UnboundExpression = "[Amount] + [Tax]";
            this.colQBSendInvoicesTotal.Visible = true;
            this.colQBSendInvoicesTotal.VisibleIndex = 9;
            this.colQBSendInvoicesTotal.Width = 112;
            // 
            // colQBSendInvoicesProjectID
            // 
            this.colQBSendInvoicesProjectID.Caption = "Project ID";
            this.colQBSendInvoicesProjectID.FieldName = "ProjectID";
            this.colQBSendInvoicesProjectID.MinWidth = 30;
            this.colQBSendInvoicesProjectID.Name = "colQBSendInvoicesProjectID";
            this.colQBSendInvoicesProjectID.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesProjectID.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesProjectID.Visible = true;
            this.colQBSendInvoicesProjectID.VisibleIndex = 11;
            this.colQBSendInvoicesProjectID.Width = 112;
            // 
            // colQBSendInvoicesServiceTicketID
            // 
            this.colQBSendInvoicesServiceTicketID.Caption = "Service Ticket ID";
            this.colQBSendInvoicesServiceTicketID.FieldName = "ServiceTicketID";
            this.colQBSendInvoicesServiceTicketID.MinWidth = 30;
            this.colQBSendInvoicesServiceTicketID.Name = "colQBSendInvoicesServiceTicketID";
            this.colQBSendInvoicesServiceTicketID.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesServiceTicketID.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesServiceTicketID.Visible = true;
            this.colQBSendInvoicesServiceTicketID.VisibleIndex = 13;
            this.colQBSendInvoicesServiceTicketID.Width = 112;
            // 
            // colQBSendInvoicesServiceAgreementID
            // 
            this.colQBSendInvoicesServiceAgreementID.Caption = "Service Agreement ID";
            this.colQBSendInvoicesServiceAgreementID.FieldName = "ServiceAgreementID";
            this.colQBSendInvoicesServiceAgreementID.MinWidth = 30;
            this.colQBSendInvoicesServiceAgreementID.Name = "colQBSendInvoicesServiceAgreementID";
            this.colQBSendInvoicesServiceAgreementID.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesServiceAgreementID.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesServiceAgreementID.Visible = true;
            this.colQBSendInvoicesServiceAgreementID.VisibleIndex = 14;
            this.colQBSendInvoicesServiceAgreementID.Width = 112;
            // 
            // colQBSendInvoicesQuickBooksInvoiceID
            // 
            this.colQBSendInvoicesQuickBooksInvoiceID.Caption = "QB Invoice ID";
            this.colQBSendInvoicesQuickBooksInvoiceID.FieldName = "QuickBooksInvoiceID";
            this.colQBSendInvoicesQuickBooksInvoiceID.MinWidth = 30;
            this.colQBSendInvoicesQuickBooksInvoiceID.Name = "colQBSendInvoicesQuickBooksInvoiceID";
            this.colQBSendInvoicesQuickBooksInvoiceID.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesQuickBooksInvoiceID.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesQuickBooksInvoiceID.Width = 112;
            // 
            // colQBSendInvoicesQBOnlineInvoiceID
            // 
            this.colQBSendInvoicesQBOnlineInvoiceID.Caption = "QBO Invoice ID";
            this.colQBSendInvoicesQBOnlineInvoiceID.FieldName = "QBOnlineInvoiceID";
            this.colQBSendInvoicesQBOnlineInvoiceID.MinWidth = 30;
            this.colQBSendInvoicesQBOnlineInvoiceID.Name = "colQBSendInvoicesQBOnlineInvoiceID";
            this.colQBSendInvoicesQBOnlineInvoiceID.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesQBOnlineInvoiceID.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesQBOnlineInvoiceID.Width = 112;
            // 
            // colQBSendInvoicesCreateDate
            // 
            this.colQBSendInvoicesCreateDate.Caption = "Create Date";
            this.colQBSendInvoicesCreateDate.FieldName = "CreateDate";
            this.colQBSendInvoicesCreateDate.MinWidth = 30;
            this.colQBSendInvoicesCreateDate.Name = "colQBSendInvoicesCreateDate";
            this.colQBSendInvoicesCreateDate.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesCreateDate.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesCreateDate.Visible = true;
            this.colQBSendInvoicesCreateDate.VisibleIndex = 10;
            this.colQBSendInvoicesCreateDate.Width = 112;
            // 
            // colQBSendInvoicesCustomerPONumber
            // 
            this.colQBSendInvoicesCustomerPONumber.Caption = "Customer PO Number";
            this.colQBSendInvoicesCustomerPONumber.FieldName = "CustomerPONumber";
            this.colQBSendInvoicesCustomerPONumber.MinWidth = 30;
            this.colQBSendInvoicesCustomerPONumber.Name = "colQBSendInvoicesCustomerPONumber";
            this.colQBSendInvoicesCustomerPONumber.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesCustomerPONumber.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesCustomerPONumber.Visible = true;
            this.colQBSendInvoicesCustomerPONumber.VisibleIndex = 7;
            this.colQBSendInvoicesCustomerPONumber.Width = 112;
            // 
            // colQBSendInvoicesQBSalesTaxItem
            // 
            this.colQBSendInvoicesQBSalesTaxItem.Caption = "QB Sales Tax Item";
            this.colQBSendInvoicesQBSalesTaxItem.FieldName = "QBSalesTaxItem";
            this.colQBSendInvoicesQBSalesTaxItem.MinWidth = 30;
            this.colQBSendInvoicesQBSalesTaxItem.Name = "colQBSendInvoicesQBSalesTaxItem";
            this.colQBSendInvoicesQBSalesTaxItem.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesQBSalesTaxItem.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesQBSalesTaxItem.Visible = true;
            this.colQBSendInvoicesQBSalesTaxItem.VisibleIndex = 15;
            this.colQBSendInvoicesQBSalesTaxItem.Width = 112;
            // 
            // colQBSendInvoicesBillToID
            // 
            this.colQBSendInvoicesBillToID.Caption = "Bill To ID";
            this.colQBSendInvoicesBillToID.FieldName = "BillTo.ID";
            this.colQBSendInvoicesBillToID.MinWidth = 30;
            this.colQBSendInvoicesBillToID.Name = "colQBSendInvoicesBillToID";
            this.colQBSendInvoicesBillToID.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesBillToID.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesBillToID.Width = 112;
            // 
            // colQBSendInvoicesBillToName
            // 
            this.colQBSendInvoicesBillToName.Caption = "Bill To";
            this.colQBSendInvoicesBillToName.FieldName = "BillTo.Name";
            this.colQBSendInvoicesBillToName.MinWidth = 30;
            this.colQBSendInvoicesBillToName.Name = "colQBSendInvoicesBillToName";
            this.colQBSendInvoicesBillToName.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesBillToName.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesBillToName.Visible = true;
            this.colQBSendInvoicesBillToName.VisibleIndex = 16;
            this.colQBSendInvoicesBillToName.Width = 112;
            // 
            // colQBSendInvoicesBillToLocation
            // 
            this.colQBSendInvoicesBillToLocation.Caption = "Bill To Location";
            this.colQBSendInvoicesBillToLocation.FieldName = "BillTo.Location";
            this.colQBSendInvoicesBillToLocation.MinWidth = 30;
            this.colQBSendInvoicesBillToLocation.Name = "colQBSendInvoicesBillToLocation";
            this.colQBSendInvoicesBillToLocation.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesBillToLocation.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesBillToLocation.Width = 112;
            // 
            // colQBSendInvoicesOrderName
            // 
            this.colQBSendInvoicesOrderName.Caption = "Order Name";
            this.colQBSendInvoicesOrderName.FieldName = "Order.Name";
            this.colQBSendInvoicesOrderName.MinWidth = 30;
            this.colQBSendInvoicesOrderName.Name = "colQBSendInvoicesOrderName";
            this.colQBSendInvoicesOrderName.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesOrderName.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesOrderName.Visible = true;
            this.colQBSendInvoicesOrderName.VisibleIndex = 17;
            this.colQBSendInvoicesOrderName.Width = 112;
            // 
            // colQBSendInvoicesJobNumber
            // 
            this.colQBSendInvoicesJobNumber.Caption = "Job Number";
            this.colQBSendInvoicesJobNumber.FieldName = "Project.JobNumber";
            this.colQBSendInvoicesJobNumber.MinWidth = 30;
            this.colQBSendInvoicesJobNumber.Name = "colQBSendInvoicesJobNumber";
            this.colQBSendInvoicesJobNumber.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesJobNumber.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesJobNumber.Visible = true;
            this.colQBSendInvoicesJobNumber.VisibleIndex = 18;
            this.colQBSendInvoicesJobNumber.Width = 112;
            // 
            // colQBSendInvoicesProjectName
            // 
            this.colQBSendInvoicesProjectName.Caption = "Project Name";
            this.colQBSendInvoicesProjectName.FieldName = "Project.ProjectName";
            this.colQBSendInvoicesProjectName.MinWidth = 30;
            this.colQBSendInvoicesProjectName.Name = "colQBSendInvoicesProjectName";
            this.colQBSendInvoicesProjectName.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesProjectName.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesProjectName.Visible = true;
            this.colQBSendInvoicesProjectName.VisibleIndex = 12;
            this.colQBSendInvoicesProjectName.Width = 112;
            // 
            // colQBSendInvoicesProjectQBListID
            // 
            this.colQBSendInvoicesProjectQBListID.Caption = "Project QB ID";
            this.colQBSendInvoicesProjectQBListID.FieldName = "Project.QBListID";
            this.colQBSendInvoicesProjectQBListID.MinWidth = 30;
            this.colQBSendInvoicesProjectQBListID.Name = "colQBSendInvoicesProjectQBListID";
            this.colQBSendInvoicesProjectQBListID.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesProjectQBListID.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesProjectQBListID.Width = 112;
            // 
            // colQBSendInvoicesProjectQBListIDQBO
            // 
            this.colQBSendInvoicesProjectQBListIDQBO.Caption = "Project QBO ID";
            this.colQBSendInvoicesProjectQBListIDQBO.FieldName = "Project.QBListIDQBO";
            this.colQBSendInvoicesProjectQBListIDQBO.MinWidth = 30;
            this.colQBSendInvoicesProjectQBListIDQBO.Name = "colQBSendInvoicesProjectQBListIDQBO";
            this.colQBSendInvoicesProjectQBListIDQBO.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesProjectQBListIDQBO.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesProjectQBListIDQBO.Width = 112;
            // 
            // colQBSendInvoicesServiceAgreementType
            // 
            this.colQBSendInvoicesServiceAgreementType.Caption = "Service Agreement Type";
            this.colQBSendInvoicesServiceAgreementType.FieldName = "ServiceAgreement.ServiceAgreementType";
            this.colQBSendInvoicesServiceAgreementType.MinWidth = 30;
            this.colQBSendInvoicesServiceAgreementType.Name = "colQBSendInvoicesServiceAgreementType";
            this.colQBSendInvoicesServiceAgreementType.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesServiceAgreementType.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesServiceAgreementType.Width = 112;
            // 
            // colQBSendInvoicesServiceAgreementStatus
            // 
            this.colQBSendInvoicesServiceAgreementStatus.Caption = "Service Agreement Status";
            this.colQBSendInvoicesServiceAgreementStatus.FieldName = "ServiceAgreement.ServiceAgreementStatus";
            this.colQBSendInvoicesServiceAgreementStatus.MinWidth = 30;
            this.colQBSendInvoicesServiceAgreementStatus.Name = "colQBSendInvoicesServiceAgreementStatus";
            this.colQBSendInvoicesServiceAgreementStatus.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesServiceAgreementStatus.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesServiceAgreementStatus.Width = 112;
            // 
            // colQBSendInvoicesServiceAgreementFirstProposalDate
            // 
            this.colQBSendInvoicesServiceAgreementFirstProposalDate.Caption = "Service Agreement First Proposal Date";
            this.colQBSendInvoicesServiceAgreementFirstProposalDate.FieldName = "ServiceAgreement.FirstProposalDate";
            this.colQBSendInvoicesServiceAgreementFirstProposalDate.MinWidth = 30;
            this.colQBSendInvoicesServiceAgreementFirstProposalDate.Name = "colQBSendInvoicesServiceAgreementFirstProposalDate";
            this.colQBSendInvoicesServiceAgreementFirstProposalDate.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesServiceAgreementFirstProposalDate.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesServiceAgreementFirstProposalDate.Width = 112;
            // 
            // colQBSendInvoicesServiceAgreementPurchaseDate
            // 
            this.colQBSendInvoicesServiceAgreementPurchaseDate.Caption = "Service Agreement Purchase Date";
            this.colQBSendInvoicesServiceAgreementPurchaseDate.FieldName = "ServiceAgreement.PurchaseDate";
            this.colQBSendInvoicesServiceAgreementPurchaseDate.MinWidth = 30;
            this.colQBSendInvoicesServiceAgreementPurchaseDate.Name = "colQBSendInvoicesServiceAgreementPurchaseDate";
            this.colQBSendInvoicesServiceAgreementPurchaseDate.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesServiceAgreementPurchaseDate.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesServiceAgreementPurchaseDate.Width = 112;
            // 
            // colQBSendInvoicesServiceAgreementLastProposedDate
            // 
            this.colQBSendInvoicesServiceAgreementLastProposedDate.Caption = "Service Agreement Last Proposed Date";
            this.colQBSendInvoicesServiceAgreementLastProposedDate.FieldName = "ServiceAgreement.LastProposedDate";
            this.colQBSendInvoicesServiceAgreementLastProposedDate.MinWidth = 30;
            this.colQBSendInvoicesServiceAgreementLastProposedDate.Name = "colQBSendInvoicesServiceAgreementLastProposedDate";
            this.colQBSendInvoicesServiceAgreementLastProposedDate.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesServiceAgreementLastProposedDate.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesServiceAgreementLastProposedDate.Width = 112;
            // 
            // colQBSendInvoicesServiceAgreementAgreementStart
            // 
            this.colQBSendInvoicesServiceAgreementAgreementStart.Caption = "Service Agreement Start";
            this.colQBSendInvoicesServiceAgreementAgreementStart.FieldName = "ServiceAgreement.AgreementStart";
            this.colQBSendInvoicesServiceAgreementAgreementStart.MinWidth = 30;
            this.colQBSendInvoicesServiceAgreementAgreementStart.Name = "colQBSendInvoicesServiceAgreementAgreementStart";
            this.colQBSendInvoicesServiceAgreementAgreementStart.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesServiceAgreementAgreementStart.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesServiceAgreementAgreementStart.Width = 112;
            // 
            // colQBSendInvoicesServiceAgreementNextBillingDate
            // 
            this.colQBSendInvoicesServiceAgreementNextBillingDate.Caption = "Service Agreement Next Billing Date";
            this.colQBSendInvoicesServiceAgreementNextBillingDate.FieldName = "ServiceAgreement.NextBillingDate";
            this.colQBSendInvoicesServiceAgreementNextBillingDate.MinWidth = 30;
            this.colQBSendInvoicesServiceAgreementNextBillingDate.Name = "colQBSendInvoicesServiceAgreementNextBillingDate";
            this.colQBSendInvoicesServiceAgreementNextBillingDate.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesServiceAgreementNextBillingDate.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesServiceAgreementNextBillingDate.Width = 112;
            // 
            // colQBSendInvoicesServiceAgreementBillingIncrement
            // 
            this.colQBSendInvoicesServiceAgreementBillingIncrement.Caption = "Service Agreement Billing Increment";
            this.colQBSendInvoicesServiceAgreementBillingIncrement.FieldName = "ServiceAgreement.BillingIncrement";
            this.colQBSendInvoicesServiceAgreementBillingIncrement.MinWidth = 30;
            this.colQBSendInvoicesServiceAgreementBillingIncrement.Name = "colQBSendInvoicesServiceAgreementBillingIncrement";
            this.colQBSendInvoicesServiceAgreementBillingIncrement.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesServiceAgreementBillingIncrement.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesServiceAgreementBillingIncrement.Width = 112;
            // 
            // colQBSendInvoicesServiceAgreementAgreementLength
            // 
            this.colQBSendInvoicesServiceAgreementAgreementLength.Caption = "Service Agreement Length";
            this.colQBSendInvoicesServiceAgreementAgreementLength.FieldName = "ServiceAgreement.AgreementLength";
            this.colQBSendInvoicesServiceAgreementAgreementLength.MinWidth = 30;
            this.colQBSendInvoicesServiceAgreementAgreementLength.Name = "colQBSendInvoicesServiceAgreementAgreementLength";
            this.colQBSendInvoicesServiceAgreementAgreementLength.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesServiceAgreementAgreementLength.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesServiceAgreementAgreementLength.Width = 112;
            // 
            // colQBSendInvoicesEndUserID
            // 
            this.colQBSendInvoicesEndUserID.Caption = "End User ID";
            this.colQBSendInvoicesEndUserID.FieldName = "EndUser.ID";
            this.colQBSendInvoicesEndUserID.MinWidth = 30;
            this.colQBSendInvoicesEndUserID.Name = "colQBSendInvoicesEndUserID";
            this.colQBSendInvoicesEndUserID.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesEndUserID.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesEndUserID.Width = 112;
            // 
            // colQBSendInvoicesEndUserName
            // 
            this.colQBSendInvoicesEndUserName.Caption = "End User";
            this.colQBSendInvoicesEndUserName.FieldName = "EndUser.Name";
            this.colQBSendInvoicesEndUserName.MinWidth = 30;
            this.colQBSendInvoicesEndUserName.Name = "colQBSendInvoicesEndUserName";
            this.colQBSendInvoicesEndUserName.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesEndUserName.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesEndUserName.Visible = true;
            this.colQBSendInvoicesEndUserName.VisibleIndex = 19;
            this.colQBSendInvoicesEndUserName.Width = 112;
            // 
            // colQBSendInvoicesEndUserLocation
            // 
            this.colQBSendInvoicesEndUserLocation.Caption = "End User Location";
            this.colQBSendInvoicesEndUserLocation.FieldName = "EndUser.Location";
            this.colQBSendInvoicesEndUserLocation.MinWidth = 30;
            this.colQBSendInvoicesEndUserLocation.Name = "colQBSendInvoicesEndUserLocation";
            this.colQBSendInvoicesEndUserLocation.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesEndUserLocation.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesEndUserLocation.Width = 112;
            // 
            // colQBSendInvoicesEndUserQBID
            // 
            this.colQBSendInvoicesEndUserQBID.Caption = "End User QB ID";
            this.colQBSendInvoicesEndUserQBID.FieldName = "EndUser.QBListID";
            this.colQBSendInvoicesEndUserQBID.MinWidth = 30;
            this.colQBSendInvoicesEndUserQBID.Name = "colQBSendInvoicesEndUserQBID";
            this.colQBSendInvoicesEndUserQBID.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesEndUserQBID.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesEndUserQBID.Width = 112;
            // 
            // colQBSendInvoicesEndUserQBOID
            // 
            this.colQBSendInvoicesEndUserQBOID.Caption = "End User QBO ID";
            this.colQBSendInvoicesEndUserQBOID.FieldName = "EndUser.QBListIDQBO";
            this.colQBSendInvoicesEndUserQBOID.MinWidth = 30;
            this.colQBSendInvoicesEndUserQBOID.Name = "colQBSendInvoicesEndUserQBOID";
            this.colQBSendInvoicesEndUserQBOID.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesEndUserQBOID.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesEndUserQBOID.Width = 112;
            // 
            // colQBSendInvoicesBillToQBID
            // 
            this.colQBSendInvoicesBillToQBID.Caption = "Bill To QB ID";
            this.colQBSendInvoicesBillToQBID.FieldName = "BillTo.QBListID";
            this.colQBSendInvoicesBillToQBID.MinWidth = 30;
            this.colQBSendInvoicesBillToQBID.Name = "colQBSendInvoicesBillToQBID";
            this.colQBSendInvoicesBillToQBID.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesBillToQBID.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesBillToQBID.Width = 112;
            // 
            // colQBSendInvoicesBillToQBOID
            // 
            this.colQBSendInvoicesBillToQBOID.Caption = "Bill To QBO ID";
            this.colQBSendInvoicesBillToQBOID.FieldName = "BillTo.QBListIDQBO";
            this.colQBSendInvoicesBillToQBOID.MinWidth = 30;
            this.colQBSendInvoicesBillToQBOID.Name = "colQBSendInvoicesBillToQBOID";
            this.colQBSendInvoicesBillToQBOID.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesBillToQBOID.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesBillToQBOID.Width = 112;
            // 
            // colQBSendInvoicesBalanced
            // 
            this.colQBSendInvoicesBalanced.Caption = "Balanced";
            this.colQBSendInvoicesBalanced.FieldName = "colQBSendInvoicesBalanced";
            this.colQBSendInvoicesBalanced.MinWidth = 30;
            this.colQBSendInvoicesBalanced.Name = "colQBSendInvoicesBalanced";
            this.colQBSendInvoicesBalanced.OptionsColumn.AllowEdit = false;
            this.colQBSendInvoicesBalanced.OptionsColumn.ReadOnly = true;
            this.colQBSendInvoicesBalanced.UnboundDataType = typeof(bool);
            this.colQBSendInvoicesBalanced.Visible = true;
            this.colQBSendInvoicesBalanced.VisibleIndex = 0;
            this.colQBSendInvoicesBalanced.Width = 112;
            // 
            // rbnInvoices
            // 
            this.rbnInvoices.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.rbnInvoices.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(30, 29, 30, 29);
            this.rbnInvoices.ExpandCollapseItem.Id = 0;
            this.rbnInvoices.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnInvoices.ExpandCollapseItem,
            this.btnSendToQB,
            this.btnMarkAsSent,
            this.btnRefresh,
            this.btnViewInvoice,
            this.btnCheckForQBPayments});
            this.rbnInvoices.Location = new System.Drawing.Point(0, 0);
            this.rbnInvoices.MaxItemId = 6;
            this.rbnInvoices.Name = "rbnInvoices";
            this.rbnInvoices.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageDeposits});
            this.rbnInvoices.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.rbnInvoices.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnInvoices.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnInvoices.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnInvoices.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnInvoices.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.rbnInvoices.ShowQatLocationSelector = false;
            this.rbnInvoices.ShowToolbarCustomizeItem = false;
            this.rbnInvoices.Size = new System.Drawing.Size(1804, 104);
            this.rbnInvoices.Toolbar.ShowCustomizeItem = false;
            this.rbnInvoices.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSendToQB
            // 
            this.btnSendToQB.Caption = "Send To QuickBooks";
            this.btnSendToQB.Id = 1;
            this.btnSendToQB.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSendToQB.ImageOptions.SvgImage")));
            this.btnSendToQB.Name = "btnSendToQB";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Send To QuickBooks";
            toolTipItem1.Text = "Send the selected Invoice(s) to Quick Books and\r\nremove them from this list.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnSendToQB.SuperTip = superToolTip1;
            this.btnSendToQB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSendToQB_ItemClick);
            // 
            // btnMarkAsSent
            // 
            this.btnMarkAsSent.Caption = "Mark As Sent";
            this.btnMarkAsSent.Id = 2;
            this.btnMarkAsSent.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMarkAsSent.ImageOptions.SvgImage")));
            this.btnMarkAsSent.Name = "btnMarkAsSent";
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Mark As Sent";
            toolTipItem2.Text = "Mark the selected Invoice(s) as Sent To Quickbooks\r\nwithout actually integrating" +
    " them.\r\n\r\nThis will remove them from the list of eligible to\r\nintegrate invoices.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnMarkAsSent.SuperTip = superToolTip2;
            this.btnMarkAsSent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMarkAsSent_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh Grid";
            this.btnRefresh.Id = 3;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Refresh Grid";
            toolTipItem3.Text = "Reload eligible Customer Invoices for sending\r\nto Quick Books from the database.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnRefresh.SuperTip = superToolTip3;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnViewInvoice
            // 
            this.btnViewInvoice.Caption = "View Invoice";
            this.btnViewInvoice.Id = 4;
            this.btnViewInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnViewInvoice.ImageOptions.SvgImage")));
            this.btnViewInvoice.Name = "btnViewInvoice";
            toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "View Invoice";
            toolTipItem4.Text = "Open a pop up window to view or edit the selected\r\nCustomer Invoice.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnViewInvoice.SuperTip = superToolTip4;
            this.btnViewInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewInvoice_ItemClick);
            // 
            // btnCheckForQBPayments
            // 
            this.btnCheckForQBPayments.Caption = "Check For Payments in QB";
            this.btnCheckForQBPayments.Id = 5;
            this.btnCheckForQBPayments.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCheckForQBPayments.ImageOptions.SvgImage")));
            this.btnCheckForQBPayments.Name = "btnCheckForQBPayments";
            toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Check For Payments in QB";
            toolTipItem5.Text = resources.GetString("toolTipItem5.Text");
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.btnCheckForQBPayments.SuperTip = superToolTip5;
            this.btnCheckForQBPayments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCheckForQBPayments_ItemClick);
            // 
            // pageDeposits
            // 
            this.pageDeposits.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupActions,
            this.rbnGroupCheckPayments});
            this.pageDeposits.Name = "pageDeposits";
            this.pageDeposits.Text = "Deposits";
            // 
            // rbnGroupActions
            // 
            this.rbnGroupActions.ItemLinks.Add(this.btnSendToQB);
            this.rbnGroupActions.ItemLinks.Add(this.btnMarkAsSent);
            this.rbnGroupActions.ItemLinks.Add(this.btnViewInvoice);
            this.rbnGroupActions.ItemLinks.Add(this.btnRefresh);
            this.rbnGroupActions.Name = "rbnGroupActions";
            this.rbnGroupActions.Text = "Actions";
            // 
            // rbnGroupCheckPayments
            // 
            this.rbnGroupCheckPayments.ItemLinks.Add(this.btnCheckForQBPayments);
            this.rbnGroupCheckPayments.Name = "rbnGroupCheckPayments";
            this.rbnGroupCheckPayments.Text = "ribbonPageGroup1";
            // 
            // pnlInvoicesMain
            // 
            this.pnlInvoicesMain.Controls.Add(this.layoutControlSendInvoices);
            this.pnlInvoicesMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInvoicesMain.Location = new System.Drawing.Point(0, 104);
            this.pnlInvoicesMain.Name = "pnlInvoicesMain";
            this.pnlInvoicesMain.Size = new System.Drawing.Size(1804, 1035);
            this.pnlInvoicesMain.TabIndex = 2;
            // 
            // layoutControlSendInvoices
            // 
            this.layoutControlSendInvoices.Controls.Add(this.loadingBar);
            this.layoutControlSendInvoices.Controls.Add(this.gridTemplateSendInvoices);
            this.layoutControlSendInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSendInvoices.Location = new System.Drawing.Point(2, 2);
            this.layoutControlSendInvoices.Name = "layoutControlSendInvoices";
            this.layoutControlSendInvoices.Root = this.Root;
            this.layoutControlSendInvoices.Size = new System.Drawing.Size(1800, 1031);
            this.layoutControlSendInvoices.TabIndex = 0;
            this.layoutControlSendInvoices.Text = "layoutControl1";
            // 
            // loadingBar
            // 
            this.loadingBar.EditValue = "Attempting to Send To QB";
            this.loadingBar.Location = new System.Drawing.Point(10, 10);
            this.loadingBar.Name = "loadingBar";
            this.loadingBar.Properties.ShowTitle = true;
            this.loadingBar.Size = new System.Drawing.Size(1780, 27);
            this.loadingBar.StyleController = this.layoutControlSendInvoices;
            this.loadingBar.TabIndex = 6;
            // 
            // gridTemplateSendInvoices
            // 
            this.gridTemplateSendInvoices.Location = new System.Drawing.Point(10, 45);
            this.gridTemplateSendInvoices.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridTemplateSendInvoices.Name = "gridTemplateSendInvoices";
            this.gridTemplateSendInvoices.Size = new System.Drawing.Size(1780, 977);
            // 
            // gridTemplateSendInvoices.SplitContainer
            // 
            this.gridTemplateSendInvoices.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateSendInvoices.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateSendInvoices.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateSendInvoices.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridTemplateSendInvoices.SplitContainer.Name = "SplitContainer";
            this.gridTemplateSendInvoices.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateSendInvoices.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateSendInvoices.SplitContainer.Panel2.Controls.Add(this.gridQBSendInvoices);
            this.gridTemplateSendInvoices.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateSendInvoices.SplitContainer.Size = new System.Drawing.Size(1780, 977);
            this.gridTemplateSendInvoices.SplitContainer.SplitterPosition = 378;
            this.gridTemplateSendInvoices.SplitContainer.TabIndex = 1;
            this.gridTemplateSendInvoices.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutItemProgressBar});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.Root.Size = new System.Drawing.Size(1800, 1031);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridTemplateSendInvoices;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 35);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1788, 985);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutItemProgressBar
            // 
            this.layoutItemProgressBar.Control = this.loadingBar;
            this.layoutItemProgressBar.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProgressBar.Name = "layoutItemProgressBar";
            this.layoutItemProgressBar.Size = new System.Drawing.Size(1788, 35);
            this.layoutItemProgressBar.TextVisible = false;
            // 
            // ctlSendCustomerInvoices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlInvoicesMain);
            this.Controls.Add(this.rbnInvoices);
            this.Name = "ctlSendCustomerInvoices";
            this.Size = new System.Drawing.Size(1804, 1139);
            this.Load += new System.EventHandler(this.ctlSendCustomerInvoices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.viewSendInvoiceAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBSendInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSendInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInvoicesMain)).EndInit();
            this.pnlInvoicesMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSendInvoices)).EndInit();
            this.layoutControlSendInvoices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendInvoices.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendInvoices.SplitContainer.Panel2)).EndInit();
            this.gridTemplateSendInvoices.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendInvoices.SplitContainer)).EndInit();
            this.gridTemplateSendInvoices.SplitContainer.ResumeLayout(false);
            this.gridTemplateSendInvoices.ResumeLayout(false);
            this.gridTemplateSendInvoices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public int CorpDivID = 0;
        public DevExpress.XtraBars.BarEditItem cboCorp;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuInvoices;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbnInvoices;
        private DevExpress.XtraBars.BarButtonItem btnSendToQB;
        private DevExpress.XtraBars.BarButtonItem btnMarkAsSent;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageDeposits;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupActions;
        private DevExpress.XtraEditors.PanelControl pnlInvoicesMain;
        private DevExpress.XtraLayout.LayoutControl layoutControlSendInvoices;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateSendInvoices;
        private DevExpress.XtraGrid.GridControl gridQBSendInvoices;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSendInvoices;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.MarqueeProgressBarControl loadingBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgressBar;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesID;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesRecordType;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesInvoiceType;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesInvoiceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesDueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesTax;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesServiceTicketID;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesServiceAgreementID;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesQuickBooksInvoiceID;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesQBOnlineInvoiceID;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesCustomerPONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesQBSalesTaxItem;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesBillToID;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesBillToName;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesBillToLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesOrderName;
        private DevExpress.XtraBars.BarButtonItem btnViewInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesJobNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesProjectQBListID;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesProjectQBListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesServiceAgreementType;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesServiceAgreementStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesServiceAgreementFirstProposalDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesServiceAgreementPurchaseDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesServiceAgreementLastProposedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesServiceAgreementAgreementStart;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesServiceAgreementNextBillingDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesServiceAgreementAgreementLength;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesServiceAgreementBillingIncrement;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesEndUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesEndUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesEndUserLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesEndUserQBID;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesEndUserQBOID;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesBillToQBID;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesBillToQBOID;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSendInvoiceAccounts;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountsID;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountsTaxable;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountsAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountsCreditAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountsTaxCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountsAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountsAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountsAccountNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountsAccountType;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountsAccountExternalAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountsExternalAccountExternalAccountIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountsAccountItemListID;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountsAccountItemListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountsClassID;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountsClassListID;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountsClassListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountsClassFullName;
        private DevExpress.XtraBars.BarButtonItem btnCheckForQBPayments;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupCheckPayments;
        private DevExpress.XtraGrid.Columns.GridColumn colQBSendInvoicesBalanced;
    }
}
