namespace lorleVo
{
    partial class ctlSendCustomerCredits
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlSendCustomerCredits));
            this.viewQBCreditAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.accPOItemAccId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accInvoiceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accAccountId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accTaxable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accClassId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accDiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accTaxCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accAccountDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accItemListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accItemListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accExternalAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accExternalAccountIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCustomerCredits = new DevExpress.XtraGrid.GridControl();
            this.viewCustomerCredits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.creditProjectPaymentReceivedId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditProjectPaymentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditProjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditServiceAgreementId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditServiceTicketId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditDueBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditPaidBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditReferenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditReceivedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditCreditReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditInvoiceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditInvoiceTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditInvoiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditOrderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditBillToID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditBillToName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditBillToLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditBalanced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTemplateControlCustomerCredits = new mirevik.Grid_Template.GridTemplateControl();
            this.pnlCreditsMain = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlQBCredits = new DevExpress.XtraLayout.LayoutControl();
            this.loadingBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.layoutGroupQBCredits = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonQBCredits = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendToQB = new DevExpress.XtraBars.BarButtonItem();
            this.btnMarkAsSent = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.pgRibbonMain = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.viewQBCreditAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomerCredits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCustomerCredits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlCustomerCredits.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlCustomerCredits.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlCustomerCredits.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControlCustomerCredits.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControlCustomerCredits.SplitContainer.SuspendLayout();
            this.gridTemplateControlCustomerCredits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCreditsMain)).BeginInit();
            this.pnlCreditsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlQBCredits)).BeginInit();
            this.layoutControlQBCredits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQBCredits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonQBCredits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // viewQBCreditAccounts
            // 
            this.viewQBCreditAccounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.accPOItemAccId,
            this.accInvoiceId,
            this.accAccountId,
            this.accTaxable,
            this.accClassId,
            this.accDiscountAmount,
            this.accCreditAmount,
            this.accTaxCode,
            this.accAccountDisplay,
            this.accClass,
            this.accItemListID,
            this.accItemListIDQBO,
            this.accExternalAccountID,
            this.accExternalAccountIDQBO});
            this.viewQBCreditAccounts.DetailHeight = 512;
            this.viewQBCreditAccounts.GridControl = this.gridCustomerCredits;
            this.viewQBCreditAccounts.Name = "viewQBCreditAccounts";
            this.viewQBCreditAccounts.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewQBCreditAccounts.OptionsMenu.ShowFooterItem = true;
            this.viewQBCreditAccounts.OptionsView.ShowFooter = true;
            this.viewQBCreditAccounts.OptionsView.ShowGroupPanel = false;
            // 
            // accPOItemAccId
            // 
            this.accPOItemAccId.Caption = "ID";
            this.accPOItemAccId.FieldName = "ProjectInvoiceItemAccountId";
            this.accPOItemAccId.MinWidth = 30;
            this.accPOItemAccId.Name = "accPOItemAccId";
            this.accPOItemAccId.OptionsColumn.AllowEdit = false;
            this.accPOItemAccId.OptionsColumn.ReadOnly = true;
            this.accPOItemAccId.Width = 112;
            // 
            // accInvoiceId
            // 
            this.accInvoiceId.Caption = "Invoice ID";
            this.accInvoiceId.FieldName = "InvoiceId";
            this.accInvoiceId.MinWidth = 30;
            this.accInvoiceId.Name = "accInvoiceId";
            this.accInvoiceId.OptionsColumn.AllowEdit = false;
            this.accInvoiceId.OptionsColumn.ReadOnly = true;
            this.accInvoiceId.Width = 112;
            // 
            // accAccountId
            // 
            this.accAccountId.Caption = "Account ID";
            this.accAccountId.FieldName = "AccountId";
            this.accAccountId.MinWidth = 30;
            this.accAccountId.Name = "accAccountId";
            this.accAccountId.OptionsColumn.AllowEdit = false;
            this.accAccountId.OptionsColumn.ReadOnly = true;
            this.accAccountId.Width = 112;
            // 
            // accTaxable
            // 
            this.accTaxable.Caption = "Taxable";
            this.accTaxable.FieldName = "Taxable";
            this.accTaxable.MinWidth = 30;
            this.accTaxable.Name = "accTaxable";
            this.accTaxable.OptionsColumn.AllowEdit = false;
            this.accTaxable.OptionsColumn.ReadOnly = true;
            this.accTaxable.Visible = true;
            this.accTaxable.VisibleIndex = 3;
            this.accTaxable.Width = 157;
            // 
            // accClassId
            // 
            this.accClassId.Caption = "Class ID";
            this.accClassId.FieldName = "Class.ID";
            this.accClassId.MinWidth = 30;
            this.accClassId.Name = "accClassId";
            this.accClassId.OptionsColumn.AllowEdit = false;
            this.accClassId.OptionsColumn.ReadOnly = true;
            this.accClassId.Width = 157;
            // 
            // accDiscountAmount
            // 
            this.accDiscountAmount.Caption = "Discount Amount";
            this.accDiscountAmount.DisplayFormat.FormatString = "c";
            this.accDiscountAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.accDiscountAmount.FieldName = "DiscountAmount";
            this.accDiscountAmount.GroupFormat.FormatString = "c";
            this.accDiscountAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.accDiscountAmount.MinWidth = 30;
            this.accDiscountAmount.Name = "accDiscountAmount";
            this.accDiscountAmount.OptionsColumn.AllowEdit = false;
            this.accDiscountAmount.OptionsColumn.ReadOnly = true;
            this.accDiscountAmount.Visible = true;
            this.accDiscountAmount.VisibleIndex = 4;
            this.accDiscountAmount.Width = 157;
            // 
            // accCreditAmount
            // 
            this.accCreditAmount.Caption = "Credit Amount";
            this.accCreditAmount.DisplayFormat.FormatString = "C2";
            this.accCreditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.accCreditAmount.FieldName = "CreditAmount";
            this.accCreditAmount.MinWidth = 30;
            this.accCreditAmount.Name = "accCreditAmount";
            this.accCreditAmount.OptionsColumn.AllowEdit = false;
            this.accCreditAmount.OptionsColumn.ReadOnly = true;
            this.accCreditAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CreditAmount", "{0:C2}")});
            this.accCreditAmount.Visible = true;
            this.accCreditAmount.VisibleIndex = 1;
            this.accCreditAmount.Width = 157;
            // 
            // accTaxCode
            // 
            this.accTaxCode.Caption = "Tax Code";
            this.accTaxCode.FieldName = "TaxCode";
            this.accTaxCode.MinWidth = 30;
            this.accTaxCode.Name = "accTaxCode";
            this.accTaxCode.OptionsColumn.AllowEdit = false;
            this.accTaxCode.OptionsColumn.ReadOnly = true;
            this.accTaxCode.Visible = true;
            this.accTaxCode.VisibleIndex = 5;
            this.accTaxCode.Width = 157;
            // 
            // accAccountDisplay
            // 
            this.accAccountDisplay.Caption = "Account";
            this.accAccountDisplay.FieldName = "Account.AccountDisplayByName";
            this.accAccountDisplay.MinWidth = 30;
            this.accAccountDisplay.Name = "accAccountDisplay";
            this.accAccountDisplay.OptionsColumn.AllowEdit = false;
            this.accAccountDisplay.OptionsColumn.ReadOnly = true;
            this.accAccountDisplay.Visible = true;
            this.accAccountDisplay.VisibleIndex = 0;
            this.accAccountDisplay.Width = 157;
            // 
            // accClass
            // 
            this.accClass.Caption = "Class";
            this.accClass.FieldName = "Class.ClassFullName";
            this.accClass.MinWidth = 30;
            this.accClass.Name = "accClass";
            this.accClass.OptionsColumn.AllowEdit = false;
            this.accClass.OptionsColumn.ReadOnly = true;
            this.accClass.Visible = true;
            this.accClass.VisibleIndex = 2;
            this.accClass.Width = 166;
            // 
            // accItemListID
            // 
            this.accItemListID.Caption = "Item List ID";
            this.accItemListID.FieldName = "Account.ItemListID";
            this.accItemListID.MinWidth = 30;
            this.accItemListID.Name = "accItemListID";
            this.accItemListID.OptionsColumn.AllowEdit = false;
            this.accItemListID.OptionsColumn.ReadOnly = true;
            this.accItemListID.Visible = true;
            this.accItemListID.VisibleIndex = 6;
            this.accItemListID.Width = 112;
            // 
            // accItemListIDQBO
            // 
            this.accItemListIDQBO.Caption = "Item List ID QBO";
            this.accItemListIDQBO.FieldName = "Account.ItemListIDQBO";
            this.accItemListIDQBO.MinWidth = 30;
            this.accItemListIDQBO.Name = "accItemListIDQBO";
            this.accItemListIDQBO.OptionsColumn.AllowEdit = false;
            this.accItemListIDQBO.OptionsColumn.ReadOnly = true;
            this.accItemListIDQBO.Visible = true;
            this.accItemListIDQBO.VisibleIndex = 7;
            this.accItemListIDQBO.Width = 112;
            // 
            // accExternalAccountID
            // 
            this.accExternalAccountID.Caption = "External Account ID";
            this.accExternalAccountID.FieldName = "Account.ExternalAccountID";
            this.accExternalAccountID.MinWidth = 30;
            this.accExternalAccountID.Name = "accExternalAccountID";
            this.accExternalAccountID.OptionsColumn.AllowEdit = false;
            this.accExternalAccountID.OptionsColumn.ReadOnly = true;
            this.accExternalAccountID.Visible = true;
            this.accExternalAccountID.VisibleIndex = 8;
            this.accExternalAccountID.Width = 112;
            // 
            // accExternalAccountIDQBO
            // 
            this.accExternalAccountIDQBO.Caption = "External Account ID QBO";
            this.accExternalAccountIDQBO.FieldName = "Account.ExternalAccountIDQBO";
            this.accExternalAccountIDQBO.MinWidth = 30;
            this.accExternalAccountIDQBO.Name = "accExternalAccountIDQBO";
            this.accExternalAccountIDQBO.OptionsColumn.AllowEdit = false;
            this.accExternalAccountIDQBO.OptionsColumn.ReadOnly = true;
            this.accExternalAccountIDQBO.Visible = true;
            this.accExternalAccountIDQBO.VisibleIndex = 9;
            this.accExternalAccountIDQBO.Width = 112;
            // 
            // gridCustomerCredits
            // 
            this.gridCustomerCredits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCustomerCredits.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            gridLevelNode1.LevelTemplate = this.viewQBCreditAccounts;
            gridLevelNode1.RelationName = "AccountMappings";
            this.gridCustomerCredits.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridCustomerCredits.Location = new System.Drawing.Point(0, 0);
            this.gridCustomerCredits.MainView = this.viewCustomerCredits;
            this.gridCustomerCredits.Margin = new System.Windows.Forms.Padding(4);
            this.gridCustomerCredits.Name = "gridCustomerCredits";
            this.gridCustomerCredits.Size = new System.Drawing.Size(1330, 761);
            this.gridCustomerCredits.TabIndex = 0;
            this.gridCustomerCredits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCustomerCredits,
            this.viewQBCreditAccounts});
            // 
            // viewCustomerCredits
            // 
            this.viewCustomerCredits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.creditProjectPaymentReceivedId,
            this.creditProjectPaymentId,
            this.creditProjectId,
            this.creditServiceAgreementId,
            this.creditServiceTicketId,
            this.creditDueBy,
            this.creditPaidBy,
            this.creditReferenceNumber,
            this.creditReceived,
            this.creditReceivedBy,
            this.creditCreateDate,
            this.creditCreditReason,
            this.creditCreditAmount,
            this.creditProjectName,
            this.creditInvoiceNumber,
            this.creditInvoiceAmount,
            this.creditInvoiceTax,
            this.creditInvoiceDate,
            this.creditOrderID,
            this.creditOrderName,
            this.creditBillToID,
            this.creditBillToName,
            this.creditBillToLocation,
            this.creditBalanced});
            this.viewCustomerCredits.DetailHeight = 512;
            this.viewCustomerCredits.GridControl = this.gridCustomerCredits;
            this.viewCustomerCredits.Name = "viewCustomerCredits";
            this.viewCustomerCredits.OptionsBehavior.ReadOnly = true;
            this.viewCustomerCredits.OptionsDetail.ShowDetailTabs = false;
            this.viewCustomerCredits.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewCustomerCredits.OptionsFind.AlwaysVisible = true;
            this.viewCustomerCredits.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.viewCustomerCredits.OptionsSelection.MultiSelect = true;
            this.viewCustomerCredits.OptionsView.ShowGroupPanel = false;
            this.viewCustomerCredits.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            this.viewCustomerCredits.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.viewCustomerCredits_CustomDrawCell);
            this.viewCustomerCredits.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.viewCustomerCredits_MasterRowEmpty);
            this.viewCustomerCredits.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewCustomerCredits_CustomUnboundColumnData);
            // 
            // creditProjectPaymentReceivedId
            // 
            this.creditProjectPaymentReceivedId.Caption = "ID";
            this.creditProjectPaymentReceivedId.FieldName = "ID";
            this.creditProjectPaymentReceivedId.MinWidth = 30;
            this.creditProjectPaymentReceivedId.Name = "creditProjectPaymentReceivedId";
            this.creditProjectPaymentReceivedId.OptionsColumn.AllowEdit = false;
            this.creditProjectPaymentReceivedId.OptionsColumn.ReadOnly = true;
            this.creditProjectPaymentReceivedId.Width = 112;
            // 
            // creditProjectPaymentId
            // 
            this.creditProjectPaymentId.Caption = "Invoice ID";
            this.creditProjectPaymentId.FieldName = "InvoiceID";
            this.creditProjectPaymentId.MinWidth = 30;
            this.creditProjectPaymentId.Name = "creditProjectPaymentId";
            this.creditProjectPaymentId.OptionsColumn.AllowEdit = false;
            this.creditProjectPaymentId.OptionsColumn.ReadOnly = true;
            this.creditProjectPaymentId.Width = 112;
            // 
            // creditProjectId
            // 
            this.creditProjectId.Caption = "Project ID";
            this.creditProjectId.FieldName = "ProjectID";
            this.creditProjectId.MinWidth = 30;
            this.creditProjectId.Name = "creditProjectId";
            this.creditProjectId.OptionsColumn.AllowEdit = false;
            this.creditProjectId.OptionsColumn.ReadOnly = true;
            this.creditProjectId.Visible = true;
            this.creditProjectId.VisibleIndex = 1;
            this.creditProjectId.Width = 86;
            // 
            // creditServiceAgreementId
            // 
            this.creditServiceAgreementId.Caption = "Service Agreement ID";
            this.creditServiceAgreementId.FieldName = "ServiceAgreementID";
            this.creditServiceAgreementId.MinWidth = 30;
            this.creditServiceAgreementId.Name = "creditServiceAgreementId";
            this.creditServiceAgreementId.OptionsColumn.AllowEdit = false;
            this.creditServiceAgreementId.OptionsColumn.ReadOnly = true;
            this.creditServiceAgreementId.Width = 112;
            // 
            // creditServiceTicketId
            // 
            this.creditServiceTicketId.Caption = "Service Ticket ID";
            this.creditServiceTicketId.FieldName = "ServiceTicketID";
            this.creditServiceTicketId.MinWidth = 30;
            this.creditServiceTicketId.Name = "creditServiceTicketId";
            this.creditServiceTicketId.OptionsColumn.AllowEdit = false;
            this.creditServiceTicketId.OptionsColumn.ReadOnly = true;
            this.creditServiceTicketId.Width = 112;
            // 
            // creditDueBy
            // 
            this.creditDueBy.Caption = "Due By";
            this.creditDueBy.DisplayFormat.FormatString = "d";
            this.creditDueBy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.creditDueBy.FieldName = "DueBy";
            this.creditDueBy.GroupFormat.FormatString = "d";
            this.creditDueBy.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.creditDueBy.MinWidth = 30;
            this.creditDueBy.Name = "creditDueBy";
            this.creditDueBy.OptionsColumn.AllowEdit = false;
            this.creditDueBy.OptionsColumn.ReadOnly = true;
            this.creditDueBy.Visible = true;
            this.creditDueBy.VisibleIndex = 3;
            this.creditDueBy.Width = 86;
            // 
            // creditPaidBy
            // 
            this.creditPaidBy.Caption = "Paid By";
            this.creditPaidBy.FieldName = "PaymentMethod";
            this.creditPaidBy.MinWidth = 30;
            this.creditPaidBy.Name = "creditPaidBy";
            this.creditPaidBy.OptionsColumn.AllowEdit = false;
            this.creditPaidBy.OptionsColumn.ReadOnly = true;
            this.creditPaidBy.Visible = true;
            this.creditPaidBy.VisibleIndex = 4;
            this.creditPaidBy.Width = 86;
            // 
            // creditReferenceNumber
            // 
            this.creditReferenceNumber.Caption = "Reference Number";
            this.creditReferenceNumber.FieldName = "ReferenceNumber";
            this.creditReferenceNumber.MinWidth = 30;
            this.creditReferenceNumber.Name = "creditReferenceNumber";
            this.creditReferenceNumber.OptionsColumn.AllowEdit = false;
            this.creditReferenceNumber.OptionsColumn.ReadOnly = true;
            this.creditReferenceNumber.Visible = true;
            this.creditReferenceNumber.VisibleIndex = 5;
            this.creditReferenceNumber.Width = 86;
            // 
            // creditReceived
            // 
            this.creditReceived.Caption = "Received";
            this.creditReceived.DisplayFormat.FormatString = "d";
            this.creditReceived.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.creditReceived.FieldName = "ReceivedDate";
            this.creditReceived.GroupFormat.FormatString = "d";
            this.creditReceived.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.creditReceived.MinWidth = 30;
            this.creditReceived.Name = "creditReceived";
            this.creditReceived.OptionsColumn.AllowEdit = false;
            this.creditReceived.OptionsColumn.ReadOnly = true;
            this.creditReceived.Visible = true;
            this.creditReceived.VisibleIndex = 6;
            this.creditReceived.Width = 86;
            // 
            // creditReceivedBy
            // 
            this.creditReceivedBy.Caption = "Received By";
            this.creditReceivedBy.FieldName = "ReceivedBy";
            this.creditReceivedBy.MinWidth = 30;
            this.creditReceivedBy.Name = "creditReceivedBy";
            this.creditReceivedBy.OptionsColumn.AllowEdit = false;
            this.creditReceivedBy.OptionsColumn.ReadOnly = true;
            this.creditReceivedBy.Visible = true;
            this.creditReceivedBy.VisibleIndex = 7;
            this.creditReceivedBy.Width = 86;
            // 
            // creditCreateDate
            // 
            this.creditCreateDate.Caption = "Create Date";
            this.creditCreateDate.DisplayFormat.FormatString = "d";
            this.creditCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.creditCreateDate.FieldName = "CreateDate";
            this.creditCreateDate.GroupFormat.FormatString = "d";
            this.creditCreateDate.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.creditCreateDate.MinWidth = 30;
            this.creditCreateDate.Name = "creditCreateDate";
            this.creditCreateDate.OptionsColumn.AllowEdit = false;
            this.creditCreateDate.OptionsColumn.ReadOnly = true;
            this.creditCreateDate.Visible = true;
            this.creditCreateDate.VisibleIndex = 8;
            this.creditCreateDate.Width = 86;
            // 
            // creditCreditReason
            // 
            this.creditCreditReason.Caption = "Credit Reason";
            this.creditCreditReason.FieldName = "CreditReason";
            this.creditCreditReason.MinWidth = 30;
            this.creditCreditReason.Name = "creditCreditReason";
            this.creditCreditReason.OptionsColumn.AllowEdit = false;
            this.creditCreditReason.OptionsColumn.ReadOnly = true;
            this.creditCreditReason.Visible = true;
            this.creditCreditReason.VisibleIndex = 9;
            this.creditCreditReason.Width = 86;
            // 
            // creditCreditAmount
            // 
            this.creditCreditAmount.Caption = "Credit Amount";
            this.creditCreditAmount.DisplayFormat.FormatString = "c";
            this.creditCreditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.creditCreditAmount.FieldName = "CreditAmount";
            this.creditCreditAmount.GroupFormat.FormatString = "c";
            this.creditCreditAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.creditCreditAmount.MinWidth = 30;
            this.creditCreditAmount.Name = "creditCreditAmount";
            this.creditCreditAmount.OptionsColumn.AllowEdit = false;
            this.creditCreditAmount.OptionsColumn.ReadOnly = true;
            this.creditCreditAmount.Visible = true;
            this.creditCreditAmount.VisibleIndex = 10;
            this.creditCreditAmount.Width = 86;
            // 
            // creditProjectName
            // 
            this.creditProjectName.Caption = "Project Name";
            this.creditProjectName.FieldName = "Project.ProjectName";
            this.creditProjectName.MinWidth = 30;
            this.creditProjectName.Name = "creditProjectName";
            this.creditProjectName.OptionsColumn.AllowEdit = false;
            this.creditProjectName.OptionsColumn.ReadOnly = true;
            this.creditProjectName.Visible = true;
            this.creditProjectName.VisibleIndex = 2;
            this.creditProjectName.Width = 86;
            // 
            // creditInvoiceNumber
            // 
            this.creditInvoiceNumber.Caption = "Invoice Number";
            this.creditInvoiceNumber.FieldName = "Invoice.InvoiceNumber";
            this.creditInvoiceNumber.MinWidth = 30;
            this.creditInvoiceNumber.Name = "creditInvoiceNumber";
            this.creditInvoiceNumber.OptionsColumn.AllowEdit = false;
            this.creditInvoiceNumber.OptionsColumn.ReadOnly = true;
            this.creditInvoiceNumber.Visible = true;
            this.creditInvoiceNumber.VisibleIndex = 11;
            this.creditInvoiceNumber.Width = 86;
            // 
            // creditInvoiceAmount
            // 
            this.creditInvoiceAmount.Caption = "Invoice Amount";
            this.creditInvoiceAmount.FieldName = "Invoice.Amount";
            this.creditInvoiceAmount.MinWidth = 30;
            this.creditInvoiceAmount.Name = "creditInvoiceAmount";
            this.creditInvoiceAmount.OptionsColumn.AllowEdit = false;
            this.creditInvoiceAmount.OptionsColumn.ReadOnly = true;
            this.creditInvoiceAmount.Visible = true;
            this.creditInvoiceAmount.VisibleIndex = 12;
            this.creditInvoiceAmount.Width = 86;
            // 
            // creditInvoiceTax
            // 
            this.creditInvoiceTax.Caption = "Invoice Tax";
            this.creditInvoiceTax.FieldName = "Invoice.Tax";
            this.creditInvoiceTax.MinWidth = 30;
            this.creditInvoiceTax.Name = "creditInvoiceTax";
            this.creditInvoiceTax.OptionsColumn.AllowEdit = false;
            this.creditInvoiceTax.OptionsColumn.ReadOnly = true;
            this.creditInvoiceTax.Visible = true;
            this.creditInvoiceTax.VisibleIndex = 13;
            this.creditInvoiceTax.Width = 86;
            // 
            // creditInvoiceDate
            // 
            this.creditInvoiceDate.Caption = "Invoice Date";
            this.creditInvoiceDate.FieldName = "Invoice.InvoiceDate";
            this.creditInvoiceDate.MinWidth = 30;
            this.creditInvoiceDate.Name = "creditInvoiceDate";
            this.creditInvoiceDate.OptionsColumn.AllowEdit = false;
            this.creditInvoiceDate.OptionsColumn.ReadOnly = true;
            this.creditInvoiceDate.Visible = true;
            this.creditInvoiceDate.VisibleIndex = 14;
            this.creditInvoiceDate.Width = 86;
            // 
            // creditOrderID
            // 
            this.creditOrderID.Caption = "Order ID";
            this.creditOrderID.FieldName = "Invoice.Order.ID";
            this.creditOrderID.MinWidth = 30;
            this.creditOrderID.Name = "creditOrderID";
            this.creditOrderID.OptionsColumn.AllowEdit = false;
            this.creditOrderID.OptionsColumn.ReadOnly = true;
            this.creditOrderID.Width = 112;
            // 
            // creditOrderName
            // 
            this.creditOrderName.Caption = "Order";
            this.creditOrderName.FieldName = "Invoice.Order.Name";
            this.creditOrderName.MinWidth = 30;
            this.creditOrderName.Name = "creditOrderName";
            this.creditOrderName.OptionsColumn.AllowEdit = false;
            this.creditOrderName.OptionsColumn.ReadOnly = true;
            this.creditOrderName.Visible = true;
            this.creditOrderName.VisibleIndex = 15;
            this.creditOrderName.Width = 86;
            // 
            // creditBillToID
            // 
            this.creditBillToID.Caption = "Bill To ID";
            this.creditBillToID.FieldName = "Invoice.BillTo.ID";
            this.creditBillToID.MinWidth = 30;
            this.creditBillToID.Name = "creditBillToID";
            this.creditBillToID.OptionsColumn.AllowEdit = false;
            this.creditBillToID.OptionsColumn.ReadOnly = true;
            this.creditBillToID.Width = 112;
            // 
            // creditBillToName
            // 
            this.creditBillToName.Caption = "Bill To";
            this.creditBillToName.FieldName = "Invoice.BillTo.Name";
            this.creditBillToName.MinWidth = 30;
            this.creditBillToName.Name = "creditBillToName";
            this.creditBillToName.OptionsColumn.AllowEdit = false;
            this.creditBillToName.OptionsColumn.ReadOnly = true;
            this.creditBillToName.Visible = true;
            this.creditBillToName.VisibleIndex = 16;
            this.creditBillToName.Width = 86;
            // 
            // creditBillToLocation
            // 
            this.creditBillToLocation.Caption = "Bill To Location";
            this.creditBillToLocation.FieldName = "Invoice.BillTo.Location";
            this.creditBillToLocation.MinWidth = 30;
            this.creditBillToLocation.Name = "creditBillToLocation";
            this.creditBillToLocation.OptionsColumn.AllowEdit = false;
            this.creditBillToLocation.OptionsColumn.ReadOnly = true;
            this.creditBillToLocation.Visible = true;
            this.creditBillToLocation.VisibleIndex = 17;
            this.creditBillToLocation.Width = 105;
            // 
            // creditBalanced
            // 
            this.creditBalanced.Caption = "Balanced";
            this.creditBalanced.FieldName = "creditBalanced";
            this.creditBalanced.MinWidth = 30;
            this.creditBalanced.Name = "creditBalanced";
            this.creditBalanced.OptionsColumn.AllowEdit = false;
            this.creditBalanced.OptionsColumn.ReadOnly = true;
            this.creditBalanced.UnboundDataType = typeof(bool);
            this.creditBalanced.Visible = true;
            this.creditBalanced.VisibleIndex = 0;
            this.creditBalanced.Width = 71;
            // 
            // gridTemplateControlCustomerCredits
            // 
            this.gridTemplateControlCustomerCredits.Location = new System.Drawing.Point(6, 37);
            this.gridTemplateControlCustomerCredits.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControlCustomerCredits.Name = "gridTemplateControlCustomerCredits";
            this.gridTemplateControlCustomerCredits.Size = new System.Drawing.Size(1726, 761);
            // 
            // gridTemplateControlCustomerCredits.SplitContainer
            // 
            this.gridTemplateControlCustomerCredits.SplitContainer.Collapsed = true;
            this.gridTemplateControlCustomerCredits.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControlCustomerCredits.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControlCustomerCredits.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControlCustomerCredits.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControlCustomerCredits.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControlCustomerCredits.SplitContainer.Panel1
            // 
            this.gridTemplateControlCustomerCredits.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControlCustomerCredits.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControlCustomerCredits.SplitContainer.Panel2
            // 
            this.gridTemplateControlCustomerCredits.SplitContainer.Panel2.Controls.Add(this.gridCustomerCredits);
            this.gridTemplateControlCustomerCredits.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControlCustomerCredits.SplitContainer.Size = new System.Drawing.Size(1726, 761);
            this.gridTemplateControlCustomerCredits.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControlCustomerCredits.SplitContainer.TabIndex = 1;
            this.gridTemplateControlCustomerCredits.TabIndex = 5;
            // 
            // pnlCreditsMain
            // 
            this.pnlCreditsMain.Controls.Add(this.layoutControlQBCredits);
            this.pnlCreditsMain.Controls.Add(this.ribbonQBCredits);
            this.pnlCreditsMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCreditsMain.Location = new System.Drawing.Point(0, 0);
            this.pnlCreditsMain.Name = "pnlCreditsMain";
            this.pnlCreditsMain.Size = new System.Drawing.Size(1742, 893);
            this.pnlCreditsMain.TabIndex = 1;
            // 
            // layoutControlQBCredits
            // 
            this.layoutControlQBCredits.Controls.Add(this.loadingBar);
            this.layoutControlQBCredits.Controls.Add(this.gridTemplateControlCustomerCredits);
            this.layoutControlQBCredits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlQBCredits.Location = new System.Drawing.Point(2, 88);
            this.layoutControlQBCredits.Name = "layoutControlQBCredits";
            this.layoutControlQBCredits.Root = this.layoutGroupQBCredits;
            this.layoutControlQBCredits.Size = new System.Drawing.Size(1738, 803);
            this.layoutControlQBCredits.TabIndex = 1;
            this.layoutControlQBCredits.Text = "layoutControlQBCredits";
            // 
            // loadingBar
            // 
            this.loadingBar.EditValue = "Attempting to Send To QB";
            this.loadingBar.Location = new System.Drawing.Point(6, 6);
            this.loadingBar.Name = "loadingBar";
            this.loadingBar.Properties.ShowTitle = true;
            this.loadingBar.Size = new System.Drawing.Size(1726, 27);
            this.loadingBar.StyleController = this.layoutControlQBCredits;
            this.loadingBar.TabIndex = 8;
            // 
            // layoutGroupQBCredits
            // 
            this.layoutGroupQBCredits.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupQBCredits.GroupBordersVisible = false;
            this.layoutGroupQBCredits.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGrid,
            this.layoutItemProgressBar});
            this.layoutGroupQBCredits.Name = "layoutControlGroup2";
            this.layoutGroupQBCredits.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupQBCredits.Size = new System.Drawing.Size(1738, 803);
            this.layoutGroupQBCredits.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateControlCustomerCredits;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 31);
            this.layoutItemGrid.Name = "layoutControlItem2";
            this.layoutItemGrid.Size = new System.Drawing.Size(1730, 765);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutItemProgressBar
            // 
            this.layoutItemProgressBar.Control = this.loadingBar;
            this.layoutItemProgressBar.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProgressBar.Name = "layoutItemProgressBar";
            this.layoutItemProgressBar.Size = new System.Drawing.Size(1730, 31);
            this.layoutItemProgressBar.TextVisible = false;
            // 
            // ribbonQBCredits
            // 
            this.ribbonQBCredits.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.ribbonQBCredits.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(30, 28, 30, 28);
            this.ribbonQBCredits.ExpandCollapseItem.Id = 0;
            this.ribbonQBCredits.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonQBCredits.ExpandCollapseItem,
            this.btnRefresh,
            this.btnSendToQB,
            this.btnMarkAsSent});
            this.ribbonQBCredits.Location = new System.Drawing.Point(2, 2);
            this.ribbonQBCredits.MaxItemId = 8;
            this.ribbonQBCredits.Name = "ribbonQBCredits";
            this.ribbonQBCredits.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.ribbonQBCredits.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonQBCredits.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonQBCredits.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonQBCredits.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonQBCredits.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonQBCredits.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonQBCredits.ShowQatLocationSelector = false;
            this.ribbonQBCredits.ShowToolbarCustomizeItem = false;
            this.ribbonQBCredits.Size = new System.Drawing.Size(1738, 86);
            this.ribbonQBCredits.Toolbar.ShowCustomizeItem = false;
            this.ribbonQBCredits.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            // ribbonPage1
            // 
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(2, 2);
            this.ribbonControl1.MaxItemId = 4;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(1738, 0);
            // 
            // pgRibbonMain
            // 
            this.pgRibbonMain.Name = "pgRibbonMain";
            // 
            // ctlSendCustomerCredits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlCreditsMain);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctlSendCustomerCredits";
            this.Size = new System.Drawing.Size(1742, 893);
            this.Load += new System.EventHandler(this.QBCustomerCreditsView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.viewQBCreditAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomerCredits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCustomerCredits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlCustomerCredits.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlCustomerCredits.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControlCustomerCredits.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlCustomerCredits.SplitContainer)).EndInit();
            this.gridTemplateControlCustomerCredits.SplitContainer.ResumeLayout(false);
            this.gridTemplateControlCustomerCredits.ResumeLayout(false);
            this.gridTemplateControlCustomerCredits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCreditsMain)).EndInit();
            this.pnlCreditsMain.ResumeLayout(false);
            this.pnlCreditsMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlQBCredits)).EndInit();
            this.layoutControlQBCredits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQBCredits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonQBCredits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private mirevik.Grid_Template.GridTemplateControl gridTemplateControlCustomerCredits;
        private DevExpress.XtraGrid.GridControl gridCustomerCredits;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCustomerCredits;
        private DevExpress.XtraGrid.Columns.GridColumn creditProjectPaymentReceivedId;
        private DevExpress.XtraGrid.Columns.GridColumn creditProjectPaymentId;
        private DevExpress.XtraGrid.Columns.GridColumn creditProjectId;
        private DevExpress.XtraGrid.Columns.GridColumn creditServiceAgreementId;
        private DevExpress.XtraGrid.Columns.GridColumn creditServiceTicketId;
        private DevExpress.XtraGrid.Columns.GridColumn creditDueBy;
        private DevExpress.XtraGrid.Columns.GridColumn creditPaidBy;
        private DevExpress.XtraGrid.Columns.GridColumn creditReferenceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn creditReceived;
        private DevExpress.XtraGrid.Columns.GridColumn creditReceivedBy;
        private DevExpress.XtraGrid.Columns.GridColumn creditCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn creditCreditReason;
        private DevExpress.XtraGrid.Columns.GridColumn creditCreditAmount;
        private DevExpress.XtraGrid.Views.Grid.GridView viewQBCreditAccounts;
        private DevExpress.XtraGrid.Columns.GridColumn accPOItemAccId;
        private DevExpress.XtraGrid.Columns.GridColumn accInvoiceId;
        private DevExpress.XtraGrid.Columns.GridColumn accAccountId;
        private DevExpress.XtraGrid.Columns.GridColumn accTaxable;
        private DevExpress.XtraGrid.Columns.GridColumn accClassId;
        private DevExpress.XtraGrid.Columns.GridColumn accDiscountAmount;
        private DevExpress.XtraGrid.Columns.GridColumn accCreditAmount;
        private DevExpress.XtraGrid.Columns.GridColumn accTaxCode;
        private DevExpress.XtraGrid.Columns.GridColumn accAccountDisplay;
        private DevExpress.XtraGrid.Columns.GridColumn accClass;
        private DevExpress.XtraGrid.Columns.GridColumn creditProjectName;
        private DevExpress.XtraEditors.PanelControl pnlCreditsMain;
        private DevExpress.XtraLayout.LayoutControl layoutControlQBCredits;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupQBCredits;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonQBCredits;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pgRibbonMain;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnSendToQB;
        private DevExpress.XtraBars.BarButtonItem btnMarkAsSent;
        private DevExpress.XtraEditors.MarqueeProgressBarControl loadingBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgressBar;
        private DevExpress.XtraGrid.Columns.GridColumn creditInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn creditInvoiceAmount;
        private DevExpress.XtraGrid.Columns.GridColumn creditInvoiceTax;
        private DevExpress.XtraGrid.Columns.GridColumn creditInvoiceDate;
        private DevExpress.XtraGrid.Columns.GridColumn creditOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn creditOrderName;
        private DevExpress.XtraGrid.Columns.GridColumn creditBillToID;
        private DevExpress.XtraGrid.Columns.GridColumn creditBillToName;
        private DevExpress.XtraGrid.Columns.GridColumn creditBillToLocation;
        private DevExpress.XtraGrid.Columns.GridColumn accItemListID;
        private DevExpress.XtraGrid.Columns.GridColumn accItemListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn accExternalAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn accExternalAccountIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn creditBalanced;
    }
}
