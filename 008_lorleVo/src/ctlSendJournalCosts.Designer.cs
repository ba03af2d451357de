namespace lorleVo
{
    partial class ctlSendJournalCosts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlSendJournalCosts));
            this.rbnSendJournalCosts = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendToQB = new DevExpress.XtraBars.BarButtonItem();
            this.btnMarkAsSent = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlSendJournalCosts = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlSendJournalCosts = new DevExpress.XtraLayout.LayoutControl();
            this.loadingBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.gridTemplateSendJournalCosts = new mirevik.Grid_Template.GridTemplateControl();
            this.gridQBSendJournalCosts = new DevExpress.XtraGrid.GridControl();
            this.viewJournalCosts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJournalID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalCommissionable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalCorporateDivisionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalRecordType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalDebitAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalDebitAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalDebitAccountAccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalDebitAccountItemListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalDebitAccountItemListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalDebitAccountExternalAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalDebitAccountExternalAccountIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalCreditAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalCreditAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalCreditAccountAccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalCreditAccountItemListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalCreditAccountItemListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalCreditAccountExternalAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalCreditAccountExternalAccountIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalCreditClassID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalCreditClassClassListId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalCreditClassClassListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalCreditClassClassFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalDebitClassID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalDebitClassClassFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalDebitClassClassListId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalDebitClassClassListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalProjectQBListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalProjectQBListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalOrderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalOrderQBListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalOrderQBListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalOrderBillToID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalOrderBillToName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalServiceTicketID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalServiceTicketBillToID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalServiceTicketBillToName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalVendorID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.rbnSendJournalCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSendJournalCosts)).BeginInit();
            this.pnlSendJournalCosts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSendJournalCosts)).BeginInit();
            this.layoutControlSendJournalCosts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendJournalCosts.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendJournalCosts.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendJournalCosts.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateSendJournalCosts.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateSendJournalCosts.SplitContainer.SuspendLayout();
            this.gridTemplateSendJournalCosts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBSendJournalCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewJournalCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnSendJournalCosts
            // 
            this.rbnSendJournalCosts.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.rbnSendJournalCosts.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(30, 28, 30, 28);
            this.rbnSendJournalCosts.ExpandCollapseItem.Id = 0;
            this.rbnSendJournalCosts.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnSendJournalCosts.ExpandCollapseItem,
            this.btnRefresh,
            this.btnSendToQB,
            this.btnMarkAsSent});
            this.rbnSendJournalCosts.Location = new System.Drawing.Point(0, 0);
            this.rbnSendJournalCosts.MaxItemId = 8;
            this.rbnSendJournalCosts.Name = "rbnSendJournalCosts";
            this.rbnSendJournalCosts.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage2});
            this.rbnSendJournalCosts.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnSendJournalCosts.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnSendJournalCosts.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.rbnSendJournalCosts.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnSendJournalCosts.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnSendJournalCosts.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnSendJournalCosts.ShowQatLocationSelector = false;
            this.rbnSendJournalCosts.ShowToolbarCustomizeItem = false;
            this.rbnSendJournalCosts.Size = new System.Drawing.Size(2063, 86);
            this.rbnSendJournalCosts.Toolbar.ShowCustomizeItem = false;
            this.rbnSendJournalCosts.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            // pnlSendJournalCosts
            // 
            this.pnlSendJournalCosts.Controls.Add(this.layoutControlSendJournalCosts);
            this.pnlSendJournalCosts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSendJournalCosts.Location = new System.Drawing.Point(0, 86);
            this.pnlSendJournalCosts.Name = "pnlSendJournalCosts";
            this.pnlSendJournalCosts.Size = new System.Drawing.Size(2063, 1008);
            this.pnlSendJournalCosts.TabIndex = 2;
            // 
            // layoutControlSendJournalCosts
            // 
            this.layoutControlSendJournalCosts.Controls.Add(this.loadingBar);
            this.layoutControlSendJournalCosts.Controls.Add(this.gridTemplateSendJournalCosts);
            this.layoutControlSendJournalCosts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSendJournalCosts.Location = new System.Drawing.Point(2, 2);
            this.layoutControlSendJournalCosts.Name = "layoutControlSendJournalCosts";
            this.layoutControlSendJournalCosts.Root = this.Root;
            this.layoutControlSendJournalCosts.Size = new System.Drawing.Size(2059, 1004);
            this.layoutControlSendJournalCosts.TabIndex = 0;
            this.layoutControlSendJournalCosts.Text = "layoutControl1";
            // 
            // loadingBar
            // 
            this.loadingBar.EditValue = "Attempting to Send To QB";
            this.loadingBar.Location = new System.Drawing.Point(6, 6);
            this.loadingBar.Name = "loadingBar";
            this.loadingBar.Properties.ShowTitle = true;
            this.loadingBar.Size = new System.Drawing.Size(2047, 27);
            this.loadingBar.StyleController = this.layoutControlSendJournalCosts;
            this.loadingBar.TabIndex = 9;
            // 
            // gridTemplateSendJournalCosts
            // 
            this.gridTemplateSendJournalCosts.Location = new System.Drawing.Point(6, 37);
            this.gridTemplateSendJournalCosts.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateSendJournalCosts.Name = "gridTemplateSendJournalCosts";
            this.gridTemplateSendJournalCosts.Size = new System.Drawing.Size(2047, 962);
            // 
            // gridTemplateSendJournalCosts.SplitContainer
            // 
            this.gridTemplateSendJournalCosts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateSendJournalCosts.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateSendJournalCosts.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateSendJournalCosts.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateSendJournalCosts.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateSendJournalCosts.SplitContainer.Panel1
            // 
            this.gridTemplateSendJournalCosts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateSendJournalCosts.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateSendJournalCosts.SplitContainer.Panel2
            // 
            this.gridTemplateSendJournalCosts.SplitContainer.Panel2.Controls.Add(this.gridQBSendJournalCosts);
            this.gridTemplateSendJournalCosts.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateSendJournalCosts.SplitContainer.Size = new System.Drawing.Size(2047, 962);
            this.gridTemplateSendJournalCosts.SplitContainer.SplitterPosition = 378;
            this.gridTemplateSendJournalCosts.SplitContainer.TabIndex = 1;
            this.gridTemplateSendJournalCosts.TabIndex = 4;
            // 
            // gridQBSendJournalCosts
            // 
            this.gridQBSendJournalCosts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridQBSendJournalCosts.Location = new System.Drawing.Point(0, 0);
            this.gridQBSendJournalCosts.MainView = this.viewJournalCosts;
            this.gridQBSendJournalCosts.MenuManager = this.rbnSendJournalCosts;
            this.gridQBSendJournalCosts.Name = "gridQBSendJournalCosts";
            this.gridQBSendJournalCosts.Size = new System.Drawing.Size(1651, 962);
            this.gridQBSendJournalCosts.TabIndex = 0;
            this.gridQBSendJournalCosts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewJournalCosts});
            // 
            // viewJournalCosts
            // 
            this.viewJournalCosts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colJournalID,
            this.colJournalType,
            this.colJournalAmount,
            this.colJournalNote,
            this.colJournalCreateDate,
            this.colJournalTransactionDate,
            this.colJournalCommissionable,
            this.colJournalCorporateDivisionId,
            this.colJournalRecordType,
            this.colJournalDebitAccountID,
            this.colJournalDebitAccountName,
            this.colJournalDebitAccountAccountNumber,
            this.colJournalDebitAccountItemListID,
            this.colJournalDebitAccountItemListIDQBO,
            this.colJournalDebitAccountExternalAccountID,
            this.colJournalDebitAccountExternalAccountIDQBO,
            this.colJournalCreditAccountID,
            this.colJournalCreditAccountName,
            this.colJournalCreditAccountAccountNumber,
            this.colJournalCreditAccountItemListID,
            this.colJournalCreditAccountItemListIDQBO,
            this.colJournalCreditAccountExternalAccountID,
            this.colJournalCreditAccountExternalAccountIDQBO,
            this.colJournalCreditClassID,
            this.colJournalCreditClassClassListId,
            this.colJournalCreditClassClassListIDQBO,
            this.colJournalCreditClassClassFullName,
            this.colJournalDebitClassID,
            this.colJournalDebitClassClassFullName,
            this.colJournalDebitClassClassListId,
            this.colJournalDebitClassClassListIDQBO,
            this.colJournalProjectID,
            this.colJournalProjectName,
            this.colJournalProjectQBListID,
            this.colJournalProjectQBListIDQBO,
            this.colJournalOrderID,
            this.colJournalOrderName,
            this.colJournalOrderQBListID,
            this.colJournalOrderQBListIDQBO,
            this.colJournalOrderBillToID,
            this.colJournalOrderBillToName,
            this.colJournalServiceTicketID,
            this.colJournalServiceTicketBillToID,
            this.colJournalServiceTicketBillToName,
            this.colJournalVendorID,
            this.colJournalVendorName});
            this.viewJournalCosts.GridControl = this.gridQBSendJournalCosts;
            this.viewJournalCosts.Name = "viewJournalCosts";
            this.viewJournalCosts.OptionsFind.AlwaysVisible = true;
            this.viewJournalCosts.OptionsSelection.MultiSelect = true;
            this.viewJournalCosts.OptionsView.ShowGroupPanel = false;
            // 
            // colJournalID
            // 
            this.colJournalID.Caption = "ID";
            this.colJournalID.FieldName = "ID";
            this.colJournalID.MinWidth = 30;
            this.colJournalID.Name = "colJournalID";
            this.colJournalID.OptionsColumn.AllowEdit = false;
            this.colJournalID.OptionsColumn.ReadOnly = true;
            this.colJournalID.Width = 112;
            // 
            // colJournalType
            // 
            this.colJournalType.Caption = "Type";
            this.colJournalType.FieldName = "Type";
            this.colJournalType.MinWidth = 30;
            this.colJournalType.Name = "colJournalType";
            this.colJournalType.OptionsColumn.AllowEdit = false;
            this.colJournalType.OptionsColumn.ReadOnly = true;
            this.colJournalType.Visible = true;
            this.colJournalType.VisibleIndex = 1;
            this.colJournalType.Width = 112;
            // 
            // colJournalAmount
            // 
            this.colJournalAmount.Caption = "Amount";
            this.colJournalAmount.DisplayFormat.FormatString = "C2";
            this.colJournalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colJournalAmount.FieldName = "Amount";
            this.colJournalAmount.MinWidth = 30;
            this.colJournalAmount.Name = "colJournalAmount";
            this.colJournalAmount.OptionsColumn.AllowEdit = false;
            this.colJournalAmount.OptionsColumn.ReadOnly = true;
            this.colJournalAmount.Visible = true;
            this.colJournalAmount.VisibleIndex = 2;
            this.colJournalAmount.Width = 112;
            // 
            // colJournalNote
            // 
            this.colJournalNote.Caption = "Note";
            this.colJournalNote.FieldName = "Note";
            this.colJournalNote.MinWidth = 30;
            this.colJournalNote.Name = "colJournalNote";
            this.colJournalNote.OptionsColumn.AllowEdit = false;
            this.colJournalNote.OptionsColumn.ReadOnly = true;
            this.colJournalNote.Visible = true;
            this.colJournalNote.VisibleIndex = 3;
            this.colJournalNote.Width = 112;
            // 
            // colJournalCreateDate
            // 
            this.colJournalCreateDate.Caption = "Create Date";
            this.colJournalCreateDate.FieldName = "CreateDate";
            this.colJournalCreateDate.MinWidth = 30;
            this.colJournalCreateDate.Name = "colJournalCreateDate";
            this.colJournalCreateDate.OptionsColumn.AllowEdit = false;
            this.colJournalCreateDate.OptionsColumn.ReadOnly = true;
            this.colJournalCreateDate.Visible = true;
            this.colJournalCreateDate.VisibleIndex = 4;
            this.colJournalCreateDate.Width = 112;
            // 
            // colJournalTransactionDate
            // 
            this.colJournalTransactionDate.Caption = "Transaction Date";
            this.colJournalTransactionDate.FieldName = "TransactionDate";
            this.colJournalTransactionDate.MinWidth = 30;
            this.colJournalTransactionDate.Name = "colJournalTransactionDate";
            this.colJournalTransactionDate.OptionsColumn.AllowEdit = false;
            this.colJournalTransactionDate.OptionsColumn.ReadOnly = true;
            this.colJournalTransactionDate.Visible = true;
            this.colJournalTransactionDate.VisibleIndex = 5;
            this.colJournalTransactionDate.Width = 112;
            // 
            // colJournalCommissionable
            // 
            this.colJournalCommissionable.Caption = "Commissionable";
            this.colJournalCommissionable.FieldName = "Commissionable";
            this.colJournalCommissionable.MinWidth = 30;
            this.colJournalCommissionable.Name = "colJournalCommissionable";
            this.colJournalCommissionable.OptionsColumn.AllowEdit = false;
            this.colJournalCommissionable.OptionsColumn.ReadOnly = true;
            this.colJournalCommissionable.Visible = true;
            this.colJournalCommissionable.VisibleIndex = 6;
            this.colJournalCommissionable.Width = 112;
            // 
            // colJournalCorporateDivisionId
            // 
            this.colJournalCorporateDivisionId.Caption = "Corporate Division ID";
            this.colJournalCorporateDivisionId.FieldName = "CorporateDivisionId";
            this.colJournalCorporateDivisionId.MinWidth = 30;
            this.colJournalCorporateDivisionId.Name = "colJournalCorporateDivisionId";
            this.colJournalCorporateDivisionId.OptionsColumn.AllowEdit = false;
            this.colJournalCorporateDivisionId.OptionsColumn.ReadOnly = true;
            this.colJournalCorporateDivisionId.Width = 112;
            // 
            // colJournalRecordType
            // 
            this.colJournalRecordType.Caption = "Record Type";
            this.colJournalRecordType.FieldName = "RecordType";
            this.colJournalRecordType.MinWidth = 30;
            this.colJournalRecordType.Name = "colJournalRecordType";
            this.colJournalRecordType.OptionsColumn.AllowEdit = false;
            this.colJournalRecordType.OptionsColumn.ReadOnly = true;
            this.colJournalRecordType.Visible = true;
            this.colJournalRecordType.VisibleIndex = 0;
            this.colJournalRecordType.Width = 112;
            // 
            // colJournalDebitAccountID
            // 
            this.colJournalDebitAccountID.Caption = "Debit Account ID";
            this.colJournalDebitAccountID.FieldName = "DebitAccount.ID";
            this.colJournalDebitAccountID.MinWidth = 30;
            this.colJournalDebitAccountID.Name = "colJournalDebitAccountID";
            this.colJournalDebitAccountID.OptionsColumn.AllowEdit = false;
            this.colJournalDebitAccountID.OptionsColumn.ReadOnly = true;
            this.colJournalDebitAccountID.Width = 112;
            // 
            // colJournalDebitAccountName
            // 
            this.colJournalDebitAccountName.Caption = "Debit Account";
            this.colJournalDebitAccountName.FieldName = "DebitAccount.Name";
            this.colJournalDebitAccountName.MinWidth = 30;
            this.colJournalDebitAccountName.Name = "colJournalDebitAccountName";
            this.colJournalDebitAccountName.OptionsColumn.AllowEdit = false;
            this.colJournalDebitAccountName.OptionsColumn.ReadOnly = true;
            this.colJournalDebitAccountName.Visible = true;
            this.colJournalDebitAccountName.VisibleIndex = 7;
            this.colJournalDebitAccountName.Width = 112;
            // 
            // colJournalDebitAccountAccountNumber
            // 
            this.colJournalDebitAccountAccountNumber.Caption = "Debit Account Number";
            this.colJournalDebitAccountAccountNumber.FieldName = "DebitAccount.AccountNumber";
            this.colJournalDebitAccountAccountNumber.MinWidth = 30;
            this.colJournalDebitAccountAccountNumber.Name = "colJournalDebitAccountAccountNumber";
            this.colJournalDebitAccountAccountNumber.OptionsColumn.AllowEdit = false;
            this.colJournalDebitAccountAccountNumber.OptionsColumn.ReadOnly = true;
            this.colJournalDebitAccountAccountNumber.Visible = true;
            this.colJournalDebitAccountAccountNumber.VisibleIndex = 8;
            this.colJournalDebitAccountAccountNumber.Width = 112;
            // 
            // colJournalDebitAccountItemListID
            // 
            this.colJournalDebitAccountItemListID.Caption = "Debit Account Item List ID";
            this.colJournalDebitAccountItemListID.FieldName = "DebitAccount.ItemListID";
            this.colJournalDebitAccountItemListID.MinWidth = 30;
            this.colJournalDebitAccountItemListID.Name = "colJournalDebitAccountItemListID";
            this.colJournalDebitAccountItemListID.OptionsColumn.AllowEdit = false;
            this.colJournalDebitAccountItemListID.OptionsColumn.ReadOnly = true;
            this.colJournalDebitAccountItemListID.Width = 112;
            // 
            // colJournalDebitAccountItemListIDQBO
            // 
            this.colJournalDebitAccountItemListIDQBO.Caption = "Debit Account Item List ID QBO";
            this.colJournalDebitAccountItemListIDQBO.FieldName = "DebitAccount.ItemListIDQBO";
            this.colJournalDebitAccountItemListIDQBO.MinWidth = 30;
            this.colJournalDebitAccountItemListIDQBO.Name = "colJournalDebitAccountItemListIDQBO";
            this.colJournalDebitAccountItemListIDQBO.OptionsColumn.AllowEdit = false;
            this.colJournalDebitAccountItemListIDQBO.OptionsColumn.ReadOnly = true;
            this.colJournalDebitAccountItemListIDQBO.Width = 112;
            // 
            // colJournalDebitAccountExternalAccountID
            // 
            this.colJournalDebitAccountExternalAccountID.Caption = "Debit External Accoun tID";
            this.colJournalDebitAccountExternalAccountID.FieldName = "DebitAccount.ExternalAccountID";
            this.colJournalDebitAccountExternalAccountID.MinWidth = 30;
            this.colJournalDebitAccountExternalAccountID.Name = "colJournalDebitAccountExternalAccountID";
            this.colJournalDebitAccountExternalAccountID.OptionsColumn.AllowEdit = false;
            this.colJournalDebitAccountExternalAccountID.OptionsColumn.ReadOnly = true;
            this.colJournalDebitAccountExternalAccountID.Width = 112;
            // 
            // colJournalDebitAccountExternalAccountIDQBO
            // 
            this.colJournalDebitAccountExternalAccountIDQBO.Caption = "Debit External Account ID QBO";
            this.colJournalDebitAccountExternalAccountIDQBO.FieldName = "DebitAccount.ExternalAccountIDQBO";
            this.colJournalDebitAccountExternalAccountIDQBO.MinWidth = 30;
            this.colJournalDebitAccountExternalAccountIDQBO.Name = "colJournalDebitAccountExternalAccountIDQBO";
            this.colJournalDebitAccountExternalAccountIDQBO.OptionsColumn.AllowEdit = false;
            this.colJournalDebitAccountExternalAccountIDQBO.OptionsColumn.ReadOnly = true;
            this.colJournalDebitAccountExternalAccountIDQBO.Width = 112;
            // 
            // colJournalCreditAccountID
            // 
            this.colJournalCreditAccountID.Caption = "Credit Account ID";
            this.colJournalCreditAccountID.FieldName = "CreditAccount.ID";
            this.colJournalCreditAccountID.MinWidth = 30;
            this.colJournalCreditAccountID.Name = "colJournalCreditAccountID";
            this.colJournalCreditAccountID.OptionsColumn.AllowEdit = false;
            this.colJournalCreditAccountID.OptionsColumn.ReadOnly = true;
            this.colJournalCreditAccountID.Width = 112;
            // 
            // colJournalCreditAccountName
            // 
            this.colJournalCreditAccountName.Caption = "Credit Account";
            this.colJournalCreditAccountName.FieldName = "CreditAccount.Name";
            this.colJournalCreditAccountName.MinWidth = 30;
            this.colJournalCreditAccountName.Name = "colJournalCreditAccountName";
            this.colJournalCreditAccountName.OptionsColumn.AllowEdit = false;
            this.colJournalCreditAccountName.OptionsColumn.ReadOnly = true;
            this.colJournalCreditAccountName.Visible = true;
            this.colJournalCreditAccountName.VisibleIndex = 9;
            this.colJournalCreditAccountName.Width = 112;
            // 
            // colJournalCreditAccountAccountNumber
            // 
            this.colJournalCreditAccountAccountNumber.Caption = "Credit Account Number";
            this.colJournalCreditAccountAccountNumber.FieldName = "CreditAccount.AccountNumber";
            this.colJournalCreditAccountAccountNumber.MinWidth = 30;
            this.colJournalCreditAccountAccountNumber.Name = "colJournalCreditAccountAccountNumber";
            this.colJournalCreditAccountAccountNumber.OptionsColumn.AllowEdit = false;
            this.colJournalCreditAccountAccountNumber.OptionsColumn.ReadOnly = true;
            this.colJournalCreditAccountAccountNumber.Visible = true;
            this.colJournalCreditAccountAccountNumber.VisibleIndex = 10;
            this.colJournalCreditAccountAccountNumber.Width = 112;
            // 
            // colJournalCreditAccountItemListID
            // 
            this.colJournalCreditAccountItemListID.Caption = "Credit Account Item List ID";
            this.colJournalCreditAccountItemListID.FieldName = "CreditAccount.ItemListID";
            this.colJournalCreditAccountItemListID.MinWidth = 30;
            this.colJournalCreditAccountItemListID.Name = "colJournalCreditAccountItemListID";
            this.colJournalCreditAccountItemListID.OptionsColumn.AllowEdit = false;
            this.colJournalCreditAccountItemListID.OptionsColumn.ReadOnly = true;
            this.colJournalCreditAccountItemListID.Width = 112;
            // 
            // colJournalCreditAccountItemListIDQBO
            // 
            this.colJournalCreditAccountItemListIDQBO.Caption = "Credit Account Item List ID QBO";
            this.colJournalCreditAccountItemListIDQBO.FieldName = "CreditAccount.ItemListIDQBO";
            this.colJournalCreditAccountItemListIDQBO.MinWidth = 30;
            this.colJournalCreditAccountItemListIDQBO.Name = "colJournalCreditAccountItemListIDQBO";
            this.colJournalCreditAccountItemListIDQBO.OptionsColumn.AllowEdit = false;
            this.colJournalCreditAccountItemListIDQBO.OptionsColumn.ReadOnly = true;
            this.colJournalCreditAccountItemListIDQBO.Width = 112;
            // 
            // colJournalCreditAccountExternalAccountID
            // 
            this.colJournalCreditAccountExternalAccountID.Caption = "Credit External Account ID";
            this.colJournalCreditAccountExternalAccountID.FieldName = "CreditAccount.ExternalAccountID";
            this.colJournalCreditAccountExternalAccountID.MinWidth = 30;
            this.colJournalCreditAccountExternalAccountID.Name = "colJournalCreditAccountExternalAccountID";
            this.colJournalCreditAccountExternalAccountID.OptionsColumn.AllowEdit = false;
            this.colJournalCreditAccountExternalAccountID.OptionsColumn.ReadOnly = true;
            this.colJournalCreditAccountExternalAccountID.Width = 112;
            // 
            // colJournalCreditAccountExternalAccountIDQBO
            // 
            this.colJournalCreditAccountExternalAccountIDQBO.Caption = "Credit External Account ID QBO";
            this.colJournalCreditAccountExternalAccountIDQBO.FieldName = "CreditAccount.ExternalAccountIDQBO";
            this.colJournalCreditAccountExternalAccountIDQBO.MinWidth = 30;
            this.colJournalCreditAccountExternalAccountIDQBO.Name = "colJournalCreditAccountExternalAccountIDQBO";
            this.colJournalCreditAccountExternalAccountIDQBO.OptionsColumn.AllowEdit = false;
            this.colJournalCreditAccountExternalAccountIDQBO.OptionsColumn.ReadOnly = true;
            this.colJournalCreditAccountExternalAccountIDQBO.Width = 112;
            // 
            // colJournalCreditClassID
            // 
            this.colJournalCreditClassID.Caption = "Credit Class ID";
            this.colJournalCreditClassID.FieldName = "CreditClass.ID";
            this.colJournalCreditClassID.MinWidth = 30;
            this.colJournalCreditClassID.Name = "colJournalCreditClassID";
            this.colJournalCreditClassID.OptionsColumn.AllowEdit = false;
            this.colJournalCreditClassID.OptionsColumn.ReadOnly = true;
            this.colJournalCreditClassID.Width = 112;
            // 
            // colJournalCreditClassClassListId
            // 
            this.colJournalCreditClassClassListId.Caption = "Credit Class List ID";
            this.colJournalCreditClassClassListId.FieldName = "CreditClass.ClassListId";
            this.colJournalCreditClassClassListId.MinWidth = 30;
            this.colJournalCreditClassClassListId.Name = "colJournalCreditClassClassListId";
            this.colJournalCreditClassClassListId.OptionsColumn.AllowEdit = false;
            this.colJournalCreditClassClassListId.OptionsColumn.ReadOnly = true;
            this.colJournalCreditClassClassListId.Width = 112;
            // 
            // colJournalCreditClassClassListIDQBO
            // 
            this.colJournalCreditClassClassListIDQBO.Caption = "Credit Class List ID QBO";
            this.colJournalCreditClassClassListIDQBO.FieldName = "CreditClass.ClassListIDQBO";
            this.colJournalCreditClassClassListIDQBO.MinWidth = 30;
            this.colJournalCreditClassClassListIDQBO.Name = "colJournalCreditClassClassListIDQBO";
            this.colJournalCreditClassClassListIDQBO.OptionsColumn.AllowEdit = false;
            this.colJournalCreditClassClassListIDQBO.OptionsColumn.ReadOnly = true;
            this.colJournalCreditClassClassListIDQBO.Width = 112;
            // 
            // colJournalCreditClassClassFullName
            // 
            this.colJournalCreditClassClassFullName.Caption = "Credit Class";
            this.colJournalCreditClassClassFullName.FieldName = "CreditClass.ClassFullName";
            this.colJournalCreditClassClassFullName.MinWidth = 30;
            this.colJournalCreditClassClassFullName.Name = "colJournalCreditClassClassFullName";
            this.colJournalCreditClassClassFullName.OptionsColumn.AllowEdit = false;
            this.colJournalCreditClassClassFullName.OptionsColumn.ReadOnly = true;
            this.colJournalCreditClassClassFullName.Visible = true;
            this.colJournalCreditClassClassFullName.VisibleIndex = 11;
            this.colJournalCreditClassClassFullName.Width = 112;
            // 
            // colJournalDebitClassID
            // 
            this.colJournalDebitClassID.Caption = "Debit Class ID";
            this.colJournalDebitClassID.FieldName = "DebitClass.ID";
            this.colJournalDebitClassID.MinWidth = 30;
            this.colJournalDebitClassID.Name = "colJournalDebitClassID";
            this.colJournalDebitClassID.OptionsColumn.AllowEdit = false;
            this.colJournalDebitClassID.OptionsColumn.ReadOnly = true;
            this.colJournalDebitClassID.Width = 112;
            // 
            // colJournalDebitClassClassFullName
            // 
            this.colJournalDebitClassClassFullName.Caption = "Debit Class";
            this.colJournalDebitClassClassFullName.FieldName = "DebitClass.ClassFullName";
            this.colJournalDebitClassClassFullName.MinWidth = 30;
            this.colJournalDebitClassClassFullName.Name = "colJournalDebitClassClassFullName";
            this.colJournalDebitClassClassFullName.OptionsColumn.AllowEdit = false;
            this.colJournalDebitClassClassFullName.OptionsColumn.ReadOnly = true;
            this.colJournalDebitClassClassFullName.Visible = true;
            this.colJournalDebitClassClassFullName.VisibleIndex = 12;
            this.colJournalDebitClassClassFullName.Width = 112;
            // 
            // colJournalDebitClassClassListId
            // 
            this.colJournalDebitClassClassListId.Caption = "Debit Class List ID";
            this.colJournalDebitClassClassListId.FieldName = "DebitClass.ClassListId";
            this.colJournalDebitClassClassListId.MinWidth = 30;
            this.colJournalDebitClassClassListId.Name = "colJournalDebitClassClassListId";
            this.colJournalDebitClassClassListId.OptionsColumn.AllowEdit = false;
            this.colJournalDebitClassClassListId.OptionsColumn.ReadOnly = true;
            this.colJournalDebitClassClassListId.Width = 112;
            // 
            // colJournalDebitClassClassListIDQBO
            // 
            this.colJournalDebitClassClassListIDQBO.Caption = "Debit Class List ID QBO";
            this.colJournalDebitClassClassListIDQBO.FieldName = "DebitClass.ClassListIDQBO";
            this.colJournalDebitClassClassListIDQBO.MinWidth = 30;
            this.colJournalDebitClassClassListIDQBO.Name = "colJournalDebitClassClassListIDQBO";
            this.colJournalDebitClassClassListIDQBO.OptionsColumn.AllowEdit = false;
            this.colJournalDebitClassClassListIDQBO.OptionsColumn.ReadOnly = true;
            this.colJournalDebitClassClassListIDQBO.Width = 112;
            // 
            // colJournalProjectID
            // 
            this.colJournalProjectID.Caption = "Project ID";
            this.colJournalProjectID.FieldName = "Project.ID";
            this.colJournalProjectID.MinWidth = 30;
            this.colJournalProjectID.Name = "colJournalProjectID";
            this.colJournalProjectID.OptionsColumn.AllowEdit = false;
            this.colJournalProjectID.OptionsColumn.ReadOnly = true;
            this.colJournalProjectID.Visible = true;
            this.colJournalProjectID.VisibleIndex = 13;
            this.colJournalProjectID.Width = 112;
            // 
            // colJournalProjectName
            // 
            this.colJournalProjectName.Caption = "Project Name";
            this.colJournalProjectName.FieldName = "Project.Name";
            this.colJournalProjectName.MinWidth = 30;
            this.colJournalProjectName.Name = "colJournalProjectName";
            this.colJournalProjectName.OptionsColumn.AllowEdit = false;
            this.colJournalProjectName.OptionsColumn.ReadOnly = true;
            this.colJournalProjectName.Visible = true;
            this.colJournalProjectName.VisibleIndex = 14;
            this.colJournalProjectName.Width = 112;
            // 
            // colJournalProjectQBListID
            // 
            this.colJournalProjectQBListID.Caption = "Project QB List ID";
            this.colJournalProjectQBListID.FieldName = "Project.QBListID";
            this.colJournalProjectQBListID.MinWidth = 30;
            this.colJournalProjectQBListID.Name = "colJournalProjectQBListID";
            this.colJournalProjectQBListID.OptionsColumn.AllowEdit = false;
            this.colJournalProjectQBListID.OptionsColumn.ReadOnly = true;
            this.colJournalProjectQBListID.Width = 112;
            // 
            // colJournalProjectQBListIDQBO
            // 
            this.colJournalProjectQBListIDQBO.Caption = "Project QBList ID QBO";
            this.colJournalProjectQBListIDQBO.FieldName = "Project.QBListIDQBO";
            this.colJournalProjectQBListIDQBO.MinWidth = 30;
            this.colJournalProjectQBListIDQBO.Name = "colJournalProjectQBListIDQBO";
            this.colJournalProjectQBListIDQBO.OptionsColumn.AllowEdit = false;
            this.colJournalProjectQBListIDQBO.OptionsColumn.ReadOnly = true;
            this.colJournalProjectQBListIDQBO.Width = 112;
            // 
            // colJournalOrderID
            // 
            this.colJournalOrderID.Caption = "Order ID";
            this.colJournalOrderID.FieldName = "Order.ID";
            this.colJournalOrderID.MinWidth = 30;
            this.colJournalOrderID.Name = "colJournalOrderID";
            this.colJournalOrderID.OptionsColumn.AllowEdit = false;
            this.colJournalOrderID.OptionsColumn.ReadOnly = true;
            this.colJournalOrderID.Width = 112;
            // 
            // colJournalOrderName
            // 
            this.colJournalOrderName.Caption = "Order Name";
            this.colJournalOrderName.FieldName = "Order.Name";
            this.colJournalOrderName.MinWidth = 30;
            this.colJournalOrderName.Name = "colJournalOrderName";
            this.colJournalOrderName.OptionsColumn.AllowEdit = false;
            this.colJournalOrderName.OptionsColumn.ReadOnly = true;
            this.colJournalOrderName.Visible = true;
            this.colJournalOrderName.VisibleIndex = 15;
            this.colJournalOrderName.Width = 112;
            // 
            // colJournalOrderQBListID
            // 
            this.colJournalOrderQBListID.Caption = "Order QB List ID";
            this.colJournalOrderQBListID.FieldName = "Order.QBListID";
            this.colJournalOrderQBListID.MinWidth = 30;
            this.colJournalOrderQBListID.Name = "colJournalOrderQBListID";
            this.colJournalOrderQBListID.OptionsColumn.AllowEdit = false;
            this.colJournalOrderQBListID.OptionsColumn.ReadOnly = true;
            this.colJournalOrderQBListID.Width = 112;
            // 
            // colJournalOrderQBListIDQBO
            // 
            this.colJournalOrderQBListIDQBO.Caption = "Order QB ListID QBO";
            this.colJournalOrderQBListIDQBO.FieldName = "Order.QBListIDQBO";
            this.colJournalOrderQBListIDQBO.MinWidth = 30;
            this.colJournalOrderQBListIDQBO.Name = "colJournalOrderQBListIDQBO";
            this.colJournalOrderQBListIDQBO.OptionsColumn.AllowEdit = false;
            this.colJournalOrderQBListIDQBO.OptionsColumn.ReadOnly = true;
            this.colJournalOrderQBListIDQBO.Width = 112;
            // 
            // colJournalOrderBillToID
            // 
            this.colJournalOrderBillToID.Caption = "Order BillTo ID";
            this.colJournalOrderBillToID.FieldName = "Order.BillTo.ID";
            this.colJournalOrderBillToID.MinWidth = 30;
            this.colJournalOrderBillToID.Name = "colJournalOrderBillToID";
            this.colJournalOrderBillToID.OptionsColumn.AllowEdit = false;
            this.colJournalOrderBillToID.OptionsColumn.ReadOnly = true;
            this.colJournalOrderBillToID.Width = 112;
            // 
            // colJournalOrderBillToName
            // 
            this.colJournalOrderBillToName.Caption = "Order Bill To";
            this.colJournalOrderBillToName.FieldName = "Order.BillTo.Name";
            this.colJournalOrderBillToName.MinWidth = 30;
            this.colJournalOrderBillToName.Name = "colJournalOrderBillToName";
            this.colJournalOrderBillToName.OptionsColumn.AllowEdit = false;
            this.colJournalOrderBillToName.OptionsColumn.ReadOnly = true;
            this.colJournalOrderBillToName.Visible = true;
            this.colJournalOrderBillToName.VisibleIndex = 16;
            this.colJournalOrderBillToName.Width = 112;
            // 
            // colJournalServiceTicketID
            // 
            this.colJournalServiceTicketID.Caption = "Service Ticket ID";
            this.colJournalServiceTicketID.FieldName = "ServiceTicket.ID";
            this.colJournalServiceTicketID.MinWidth = 30;
            this.colJournalServiceTicketID.Name = "colJournalServiceTicketID";
            this.colJournalServiceTicketID.OptionsColumn.AllowEdit = false;
            this.colJournalServiceTicketID.OptionsColumn.ReadOnly = true;
            this.colJournalServiceTicketID.Width = 112;
            // 
            // colJournalServiceTicketBillToID
            // 
            this.colJournalServiceTicketBillToID.Caption = "Service Ticket Bill To ID";
            this.colJournalServiceTicketBillToID.FieldName = "ServiceTicket.BillTo.ID";
            this.colJournalServiceTicketBillToID.MinWidth = 30;
            this.colJournalServiceTicketBillToID.Name = "colJournalServiceTicketBillToID";
            this.colJournalServiceTicketBillToID.OptionsColumn.AllowEdit = false;
            this.colJournalServiceTicketBillToID.OptionsColumn.ReadOnly = true;
            this.colJournalServiceTicketBillToID.Width = 112;
            // 
            // colJournalServiceTicketBillToName
            // 
            this.colJournalServiceTicketBillToName.Caption = "Service Ticket Bill To";
            this.colJournalServiceTicketBillToName.FieldName = "ServiceTicket.BillTo.Name";
            this.colJournalServiceTicketBillToName.MinWidth = 30;
            this.colJournalServiceTicketBillToName.Name = "colJournalServiceTicketBillToName";
            this.colJournalServiceTicketBillToName.OptionsColumn.AllowEdit = false;
            this.colJournalServiceTicketBillToName.OptionsColumn.ReadOnly = true;
            this.colJournalServiceTicketBillToName.Width = 112;
            // 
            // colJournalVendorID
            // 
            this.colJournalVendorID.Caption = "Vendor ID";
            this.colJournalVendorID.FieldName = "Vendor.ID";
            this.colJournalVendorID.MinWidth = 30;
            this.colJournalVendorID.Name = "colJournalVendorID";
            this.colJournalVendorID.OptionsColumn.AllowEdit = false;
            this.colJournalVendorID.OptionsColumn.ReadOnly = true;
            this.colJournalVendorID.Width = 112;
            // 
            // colJournalVendorName
            // 
            this.colJournalVendorName.Caption = "Vendor Name";
            this.colJournalVendorName.FieldName = "Vendor.Name";
            this.colJournalVendorName.MinWidth = 30;
            this.colJournalVendorName.Name = "colJournalVendorName";
            this.colJournalVendorName.OptionsColumn.AllowEdit = false;
            this.colJournalVendorName.OptionsColumn.ReadOnly = true;
            this.colJournalVendorName.Visible = true;
            this.colJournalVendorName.VisibleIndex = 17;
            this.colJournalVendorName.Width = 112;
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
            this.Root.Size = new System.Drawing.Size(2059, 1004);
            this.Root.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateSendJournalCosts;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 31);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(2051, 966);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutItemProgressBar
            // 
            this.layoutItemProgressBar.Control = this.loadingBar;
            this.layoutItemProgressBar.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProgressBar.Name = "layoutItemProgressBar";
            this.layoutItemProgressBar.Size = new System.Drawing.Size(2051, 31);
            this.layoutItemProgressBar.TextVisible = false;
            // 
            // ctlSendJournalCosts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlSendJournalCosts);
            this.Controls.Add(this.rbnSendJournalCosts);
            this.Name = "ctlSendJournalCosts";
            this.Size = new System.Drawing.Size(2063, 1094);
            this.Load += new System.EventHandler(this.ctlSendJournalCosts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rbnSendJournalCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSendJournalCosts)).EndInit();
            this.pnlSendJournalCosts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSendJournalCosts)).EndInit();
            this.layoutControlSendJournalCosts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendJournalCosts.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendJournalCosts.SplitContainer.Panel2)).EndInit();
            this.gridTemplateSendJournalCosts.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSendJournalCosts.SplitContainer)).EndInit();
            this.gridTemplateSendJournalCosts.SplitContainer.ResumeLayout(false);
            this.gridTemplateSendJournalCosts.ResumeLayout(false);
            this.gridTemplateSendJournalCosts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBSendJournalCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewJournalCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl rbnSendJournalCosts;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnSendToQB;
        private DevExpress.XtraBars.BarButtonItem btnMarkAsSent;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl pnlSendJournalCosts;
        private DevExpress.XtraLayout.LayoutControl layoutControlSendJournalCosts;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateSendJournalCosts;
        private DevExpress.XtraGrid.GridControl gridQBSendJournalCosts;
        private DevExpress.XtraGrid.Views.Grid.GridView viewJournalCosts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraEditors.MarqueeProgressBarControl loadingBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgressBar;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalID;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalType;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalNote;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalCommissionable;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalCorporateDivisionId;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalRecordType;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalDebitAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalDebitAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalDebitAccountAccountNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalDebitAccountItemListID;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalDebitAccountItemListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalDebitAccountExternalAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalDebitAccountExternalAccountIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalCreditAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalCreditAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalCreditAccountAccountNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalCreditAccountItemListID;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalCreditAccountItemListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalCreditAccountExternalAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalCreditAccountExternalAccountIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalCreditClassID;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalCreditClassClassListId;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalCreditClassClassListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalCreditClassClassFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalDebitClassID;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalDebitClassClassFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalDebitClassClassListId;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalDebitClassClassListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalProjectQBListID;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalProjectQBListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalOrderName;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalOrderQBListID;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalOrderQBListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalOrderBillToID;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalOrderBillToName;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalServiceTicketID;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalServiceTicketBillToID;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalServiceTicketBillToName;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalVendorID;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalVendorName;
    }
}
