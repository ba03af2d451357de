namespace lorleVo
{
    partial class ctlQboLogs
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlQboLogs));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.rbnQboLogs = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnDeleteLogs = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshGrid = new DevExpress.XtraBars.BarButtonItem();
            this.btnViewRequest = new DevExpress.XtraBars.BarButtonItem();
            this.btnViewResponse = new DevExpress.XtraBars.BarButtonItem();
            this.btnViewDetailedError = new DevExpress.XtraBars.BarButtonItem();
            this.pageLogs = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.loadingBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.gridLogs = new DevExpress.XtraGrid.GridControl();
            this.viewLogs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLogID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogCorpDivID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogGenericError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogDetailedError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDetailedError = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colLogLastRequest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtLastRequest = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colLogLastResponse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtLastResponse = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colLogUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.rbnQboLogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewLogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetailedError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastResponse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnQboLogs
            // 
            this.rbnQboLogs.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.rbnQboLogs.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(30, 28, 30, 28);
            this.rbnQboLogs.ExpandCollapseItem.Id = 0;
            this.rbnQboLogs.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnQboLogs.ExpandCollapseItem,
            this.btnDeleteLogs,
            this.btnRefreshGrid,
            this.btnViewRequest,
            this.btnViewResponse,
            this.btnViewDetailedError});
            this.rbnQboLogs.Location = new System.Drawing.Point(0, 0);
            this.rbnQboLogs.MaxItemId = 11;
            this.rbnQboLogs.Name = "rbnQboLogs";
            this.rbnQboLogs.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageLogs});
            this.rbnQboLogs.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            this.rbnQboLogs.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnQboLogs.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnQboLogs.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnQboLogs.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnQboLogs.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnQboLogs.ShowQatLocationSelector = false;
            this.rbnQboLogs.ShowToolbarCustomizeItem = false;
            this.rbnQboLogs.Size = new System.Drawing.Size(1546, 86);
            this.rbnQboLogs.Toolbar.ShowCustomizeItem = false;
            this.rbnQboLogs.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnDeleteLogs
            // 
            this.btnDeleteLogs.Caption = "Delete Selected Logs";
            this.btnDeleteLogs.Id = 1;
            this.btnDeleteLogs.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteLogs.ImageOptions.SvgImage")));
            this.btnDeleteLogs.Name = "btnDeleteLogs";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Delete Selected Logs";
            toolTipItem1.Text = "Delete the selected items from the QboLogs table.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnDeleteLogs.SuperTip = superToolTip1;
            this.btnDeleteLogs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteLogs_ItemClick);
            // 
            // btnRefreshGrid
            // 
            this.btnRefreshGrid.Caption = "Refresh Grid";
            this.btnRefreshGrid.Id = 7;
            this.btnRefreshGrid.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefreshGrid.ImageOptions.SvgImage")));
            this.btnRefreshGrid.Name = "btnRefreshGrid";
            this.btnRefreshGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreshGrid_ItemClick);
            // 
            // btnViewRequest
            // 
            this.btnViewRequest.Caption = "View Request";
            this.btnViewRequest.Id = 8;
            this.btnViewRequest.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnViewRequest.ImageOptions.SvgImage")));
            this.btnViewRequest.Name = "btnViewRequest";
            this.btnViewRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewRequest_ItemClick);
            // 
            // btnViewResponse
            // 
            this.btnViewResponse.Caption = "View Response";
            this.btnViewResponse.Id = 9;
            this.btnViewResponse.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnViewResponse.ImageOptions.SvgImage")));
            this.btnViewResponse.Name = "btnViewResponse";
            this.btnViewResponse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewResponse_ItemClick);
            // 
            // btnViewDetailedError
            // 
            this.btnViewDetailedError.Caption = "View Detailed Error";
            this.btnViewDetailedError.Id = 10;
            this.btnViewDetailedError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnViewDetailedError.ImageOptions.SvgImage")));
            this.btnViewDetailedError.Name = "btnViewDetailedError";
            this.btnViewDetailedError.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewDetailedError_ItemClick);
            // 
            // pageLogs
            // 
            this.pageLogs.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupActions,
            this.ribbonPageGroup1});
            this.pageLogs.Name = "pageLogs";
            this.pageLogs.Text = "Logs";
            // 
            // rbnGroupActions
            // 
            this.rbnGroupActions.ItemLinks.Add(this.btnDeleteLogs);
            this.rbnGroupActions.ItemLinks.Add(this.btnRefreshGrid);
            this.rbnGroupActions.Name = "rbnGroupActions";
            this.rbnGroupActions.Text = "Actions";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnViewDetailedError);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnViewRequest);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnViewResponse);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.loadingBar);
            this.layoutControl1.Controls.Add(this.gridTemplateControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 86);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1546, 826);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // loadingBar
            // 
            this.loadingBar.EditValue = "Loading Logs";
            this.loadingBar.Location = new System.Drawing.Point(12, 12);
            this.loadingBar.Name = "loadingBar";
            this.loadingBar.Properties.ShowTitle = true;
            this.loadingBar.Size = new System.Drawing.Size(1522, 27);
            this.loadingBar.StyleController = this.layoutControl1;
            this.loadingBar.TabIndex = 7;
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Location = new System.Drawing.Point(12, 43);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(1522, 772);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridLogs);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1522, 772);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 4;
            // 
            // gridLogs
            // 
            this.gridLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLogs.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridLogs.Location = new System.Drawing.Point(0, 0);
            this.gridLogs.MainView = this.viewLogs;
            this.gridLogs.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridLogs.MenuManager = this.rbnQboLogs;
            this.gridLogs.Name = "gridLogs";
            this.gridLogs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtDetailedError,
            this.txtLastRequest,
            this.txtLastResponse});
            this.gridLogs.Size = new System.Drawing.Size(1504, 772);
            this.gridLogs.TabIndex = 0;
            this.gridLogs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewLogs});
            // 
            // viewLogs
            // 
            this.viewLogs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLogID,
            this.colLogTimeStamp,
            this.colLogCorpDivID,
            this.colLogUserID,
            this.colLogGenericError,
            this.colLogDetailedError,
            this.colLogLastRequest,
            this.colLogLastResponse,
            this.colLogUserName});
            this.viewLogs.DetailHeight = 511;
            this.viewLogs.GridControl = this.gridLogs;
            this.viewLogs.Name = "viewLogs";
            this.viewLogs.OptionsBehavior.Editable = false;
            this.viewLogs.OptionsBehavior.ReadOnly = true;
            this.viewLogs.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewLogs.OptionsFind.AlwaysVisible = true;
            this.viewLogs.OptionsSelection.MultiSelect = true;
            this.viewLogs.OptionsView.ShowGroupPanel = false;
            this.viewLogs.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLogTimeStamp, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colLogID
            // 
            this.colLogID.Caption = "ID";
            this.colLogID.FieldName = "ID";
            this.colLogID.MinWidth = 30;
            this.colLogID.Name = "colLogID";
            this.colLogID.Width = 48;
            // 
            // colLogTimeStamp
            // 
            this.colLogTimeStamp.Caption = "TimeStamp";
            this.colLogTimeStamp.DisplayFormat.FormatString = "G";
            this.colLogTimeStamp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLogTimeStamp.FieldName = "TimeStamp";
            this.colLogTimeStamp.MinWidth = 30;
            this.colLogTimeStamp.Name = "colLogTimeStamp";
            this.colLogTimeStamp.Visible = true;
            this.colLogTimeStamp.VisibleIndex = 0;
            this.colLogTimeStamp.Width = 123;
            // 
            // colLogCorpDivID
            // 
            this.colLogCorpDivID.Caption = "Corporate Division ID";
            this.colLogCorpDivID.FieldName = "CorporateDivisionID";
            this.colLogCorpDivID.MinWidth = 30;
            this.colLogCorpDivID.Name = "colLogCorpDivID";
            this.colLogCorpDivID.Visible = true;
            this.colLogCorpDivID.VisibleIndex = 7;
            this.colLogCorpDivID.Width = 181;
            // 
            // colLogUserID
            // 
            this.colLogUserID.Caption = "User ID";
            this.colLogUserID.FieldName = "UserID";
            this.colLogUserID.MinWidth = 30;
            this.colLogUserID.Name = "colLogUserID";
            this.colLogUserID.Visible = true;
            this.colLogUserID.VisibleIndex = 1;
            this.colLogUserID.Width = 86;
            // 
            // colLogGenericError
            // 
            this.colLogGenericError.Caption = "Generic Error";
            this.colLogGenericError.FieldName = "GenericError";
            this.colLogGenericError.MinWidth = 30;
            this.colLogGenericError.Name = "colLogGenericError";
            this.colLogGenericError.Visible = true;
            this.colLogGenericError.VisibleIndex = 3;
            this.colLogGenericError.Width = 248;
            // 
            // colLogDetailedError
            // 
            this.colLogDetailedError.Caption = "Detailed Error";
            this.colLogDetailedError.ColumnEdit = this.txtDetailedError;
            this.colLogDetailedError.FieldName = "DetailedError";
            this.colLogDetailedError.MinWidth = 30;
            this.colLogDetailedError.Name = "colLogDetailedError";
            this.colLogDetailedError.Visible = true;
            this.colLogDetailedError.VisibleIndex = 4;
            this.colLogDetailedError.Width = 248;
            // 
            // txtDetailedError
            // 
            this.txtDetailedError.Appearance.Options.UseTextOptions = true;
            this.txtDetailedError.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txtDetailedError.Name = "txtDetailedError";
            // 
            // colLogLastRequest
            // 
            this.colLogLastRequest.Caption = "Last Request";
            this.colLogLastRequest.ColumnEdit = this.txtLastRequest;
            this.colLogLastRequest.FieldName = "LastRequest";
            this.colLogLastRequest.MinWidth = 30;
            this.colLogLastRequest.Name = "colLogLastRequest";
            this.colLogLastRequest.Visible = true;
            this.colLogLastRequest.VisibleIndex = 5;
            this.colLogLastRequest.Width = 248;
            // 
            // txtLastRequest
            // 
            this.txtLastRequest.Appearance.Options.UseTextOptions = true;
            this.txtLastRequest.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txtLastRequest.Name = "txtLastRequest";
            // 
            // colLogLastResponse
            // 
            this.colLogLastResponse.Caption = "Last Response";
            this.colLogLastResponse.ColumnEdit = this.txtLastResponse;
            this.colLogLastResponse.FieldName = "LastResponse";
            this.colLogLastResponse.MinWidth = 30;
            this.colLogLastResponse.Name = "colLogLastResponse";
            this.colLogLastResponse.Visible = true;
            this.colLogLastResponse.VisibleIndex = 6;
            this.colLogLastResponse.Width = 268;
            // 
            // txtLastResponse
            // 
            this.txtLastResponse.Appearance.Options.UseTextOptions = true;
            this.txtLastResponse.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txtLastResponse.Name = "txtLastResponse";
            // 
            // colLogUserName
            // 
            this.colLogUserName.Caption = "User";
            this.colLogUserName.FieldName = "User.FullName";
            this.colLogUserName.MinWidth = 30;
            this.colLogUserName.Name = "colLogUserName";
            this.colLogUserName.Visible = true;
            this.colLogUserName.VisibleIndex = 2;
            this.colLogUserName.Width = 150;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutItemProgressBar});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 15);
            this.Root.Size = new System.Drawing.Size(1546, 826);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridTemplateControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1526, 776);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutItemProgressBar
            // 
            this.layoutItemProgressBar.Control = this.loadingBar;
            this.layoutItemProgressBar.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProgressBar.Name = "layoutItemProgressBar";
            this.layoutItemProgressBar.Size = new System.Drawing.Size(1526, 31);
            this.layoutItemProgressBar.TextVisible = false;
            this.layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Refresh Grid";
            this.barButtonItem1.Id = 3;
            this.barButtonItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Refresh Grid";
            toolTipItem2.Text = "Reload eligible Customer Invoices for sending\r\nto Quick Books from the database.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonItem1.SuperTip = superToolTip2;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh Grid";
            this.btnRefresh.Id = 6;
            this.btnRefresh.Name = "btnRefresh";
            // 
            // ctlQboLogs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.rbnQboLogs);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ctlQboLogs";
            this.Size = new System.Drawing.Size(1546, 912);
            this.Load += new System.EventHandler(this.ctlQboLogs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rbnQboLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetailedError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastResponse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl rbnQboLogs;
        private DevExpress.XtraBars.BarButtonItem btnDeleteLogs;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageLogs;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupActions;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraGrid.GridControl gridLogs;
        private DevExpress.XtraGrid.Views.Grid.GridView viewLogs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.MarqueeProgressBarControl loadingBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgressBar;
        private DevExpress.XtraGrid.Columns.GridColumn colLogID;
        private DevExpress.XtraGrid.Columns.GridColumn colLogTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn colLogCorpDivID;
        private DevExpress.XtraGrid.Columns.GridColumn colLogUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colLogGenericError;
        private DevExpress.XtraGrid.Columns.GridColumn colLogDetailedError;
        private DevExpress.XtraGrid.Columns.GridColumn colLogLastRequest;
        private DevExpress.XtraGrid.Columns.GridColumn colLogLastResponse;
        private DevExpress.XtraBars.BarButtonItem btnRefreshGrid;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnViewRequest;
        private DevExpress.XtraBars.BarButtonItem btnViewResponse;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.Columns.GridColumn colLogUserName;
        private DevExpress.XtraBars.BarButtonItem btnViewDetailedError;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtDetailedError;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtLastRequest;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtLastResponse;
    }
}
