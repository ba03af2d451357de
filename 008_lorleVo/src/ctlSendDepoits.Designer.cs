namespace lorleVo
{
    partial class ctlSendDepoits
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlSendDepoits));
            this.rbnDeposits = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSendToQB = new DevExpress.XtraBars.BarButtonItem();
            this.btnMarkAsSent = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.pageDeposits = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlDeposits = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlDeposits = new DevExpress.XtraLayout.LayoutControl();
            this.loadingBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.gridQBSendDeposits = new DevExpress.XtraGrid.GridControl();
            this.viewSendDeposits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSendDepositsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsDepositAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsTxnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsPaidBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsReferenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsAccountItemListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsAccountItemListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsAccountExternalAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsAccountExternalAccountIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsAccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsOrderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsOrderCustomerPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsOrderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsOrderTermsOfSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsOrderBillToAttention = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsOrderContractType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsBillToID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsBillToName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsEndUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendDepositsEndUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLoadingBar = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.rbnDeposits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDeposits)).BeginInit();
            this.pnlDeposits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDeposits)).BeginInit();
            this.layoutControlDeposits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBSendDeposits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSendDeposits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadingBar)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnDeposits
            // 
            this.rbnDeposits.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.rbnDeposits.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(30, 29, 30, 29);
            this.rbnDeposits.ExpandCollapseItem.Id = 0;
            this.rbnDeposits.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnDeposits.ExpandCollapseItem,
            this.btnSendToQB,
            this.btnMarkAsSent,
            this.btnRefresh});
            this.rbnDeposits.Location = new System.Drawing.Point(0, 0);
            this.rbnDeposits.MaxItemId = 4;
            this.rbnDeposits.Name = "rbnDeposits";
            this.rbnDeposits.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageDeposits});
            this.rbnDeposits.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Microsoft365;
            this.rbnDeposits.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnDeposits.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnDeposits.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnDeposits.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnDeposits.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnDeposits.ShowQatLocationSelector = false;
            this.rbnDeposits.ShowToolbarCustomizeItem = false;
            this.rbnDeposits.Size = new System.Drawing.Size(1972, 104);
            this.rbnDeposits.Toolbar.ShowCustomizeItem = false;
            this.rbnDeposits.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            // pageDeposits
            // 
            this.pageDeposits.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupActions});
            this.pageDeposits.Name = "pageDeposits";
            this.pageDeposits.Text = "Deposits";
            // 
            // rbnGroupActions
            // 
            this.rbnGroupActions.ItemLinks.Add(this.btnSendToQB);
            this.rbnGroupActions.ItemLinks.Add(this.btnMarkAsSent);
            this.rbnGroupActions.ItemLinks.Add(this.btnRefresh);
            this.rbnGroupActions.Name = "rbnGroupActions";
            this.rbnGroupActions.Text = "Actions";
            // 
            // pnlDeposits
            // 
            this.pnlDeposits.Controls.Add(this.layoutControlDeposits);
            this.pnlDeposits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDeposits.Location = new System.Drawing.Point(0, 104);
            this.pnlDeposits.Name = "pnlDeposits";
            this.pnlDeposits.Size = new System.Drawing.Size(1972, 1238);
            this.pnlDeposits.TabIndex = 1;
            // 
            // layoutControlDeposits
            // 
            this.layoutControlDeposits.Controls.Add(this.loadingBar);
            this.layoutControlDeposits.Controls.Add(this.gridTemplateControl1);
            this.layoutControlDeposits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlDeposits.Location = new System.Drawing.Point(2, 2);
            this.layoutControlDeposits.Name = "layoutControlDeposits";
            this.layoutControlDeposits.Root = this.Root;
            this.layoutControlDeposits.Size = new System.Drawing.Size(1968, 1234);
            this.layoutControlDeposits.TabIndex = 0;
            this.layoutControlDeposits.Text = "layoutControl1";
            // 
            // loadingBar
            // 
            this.loadingBar.EditValue = "Attempting to Send To QB";
            this.loadingBar.Location = new System.Drawing.Point(7, 7);
            this.loadingBar.MenuManager = this.rbnDeposits;
            this.loadingBar.Name = "loadingBar";
            this.loadingBar.Properties.ShowTitle = true;
            this.loadingBar.Size = new System.Drawing.Size(1954, 27);
            this.loadingBar.StyleController = this.layoutControlDeposits;
            this.loadingBar.TabIndex = 5;
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Location = new System.Drawing.Point(7, 40);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(1954, 1188);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControl1.SplitContainer.Panel1
            // 
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControl1.SplitContainer.Panel2
            // 
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridQBSendDeposits);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1954, 1188);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 310;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 4;
            // 
            // gridQBSendDeposits
            // 
            this.gridQBSendDeposits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridQBSendDeposits.Location = new System.Drawing.Point(0, 0);
            this.gridQBSendDeposits.MainView = this.viewSendDeposits;
            this.gridQBSendDeposits.MenuManager = this.rbnDeposits;
            this.gridQBSendDeposits.Name = "gridQBSendDeposits";
            this.gridQBSendDeposits.Size = new System.Drawing.Size(1620, 1188);
            this.gridQBSendDeposits.TabIndex = 0;
            this.gridQBSendDeposits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSendDeposits});
            // 
            // viewSendDeposits
            // 
            this.viewSendDeposits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSendDepositsID,
            this.colSendDepositsDepositAmount,
            this.colSendDepositsTxnDate,
            this.colSendDepositsPaidBy,
            this.colSendDepositsReferenceNumber,
            this.colSendDepositsCreateDate,
            this.colSendDepositsProjectID,
            this.colSendDepositsAccountID,
            this.colSendDepositsAccountName,
            this.colSendDepositsAccountItemListID,
            this.colSendDepositsAccountItemListIDQBO,
            this.colSendDepositsAccountExternalAccountID,
            this.colSendDepositsAccountExternalAccountIDQBO,
            this.colSendDepositsAccountNumber,
            this.colSendDepositsOrderID,
            this.colSendDepositsOrderName,
            this.colSendDepositsOrderCustomerPO,
            this.colSendDepositsOrderType,
            this.colSendDepositsOrderTermsOfSale,
            this.colSendDepositsOrderBillToAttention,
            this.colSendDepositsOrderContractType,
            this.colSendDepositsBillToID,
            this.colSendDepositsBillToName,
            this.colSendDepositsEndUserID,
            this.colSendDepositsEndUserName});
            this.viewSendDeposits.DetailHeight = 349;
            this.viewSendDeposits.GridControl = this.gridQBSendDeposits;
            this.viewSendDeposits.Name = "viewSendDeposits";
            this.viewSendDeposits.OptionsFind.AlwaysVisible = true;
            this.viewSendDeposits.OptionsSelection.MultiSelect = true;
            this.viewSendDeposits.OptionsView.ShowFooter = true;
            this.viewSendDeposits.OptionsView.ShowGroupPanel = false;
            // 
            // colSendDepositsID
            // 
            this.colSendDepositsID.Caption = "ID";
            this.colSendDepositsID.FieldName = "ID";
            this.colSendDepositsID.MinWidth = 30;
            this.colSendDepositsID.Name = "colSendDepositsID";
            this.colSendDepositsID.OptionsColumn.AllowEdit = false;
            this.colSendDepositsID.OptionsColumn.ReadOnly = true;
            this.colSendDepositsID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ID", "{0}")});
            this.colSendDepositsID.Width = 112;
            // 
            // colSendDepositsDepositAmount
            // 
            this.colSendDepositsDepositAmount.Caption = "Amount";
            this.colSendDepositsDepositAmount.DisplayFormat.FormatString = "C2";
            this.colSendDepositsDepositAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSendDepositsDepositAmount.FieldName = "DepositAmount";
            this.colSendDepositsDepositAmount.MinWidth = 30;
            this.colSendDepositsDepositAmount.Name = "colSendDepositsDepositAmount";
            this.colSendDepositsDepositAmount.OptionsColumn.AllowEdit = false;
            this.colSendDepositsDepositAmount.OptionsColumn.ReadOnly = true;
            this.colSendDepositsDepositAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DepositAmount", "{0:C2}")});
            this.colSendDepositsDepositAmount.Visible = true;
            this.colSendDepositsDepositAmount.VisibleIndex = 3;
            this.colSendDepositsDepositAmount.Width = 86;
            // 
            // colSendDepositsTxnDate
            // 
            this.colSendDepositsTxnDate.Caption = "Transaction Date";
            this.colSendDepositsTxnDate.FieldName = "TxnDate";
            this.colSendDepositsTxnDate.MinWidth = 30;
            this.colSendDepositsTxnDate.Name = "colSendDepositsTxnDate";
            this.colSendDepositsTxnDate.OptionsColumn.AllowEdit = false;
            this.colSendDepositsTxnDate.OptionsColumn.ReadOnly = true;
            this.colSendDepositsTxnDate.Visible = true;
            this.colSendDepositsTxnDate.VisibleIndex = 4;
            this.colSendDepositsTxnDate.Width = 119;
            // 
            // colSendDepositsPaidBy
            // 
            this.colSendDepositsPaidBy.Caption = "Paid By";
            this.colSendDepositsPaidBy.FieldName = "PaidBy";
            this.colSendDepositsPaidBy.MinWidth = 30;
            this.colSendDepositsPaidBy.Name = "colSendDepositsPaidBy";
            this.colSendDepositsPaidBy.OptionsColumn.AllowEdit = false;
            this.colSendDepositsPaidBy.OptionsColumn.ReadOnly = true;
            this.colSendDepositsPaidBy.Visible = true;
            this.colSendDepositsPaidBy.VisibleIndex = 5;
            this.colSendDepositsPaidBy.Width = 78;
            // 
            // colSendDepositsReferenceNumber
            // 
            this.colSendDepositsReferenceNumber.Caption = "Reference";
            this.colSendDepositsReferenceNumber.FieldName = "ReferenceNumber";
            this.colSendDepositsReferenceNumber.MinWidth = 30;
            this.colSendDepositsReferenceNumber.Name = "colSendDepositsReferenceNumber";
            this.colSendDepositsReferenceNumber.OptionsColumn.AllowEdit = false;
            this.colSendDepositsReferenceNumber.OptionsColumn.ReadOnly = true;
            this.colSendDepositsReferenceNumber.Visible = true;
            this.colSendDepositsReferenceNumber.VisibleIndex = 2;
            this.colSendDepositsReferenceNumber.Width = 105;
            // 
            // colSendDepositsCreateDate
            // 
            this.colSendDepositsCreateDate.Caption = "Create Date";
            this.colSendDepositsCreateDate.FieldName = "CreateDate";
            this.colSendDepositsCreateDate.MinWidth = 30;
            this.colSendDepositsCreateDate.Name = "colSendDepositsCreateDate";
            this.colSendDepositsCreateDate.OptionsColumn.AllowEdit = false;
            this.colSendDepositsCreateDate.OptionsColumn.ReadOnly = true;
            this.colSendDepositsCreateDate.Visible = true;
            this.colSendDepositsCreateDate.VisibleIndex = 6;
            this.colSendDepositsCreateDate.Width = 104;
            // 
            // colSendDepositsProjectID
            // 
            this.colSendDepositsProjectID.Caption = "Project ID";
            this.colSendDepositsProjectID.FieldName = "ProjectID";
            this.colSendDepositsProjectID.MinWidth = 30;
            this.colSendDepositsProjectID.Name = "colSendDepositsProjectID";
            this.colSendDepositsProjectID.OptionsColumn.AllowEdit = false;
            this.colSendDepositsProjectID.OptionsColumn.ReadOnly = true;
            this.colSendDepositsProjectID.Visible = true;
            this.colSendDepositsProjectID.VisibleIndex = 0;
            this.colSendDepositsProjectID.Width = 93;
            // 
            // colSendDepositsAccountID
            // 
            this.colSendDepositsAccountID.Caption = "Account ID";
            this.colSendDepositsAccountID.FieldName = "Account.ID";
            this.colSendDepositsAccountID.MinWidth = 30;
            this.colSendDepositsAccountID.Name = "colSendDepositsAccountID";
            this.colSendDepositsAccountID.OptionsColumn.AllowEdit = false;
            this.colSendDepositsAccountID.OptionsColumn.ReadOnly = true;
            this.colSendDepositsAccountID.Width = 60;
            // 
            // colSendDepositsAccountName
            // 
            this.colSendDepositsAccountName.Caption = "Account";
            this.colSendDepositsAccountName.FieldName = "Account.Name";
            this.colSendDepositsAccountName.MinWidth = 30;
            this.colSendDepositsAccountName.Name = "colSendDepositsAccountName";
            this.colSendDepositsAccountName.OptionsColumn.AllowEdit = false;
            this.colSendDepositsAccountName.OptionsColumn.ReadOnly = true;
            this.colSendDepositsAccountName.Visible = true;
            this.colSendDepositsAccountName.VisibleIndex = 7;
            this.colSendDepositsAccountName.Width = 103;
            // 
            // colSendDepositsAccountItemListID
            // 
            this.colSendDepositsAccountItemListID.Caption = "Item List ID";
            this.colSendDepositsAccountItemListID.FieldName = "Account.ItemListID";
            this.colSendDepositsAccountItemListID.MinWidth = 30;
            this.colSendDepositsAccountItemListID.Name = "colSendDepositsAccountItemListID";
            this.colSendDepositsAccountItemListID.OptionsColumn.AllowEdit = false;
            this.colSendDepositsAccountItemListID.OptionsColumn.ReadOnly = true;
            this.colSendDepositsAccountItemListID.Width = 67;
            // 
            // colSendDepositsAccountItemListIDQBO
            // 
            this.colSendDepositsAccountItemListIDQBO.Caption = "Item List ID QBO";
            this.colSendDepositsAccountItemListIDQBO.FieldName = "Account.ItemListIDQBO";
            this.colSendDepositsAccountItemListIDQBO.MinWidth = 30;
            this.colSendDepositsAccountItemListIDQBO.Name = "colSendDepositsAccountItemListIDQBO";
            this.colSendDepositsAccountItemListIDQBO.OptionsColumn.AllowEdit = false;
            this.colSendDepositsAccountItemListIDQBO.OptionsColumn.ReadOnly = true;
            this.colSendDepositsAccountItemListIDQBO.Width = 67;
            // 
            // colSendDepositsAccountExternalAccountID
            // 
            this.colSendDepositsAccountExternalAccountID.Caption = "External Account ID";
            this.colSendDepositsAccountExternalAccountID.FieldName = "Account.ExternalAccountID";
            this.colSendDepositsAccountExternalAccountID.MinWidth = 30;
            this.colSendDepositsAccountExternalAccountID.Name = "colSendDepositsAccountExternalAccountID";
            this.colSendDepositsAccountExternalAccountID.OptionsColumn.AllowEdit = false;
            this.colSendDepositsAccountExternalAccountID.OptionsColumn.ReadOnly = true;
            this.colSendDepositsAccountExternalAccountID.Width = 67;
            // 
            // colSendDepositsAccountExternalAccountIDQBO
            // 
            this.colSendDepositsAccountExternalAccountIDQBO.Caption = "External Account ID QBO";
            this.colSendDepositsAccountExternalAccountIDQBO.FieldName = "Account.ExternalAccountIDQBO";
            this.colSendDepositsAccountExternalAccountIDQBO.MinWidth = 30;
            this.colSendDepositsAccountExternalAccountIDQBO.Name = "colSendDepositsAccountExternalAccountIDQBO";
            this.colSendDepositsAccountExternalAccountIDQBO.OptionsColumn.AllowEdit = false;
            this.colSendDepositsAccountExternalAccountIDQBO.OptionsColumn.ReadOnly = true;
            this.colSendDepositsAccountExternalAccountIDQBO.Width = 67;
            // 
            // colSendDepositsAccountNumber
            // 
            this.colSendDepositsAccountNumber.Caption = "Account Number";
            this.colSendDepositsAccountNumber.FieldName = "Account.AccountNumber";
            this.colSendDepositsAccountNumber.MinWidth = 30;
            this.colSendDepositsAccountNumber.Name = "colSendDepositsAccountNumber";
            this.colSendDepositsAccountNumber.OptionsColumn.AllowEdit = false;
            this.colSendDepositsAccountNumber.OptionsColumn.ReadOnly = true;
            this.colSendDepositsAccountNumber.Visible = true;
            this.colSendDepositsAccountNumber.VisibleIndex = 8;
            this.colSendDepositsAccountNumber.Width = 93;
            // 
            // colSendDepositsOrderID
            // 
            this.colSendDepositsOrderID.Caption = "Order ID";
            this.colSendDepositsOrderID.FieldName = "Order.ID";
            this.colSendDepositsOrderID.MinWidth = 30;
            this.colSendDepositsOrderID.Name = "colSendDepositsOrderID";
            this.colSendDepositsOrderID.OptionsColumn.AllowEdit = false;
            this.colSendDepositsOrderID.OptionsColumn.ReadOnly = true;
            this.colSendDepositsOrderID.Width = 60;
            // 
            // colSendDepositsOrderName
            // 
            this.colSendDepositsOrderName.Caption = "Order";
            this.colSendDepositsOrderName.FieldName = "Order.Name";
            this.colSendDepositsOrderName.MinWidth = 30;
            this.colSendDepositsOrderName.Name = "colSendDepositsOrderName";
            this.colSendDepositsOrderName.OptionsColumn.AllowEdit = false;
            this.colSendDepositsOrderName.OptionsColumn.ReadOnly = true;
            this.colSendDepositsOrderName.Visible = true;
            this.colSendDepositsOrderName.VisibleIndex = 1;
            this.colSendDepositsOrderName.Width = 122;
            // 
            // colSendDepositsOrderCustomerPO
            // 
            this.colSendDepositsOrderCustomerPO.Caption = "Customer PO";
            this.colSendDepositsOrderCustomerPO.FieldName = "Order.CustomerPO";
            this.colSendDepositsOrderCustomerPO.MinWidth = 30;
            this.colSendDepositsOrderCustomerPO.Name = "colSendDepositsOrderCustomerPO";
            this.colSendDepositsOrderCustomerPO.OptionsColumn.AllowEdit = false;
            this.colSendDepositsOrderCustomerPO.OptionsColumn.ReadOnly = true;
            this.colSendDepositsOrderCustomerPO.Visible = true;
            this.colSendDepositsOrderCustomerPO.VisibleIndex = 9;
            this.colSendDepositsOrderCustomerPO.Width = 87;
            // 
            // colSendDepositsOrderType
            // 
            this.colSendDepositsOrderType.Caption = "Order Type";
            this.colSendDepositsOrderType.FieldName = "Order.Type";
            this.colSendDepositsOrderType.MinWidth = 30;
            this.colSendDepositsOrderType.Name = "colSendDepositsOrderType";
            this.colSendDepositsOrderType.OptionsColumn.AllowEdit = false;
            this.colSendDepositsOrderType.OptionsColumn.ReadOnly = true;
            this.colSendDepositsOrderType.Visible = true;
            this.colSendDepositsOrderType.VisibleIndex = 10;
            this.colSendDepositsOrderType.Width = 64;
            // 
            // colSendDepositsOrderTermsOfSale
            // 
            this.colSendDepositsOrderTermsOfSale.Caption = "Terms Of Sale";
            this.colSendDepositsOrderTermsOfSale.FieldName = "Order.TermsOfSale";
            this.colSendDepositsOrderTermsOfSale.MinWidth = 30;
            this.colSendDepositsOrderTermsOfSale.Name = "colSendDepositsOrderTermsOfSale";
            this.colSendDepositsOrderTermsOfSale.OptionsColumn.AllowEdit = false;
            this.colSendDepositsOrderTermsOfSale.OptionsColumn.ReadOnly = true;
            this.colSendDepositsOrderTermsOfSale.Visible = true;
            this.colSendDepositsOrderTermsOfSale.VisibleIndex = 11;
            this.colSendDepositsOrderTermsOfSale.Width = 64;
            // 
            // colSendDepositsOrderBillToAttention
            // 
            this.colSendDepositsOrderBillToAttention.Caption = "Attention";
            this.colSendDepositsOrderBillToAttention.FieldName = "Order.BillToAttention";
            this.colSendDepositsOrderBillToAttention.MinWidth = 30;
            this.colSendDepositsOrderBillToAttention.Name = "colSendDepositsOrderBillToAttention";
            this.colSendDepositsOrderBillToAttention.OptionsColumn.AllowEdit = false;
            this.colSendDepositsOrderBillToAttention.OptionsColumn.ReadOnly = true;
            this.colSendDepositsOrderBillToAttention.Visible = true;
            this.colSendDepositsOrderBillToAttention.VisibleIndex = 12;
            this.colSendDepositsOrderBillToAttention.Width = 64;
            // 
            // colSendDepositsOrderContractType
            // 
            this.colSendDepositsOrderContractType.Caption = "Contract Type";
            this.colSendDepositsOrderContractType.FieldName = "Order.ContractType";
            this.colSendDepositsOrderContractType.MinWidth = 30;
            this.colSendDepositsOrderContractType.Name = "colSendDepositsOrderContractType";
            this.colSendDepositsOrderContractType.OptionsColumn.AllowEdit = false;
            this.colSendDepositsOrderContractType.OptionsColumn.ReadOnly = true;
            this.colSendDepositsOrderContractType.Visible = true;
            this.colSendDepositsOrderContractType.VisibleIndex = 13;
            this.colSendDepositsOrderContractType.Width = 114;
            // 
            // colSendDepositsBillToID
            // 
            this.colSendDepositsBillToID.Caption = "Bill To ID";
            this.colSendDepositsBillToID.FieldName = "BillTo.ID";
            this.colSendDepositsBillToID.MinWidth = 30;
            this.colSendDepositsBillToID.Name = "colSendDepositsBillToID";
            this.colSendDepositsBillToID.OptionsColumn.AllowEdit = false;
            this.colSendDepositsBillToID.OptionsColumn.ReadOnly = true;
            this.colSendDepositsBillToID.Width = 60;
            // 
            // colSendDepositsBillToName
            // 
            this.colSendDepositsBillToName.Caption = "Bill To";
            this.colSendDepositsBillToName.FieldName = "BillTo.Name";
            this.colSendDepositsBillToName.MinWidth = 30;
            this.colSendDepositsBillToName.Name = "colSendDepositsBillToName";
            this.colSendDepositsBillToName.OptionsColumn.AllowEdit = false;
            this.colSendDepositsBillToName.OptionsColumn.ReadOnly = true;
            this.colSendDepositsBillToName.Visible = true;
            this.colSendDepositsBillToName.VisibleIndex = 14;
            this.colSendDepositsBillToName.Width = 71;
            // 
            // colSendDepositsEndUserID
            // 
            this.colSendDepositsEndUserID.Caption = "End User ID";
            this.colSendDepositsEndUserID.FieldName = "EndUser.ID";
            this.colSendDepositsEndUserID.MinWidth = 30;
            this.colSendDepositsEndUserID.Name = "colSendDepositsEndUserID";
            this.colSendDepositsEndUserID.OptionsColumn.AllowEdit = false;
            this.colSendDepositsEndUserID.OptionsColumn.ReadOnly = true;
            this.colSendDepositsEndUserID.Width = 60;
            // 
            // colSendDepositsEndUserName
            // 
            this.colSendDepositsEndUserName.Caption = "End User";
            this.colSendDepositsEndUserName.FieldName = "EndUser.Name";
            this.colSendDepositsEndUserName.MinWidth = 30;
            this.colSendDepositsEndUserName.Name = "colSendDepositsEndUserName";
            this.colSendDepositsEndUserName.OptionsColumn.AllowEdit = false;
            this.colSendDepositsEndUserName.OptionsColumn.ReadOnly = true;
            this.colSendDepositsEndUserName.Visible = true;
            this.colSendDepositsEndUserName.VisibleIndex = 15;
            this.colSendDepositsEndUserName.Width = 185;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutItemLoadingBar});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.Size = new System.Drawing.Size(1968, 1234);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridTemplateControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1960, 1194);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutItemLoadingBar
            // 
            this.layoutItemLoadingBar.Control = this.loadingBar;
            this.layoutItemLoadingBar.Location = new System.Drawing.Point(0, 0);
            this.layoutItemLoadingBar.Name = "layoutItemLoadingBar";
            this.layoutItemLoadingBar.Size = new System.Drawing.Size(1960, 33);
            this.layoutItemLoadingBar.TextVisible = false;
            this.layoutItemLoadingBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // ctlSendDepoits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDeposits);
            this.Controls.Add(this.rbnDeposits);
            this.Name = "ctlSendDepoits";
            this.Size = new System.Drawing.Size(1972, 1342);
            this.Load += new System.EventHandler(this.ctlSendDepoits_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rbnDeposits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDeposits)).EndInit();
            this.pnlDeposits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDeposits)).EndInit();
            this.layoutControlDeposits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBSendDeposits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSendDeposits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadingBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl rbnDeposits;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageDeposits;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupActions;
        private DevExpress.XtraBars.BarButtonItem btnSendToQB;
        private DevExpress.XtraBars.BarButtonItem btnMarkAsSent;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraEditors.PanelControl pnlDeposits;
        private DevExpress.XtraLayout.LayoutControl layoutControlDeposits;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraGrid.GridControl gridQBSendDeposits;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSendDeposits;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.MarqueeProgressBarControl loadingBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLoadingBar;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsID;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsDepositAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsTxnDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsPaidBy;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsReferenceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsAccountItemListID;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsAccountItemListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsAccountExternalAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsAccountExternalAccountIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsAccountNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsOrderName;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsOrderCustomerPO;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsOrderType;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsOrderTermsOfSale;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsOrderBillToAttention;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsOrderContractType;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsBillToID;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsBillToName;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsEndUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colSendDepositsEndUserName;
    }
}
