namespace lorleVo.SendToQB
{
    partial class ctlSendCreditCardTransactions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlSendCreditCardTransactions));
            this.viewCCDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDetailID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailAccountType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailAccountAccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailAccountExternalAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailAccountExternalAccountIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailClassID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailClassClassName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailClassClassListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailClassClassListId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailProjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailProjectOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailServiceTicketId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridSentCreditCardTransactions = new DevExpress.XtraGrid.GridControl();
            this.viewCCTransactions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCreditID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditTxnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditPurchaseCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditRefNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditRefundCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCorporateDivisionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCreatedByID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCreatedByFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCardName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCardExternalAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCardExternalAccountIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditVendorID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditVendorQBCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditBalanced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbnSendCreditCardTransactions = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendToQB = new DevExpress.XtraBars.BarButtonItem();
            this.btnMarkAsSent = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlSendCreditCardTransactions = new DevExpress.XtraLayout.LayoutControl();
            this.loadingBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.gridTemplateCCTransactions = new mirevik.Grid_Template.GridTemplateControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.viewCCDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSentCreditCardTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCCTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnSendCreditCardTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSendCreditCardTransactions)).BeginInit();
            this.layoutControlSendCreditCardTransactions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCCTransactions.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCCTransactions.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCCTransactions.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateCCTransactions.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateCCTransactions.SplitContainer.SuspendLayout();
            this.gridTemplateCCTransactions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).BeginInit();
            this.SuspendLayout();
            // 
            // viewCCDetails
            // 
            this.viewCCDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDetailID,
            this.colDetailAmount,
            this.colDetailNote,
            this.colDetailAccountID,
            this.colDetailAccountName,
            this.colDetailAccountType,
            this.colDetailAccountAccountNumber,
            this.colDetailAccountExternalAccountID,
            this.colDetailAccountExternalAccountIDQBO,
            this.colDetailClassID,
            this.colDetailClassClassName,
            this.colDetailClassClassListIDQBO,
            this.colDetailClassClassListId,
            this.colDetailProjectId,
            this.colDetailProjectOrderId,
            this.colDetailServiceTicketId});
            this.viewCCDetails.DetailHeight = 332;
            this.viewCCDetails.GridControl = this.gridSentCreditCardTransactions;
            this.viewCCDetails.Name = "viewCCDetails";
            this.viewCCDetails.OptionsMenu.ShowFooterItem = true;
            this.viewCCDetails.OptionsView.ShowFooter = true;
            this.viewCCDetails.OptionsView.ShowGroupPanel = false;
            // 
            // colDetailID
            // 
            this.colDetailID.Caption = "ID";
            this.colDetailID.FieldName = "ID";
            this.colDetailID.MinWidth = 30;
            this.colDetailID.Name = "colDetailID";
            this.colDetailID.OptionsColumn.AllowEdit = false;
            this.colDetailID.OptionsColumn.ReadOnly = true;
            this.colDetailID.Width = 112;
            // 
            // colDetailAmount
            // 
            this.colDetailAmount.Caption = "Amount";
            this.colDetailAmount.DisplayFormat.FormatString = "C2";
            this.colDetailAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetailAmount.FieldName = "Amount";
            this.colDetailAmount.MinWidth = 30;
            this.colDetailAmount.Name = "colDetailAmount";
            this.colDetailAmount.OptionsColumn.AllowEdit = false;
            this.colDetailAmount.OptionsColumn.ReadOnly = true;
            this.colDetailAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:C2}")});
            this.colDetailAmount.Visible = true;
            this.colDetailAmount.VisibleIndex = 0;
            this.colDetailAmount.Width = 112;
            // 
            // colDetailNote
            // 
            this.colDetailNote.Caption = "Note";
            this.colDetailNote.FieldName = "Note";
            this.colDetailNote.MinWidth = 30;
            this.colDetailNote.Name = "colDetailNote";
            this.colDetailNote.OptionsColumn.AllowEdit = false;
            this.colDetailNote.OptionsColumn.ReadOnly = true;
            this.colDetailNote.Visible = true;
            this.colDetailNote.VisibleIndex = 6;
            this.colDetailNote.Width = 112;
            // 
            // colDetailAccountID
            // 
            this.colDetailAccountID.Caption = "Account ID";
            this.colDetailAccountID.FieldName = "Account.ID";
            this.colDetailAccountID.MinWidth = 30;
            this.colDetailAccountID.Name = "colDetailAccountID";
            this.colDetailAccountID.OptionsColumn.AllowEdit = false;
            this.colDetailAccountID.OptionsColumn.ReadOnly = true;
            this.colDetailAccountID.Width = 112;
            // 
            // colDetailAccountName
            // 
            this.colDetailAccountName.Caption = "Account";
            this.colDetailAccountName.FieldName = "Account.Name";
            this.colDetailAccountName.MinWidth = 30;
            this.colDetailAccountName.Name = "colDetailAccountName";
            this.colDetailAccountName.OptionsColumn.AllowEdit = false;
            this.colDetailAccountName.OptionsColumn.ReadOnly = true;
            this.colDetailAccountName.Visible = true;
            this.colDetailAccountName.VisibleIndex = 1;
            this.colDetailAccountName.Width = 112;
            // 
            // colDetailAccountType
            // 
            this.colDetailAccountType.Caption = "Account Type";
            this.colDetailAccountType.FieldName = "Account.Type";
            this.colDetailAccountType.MinWidth = 30;
            this.colDetailAccountType.Name = "colDetailAccountType";
            this.colDetailAccountType.OptionsColumn.AllowEdit = false;
            this.colDetailAccountType.OptionsColumn.ReadOnly = true;
            this.colDetailAccountType.Width = 112;
            // 
            // colDetailAccountAccountNumber
            // 
            this.colDetailAccountAccountNumber.Caption = "Account Number";
            this.colDetailAccountAccountNumber.FieldName = "Account.AccountNumber";
            this.colDetailAccountAccountNumber.MinWidth = 30;
            this.colDetailAccountAccountNumber.Name = "colDetailAccountAccountNumber";
            this.colDetailAccountAccountNumber.OptionsColumn.AllowEdit = false;
            this.colDetailAccountAccountNumber.OptionsColumn.ReadOnly = true;
            this.colDetailAccountAccountNumber.Visible = true;
            this.colDetailAccountAccountNumber.VisibleIndex = 2;
            this.colDetailAccountAccountNumber.Width = 112;
            // 
            // colDetailAccountExternalAccountID
            // 
            this.colDetailAccountExternalAccountID.Caption = "External Account ID";
            this.colDetailAccountExternalAccountID.FieldName = "Account.ExternalAccountID";
            this.colDetailAccountExternalAccountID.MinWidth = 30;
            this.colDetailAccountExternalAccountID.Name = "colDetailAccountExternalAccountID";
            this.colDetailAccountExternalAccountID.OptionsColumn.AllowEdit = false;
            this.colDetailAccountExternalAccountID.OptionsColumn.ReadOnly = true;
            this.colDetailAccountExternalAccountID.Width = 112;
            // 
            // colDetailAccountExternalAccountIDQBO
            // 
            this.colDetailAccountExternalAccountIDQBO.Caption = "External Account ID QBO";
            this.colDetailAccountExternalAccountIDQBO.FieldName = "Account.ExternalAccountIDQBO";
            this.colDetailAccountExternalAccountIDQBO.MinWidth = 30;
            this.colDetailAccountExternalAccountIDQBO.Name = "colDetailAccountExternalAccountIDQBO";
            this.colDetailAccountExternalAccountIDQBO.OptionsColumn.AllowEdit = false;
            this.colDetailAccountExternalAccountIDQBO.OptionsColumn.ReadOnly = true;
            this.colDetailAccountExternalAccountIDQBO.Width = 112;
            // 
            // colDetailClassID
            // 
            this.colDetailClassID.Caption = "Class ID";
            this.colDetailClassID.FieldName = "Class.ID";
            this.colDetailClassID.MinWidth = 30;
            this.colDetailClassID.Name = "colDetailClassID";
            this.colDetailClassID.OptionsColumn.AllowEdit = false;
            this.colDetailClassID.OptionsColumn.ReadOnly = true;
            this.colDetailClassID.Width = 112;
            // 
            // colDetailClassClassName
            // 
            this.colDetailClassClassName.Caption = "Class";
            this.colDetailClassClassName.FieldName = "Class.ClassName";
            this.colDetailClassClassName.MinWidth = 30;
            this.colDetailClassClassName.Name = "colDetailClassClassName";
            this.colDetailClassClassName.OptionsColumn.AllowEdit = false;
            this.colDetailClassClassName.OptionsColumn.ReadOnly = true;
            this.colDetailClassClassName.Visible = true;
            this.colDetailClassClassName.VisibleIndex = 3;
            this.colDetailClassClassName.Width = 112;
            // 
            // colDetailClassClassListIDQBO
            // 
            this.colDetailClassClassListIDQBO.Caption = "Class List ID QBO";
            this.colDetailClassClassListIDQBO.FieldName = "Class.ClassListIDQBO";
            this.colDetailClassClassListIDQBO.MinWidth = 30;
            this.colDetailClassClassListIDQBO.Name = "colDetailClassClassListIDQBO";
            this.colDetailClassClassListIDQBO.OptionsColumn.AllowEdit = false;
            this.colDetailClassClassListIDQBO.OptionsColumn.ReadOnly = true;
            this.colDetailClassClassListIDQBO.Width = 112;
            // 
            // colDetailClassClassListId
            // 
            this.colDetailClassClassListId.Caption = "Class List ID";
            this.colDetailClassClassListId.FieldName = "Class.ClassListId";
            this.colDetailClassClassListId.MinWidth = 30;
            this.colDetailClassClassListId.Name = "colDetailClassClassListId";
            this.colDetailClassClassListId.OptionsColumn.AllowEdit = false;
            this.colDetailClassClassListId.OptionsColumn.ReadOnly = true;
            this.colDetailClassClassListId.Width = 112;
            // 
            // colDetailProjectId
            // 
            this.colDetailProjectId.Caption = "Project ID";
            this.colDetailProjectId.FieldName = "ProjectId";
            this.colDetailProjectId.MinWidth = 30;
            this.colDetailProjectId.Name = "colDetailProjectId";
            this.colDetailProjectId.OptionsColumn.AllowEdit = false;
            this.colDetailProjectId.OptionsColumn.ReadOnly = true;
            this.colDetailProjectId.Visible = true;
            this.colDetailProjectId.VisibleIndex = 4;
            this.colDetailProjectId.Width = 112;
            // 
            // colDetailProjectOrderId
            // 
            this.colDetailProjectOrderId.Caption = "Project Order ID";
            this.colDetailProjectOrderId.FieldName = "ProjectOrderId";
            this.colDetailProjectOrderId.MinWidth = 30;
            this.colDetailProjectOrderId.Name = "colDetailProjectOrderId";
            this.colDetailProjectOrderId.OptionsColumn.AllowEdit = false;
            this.colDetailProjectOrderId.OptionsColumn.ReadOnly = true;
            this.colDetailProjectOrderId.Visible = true;
            this.colDetailProjectOrderId.VisibleIndex = 5;
            this.colDetailProjectOrderId.Width = 112;
            // 
            // colDetailServiceTicketId
            // 
            this.colDetailServiceTicketId.Caption = "Service Ticket ID";
            this.colDetailServiceTicketId.FieldName = "ServiceTicketId";
            this.colDetailServiceTicketId.MinWidth = 30;
            this.colDetailServiceTicketId.Name = "colDetailServiceTicketId";
            this.colDetailServiceTicketId.OptionsColumn.AllowEdit = false;
            this.colDetailServiceTicketId.OptionsColumn.ReadOnly = true;
            this.colDetailServiceTicketId.Width = 112;
            // 
            // gridSentCreditCardTransactions
            // 
            this.gridSentCreditCardTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.viewCCDetails;
            gridLevelNode1.RelationName = "ChargeDetails";
            this.gridSentCreditCardTransactions.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridSentCreditCardTransactions.Location = new System.Drawing.Point(0, 0);
            this.gridSentCreditCardTransactions.MainView = this.viewCCTransactions;
            this.gridSentCreditCardTransactions.MenuManager = this.rbnSendCreditCardTransactions;
            this.gridSentCreditCardTransactions.Name = "gridSentCreditCardTransactions";
            this.gridSentCreditCardTransactions.Size = new System.Drawing.Size(1863, 1093);
            this.gridSentCreditCardTransactions.TabIndex = 0;
            this.gridSentCreditCardTransactions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCCTransactions,
            this.viewCCDetails});
            // 
            // viewCCTransactions
            // 
            this.viewCCTransactions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCreditID,
            this.colCreditTxnDate,
            this.colCreditAmount,
            this.colCreditPurchaseCharge,
            this.colCreditCreateDate,
            this.colCreditRefNo,
            this.colCreditRefundCredit,
            this.colCreditCorporateDivisionId,
            this.colCreditCreatedByID,
            this.colCreditCreatedByFullName,
            this.colCreditCardID,
            this.colCreditCardName,
            this.colCreditCardExternalAccountID,
            this.colCreditCardExternalAccountIDQBO,
            this.colCreditVendorID,
            this.colCreditVendorName,
            this.colCreditVendorQBCurrency,
            this.colCreditBalanced});
            this.viewCCTransactions.DetailHeight = 332;
            this.viewCCTransactions.GridControl = this.gridSentCreditCardTransactions;
            this.viewCCTransactions.Name = "viewCCTransactions";
            this.viewCCTransactions.OptionsFind.AlwaysVisible = true;
            this.viewCCTransactions.OptionsSelection.MultiSelect = true;
            this.viewCCTransactions.OptionsView.ShowGroupPanel = false;
            this.viewCCTransactions.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewCCTransactions_CustomUnboundColumnData);
            // 
            // colCreditID
            // 
            this.colCreditID.Caption = "ID";
            this.colCreditID.FieldName = "ID";
            this.colCreditID.MinWidth = 30;
            this.colCreditID.Name = "colCreditID";
            this.colCreditID.OptionsColumn.AllowEdit = false;
            this.colCreditID.OptionsColumn.ReadOnly = true;
            this.colCreditID.Width = 112;
            // 
            // colCreditTxnDate
            // 
            this.colCreditTxnDate.Caption = "Transaction Date";
            this.colCreditTxnDate.FieldName = "TxnDate";
            this.colCreditTxnDate.MinWidth = 30;
            this.colCreditTxnDate.Name = "colCreditTxnDate";
            this.colCreditTxnDate.OptionsColumn.AllowEdit = false;
            this.colCreditTxnDate.OptionsColumn.ReadOnly = true;
            this.colCreditTxnDate.Visible = true;
            this.colCreditTxnDate.VisibleIndex = 3;
            this.colCreditTxnDate.Width = 146;
            // 
            // colCreditAmount
            // 
            this.colCreditAmount.Caption = "Amount";
            this.colCreditAmount.DisplayFormat.FormatString = "C2";
            this.colCreditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCreditAmount.FieldName = "Amount";
            this.colCreditAmount.MinWidth = 30;
            this.colCreditAmount.Name = "colCreditAmount";
            this.colCreditAmount.OptionsColumn.AllowEdit = false;
            this.colCreditAmount.OptionsColumn.ReadOnly = true;
            this.colCreditAmount.Visible = true;
            this.colCreditAmount.VisibleIndex = 2;
            this.colCreditAmount.Width = 146;
            // 
            // colCreditPurchaseCharge
            // 
            this.colCreditPurchaseCharge.Caption = "Purchase Charge";
            this.colCreditPurchaseCharge.FieldName = "PurchaseCharge";
            this.colCreditPurchaseCharge.MinWidth = 30;
            this.colCreditPurchaseCharge.Name = "colCreditPurchaseCharge";
            this.colCreditPurchaseCharge.OptionsColumn.AllowEdit = false;
            this.colCreditPurchaseCharge.OptionsColumn.ReadOnly = true;
            this.colCreditPurchaseCharge.Visible = true;
            this.colCreditPurchaseCharge.VisibleIndex = 4;
            this.colCreditPurchaseCharge.Width = 146;
            // 
            // colCreditCreateDate
            // 
            this.colCreditCreateDate.Caption = "Create Date";
            this.colCreditCreateDate.FieldName = "CreateDate";
            this.colCreditCreateDate.MinWidth = 30;
            this.colCreditCreateDate.Name = "colCreditCreateDate";
            this.colCreditCreateDate.OptionsColumn.AllowEdit = false;
            this.colCreditCreateDate.OptionsColumn.ReadOnly = true;
            this.colCreditCreateDate.Visible = true;
            this.colCreditCreateDate.VisibleIndex = 6;
            this.colCreditCreateDate.Width = 146;
            // 
            // colCreditRefNo
            // 
            this.colCreditRefNo.Caption = "Ref #";
            this.colCreditRefNo.FieldName = "RefNo";
            this.colCreditRefNo.MinWidth = 30;
            this.colCreditRefNo.Name = "colCreditRefNo";
            this.colCreditRefNo.OptionsColumn.AllowEdit = false;
            this.colCreditRefNo.OptionsColumn.ReadOnly = true;
            this.colCreditRefNo.Visible = true;
            this.colCreditRefNo.VisibleIndex = 1;
            this.colCreditRefNo.Width = 146;
            // 
            // colCreditRefundCredit
            // 
            this.colCreditRefundCredit.Caption = "Refund Credit";
            this.colCreditRefundCredit.FieldName = "RefundCredit";
            this.colCreditRefundCredit.MinWidth = 30;
            this.colCreditRefundCredit.Name = "colCreditRefundCredit";
            this.colCreditRefundCredit.OptionsColumn.AllowEdit = false;
            this.colCreditRefundCredit.OptionsColumn.ReadOnly = true;
            this.colCreditRefundCredit.Visible = true;
            this.colCreditRefundCredit.VisibleIndex = 5;
            this.colCreditRefundCredit.Width = 146;
            // 
            // colCreditCorporateDivisionId
            // 
            this.colCreditCorporateDivisionId.Caption = "Corporate Division ID";
            this.colCreditCorporateDivisionId.FieldName = "CorporateDivisionId";
            this.colCreditCorporateDivisionId.MinWidth = 30;
            this.colCreditCorporateDivisionId.Name = "colCreditCorporateDivisionId";
            this.colCreditCorporateDivisionId.OptionsColumn.AllowEdit = false;
            this.colCreditCorporateDivisionId.OptionsColumn.ReadOnly = true;
            this.colCreditCorporateDivisionId.Width = 112;
            // 
            // colCreditCreatedByID
            // 
            this.colCreditCreatedByID.Caption = "Created By ID";
            this.colCreditCreatedByID.FieldName = "CreatedBy.ID";
            this.colCreditCreatedByID.MinWidth = 30;
            this.colCreditCreatedByID.Name = "colCreditCreatedByID";
            this.colCreditCreatedByID.OptionsColumn.AllowEdit = false;
            this.colCreditCreatedByID.OptionsColumn.ReadOnly = true;
            this.colCreditCreatedByID.Width = 112;
            // 
            // colCreditCreatedByFullName
            // 
            this.colCreditCreatedByFullName.Caption = "Created By";
            this.colCreditCreatedByFullName.FieldName = "CreatedBy.FullName";
            this.colCreditCreatedByFullName.MinWidth = 30;
            this.colCreditCreatedByFullName.Name = "colCreditCreatedByFullName";
            this.colCreditCreatedByFullName.OptionsColumn.AllowEdit = false;
            this.colCreditCreatedByFullName.OptionsColumn.ReadOnly = true;
            this.colCreditCreatedByFullName.Visible = true;
            this.colCreditCreatedByFullName.VisibleIndex = 7;
            this.colCreditCreatedByFullName.Width = 146;
            // 
            // colCreditCardID
            // 
            this.colCreditCardID.Caption = "Credit Card ID";
            this.colCreditCardID.FieldName = "Card.ID";
            this.colCreditCardID.MinWidth = 30;
            this.colCreditCardID.Name = "colCreditCardID";
            this.colCreditCardID.OptionsColumn.AllowEdit = false;
            this.colCreditCardID.OptionsColumn.ReadOnly = true;
            this.colCreditCardID.Width = 112;
            // 
            // colCreditCardName
            // 
            this.colCreditCardName.Caption = "Credit Card";
            this.colCreditCardName.FieldName = "Card.Name";
            this.colCreditCardName.MinWidth = 30;
            this.colCreditCardName.Name = "colCreditCardName";
            this.colCreditCardName.OptionsColumn.AllowEdit = false;
            this.colCreditCardName.OptionsColumn.ReadOnly = true;
            this.colCreditCardName.Visible = true;
            this.colCreditCardName.VisibleIndex = 8;
            this.colCreditCardName.Width = 146;
            // 
            // colCreditCardExternalAccountID
            // 
            this.colCreditCardExternalAccountID.Caption = "Card External Account ID";
            this.colCreditCardExternalAccountID.FieldName = "Card.ExternalAccountID";
            this.colCreditCardExternalAccountID.MinWidth = 30;
            this.colCreditCardExternalAccountID.Name = "colCreditCardExternalAccountID";
            this.colCreditCardExternalAccountID.OptionsColumn.AllowEdit = false;
            this.colCreditCardExternalAccountID.OptionsColumn.ReadOnly = true;
            this.colCreditCardExternalAccountID.Width = 112;
            // 
            // colCreditCardExternalAccountIDQBO
            // 
            this.colCreditCardExternalAccountIDQBO.Caption = "Card External Account ID QBO";
            this.colCreditCardExternalAccountIDQBO.FieldName = "Card.ExternalAccountIDQBO";
            this.colCreditCardExternalAccountIDQBO.MinWidth = 30;
            this.colCreditCardExternalAccountIDQBO.Name = "colCreditCardExternalAccountIDQBO";
            this.colCreditCardExternalAccountIDQBO.OptionsColumn.AllowEdit = false;
            this.colCreditCardExternalAccountIDQBO.OptionsColumn.ReadOnly = true;
            this.colCreditCardExternalAccountIDQBO.Width = 112;
            // 
            // colCreditVendorID
            // 
            this.colCreditVendorID.Caption = "Vendor ID";
            this.colCreditVendorID.FieldName = "Vendor.ID";
            this.colCreditVendorID.MinWidth = 30;
            this.colCreditVendorID.Name = "colCreditVendorID";
            this.colCreditVendorID.OptionsColumn.AllowEdit = false;
            this.colCreditVendorID.OptionsColumn.ReadOnly = true;
            this.colCreditVendorID.Width = 112;
            // 
            // colCreditVendorName
            // 
            this.colCreditVendorName.Caption = "Vendor";
            this.colCreditVendorName.FieldName = "Vendor.Name";
            this.colCreditVendorName.MinWidth = 30;
            this.colCreditVendorName.Name = "colCreditVendorName";
            this.colCreditVendorName.OptionsColumn.AllowEdit = false;
            this.colCreditVendorName.OptionsColumn.ReadOnly = true;
            this.colCreditVendorName.Visible = true;
            this.colCreditVendorName.VisibleIndex = 9;
            this.colCreditVendorName.Width = 146;
            // 
            // colCreditVendorQBCurrency
            // 
            this.colCreditVendorQBCurrency.Caption = "QB Currency";
            this.colCreditVendorQBCurrency.FieldName = "Vendor.QBCurrency";
            this.colCreditVendorQBCurrency.MinWidth = 30;
            this.colCreditVendorQBCurrency.Name = "colCreditVendorQBCurrency";
            this.colCreditVendorQBCurrency.OptionsColumn.AllowEdit = false;
            this.colCreditVendorQBCurrency.OptionsColumn.ReadOnly = true;
            this.colCreditVendorQBCurrency.Visible = true;
            this.colCreditVendorQBCurrency.VisibleIndex = 10;
            this.colCreditVendorQBCurrency.Width = 155;
            // 
            // colCreditBalanced
            // 
            this.colCreditBalanced.Caption = "Balanced";
            this.colCreditBalanced.FieldName = "colCreditBalanced";
            this.colCreditBalanced.MinWidth = 30;
            this.colCreditBalanced.Name = "colCreditBalanced";
            this.colCreditBalanced.UnboundDataType = typeof(bool);
            this.colCreditBalanced.Visible = true;
            this.colCreditBalanced.VisibleIndex = 0;
            this.colCreditBalanced.Width = 83;
            // 
            // rbnSendCreditCardTransactions
            // 
            this.rbnSendCreditCardTransactions.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.rbnSendCreditCardTransactions.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(30, 28, 30, 28);
            this.rbnSendCreditCardTransactions.ExpandCollapseItem.Id = 0;
            this.rbnSendCreditCardTransactions.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnSendCreditCardTransactions.ExpandCollapseItem,
            this.btnRefresh,
            this.btnSendToQB,
            this.btnMarkAsSent});
            this.rbnSendCreditCardTransactions.Location = new System.Drawing.Point(0, 0);
            this.rbnSendCreditCardTransactions.MaxItemId = 8;
            this.rbnSendCreditCardTransactions.Name = "rbnSendCreditCardTransactions";
            this.rbnSendCreditCardTransactions.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.rbnSendCreditCardTransactions.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnSendCreditCardTransactions.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnSendCreditCardTransactions.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.rbnSendCreditCardTransactions.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnSendCreditCardTransactions.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnSendCreditCardTransactions.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnSendCreditCardTransactions.ShowQatLocationSelector = false;
            this.rbnSendCreditCardTransactions.ShowToolbarCustomizeItem = false;
            this.rbnSendCreditCardTransactions.Size = new System.Drawing.Size(2275, 86);
            this.rbnSendCreditCardTransactions.Toolbar.ShowCustomizeItem = false;
            this.rbnSendCreditCardTransactions.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 5;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnSendToQB
            // 
            this.btnSendToQB.Caption = "Send to Quickbooks";
            this.btnSendToQB.Id = 6;
            this.btnSendToQB.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSendToQB.ImageOptions.SvgImage")));
            this.btnSendToQB.Name = "btnSendToQB";
            this.btnSendToQB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSendToQB_ItemClick);
            // 
            // btnMarkAsSent
            // 
            this.btnMarkAsSent.Caption = "Mark as Sent";
            this.btnMarkAsSent.Id = 7;
            this.btnMarkAsSent.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMarkAsSent.ImageOptions.SvgImage")));
            this.btnMarkAsSent.Name = "btnMarkAsSent";
            this.btnMarkAsSent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMarkAsSent_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Main";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSendToQB);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnMarkAsSent);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.layoutControlSendCreditCardTransactions);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 86);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(2275, 1139);
            this.pnlMain.TabIndex = 2;
            // 
            // layoutControlSendCreditCardTransactions
            // 
            this.layoutControlSendCreditCardTransactions.Controls.Add(this.loadingBar);
            this.layoutControlSendCreditCardTransactions.Controls.Add(this.gridTemplateCCTransactions);
            this.layoutControlSendCreditCardTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSendCreditCardTransactions.Location = new System.Drawing.Point(2, 2);
            this.layoutControlSendCreditCardTransactions.Name = "layoutControlSendCreditCardTransactions";
            this.layoutControlSendCreditCardTransactions.Root = this.Root;
            this.layoutControlSendCreditCardTransactions.Size = new System.Drawing.Size(2271, 1135);
            this.layoutControlSendCreditCardTransactions.TabIndex = 0;
            this.layoutControlSendCreditCardTransactions.Text = "layoutControl1";
            // 
            // loadingBar
            // 
            this.loadingBar.EditValue = "Attempting to Send To QB";
            this.loadingBar.Location = new System.Drawing.Point(6, 6);
            this.loadingBar.Name = "loadingBar";
            this.loadingBar.Properties.ShowTitle = true;
            this.loadingBar.Size = new System.Drawing.Size(2259, 27);
            this.loadingBar.StyleController = this.layoutControlSendCreditCardTransactions;
            this.loadingBar.TabIndex = 10;
            // 
            // gridTemplateCCTransactions
            // 
            this.gridTemplateCCTransactions.Location = new System.Drawing.Point(6, 37);
            this.gridTemplateCCTransactions.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridTemplateCCTransactions.Name = "gridTemplateCCTransactions";
            this.gridTemplateCCTransactions.Size = new System.Drawing.Size(2259, 1093);
            // 
            // gridTemplateCCTransactions.SplitContainer
            // 
            this.gridTemplateCCTransactions.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateCCTransactions.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateCCTransactions.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateCCTransactions.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridTemplateCCTransactions.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateCCTransactions.SplitContainer.Panel1
            // 
            this.gridTemplateCCTransactions.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateCCTransactions.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateCCTransactions.SplitContainer.Panel2
            // 
            this.gridTemplateCCTransactions.SplitContainer.Panel2.Controls.Add(this.gridSentCreditCardTransactions);
            this.gridTemplateCCTransactions.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateCCTransactions.SplitContainer.Size = new System.Drawing.Size(2259, 1093);
            this.gridTemplateCCTransactions.SplitContainer.SplitterPosition = 378;
            this.gridTemplateCCTransactions.SplitContainer.TabIndex = 1;
            this.gridTemplateCCTransactions.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGrid,
            this.layoutItemProgressBar});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.Size = new System.Drawing.Size(2271, 1135);
            this.Root.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateCCTransactions;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 31);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(2263, 1097);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutItemProgressBar
            // 
            this.layoutItemProgressBar.Control = this.loadingBar;
            this.layoutItemProgressBar.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProgressBar.Name = "layoutItemProgressBar";
            this.layoutItemProgressBar.Size = new System.Drawing.Size(2263, 31);
            this.layoutItemProgressBar.TextVisible = false;
            // 
            // ctlSendCreditCardTransactions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.rbnSendCreditCardTransactions);
            this.Name = "ctlSendCreditCardTransactions";
            this.Size = new System.Drawing.Size(2275, 1225);
            this.Load += new System.EventHandler(this.ctlSendCreditCardTransactions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.viewCCDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSentCreditCardTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCCTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnSendCreditCardTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSendCreditCardTransactions)).EndInit();
            this.layoutControlSendCreditCardTransactions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCCTransactions.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCCTransactions.SplitContainer.Panel2)).EndInit();
            this.gridTemplateCCTransactions.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCCTransactions.SplitContainer)).EndInit();
            this.gridTemplateCCTransactions.SplitContainer.ResumeLayout(false);
            this.gridTemplateCCTransactions.ResumeLayout(false);
            this.gridTemplateCCTransactions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl rbnSendCreditCardTransactions;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnSendToQB;
        private DevExpress.XtraBars.BarButtonItem btnMarkAsSent;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraLayout.LayoutControl layoutControlSendCreditCardTransactions;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateCCTransactions;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraEditors.MarqueeProgressBarControl loadingBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgressBar;
        private DevExpress.XtraGrid.GridControl gridSentCreditCardTransactions;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCCTransactions;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCCDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditID;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditTxnDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditPurchaseCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditRefNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditRefundCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCorporateDivisionId;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCreatedByID;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCreatedByFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCardID;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCardName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCardExternalAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCardExternalAccountIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditVendorID;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditVendorName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditVendorQBCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailID;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailNote;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailAccountType;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailAccountAccountNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailAccountExternalAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailAccountExternalAccountIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailClassID;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailClassClassName;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailClassClassListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailClassClassListId;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailProjectId;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailProjectOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailServiceTicketId;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditBalanced;
    }
}
