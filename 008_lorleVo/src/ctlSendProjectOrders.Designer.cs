namespace lorleVo
{
    partial class ctlSendProjectOrders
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

        private mirevik.Grid_Template.GridTemplateControl gridTemplateControlProjectOrders;
        private DevExpress.XtraGrid.GridControl gridQBProjectOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView viewProjectOrders;
        private DevExpress.XtraGrid.Columns.GridColumn orderProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn orderCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn orderProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn orderJobNumber;
        private DevExpress.XtraGrid.Columns.GridColumn orderProjectStatus;
        private DevExpress.XtraGrid.Columns.GridColumn orderCorporateDivision;
        private DevExpress.XtraGrid.Columns.GridColumn orderProjectOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn orderJobListID;
        private DevExpress.XtraGrid.Columns.GridColumn orderJobListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn orderCompanyID;
        private DevExpress.XtraGrid.Columns.GridColumn orderOrderBookDate;
        private DevExpress.XtraGrid.Columns.GridColumn orderCustomerListID;
        private DevExpress.XtraGrid.Columns.GridColumn orderCustomerListIDQBO;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbnQBSendOrders;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnSendToQB;
        private DevExpress.XtraBars.BarButtonItem btnMarkAsSent;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControlQBSendOrders;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupQBSendOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrdersGrid;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;




        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlSendProjectOrders));
            this.gridTemplateControlProjectOrders = new mirevik.Grid_Template.GridTemplateControl();
            this.gridQBProjectOrders = new DevExpress.XtraGrid.GridControl();
            this.viewProjectOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.orderProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderJobNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderProjectStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderCorporateDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderProjectOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderJobListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderJobListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderCompanyID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderOrderBookDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderCustomerListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderCustomerListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlQBSendOrders = new DevExpress.XtraLayout.LayoutControl();
            this.layoutGroupQBSendOrders = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOrdersGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.rbnQBSendOrders = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendToQB = new DevExpress.XtraBars.BarButtonItem();
            this.btnMarkAsSent = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlProjectOrders.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlProjectOrders.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlProjectOrders.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControlProjectOrders.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControlProjectOrders.SplitContainer.SuspendLayout();
            this.gridTemplateControlProjectOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBProjectOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProjectOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlQBSendOrders)).BeginInit();
            this.layoutControlQBSendOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQBSendOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrdersGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnQBSendOrders)).BeginInit();
            this.SuspendLayout();
            // 
            // gridTemplateControlProjectOrders
            // 
            this.gridTemplateControlProjectOrders.Location = new System.Drawing.Point(5, 5);
            this.gridTemplateControlProjectOrders.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControlProjectOrders.Name = "gridTemplateControlProjectOrders";
            this.gridTemplateControlProjectOrders.Size = new System.Drawing.Size(1711, 1036);
            // 
            // gridTemplateControlProjectOrders.SplitContainer
            // 
            this.gridTemplateControlProjectOrders.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControlProjectOrders.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControlProjectOrders.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControlProjectOrders.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControlProjectOrders.SplitContainer.Name = "SplitContainer";

            // 
            // gridTemplateControlProjectOrders.SplitContainer.Panel1
            // 
            this.gridTemplateControlProjectOrders.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControlProjectOrders.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControlProjectOrders.SplitContainer.Panel2
            // 
            this.gridTemplateControlProjectOrders.SplitContainer.Panel2.Controls.Add(this.gridQBProjectOrders);
            this.gridTemplateControlProjectOrders.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControlProjectOrders.SplitContainer.Size = new System.Drawing.Size(1711, 1036);
            this.gridTemplateControlProjectOrders.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControlProjectOrders.SplitContainer.TabIndex = 1;
            this.gridTemplateControlProjectOrders.TabIndex = 7;
            // 
            // gridQBProjectOrders
            // 
            this.gridQBProjectOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridQBProjectOrders.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridQBProjectOrders.Location = new System.Drawing.Point(0, 0);
            this.gridQBProjectOrders.MainView = this.viewProjectOrders;
            this.gridQBProjectOrders.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridQBProjectOrders.Name = "gridQBProjectOrders";
            this.gridQBProjectOrders.Size = new System.Drawing.Size(1309, 1036);
            this.gridQBProjectOrders.TabIndex = 0;
            this.gridQBProjectOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewProjectOrders});
            // 
            // viewProjectOrders
            // 
            this.viewProjectOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.orderProjectID,
            this.orderCompanyName,
            this.orderProjectName,
            this.orderJobNumber,
            this.orderProjectStatus,
            this.orderCorporateDivision,
            this.orderProjectOrderID,
            this.orderJobListID,
            this.orderJobListIDQBO,
            this.orderCompanyID,
            this.orderOrderBookDate,
            this.orderCustomerListID,
            this.orderCustomerListIDQBO});
            this.viewProjectOrders.DetailHeight = 538;
            this.viewProjectOrders.GridControl = this.gridQBProjectOrders;
            this.viewProjectOrders.Name = "viewProjectOrders";
            this.viewProjectOrders.OptionsBehavior.ReadOnly = true;
            this.viewProjectOrders.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewProjectOrders.OptionsSelection.MultiSelect = true;

            // 
            // orderProjectID
            // 
            this.orderProjectID.Caption = "Project ID";
            this.orderProjectID.FieldName = "ParentProject.ID";
            this.orderProjectID.MinWidth = 30;
            this.orderProjectID.Name = "orderProjectID";
            this.orderProjectID.Visible = true;
            this.orderProjectID.VisibleIndex = 0;
            this.orderProjectID.Width = 112;
            // 
            // orderCompanyName
            // 
            this.orderCompanyName.Caption = "Company Name";
            this.orderCompanyName.FieldName = "BillTo.Name";
            this.orderCompanyName.MinWidth = 30;
            this.orderCompanyName.Name = "orderCompanyName";
            this.orderCompanyName.Visible = true;
            this.orderCompanyName.VisibleIndex = 1;
            this.orderCompanyName.Width = 112;
            // 
            // orderProjectName
            // 
            this.orderProjectName.Caption = "Project Name";
            this.orderProjectName.FieldName = "ParentProject.ProjectName";
            this.orderProjectName.MinWidth = 30;
            this.orderProjectName.Name = "orderProjectName";
            this.orderProjectName.Visible = true;
            this.orderProjectName.VisibleIndex = 2;
            this.orderProjectName.Width = 112;
            // 
            // orderJobNumber
            // 
            this.orderJobNumber.Caption = "Job Number";
            this.orderJobNumber.FieldName = "ParentProject.JobNumber";
            this.orderJobNumber.MinWidth = 30;
            this.orderJobNumber.Name = "orderJobNumber";
            this.orderJobNumber.Visible = true;
            this.orderJobNumber.VisibleIndex = 3;
            this.orderJobNumber.Width = 112;
            // 
            // orderProjectStatus
            // 
            this.orderProjectStatus.Caption = "Project Status";
            this.orderProjectStatus.FieldName = "ParentProject.ProjectStatus";
            this.orderProjectStatus.MinWidth = 30;
            this.orderProjectStatus.Name = "orderProjectStatus";
            this.orderProjectStatus.Visible = true;
            this.orderProjectStatus.VisibleIndex = 4;
            this.orderProjectStatus.Width = 112;
            // 
            // orderCorporateDivision
            // 
            this.orderCorporateDivision.Caption = "Corporate Division";
            this.orderCorporateDivision.FieldName = "ParentProject.CorporateDivision.ID";
            this.orderCorporateDivision.MinWidth = 30;
            this.orderCorporateDivision.Name = "orderCorporateDivision";
            this.orderCorporateDivision.Visible = true;
            this.orderCorporateDivision.VisibleIndex = 5;
            this.orderCorporateDivision.Width = 112;
            // 
            // orderProjectOrderID
            // 
            this.orderProjectOrderID.Caption = "Project Order ID";
            this.orderProjectOrderID.FieldName = "ID";
            this.orderProjectOrderID.MinWidth = 30;
            this.orderProjectOrderID.Name = "orderProjectOrderID";
            this.orderProjectOrderID.Visible = true;
            this.orderProjectOrderID.VisibleIndex = 6;
            this.orderProjectOrderID.Width = 112;
            // 
            // orderJobListID
            // 
            this.orderJobListID.Caption = "Job List ID";
            this.orderJobListID.FieldName = "QBListID";
            this.orderJobListID.MinWidth = 30;
            this.orderJobListID.Name = "orderJobListID";
            this.orderJobListID.Width = 112;
            // 
            // orderJobListIDQBO
            // 
            this.orderJobListIDQBO.Caption = "Job List ID QBO";
            this.orderJobListIDQBO.FieldName = "QBListIDQBO";
            this.orderJobListIDQBO.MinWidth = 30;
            this.orderJobListIDQBO.Name = "orderJobListIDQBO";
            this.orderJobListIDQBO.Width = 112;
            // 
            // orderCompanyID
            // 
            this.orderCompanyID.Caption = "Company ID";
            this.orderCompanyID.FieldName = "BillTo.ID";
            this.orderCompanyID.MinWidth = 30;
            this.orderCompanyID.Name = "orderCompanyID";
            this.orderCompanyID.Visible = true;
            this.orderCompanyID.VisibleIndex = 10;
            this.orderCompanyID.Width = 112;
            // 
            // orderOrderBookDate
            // 
            this.orderOrderBookDate.Caption = "Order Book Date";
            this.orderOrderBookDate.FieldName = "OrderBookDate";
            this.orderOrderBookDate.MinWidth = 30;
            this.orderOrderBookDate.Name = "orderOrderBookDate";
            this.orderOrderBookDate.Visible = true;
            this.orderOrderBookDate.VisibleIndex = 7;
            this.orderOrderBookDate.Width = 112;
            // 
            // orderCustomerListID
            // 
            this.orderCustomerListID.Caption = "Customer List ID";
            this.orderCustomerListID.FieldName = "BillToQBListID";
            this.orderCustomerListID.MinWidth = 30;
            this.orderCustomerListID.Name = "orderCustomerListID";
            this.orderCustomerListID.Visible = true;
            this.orderCustomerListID.VisibleIndex = 8;
            this.orderCustomerListID.Width = 112;
            // 
            // orderCustomerListIDQBO
            // 
            this.orderCustomerListIDQBO.Caption = "Customer List ID QBO";
            this.orderCustomerListIDQBO.FieldName = "BillToQBListIDQBO";
            this.orderCustomerListIDQBO.MinWidth = 30;
            this.orderCustomerListIDQBO.Name = "orderCustomerListIDQBO";
            this.orderCustomerListIDQBO.Visible = true;
            this.orderCustomerListIDQBO.VisibleIndex = 9;
            this.orderCustomerListIDQBO.Width = 112;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.layoutControlQBSendOrders);
            this.pnlMain.Controls.Add(this.rbnQBSendOrders);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1725, 1154);
            this.pnlMain.TabIndex = 1;
            // 
            // layoutControlQBSendOrders
            // 
            this.layoutControlQBSendOrders.Controls.Add(this.gridTemplateControlProjectOrders);
            this.layoutControlQBSendOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlQBSendOrders.Location = new System.Drawing.Point(2, 106);
            this.layoutControlQBSendOrders.Name = "layoutControlQBSendOrders";
            this.layoutControlQBSendOrders.Root = this.layoutGroupQBSendOrders;
            this.layoutControlQBSendOrders.Size = new System.Drawing.Size(1721, 1046);
            this.layoutControlQBSendOrders.TabIndex = 1;
            this.layoutControlQBSendOrders.Text = "layoutControl1";
            // 
            // layoutGroupQBSendOrders
            // 
            this.layoutGroupQBSendOrders.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupQBSendOrders.GroupBordersVisible = false;
            this.layoutGroupQBSendOrders.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemOrdersGrid});
            this.layoutGroupQBSendOrders.Name = "layoutGroupQBSendOrders";
            this.layoutGroupQBSendOrders.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupQBSendOrders.Size = new System.Drawing.Size(1721, 1046);
            this.layoutGroupQBSendOrders.TextVisible = false;
            // 
            // layoutItemOrdersGrid
            // 
            this.layoutItemOrdersGrid.Control = this.gridTemplateControlProjectOrders;
            this.layoutItemOrdersGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemOrdersGrid.Name = "layoutItemOrdersGrid";
            this.layoutItemOrdersGrid.Size = new System.Drawing.Size(1717, 1042);
            this.layoutItemOrdersGrid.TextVisible = false;
            // 
            // rbnQBSendOrders
            // 
            this.rbnQBSendOrders.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.rbnQBSendOrders.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(30, 29, 30, 29);
            this.rbnQBSendOrders.ExpandCollapseItem.Id = 0;
            this.rbnQBSendOrders.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnQBSendOrders.ExpandCollapseItem,
            this.btnRefresh,
            this.btnSendToQB,
            this.btnMarkAsSent});
            this.rbnQBSendOrders.Location = new System.Drawing.Point(2, 2);
            this.rbnQBSendOrders.MaxItemId = 4;
            this.rbnQBSendOrders.Name = "rbnQBSendOrders";
            this.rbnQBSendOrders.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.rbnQBSendOrders.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnQBSendOrders.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnQBSendOrders.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnQBSendOrders.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnQBSendOrders.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnQBSendOrders.ShowQatLocationSelector = false;
            this.rbnQBSendOrders.ShowToolbarCustomizeItem = false;
            this.rbnQBSendOrders.Size = new System.Drawing.Size(1721, 104);
            this.rbnQBSendOrders.Toolbar.ShowCustomizeItem = false;
            this.rbnQBSendOrders.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 1;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnSendToQB
            // 
            this.btnSendToQB.Caption = "Send to QuickBooks";
            this.btnSendToQB.Id = 2;
            this.btnSendToQB.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSendToQB.ImageOptions.SvgImage")));
            this.btnSendToQB.Name = "btnSendToQB";
            this.btnSendToQB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSendToQB_ItemClick);
            // 
            // btnMarkAsSent
            // 
            this.btnMarkAsSent.Caption = "Mark as Sent";
            this.btnMarkAsSent.Id = 3;
            this.btnMarkAsSent.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMarkAsSent.ImageOptions.SvgImage")));
            this.btnMarkAsSent.Name = "btnMarkAsSent";
            this.btnMarkAsSent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMarkAsSent_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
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
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnMarkAsSent);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // ctlSendProjectOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ctlSendProjectOrders";
            this.Size = new System.Drawing.Size(1725, 1154);
            this.Load += new System.EventHandler(this.QBProjectOrdersView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlProjectOrders.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlProjectOrders.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControlProjectOrders.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlProjectOrders.SplitContainer)).EndInit();
            this.gridTemplateControlProjectOrders.SplitContainer.ResumeLayout(false);
            this.gridTemplateControlProjectOrders.ResumeLayout(false);
            this.gridTemplateControlProjectOrders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBProjectOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProjectOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlQBSendOrders)).EndInit();
            this.layoutControlQBSendOrders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQBSendOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrdersGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnQBSendOrders)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
