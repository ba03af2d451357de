namespace lorleVo
{
    partial class QBCustomerCreditsView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QBCustomerCreditsView));
            this.viewQBCreditAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.accPOItemAccId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accInvoiceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accAccountId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accMbpartObjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accTaxable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accClassId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accDiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accTxnLineId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accTaxCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accPOId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accAccountDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accClass = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.creditDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditCreditReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditDiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditPaymentAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTemplateControlCustomerCredits = new mirevik.Grid_Template.GridTemplateControl();
            this.pnlCreditsMain = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlQBCredits = new DevExpress.XtraLayout.LayoutControl();
            this.layoutGroupQBCredits = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonQBCredits = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendToQB = new DevExpress.XtraBars.BarButtonItem();
            this.btnMarkAsSent = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.pgRibbonMain = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQBCredits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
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
            this.accAmount,
            this.accMbpartObjectId,
            this.accTaxable,
            this.accClassId,
            this.accDiscountAmount,
            this.accCreditAmount,
            this.accTxnLineId,
            this.accTaxCode,
            this.accPOId,
            this.accAccountDisplay,
            this.accClass});
            this.viewQBCreditAccounts.DetailHeight = 539;
            this.viewQBCreditAccounts.GridControl = this.gridCustomerCredits;
            this.viewQBCreditAccounts.Name = "viewQBCreditAccounts";
            this.viewQBCreditAccounts.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewQBCreditAccounts.OptionsView.ShowGroupPanel = false;
            // 
            // accPOItemAccId
            // 
            this.accPOItemAccId.Caption = "Project Invoice Item Account Id";
            this.accPOItemAccId.FieldName = "ProjectInvoiceItemAccountId";
            this.accPOItemAccId.MinWidth = 30;
            this.accPOItemAccId.Name = "accPOItemAccId";
            this.accPOItemAccId.Visible = true;
            this.accPOItemAccId.VisibleIndex = 0;
            this.accPOItemAccId.Width = 112;
            // 
            // accInvoiceId
            // 
            this.accInvoiceId.Caption = "Invoice Id";
            this.accInvoiceId.FieldName = "InvoiceId";
            this.accInvoiceId.MinWidth = 30;
            this.accInvoiceId.Name = "accInvoiceId";
            this.accInvoiceId.Visible = true;
            this.accInvoiceId.VisibleIndex = 1;
            this.accInvoiceId.Width = 112;
            // 
            // accAccountId
            // 
            this.accAccountId.Caption = "Account Id";
            this.accAccountId.FieldName = "AccountId";
            this.accAccountId.MinWidth = 30;
            this.accAccountId.Name = "accAccountId";
            this.accAccountId.Visible = true;
            this.accAccountId.VisibleIndex = 2;
            this.accAccountId.Width = 112;
            // 
            // accAmount
            // 
            this.accAmount.Caption = "Amount";
            this.accAmount.DisplayFormat.FormatString = "c";
            this.accAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.accAmount.FieldName = "Amount";
            this.accAmount.GroupFormat.FormatString = "c";
            this.accAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.accAmount.MinWidth = 30;
            this.accAmount.Name = "accAmount";
            this.accAmount.Visible = true;
            this.accAmount.VisibleIndex = 3;
            this.accAmount.Width = 112;
            // 
            // accMbpartObjectId
            // 
            this.accMbpartObjectId.Caption = "Mbpart Object Id";
            this.accMbpartObjectId.FieldName = "MbpartObjectId";
            this.accMbpartObjectId.MinWidth = 30;
            this.accMbpartObjectId.Name = "accMbpartObjectId";
            this.accMbpartObjectId.Visible = true;
            this.accMbpartObjectId.VisibleIndex = 4;
            this.accMbpartObjectId.Width = 112;
            // 
            // accTaxable
            // 
            this.accTaxable.Caption = "Taxable";
            this.accTaxable.FieldName = "Taxable";
            this.accTaxable.MinWidth = 30;
            this.accTaxable.Name = "accTaxable";
            this.accTaxable.Visible = true;
            this.accTaxable.VisibleIndex = 5;
            this.accTaxable.Width = 112;
            // 
            // accClassId
            // 
            this.accClassId.Caption = "Class Id";
            this.accClassId.FieldName = "ClassId";
            this.accClassId.MinWidth = 30;
            this.accClassId.Name = "accClassId";
            this.accClassId.Visible = true;
            this.accClassId.VisibleIndex = 6;
            this.accClassId.Width = 112;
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
            this.accDiscountAmount.Visible = true;
            this.accDiscountAmount.VisibleIndex = 7;
            this.accDiscountAmount.Width = 112;
            // 
            // accCreditAmount
            // 
            this.accCreditAmount.Caption = "Credit Amount";
            this.accCreditAmount.DisplayFormat.FormatString = "c";
            this.accCreditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.accCreditAmount.FieldName = "CreditAmount";
            this.accCreditAmount.MinWidth = 30;
            this.accCreditAmount.Name = "accCreditAmount";
            this.accCreditAmount.Visible = true;
            this.accCreditAmount.VisibleIndex = 8;
            this.accCreditAmount.Width = 112;
            // 
            // accTxnLineId
            // 
            this.accTxnLineId.Caption = "Txn Line Id";
            this.accTxnLineId.FieldName = "TxnLineId";
            this.accTxnLineId.MinWidth = 30;
            this.accTxnLineId.Name = "accTxnLineId";
            this.accTxnLineId.Visible = true;
            this.accTxnLineId.VisibleIndex = 9;
            this.accTxnLineId.Width = 112;
            // 
            // accTaxCode
            // 
            this.accTaxCode.Caption = "Tax Code";
            this.accTaxCode.FieldName = "TaxCode";
            this.accTaxCode.MinWidth = 30;
            this.accTaxCode.Name = "accTaxCode";
            this.accTaxCode.Visible = true;
            this.accTaxCode.VisibleIndex = 10;
            this.accTaxCode.Width = 112;
            // 
            // accPOId
            // 
            this.accPOId.Caption = "PO Id";
            this.accPOId.FieldName = "Poid";
            this.accPOId.MinWidth = 30;
            this.accPOId.Name = "accPOId";
            this.accPOId.Visible = true;
            this.accPOId.VisibleIndex = 11;
            this.accPOId.Width = 112;
            // 
            // accAccountDisplay
            // 
            this.accAccountDisplay.Caption = "Account";
            this.accAccountDisplay.FieldName = "Account.AccountDisplay";
            this.accAccountDisplay.MinWidth = 30;
            this.accAccountDisplay.Name = "accAccountDisplay";
            this.accAccountDisplay.Visible = true;
            this.accAccountDisplay.VisibleIndex = 12;
            this.accAccountDisplay.Width = 112;
            // 
            // accClass
            // 
            this.accClass.Caption = "Class";
            this.accClass.FieldName = "Class.ClassFullName";
            this.accClass.MinWidth = 30;
            this.accClass.Name = "accClass";
            this.accClass.Visible = true;
            this.accClass.VisibleIndex = 13;
            this.accClass.Width = 112;
            // 
            // gridCustomerCredits
            // 
            this.gridCustomerCredits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCustomerCredits.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            gridLevelNode1.LevelTemplate = this.viewQBCreditAccounts;
            gridLevelNode1.RelationName = "Accounts";
            this.gridCustomerCredits.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridCustomerCredits.Location = new System.Drawing.Point(0, 0);
            this.gridCustomerCredits.MainView = this.viewCustomerCredits;
            this.gridCustomerCredits.Margin = new System.Windows.Forms.Padding(4);
            this.gridCustomerCredits.Name = "gridCustomerCredits";
            this.gridCustomerCredits.Size = new System.Drawing.Size(1304, 800);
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
            this.creditDiscount,
            this.creditCreateDate,
            this.creditCreditReason,
            this.creditCreditAmount,
            this.creditDiscountAmount,
            this.creditPaymentAmount,
            this.creditProjectName,
            this.creditCompanyName});
            this.viewCustomerCredits.DetailHeight = 539;
            this.viewCustomerCredits.GridControl = this.gridCustomerCredits;
            this.viewCustomerCredits.Name = "viewCustomerCredits";
            this.viewCustomerCredits.OptionsBehavior.ReadOnly = true;
            this.viewCustomerCredits.OptionsDetail.ShowDetailTabs = false;
            this.viewCustomerCredits.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewCustomerCredits.OptionsFind.AlwaysVisible = true;
            this.viewCustomerCredits.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.viewCustomerCredits.OptionsView.ShowGroupPanel = false;
            this.viewCustomerCredits.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            this.viewCustomerCredits.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.viewCustomerCredits_CustomDrawCell);
            this.viewCustomerCredits.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.viewCustomerCredits_MasterRowEmpty);
            this.viewCustomerCredits.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.viewCustomerCredits_MasterRowGetChildList);
            this.viewCustomerCredits.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.viewCustomerCredits_MasterRowGetRelationName);
            this.viewCustomerCredits.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.viewCustomerCredits_MasterRowGetRelationCount);
            // 
            // creditProjectPaymentReceivedId
            // 
            this.creditProjectPaymentReceivedId.Caption = "Project Payment Received Id";
            this.creditProjectPaymentReceivedId.FieldName = "ProjectPaymentReceivedId";
            this.creditProjectPaymentReceivedId.MinWidth = 30;
            this.creditProjectPaymentReceivedId.Name = "creditProjectPaymentReceivedId";
            this.creditProjectPaymentReceivedId.Visible = true;
            this.creditProjectPaymentReceivedId.VisibleIndex = 0;
            this.creditProjectPaymentReceivedId.Width = 112;
            // 
            // creditProjectPaymentId
            // 
            this.creditProjectPaymentId.Caption = "Project Payment Id";
            this.creditProjectPaymentId.FieldName = "ProjectPaymentId";
            this.creditProjectPaymentId.MinWidth = 30;
            this.creditProjectPaymentId.Name = "creditProjectPaymentId";
            this.creditProjectPaymentId.Visible = true;
            this.creditProjectPaymentId.VisibleIndex = 1;
            this.creditProjectPaymentId.Width = 112;
            // 
            // creditProjectId
            // 
            this.creditProjectId.Caption = "Project Id";
            this.creditProjectId.FieldName = "ProjectId";
            this.creditProjectId.MinWidth = 30;
            this.creditProjectId.Name = "creditProjectId";
            this.creditProjectId.Visible = true;
            this.creditProjectId.VisibleIndex = 3;
            this.creditProjectId.Width = 112;
            // 
            // creditServiceAgreementId
            // 
            this.creditServiceAgreementId.Caption = "Service Agreement Id";
            this.creditServiceAgreementId.FieldName = "ServiceAgreementId";
            this.creditServiceAgreementId.MinWidth = 30;
            this.creditServiceAgreementId.Name = "creditServiceAgreementId";
            this.creditServiceAgreementId.Visible = true;
            this.creditServiceAgreementId.VisibleIndex = 5;
            this.creditServiceAgreementId.Width = 112;
            // 
            // creditServiceTicketId
            // 
            this.creditServiceTicketId.Caption = "Service Ticket Id";
            this.creditServiceTicketId.FieldName = "ServiceTicketId";
            this.creditServiceTicketId.MinWidth = 30;
            this.creditServiceTicketId.Name = "creditServiceTicketId";
            this.creditServiceTicketId.Visible = true;
            this.creditServiceTicketId.VisibleIndex = 6;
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
            this.creditDueBy.Visible = true;
            this.creditDueBy.VisibleIndex = 7;
            this.creditDueBy.Width = 112;
            // 
            // creditPaidBy
            // 
            this.creditPaidBy.Caption = "Paid By";
            this.creditPaidBy.FieldName = "PaidBy";
            this.creditPaidBy.MinWidth = 30;
            this.creditPaidBy.Name = "creditPaidBy";
            this.creditPaidBy.Visible = true;
            this.creditPaidBy.VisibleIndex = 9;
            this.creditPaidBy.Width = 112;
            // 
            // creditReferenceNumber
            // 
            this.creditReferenceNumber.Caption = "Reference Number";
            this.creditReferenceNumber.FieldName = "ReferenceNumber";
            this.creditReferenceNumber.MinWidth = 30;
            this.creditReferenceNumber.Name = "creditReferenceNumber";
            this.creditReferenceNumber.Visible = true;
            this.creditReferenceNumber.VisibleIndex = 10;
            this.creditReferenceNumber.Width = 112;
            // 
            // creditReceived
            // 
            this.creditReceived.Caption = "Received";
            this.creditReceived.DisplayFormat.FormatString = "d";
            this.creditReceived.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.creditReceived.FieldName = "Received";
            this.creditReceived.GroupFormat.FormatString = "d";
            this.creditReceived.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.creditReceived.MinWidth = 30;
            this.creditReceived.Name = "creditReceived";
            this.creditReceived.Visible = true;
            this.creditReceived.VisibleIndex = 11;
            this.creditReceived.Width = 112;
            // 
            // creditReceivedBy
            // 
            this.creditReceivedBy.Caption = "Received By";
            this.creditReceivedBy.FieldName = "ReceivedBy";
            this.creditReceivedBy.MinWidth = 30;
            this.creditReceivedBy.Name = "creditReceivedBy";
            this.creditReceivedBy.Visible = true;
            this.creditReceivedBy.VisibleIndex = 12;
            this.creditReceivedBy.Width = 112;
            // 
            // creditDiscount
            // 
            this.creditDiscount.Caption = "Discount";
            this.creditDiscount.FieldName = "Discount";
            this.creditDiscount.MinWidth = 30;
            this.creditDiscount.Name = "creditDiscount";
            this.creditDiscount.Visible = true;
            this.creditDiscount.VisibleIndex = 13;
            this.creditDiscount.Width = 112;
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
            this.creditCreateDate.Visible = true;
            this.creditCreateDate.VisibleIndex = 14;
            this.creditCreateDate.Width = 112;
            // 
            // creditCreditReason
            // 
            this.creditCreditReason.Caption = "Credit Reason";
            this.creditCreditReason.FieldName = "CreditReason";
            this.creditCreditReason.MinWidth = 30;
            this.creditCreditReason.Name = "creditCreditReason";
            this.creditCreditReason.Visible = true;
            this.creditCreditReason.VisibleIndex = 15;
            this.creditCreditReason.Width = 112;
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
            this.creditCreditAmount.Visible = true;
            this.creditCreditAmount.VisibleIndex = 16;
            this.creditCreditAmount.Width = 112;
            // 
            // creditDiscountAmount
            // 
            this.creditDiscountAmount.Caption = "Discount Amount";
            this.creditDiscountAmount.DisplayFormat.FormatString = "c";
            this.creditDiscountAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.creditDiscountAmount.FieldName = "DiscountAmount";
            this.creditDiscountAmount.GroupFormat.FormatString = "c";
            this.creditDiscountAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.creditDiscountAmount.MinWidth = 30;
            this.creditDiscountAmount.Name = "creditDiscountAmount";
            this.creditDiscountAmount.Visible = true;
            this.creditDiscountAmount.VisibleIndex = 17;
            this.creditDiscountAmount.Width = 112;
            // 
            // creditPaymentAmount
            // 
            this.creditPaymentAmount.Caption = "Payment Amount";
            this.creditPaymentAmount.DisplayFormat.FormatString = "c";
            this.creditPaymentAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.creditPaymentAmount.FieldName = "PaymentAmount";
            this.creditPaymentAmount.GroupFormat.FormatString = "c";
            this.creditPaymentAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.creditPaymentAmount.MinWidth = 30;
            this.creditPaymentAmount.Name = "creditPaymentAmount";
            this.creditPaymentAmount.Visible = true;
            this.creditPaymentAmount.VisibleIndex = 8;
            this.creditPaymentAmount.Width = 112;
            // 
            // creditProjectName
            // 
            this.creditProjectName.Caption = "Project Name";
            this.creditProjectName.FieldName = "Project.ProjectName";
            this.creditProjectName.MinWidth = 30;
            this.creditProjectName.Name = "creditProjectName";
            this.creditProjectName.Visible = true;
            this.creditProjectName.VisibleIndex = 2;
            this.creditProjectName.Width = 112;
            // 
            // creditCompanyName
            // 
            this.creditCompanyName.Caption = "Company Name";
            this.creditCompanyName.FieldName = "Project.Company.Name";
            this.creditCompanyName.MinWidth = 30;
            this.creditCompanyName.Name = "creditCompanyName";
            this.creditCompanyName.Visible = true;
            this.creditCompanyName.VisibleIndex = 4;
            this.creditCompanyName.Width = 112;
            // 
            // gridTemplateControlCustomerCredits
            // 
            this.gridTemplateControlCustomerCredits.Location = new System.Drawing.Point(16, 16);
            this.gridTemplateControlCustomerCredits.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControlCustomerCredits.Name = "gridTemplateControlCustomerCredits";
            this.gridTemplateControlCustomerCredits.Size = new System.Drawing.Size(1706, 800);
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
            this.gridTemplateControlCustomerCredits.SplitContainer.Size = new System.Drawing.Size(1706, 800);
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
            this.pnlCreditsMain.Size = new System.Drawing.Size(1742, 940);
            this.pnlCreditsMain.TabIndex = 1;
            // 
            // layoutControlQBCredits
            // 
            this.layoutControlQBCredits.Controls.Add(this.gridTemplateControlCustomerCredits);
            this.layoutControlQBCredits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlQBCredits.Location = new System.Drawing.Point(2, 106);
            this.layoutControlQBCredits.Name = "layoutControlQBCredits";
            this.layoutControlQBCredits.Root = this.layoutGroupQBCredits;
            this.layoutControlQBCredits.Size = new System.Drawing.Size(1738, 832);
            this.layoutControlQBCredits.TabIndex = 1;
            this.layoutControlQBCredits.Text = "layoutControlQBCredits";
            // 
            // layoutGroupQBCredits
            // 
            this.layoutGroupQBCredits.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupQBCredits.GroupBordersVisible = false;
            this.layoutGroupQBCredits.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGrid});
            this.layoutGroupQBCredits.Name = "layoutControlGroup2";
            this.layoutGroupQBCredits.Size = new System.Drawing.Size(1738, 832);
            this.layoutGroupQBCredits.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateControlCustomerCredits;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGrid.Name = "layoutControlItem2";
            this.layoutItemGrid.Size = new System.Drawing.Size(1712, 806);
            this.layoutItemGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemGrid.TextVisible = false;
            // 
            // ribbonQBCredits
            // 
            this.ribbonQBCredits.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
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
            this.ribbonQBCredits.Size = new System.Drawing.Size(1738, 104);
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
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Main";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSendToQB);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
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
            this.pgRibbonMain.Name = "pgRibbonMain";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnMarkAsSent);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // QBCustomerCreditsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlCreditsMain);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "QBCustomerCreditsView";
            this.Size = new System.Drawing.Size(1742, 940);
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQBCredits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonQBCredits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuCredits;

        public DevExpress.XtraBars.BarEditItem cboCorp;

        bool isRunning = false;
        public int CorpDiv = 0;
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
        private DevExpress.XtraGrid.Columns.GridColumn creditDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn creditCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn creditCreditReason;
        private DevExpress.XtraGrid.Columns.GridColumn creditCreditAmount;
        private DevExpress.XtraGrid.Columns.GridColumn creditDiscountAmount;
        private DevExpress.XtraGrid.Columns.GridColumn creditPaymentAmount;
        private DevExpress.XtraGrid.Views.Grid.GridView viewQBCreditAccounts;
        private DevExpress.XtraGrid.Columns.GridColumn accPOItemAccId;
        private DevExpress.XtraGrid.Columns.GridColumn accInvoiceId;
        private DevExpress.XtraGrid.Columns.GridColumn accAccountId;
        private DevExpress.XtraGrid.Columns.GridColumn accAmount;
        private DevExpress.XtraGrid.Columns.GridColumn accMbpartObjectId;
        private DevExpress.XtraGrid.Columns.GridColumn accTaxable;
        private DevExpress.XtraGrid.Columns.GridColumn accClassId;
        private DevExpress.XtraGrid.Columns.GridColumn accDiscountAmount;
        private DevExpress.XtraGrid.Columns.GridColumn accCreditAmount;
        private DevExpress.XtraGrid.Columns.GridColumn accTxnLineId;
        private DevExpress.XtraGrid.Columns.GridColumn accTaxCode;
        private DevExpress.XtraGrid.Columns.GridColumn accPOId;
        private DevExpress.XtraGrid.Columns.GridColumn accAccountDisplay;
        private DevExpress.XtraGrid.Columns.GridColumn accClass;
        private DevExpress.XtraGrid.Columns.GridColumn creditProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn creditCompanyName;
        DevExpress.XtraEditors.PanelControl pnlCreditsMain;
        DevExpress.XtraLayout.LayoutControl layoutControlQBCredits;
        DevExpress.XtraLayout.LayoutControlGroup layoutGroupQBCredits;
        DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        DevExpress.XtraBars.Ribbon.RibbonControl ribbonQBCredits;
        DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        DevExpress.XtraLayout.LayoutControl layoutControl3;
        DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup pgRibbonMain;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnSendToQB;
        private DevExpress.XtraBars.BarButtonItem btnMarkAsSent;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
    }
}
