namespace lorleVo
{
    partial class ctlSendCommissions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlSendCommissions));
            this.rbnCommissions = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSendToQB = new DevExpress.XtraBars.BarButtonItem();
            this.btnMarkAsSent = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barWageTypes = new DevExpress.XtraBars.BarEditItem();
            this.cboWageTypes = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pageCommissions = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageWageTypes = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControlQBSendCommissions = new DevExpress.XtraLayout.LayoutControl();
            this.loadingBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.gridTemplateQBSendCommissions = new mirevik.Grid_Template.GridTemplateControl();
            this.gridQBSendCommissions = new DevExpress.XtraGrid.GridControl();
            this.viewSendCommissions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCommissionsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionsPayAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionsNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridNote = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colCommissionsSalespersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionsPayOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionsEmployeeQBListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionsEmployeeQBListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionsServiceAgreementID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionsServiceTicketID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionsParentProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionsParentProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionsParentProjectQBListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionsParentProjectQBListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionsOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionsOrderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionsOrderQBListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionsOrderQBListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionsOtherUserEmployeeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionsOtherUserFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionsOtherUserLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionOtherUserFirstLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionRecordType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.rbnCommissions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWageTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlQBSendCommissions)).BeginInit();
            this.layoutControlQBSendCommissions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQBSendCommissions.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQBSendCommissions.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQBSendCommissions.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateQBSendCommissions.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateQBSendCommissions.SplitContainer.SuspendLayout();
            this.gridTemplateQBSendCommissions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBSendCommissions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSendCommissions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnCommissions
            // 
            this.rbnCommissions.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.rbnCommissions.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(30, 29, 30, 29);
            this.rbnCommissions.ExpandCollapseItem.Id = 0;
            this.rbnCommissions.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnCommissions.ExpandCollapseItem,
            this.btnSendToQB,
            this.btnMarkAsSent,
            this.btnRefresh,
            this.barWageTypes});
            this.rbnCommissions.Location = new System.Drawing.Point(0, 0);
            this.rbnCommissions.MaxItemId = 6;
            this.rbnCommissions.Name = "rbnCommissions";
            this.rbnCommissions.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageCommissions});
            this.rbnCommissions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboWageTypes});
            this.rbnCommissions.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Microsoft365;
            this.rbnCommissions.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCommissions.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCommissions.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCommissions.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCommissions.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.rbnCommissions.ShowQatLocationSelector = false;
            this.rbnCommissions.ShowToolbarCustomizeItem = false;
            this.rbnCommissions.Size = new System.Drawing.Size(1836, 104);
            this.rbnCommissions.Toolbar.ShowCustomizeItem = false;
            this.rbnCommissions.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            // barWageTypes
            // 
            this.barWageTypes.Caption = "Wage Type";
            this.barWageTypes.Edit = this.cboWageTypes;
            this.barWageTypes.EditWidth = 150;
            this.barWageTypes.Id = 5;
            this.barWageTypes.Name = "barWageTypes";
            // 
            // cboWageTypes
            // 
            this.cboWageTypes.AutoHeight = false;
            this.cboWageTypes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboWageTypes.Name = "cboWageTypes";
            this.cboWageTypes.NullText = "";
            // 
            // pageCommissions
            // 
            this.pageCommissions.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupActions,
            this.pageWageTypes});
            this.pageCommissions.Name = "pageCommissions";
            this.pageCommissions.Text = "Deposits";
            // 
            // rbnGroupActions
            // 
            this.rbnGroupActions.ItemLinks.Add(this.btnSendToQB);
            this.rbnGroupActions.ItemLinks.Add(this.btnMarkAsSent);
            this.rbnGroupActions.ItemLinks.Add(this.btnRefresh);
            this.rbnGroupActions.Name = "rbnGroupActions";
            this.rbnGroupActions.Text = "Actions";
            // 
            // pageWageTypes
            // 
            this.pageWageTypes.ItemLinks.Add(this.barWageTypes);
            this.pageWageTypes.Name = "pageWageTypes";
            this.pageWageTypes.Text = "ribbonPageGroup1";
            // 
            // layoutControlQBSendCommissions
            // 
            this.layoutControlQBSendCommissions.Controls.Add(this.loadingBar);
            this.layoutControlQBSendCommissions.Controls.Add(this.gridTemplateQBSendCommissions);
            this.layoutControlQBSendCommissions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlQBSendCommissions.Location = new System.Drawing.Point(0, 104);
            this.layoutControlQBSendCommissions.Name = "layoutControlQBSendCommissions";
            this.layoutControlQBSendCommissions.Root = this.Root;
            this.layoutControlQBSendCommissions.Size = new System.Drawing.Size(1836, 1126);
            this.layoutControlQBSendCommissions.TabIndex = 2;
            this.layoutControlQBSendCommissions.Text = "layoutControl1";
            // 
            // loadingBar
            // 
            this.loadingBar.EditValue = "Attempting to Send To QB";
            this.loadingBar.Location = new System.Drawing.Point(7, 7);
            this.loadingBar.Name = "loadingBar";
            this.loadingBar.Properties.ShowTitle = true;
            this.loadingBar.Size = new System.Drawing.Size(1822, 27);
            this.loadingBar.StyleController = this.layoutControlQBSendCommissions;
            this.loadingBar.TabIndex = 8;
            // 
            // gridTemplateQBSendCommissions
            // 
            this.gridTemplateQBSendCommissions.Location = new System.Drawing.Point(7, 40);
            this.gridTemplateQBSendCommissions.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridTemplateQBSendCommissions.Name = "gridTemplateQBSendCommissions";
            this.gridTemplateQBSendCommissions.Size = new System.Drawing.Size(1822, 1080);
            // 
            // gridTemplateQBSendCommissions.SplitContainer
            // 
            this.gridTemplateQBSendCommissions.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateQBSendCommissions.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateQBSendCommissions.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateQBSendCommissions.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridTemplateQBSendCommissions.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateQBSendCommissions.SplitContainer.Panel1
            // 
            this.gridTemplateQBSendCommissions.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridTemplateQBSendCommissions.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateQBSendCommissions.SplitContainer.Panel2
            // 
            this.gridTemplateQBSendCommissions.SplitContainer.Panel2.Controls.Add(this.gridQBSendCommissions);
            this.gridTemplateQBSendCommissions.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateQBSendCommissions.SplitContainer.Size = new System.Drawing.Size(1822, 1080);
            this.gridTemplateQBSendCommissions.SplitContainer.SplitterPosition = 378;
            this.gridTemplateQBSendCommissions.SplitContainer.TabIndex = 1;
            this.gridTemplateQBSendCommissions.TabIndex = 4;
            // 
            // gridQBSendCommissions
            // 
            this.gridQBSendCommissions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridQBSendCommissions.Location = new System.Drawing.Point(0, 0);
            this.gridQBSendCommissions.MainView = this.viewSendCommissions;
            this.gridQBSendCommissions.MenuManager = this.rbnCommissions;
            this.gridQBSendCommissions.Name = "gridQBSendCommissions";
            this.gridQBSendCommissions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtGridNote});
            this.gridQBSendCommissions.Size = new System.Drawing.Size(1420, 1080);
            this.gridQBSendCommissions.TabIndex = 0;
            this.gridQBSendCommissions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSendCommissions});
            // 
            // viewSendCommissions
            // 
            this.viewSendCommissions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCommissionsID,
            this.colCommissionsPayAmount,
            this.colCommissionsNote,
            this.colCommissionsSalespersonName,
            this.colCommissionsPayOn,
            this.colCommissionsEmployeeQBListID,
            this.colCommissionsEmployeeQBListIDQBO,
            this.colCommissionsServiceAgreementID,
            this.colCommissionsServiceTicketID,
            this.colCommissionsParentProjectID,
            this.colCommissionsParentProjectName,
            this.colCommissionsParentProjectQBListID,
            this.colCommissionsParentProjectQBListIDQBO,
            this.colCommissionsOrderID,
            this.colCommissionsOrderName,
            this.colCommissionsOrderQBListID,
            this.colCommissionsOrderQBListIDQBO,
            this.colCommissionsOtherUserEmployeeID,
            this.colCommissionsOtherUserFirstName,
            this.colCommissionsOtherUserLastName,
            this.colCommissionOtherUserFirstLastName,
            this.colCommissionRecordType});
            this.viewSendCommissions.GridControl = this.gridQBSendCommissions;
            this.viewSendCommissions.Name = "viewSendCommissions";
            this.viewSendCommissions.OptionsSelection.MultiSelect = true;
            this.viewSendCommissions.RowCountChanged += new System.EventHandler(this.viewSendCommissions_RowCountChanged);
            // 
            // colCommissionsID
            // 
            this.colCommissionsID.Caption = "Commission ID";
            this.colCommissionsID.FieldName = "ID";
            this.colCommissionsID.MinWidth = 30;
            this.colCommissionsID.Name = "colCommissionsID";
            this.colCommissionsID.OptionsColumn.AllowEdit = false;
            this.colCommissionsID.Width = 112;
            // 
            // colCommissionsPayAmount
            // 
            this.colCommissionsPayAmount.Caption = "Amount";
            this.colCommissionsPayAmount.FieldName = "PayAmount";
            this.colCommissionsPayAmount.MinWidth = 30;
            this.colCommissionsPayAmount.Name = "colCommissionsPayAmount";
            this.colCommissionsPayAmount.OptionsColumn.AllowEdit = false;
            this.colCommissionsPayAmount.Visible = true;
            this.colCommissionsPayAmount.VisibleIndex = 3;
            this.colCommissionsPayAmount.Width = 177;
            // 
            // colCommissionsNote
            // 
            this.colCommissionsNote.AppearanceCell.Options.UseTextOptions = true;
            this.colCommissionsNote.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCommissionsNote.Caption = "Note";
            this.colCommissionsNote.ColumnEdit = this.txtGridNote;
            this.colCommissionsNote.FieldName = "Note";
            this.colCommissionsNote.MinWidth = 30;
            this.colCommissionsNote.Name = "colCommissionsNote";
            this.colCommissionsNote.OptionsColumn.AllowEdit = false;
            this.colCommissionsNote.Visible = true;
            this.colCommissionsNote.VisibleIndex = 5;
            this.colCommissionsNote.Width = 177;
            // 
            // txtGridNote
            // 
            this.txtGridNote.Appearance.Options.UseTextOptions = true;
            this.txtGridNote.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtGridNote.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtGridNote.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtGridNote.Name = "txtGridNote";
            // 
            // colCommissionsSalespersonName
            // 
            this.colCommissionsSalespersonName.Caption = "Salesperson";
            this.colCommissionsSalespersonName.FieldName = "SalespersonName";
            this.colCommissionsSalespersonName.MinWidth = 30;
            this.colCommissionsSalespersonName.Name = "colCommissionsSalespersonName";
            this.colCommissionsSalespersonName.OptionsColumn.AllowEdit = false;
            this.colCommissionsSalespersonName.Visible = true;
            this.colCommissionsSalespersonName.VisibleIndex = 1;
            this.colCommissionsSalespersonName.Width = 177;
            // 
            // colCommissionsPayOn
            // 
            this.colCommissionsPayOn.Caption = "Pay On";
            this.colCommissionsPayOn.FieldName = "PayOn";
            this.colCommissionsPayOn.MinWidth = 30;
            this.colCommissionsPayOn.Name = "colCommissionsPayOn";
            this.colCommissionsPayOn.OptionsColumn.AllowEdit = false;
            this.colCommissionsPayOn.Visible = true;
            this.colCommissionsPayOn.VisibleIndex = 4;
            this.colCommissionsPayOn.Width = 177;
            // 
            // colCommissionsEmployeeQBListID
            // 
            this.colCommissionsEmployeeQBListID.Caption = "Salesperson QB List ID";
            this.colCommissionsEmployeeQBListID.FieldName = "EmployeeQBListID";
            this.colCommissionsEmployeeQBListID.MinWidth = 30;
            this.colCommissionsEmployeeQBListID.Name = "colCommissionsEmployeeQBListID";
            this.colCommissionsEmployeeQBListID.OptionsColumn.AllowEdit = false;
            this.colCommissionsEmployeeQBListID.Width = 112;
            // 
            // colCommissionsEmployeeQBListIDQBO
            // 
            this.colCommissionsEmployeeQBListIDQBO.Caption = "Salesperson QB List ID QBO";
            this.colCommissionsEmployeeQBListIDQBO.FieldName = "EmployeeQBListIDQBO";
            this.colCommissionsEmployeeQBListIDQBO.MinWidth = 30;
            this.colCommissionsEmployeeQBListIDQBO.Name = "colCommissionsEmployeeQBListIDQBO";
            this.colCommissionsEmployeeQBListIDQBO.OptionsColumn.AllowEdit = false;
            this.colCommissionsEmployeeQBListIDQBO.Width = 112;
            // 
            // colCommissionsServiceAgreementID
            // 
            this.colCommissionsServiceAgreementID.Caption = "Service Agreement ID";
            this.colCommissionsServiceAgreementID.FieldName = "ServiceAgreement.ID";
            this.colCommissionsServiceAgreementID.MinWidth = 30;
            this.colCommissionsServiceAgreementID.Name = "colCommissionsServiceAgreementID";
            this.colCommissionsServiceAgreementID.OptionsColumn.AllowEdit = false;
            this.colCommissionsServiceAgreementID.Width = 112;
            // 
            // colCommissionsServiceTicketID
            // 
            this.colCommissionsServiceTicketID.Caption = "Service Ticket ID";
            this.colCommissionsServiceTicketID.FieldName = "ServiceTicket.ID";
            this.colCommissionsServiceTicketID.MinWidth = 30;
            this.colCommissionsServiceTicketID.Name = "colCommissionsServiceTicketID";
            this.colCommissionsServiceTicketID.OptionsColumn.AllowEdit = false;
            this.colCommissionsServiceTicketID.Width = 112;
            // 
            // colCommissionsParentProjectID
            // 
            this.colCommissionsParentProjectID.Caption = "Project ID";
            this.colCommissionsParentProjectID.FieldName = "ParentProject.ID";
            this.colCommissionsParentProjectID.MinWidth = 30;
            this.colCommissionsParentProjectID.Name = "colCommissionsParentProjectID";
            this.colCommissionsParentProjectID.OptionsColumn.AllowEdit = false;
            this.colCommissionsParentProjectID.Visible = true;
            this.colCommissionsParentProjectID.VisibleIndex = 6;
            this.colCommissionsParentProjectID.Width = 177;
            // 
            // colCommissionsParentProjectName
            // 
            this.colCommissionsParentProjectName.Caption = "Project";
            this.colCommissionsParentProjectName.FieldName = "ParentProject.ProjectName";
            this.colCommissionsParentProjectName.MinWidth = 30;
            this.colCommissionsParentProjectName.Name = "colCommissionsParentProjectName";
            this.colCommissionsParentProjectName.OptionsColumn.AllowEdit = false;
            this.colCommissionsParentProjectName.Visible = true;
            this.colCommissionsParentProjectName.VisibleIndex = 7;
            this.colCommissionsParentProjectName.Width = 177;
            // 
            // colCommissionsParentProjectQBListID
            // 
            this.colCommissionsParentProjectQBListID.Caption = "Project QB List ID";
            this.colCommissionsParentProjectQBListID.FieldName = "ParentProject.QBListID";
            this.colCommissionsParentProjectQBListID.MinWidth = 30;
            this.colCommissionsParentProjectQBListID.Name = "colCommissionsParentProjectQBListID";
            this.colCommissionsParentProjectQBListID.OptionsColumn.AllowEdit = false;
            this.colCommissionsParentProjectQBListID.Width = 112;
            // 
            // colCommissionsParentProjectQBListIDQBO
            // 
            this.colCommissionsParentProjectQBListIDQBO.Caption = "Project QB List ID QBO";
            this.colCommissionsParentProjectQBListIDQBO.FieldName = "ParentProject.QBListIDQBO";
            this.colCommissionsParentProjectQBListIDQBO.MinWidth = 30;
            this.colCommissionsParentProjectQBListIDQBO.Name = "colCommissionsParentProjectQBListIDQBO";
            this.colCommissionsParentProjectQBListIDQBO.OptionsColumn.AllowEdit = false;
            this.colCommissionsParentProjectQBListIDQBO.Width = 112;
            // 
            // colCommissionsOrderID
            // 
            this.colCommissionsOrderID.Caption = "Order ID";
            this.colCommissionsOrderID.FieldName = "Order.ID";
            this.colCommissionsOrderID.MinWidth = 30;
            this.colCommissionsOrderID.Name = "colCommissionsOrderID";
            this.colCommissionsOrderID.OptionsColumn.AllowEdit = false;
            this.colCommissionsOrderID.Width = 112;
            // 
            // colCommissionsOrderName
            // 
            this.colCommissionsOrderName.Caption = "Order";
            this.colCommissionsOrderName.FieldName = "Order.Name";
            this.colCommissionsOrderName.MinWidth = 30;
            this.colCommissionsOrderName.Name = "colCommissionsOrderName";
            this.colCommissionsOrderName.OptionsColumn.AllowEdit = false;
            this.colCommissionsOrderName.Visible = true;
            this.colCommissionsOrderName.VisibleIndex = 8;
            this.colCommissionsOrderName.Width = 182;
            // 
            // colCommissionsOrderQBListID
            // 
            this.colCommissionsOrderQBListID.Caption = "Order QB List ID";
            this.colCommissionsOrderQBListID.FieldName = "Order.QBListID";
            this.colCommissionsOrderQBListID.MinWidth = 30;
            this.colCommissionsOrderQBListID.Name = "colCommissionsOrderQBListID";
            this.colCommissionsOrderQBListID.OptionsColumn.AllowEdit = false;
            this.colCommissionsOrderQBListID.Width = 112;
            // 
            // colCommissionsOrderQBListIDQBO
            // 
            this.colCommissionsOrderQBListIDQBO.Caption = "QB List ID QBO";
            this.colCommissionsOrderQBListIDQBO.FieldName = "Order.QBListIDQBO";
            this.colCommissionsOrderQBListIDQBO.MinWidth = 30;
            this.colCommissionsOrderQBListIDQBO.Name = "colCommissionsOrderQBListIDQBO";
            this.colCommissionsOrderQBListIDQBO.OptionsColumn.AllowEdit = false;
            this.colCommissionsOrderQBListIDQBO.Width = 112;
            // 
            // colCommissionsOtherUserEmployeeID
            // 
            this.colCommissionsOtherUserEmployeeID.Caption = "Other User Employee ID";
            this.colCommissionsOtherUserEmployeeID.FieldName = "OtherUserEmployeeRecord.ID";
            this.colCommissionsOtherUserEmployeeID.MinWidth = 30;
            this.colCommissionsOtherUserEmployeeID.Name = "colCommissionsOtherUserEmployeeID";
            this.colCommissionsOtherUserEmployeeID.OptionsColumn.AllowEdit = false;
            this.colCommissionsOtherUserEmployeeID.Width = 112;
            // 
            // colCommissionsOtherUserFirstName
            // 
            this.colCommissionsOtherUserFirstName.Caption = "Other User First Name";
            this.colCommissionsOtherUserFirstName.FieldName = "OtherUserEmployeeRecord.FirstName";
            this.colCommissionsOtherUserFirstName.MinWidth = 30;
            this.colCommissionsOtherUserFirstName.Name = "colCommissionsOtherUserFirstName";
            this.colCommissionsOtherUserFirstName.OptionsColumn.AllowEdit = false;
            this.colCommissionsOtherUserFirstName.Width = 112;
            // 
            // colCommissionsOtherUserLastName
            // 
            this.colCommissionsOtherUserLastName.Caption = "Other User Last Name";
            this.colCommissionsOtherUserLastName.FieldName = "OtherUserEmployeeRecord.LastName";
            this.colCommissionsOtherUserLastName.MinWidth = 30;
            this.colCommissionsOtherUserLastName.Name = "colCommissionsOtherUserLastName";
            this.colCommissionsOtherUserLastName.OptionsColumn.AllowEdit = false;
            this.colCommissionsOtherUserLastName.Width = 112;
            // 
            // colCommissionOtherUserFirstLastName
            // 
            this.colCommissionOtherUserFirstLastName.Caption = "Other User";
            this.colCommissionOtherUserFirstLastName.FieldName = "OtherUserEmployeeRecord.FirstLastName";
            this.colCommissionOtherUserFirstLastName.MinWidth = 30;
            this.colCommissionOtherUserFirstLastName.Name = "colCommissionOtherUserFirstLastName";
            this.colCommissionOtherUserFirstLastName.OptionsColumn.AllowEdit = false;
            this.colCommissionOtherUserFirstLastName.Visible = true;
            this.colCommissionOtherUserFirstLastName.VisibleIndex = 2;
            this.colCommissionOtherUserFirstLastName.Width = 177;
            // 
            // colCommissionRecordType
            // 
            this.colCommissionRecordType.Caption = "Record Type";
            this.colCommissionRecordType.FieldName = "ParentRecordType";
            this.colCommissionRecordType.MinWidth = 30;
            this.colCommissionRecordType.Name = "colCommissionRecordType";
            this.colCommissionRecordType.OptionsColumn.AllowEdit = false;
            this.colCommissionRecordType.Visible = true;
            this.colCommissionRecordType.VisibleIndex = 0;
            this.colCommissionRecordType.Width = 131;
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
            this.Root.Size = new System.Drawing.Size(1836, 1126);
            this.Root.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateQBSendCommissions;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 33);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(1828, 1086);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutItemProgressBar
            // 
            this.layoutItemProgressBar.Control = this.loadingBar;
            this.layoutItemProgressBar.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProgressBar.Name = "layoutItemProgressBar";
            this.layoutItemProgressBar.Size = new System.Drawing.Size(1828, 33);
            this.layoutItemProgressBar.TextVisible = false;
            // 
            // ctlSendCommissions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlQBSendCommissions);
            this.Controls.Add(this.rbnCommissions);
            this.Name = "ctlSendCommissions";
            this.Size = new System.Drawing.Size(1836, 1230);
            this.Load += new System.EventHandler(this.ctlSendCommissions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rbnCommissions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWageTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlQBSendCommissions)).EndInit();
            this.layoutControlQBSendCommissions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQBSendCommissions.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQBSendCommissions.SplitContainer.Panel2)).EndInit();
            this.gridTemplateQBSendCommissions.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQBSendCommissions.SplitContainer)).EndInit();
            this.gridTemplateQBSendCommissions.SplitContainer.ResumeLayout(false);
            this.gridTemplateQBSendCommissions.ResumeLayout(false);
            this.gridTemplateQBSendCommissions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBSendCommissions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSendCommissions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public DevExpress.XtraBars.BarEditItem cboCorp;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuCommissions;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbnCommissions;
        private DevExpress.XtraBars.BarButtonItem btnSendToQB;
        private DevExpress.XtraBars.BarButtonItem btnMarkAsSent;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageCommissions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupActions;
        private DevExpress.XtraLayout.LayoutControl layoutControlQBSendCommissions;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateQBSendCommissions;
        private DevExpress.XtraGrid.GridControl gridQBSendCommissions;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSendCommissions;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraEditors.MarqueeProgressBarControl loadingBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgressBar;
        private DevExpress.XtraBars.BarEditItem barWageTypes;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboWageTypes;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup pageWageTypes;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionsID;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionsPayAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionsNote;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionsSalespersonName;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionsPayOn;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionsEmployeeQBListID;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionsEmployeeQBListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionsServiceAgreementID;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionsServiceTicketID;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionsParentProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionsParentProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionsParentProjectQBListID;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionsParentProjectQBListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionsOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionsOrderName;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionsOrderQBListID;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionsOrderQBListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionsOtherUserEmployeeID;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionsOtherUserFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionsOtherUserLastName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtGridNote;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionOtherUserFirstLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionRecordType;
    }
}
