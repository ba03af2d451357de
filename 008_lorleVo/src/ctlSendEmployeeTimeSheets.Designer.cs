namespace lorleVo
{
    partial class ctlSendEmployeeTimeSheets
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlSendEmployeeTimeSheets));
            this.rbnTimesheets = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSendToQB = new DevExpress.XtraBars.BarButtonItem();
            this.btnMarkAsSent = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.pageTimesheets = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControlQBSendTimesheets = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateQBSendTimesheets = new mirevik.Grid_Template.GridTemplateControl();
            this.gridQBSendTimesheets = new DevExpress.XtraGrid.GridControl();
            this.viewSendTimesheets = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTimesheetsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsWorkPerformed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsTotalHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsAdminHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsOvertimeHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsDoubleTimeHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsTravelHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsPayRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsOvertimePayRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsTravelPayRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsOvertimeReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsAuditDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsRegularSentToQB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsOvertimeSentToQB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsTravelSentToQB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsDoubleTimeSentToQB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsPaySchedule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridPaySchedule = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTimesheetsTravelPaySchedule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridTravelSchedule = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTimesheetsOvertimePaySchedule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridOvertimeSchedule = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTimesheetsDoubleTimePaySchedule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridDoubleTimeSchedule = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTimesheetsEmployeeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsServiceTicketID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsRegularPayListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsRegularPayListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsOvertimePayListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsOvertimePayListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsTravelTimePayListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsTravelTimePayListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsDoubleTimePayListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsDoubleTimePayListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsEmployeeQBListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsEmployeeQBListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsEmployeeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsEmployeeCoverage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsProjectQBListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsProjectQBListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimesheetsOrderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.loadingBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.rbnTimesheets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlQBSendTimesheets)).BeginInit();
            this.layoutControlQBSendTimesheets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQBSendTimesheets.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQBSendTimesheets.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQBSendTimesheets.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateQBSendTimesheets.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateQBSendTimesheets.SplitContainer.SuspendLayout();
            this.gridTemplateQBSendTimesheets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBSendTimesheets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSendTimesheets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridPaySchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridTravelSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridOvertimeSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridDoubleTimeSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnTimesheets
            // 
            this.rbnTimesheets.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.rbnTimesheets.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(30, 29, 30, 29);
            this.rbnTimesheets.ExpandCollapseItem.Id = 0;
            this.rbnTimesheets.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnTimesheets.ExpandCollapseItem,
            this.btnSendToQB,
            this.btnMarkAsSent,
            this.btnRefresh});
            this.rbnTimesheets.Location = new System.Drawing.Point(0, 0);
            this.rbnTimesheets.MaxItemId = 5;
            this.rbnTimesheets.Name = "rbnTimesheets";
            this.rbnTimesheets.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageTimesheets});
            this.rbnTimesheets.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.rbnTimesheets.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnTimesheets.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnTimesheets.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnTimesheets.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnTimesheets.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnTimesheets.ShowQatLocationSelector = false;
            this.rbnTimesheets.ShowToolbarCustomizeItem = false;
            this.rbnTimesheets.Size = new System.Drawing.Size(2062, 104);
            this.rbnTimesheets.Toolbar.ShowCustomizeItem = false;
            this.rbnTimesheets.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            // pageTimesheets
            // 
            this.pageTimesheets.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupActions});
            this.pageTimesheets.Name = "pageTimesheets";
            this.pageTimesheets.Text = "Deposits";
            // 
            // rbnGroupActions
            // 
            this.rbnGroupActions.ItemLinks.Add(this.btnSendToQB);
            this.rbnGroupActions.ItemLinks.Add(this.btnMarkAsSent);
            this.rbnGroupActions.ItemLinks.Add(this.btnRefresh);
            this.rbnGroupActions.Name = "rbnGroupActions";
            this.rbnGroupActions.Text = "Actions";
            // 
            // layoutControlQBSendTimesheets
            // 
            this.layoutControlQBSendTimesheets.Controls.Add(this.gridTemplateQBSendTimesheets);
            this.layoutControlQBSendTimesheets.Controls.Add(this.loadingBar);
            this.layoutControlQBSendTimesheets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlQBSendTimesheets.Location = new System.Drawing.Point(0, 104);
            this.layoutControlQBSendTimesheets.Name = "layoutControlQBSendTimesheets";
            this.layoutControlQBSendTimesheets.Root = this.Root;
            this.layoutControlQBSendTimesheets.Size = new System.Drawing.Size(2062, 1171);
            this.layoutControlQBSendTimesheets.TabIndex = 2;
            this.layoutControlQBSendTimesheets.Text = "layoutControl1";
            // 
            // gridTemplateQBSendTimesheets
            // 
            this.gridTemplateQBSendTimesheets.Location = new System.Drawing.Point(13, 48);
            this.gridTemplateQBSendTimesheets.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridTemplateQBSendTimesheets.Name = "gridTemplateQBSendTimesheets";
            this.gridTemplateQBSendTimesheets.Size = new System.Drawing.Size(2036, 1111);
            // 
            // gridTemplateQBSendTimesheets.SplitContainer
            // 
            this.gridTemplateQBSendTimesheets.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateQBSendTimesheets.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateQBSendTimesheets.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateQBSendTimesheets.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridTemplateQBSendTimesheets.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateQBSendTimesheets.SplitContainer.Panel1
            // 
            this.gridTemplateQBSendTimesheets.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridTemplateQBSendTimesheets.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateQBSendTimesheets.SplitContainer.Panel2
            // 
            this.gridTemplateQBSendTimesheets.SplitContainer.Panel2.Controls.Add(this.gridQBSendTimesheets);
            this.gridTemplateQBSendTimesheets.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateQBSendTimesheets.SplitContainer.Size = new System.Drawing.Size(2036, 1111);
            this.gridTemplateQBSendTimesheets.SplitContainer.SplitterPosition = 378;
            this.gridTemplateQBSendTimesheets.SplitContainer.TabIndex = 1;
            this.gridTemplateQBSendTimesheets.TabIndex = 8;
            // 
            // gridQBSendTimesheets
            // 
            this.gridQBSendTimesheets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridQBSendTimesheets.Location = new System.Drawing.Point(0, 0);
            this.gridQBSendTimesheets.MainView = this.viewSendTimesheets;
            this.gridQBSendTimesheets.MenuManager = this.rbnTimesheets;
            this.gridQBSendTimesheets.Name = "gridQBSendTimesheets";
            this.gridQBSendTimesheets.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboGridPaySchedule,
            this.cboGridTravelSchedule,
            this.cboGridOvertimeSchedule,
            this.cboGridDoubleTimeSchedule});
            this.gridQBSendTimesheets.Size = new System.Drawing.Size(1634, 1111);
            this.gridQBSendTimesheets.TabIndex = 0;
            this.gridQBSendTimesheets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSendTimesheets});
            // 
            // viewSendTimesheets
            // 
            this.viewSendTimesheets.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTimesheetsID,
            this.colTimesheetsWorkPerformed,
            this.colTimesheetsTotalHours,
            this.colTimesheetsAdminHours,
            this.colTimesheetsOvertimeHours,
            this.colTimesheetsDoubleTimeHours,
            this.colTimesheetsTravelHours,
            this.colTimesheetsPayRate,
            this.colTimesheetsOvertimePayRate,
            this.colTimesheetsTravelPayRate,
            this.colTimesheetsOvertimeReason,
            this.colTimesheetsAuditDate,
            this.colTimesheetsRegularSentToQB,
            this.colTimesheetsOvertimeSentToQB,
            this.colTimesheetsTravelSentToQB,
            this.colTimesheetsDoubleTimeSentToQB,
            this.colTimesheetsPaySchedule,
            this.colTimesheetsTravelPaySchedule,
            this.colTimesheetsOvertimePaySchedule,
            this.colTimesheetsDoubleTimePaySchedule,
            this.colTimesheetsEmployeeID,
            this.colTimesheetsProjectID,
            this.colTimesheetsServiceTicketID,
            this.colTimesheetsRegularPayListID,
            this.colTimesheetsRegularPayListIDQBO,
            this.colTimesheetsOvertimePayListID,
            this.colTimesheetsOvertimePayListIDQBO,
            this.colTimesheetsTravelTimePayListID,
            this.colTimesheetsTravelTimePayListIDQBO,
            this.colTimesheetsDoubleTimePayListID,
            this.colTimesheetsDoubleTimePayListIDQBO,
            this.colTimesheetsEmployeeName,
            this.colTimesheetsEmployeeQBListID,
            this.colTimesheetsEmployeeQBListIDQBO,
            this.colTimesheetsEmployeeType,
            this.colTimesheetsEmployeeCoverage,
            this.colTimesheetsProjectName,
            this.colTimesheetsProjectQBListID,
            this.colTimesheetsProjectQBListIDQBO,
            this.colTimesheetsOrderName});
            this.viewSendTimesheets.DetailHeight = 349;
            this.viewSendTimesheets.GridControl = this.gridQBSendTimesheets;
            this.viewSendTimesheets.Name = "viewSendTimesheets";
            this.viewSendTimesheets.OptionsSelection.MultiSelect = true;
            this.viewSendTimesheets.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewSendTimesheets_CellValueChanged);
            this.viewSendTimesheets.RowCountChanged += new System.EventHandler(this.viewSendTimesheets_RowCountChanged);
            // 
            // colTimesheetsID
            // 
            this.colTimesheetsID.Caption = "Timesheet ID";
            this.colTimesheetsID.FieldName = "ID";
            this.colTimesheetsID.MinWidth = 30;
            this.colTimesheetsID.Name = "colTimesheetsID";
            this.colTimesheetsID.OptionsColumn.AllowEdit = false;
            this.colTimesheetsID.OptionsColumn.ReadOnly = true;
            this.colTimesheetsID.Width = 112;
            // 
            // colTimesheetsWorkPerformed
            // 
            this.colTimesheetsWorkPerformed.Caption = "Work Performed";
            this.colTimesheetsWorkPerformed.FieldName = "WorkPerformed";
            this.colTimesheetsWorkPerformed.MinWidth = 30;
            this.colTimesheetsWorkPerformed.Name = "colTimesheetsWorkPerformed";
            this.colTimesheetsWorkPerformed.OptionsColumn.AllowEdit = false;
            this.colTimesheetsWorkPerformed.OptionsColumn.ReadOnly = true;
            this.colTimesheetsWorkPerformed.Visible = true;
            this.colTimesheetsWorkPerformed.VisibleIndex = 5;
            this.colTimesheetsWorkPerformed.Width = 112;
            // 
            // colTimesheetsTotalHours
            // 
            this.colTimesheetsTotalHours.Caption = "Regular Hours";
            this.colTimesheetsTotalHours.FieldName = "TotalHours";
            this.colTimesheetsTotalHours.MinWidth = 30;
            this.colTimesheetsTotalHours.Name = "colTimesheetsTotalHours";
            this.colTimesheetsTotalHours.OptionsColumn.AllowEdit = false;
            this.colTimesheetsTotalHours.OptionsColumn.ReadOnly = true;
            this.colTimesheetsTotalHours.Visible = true;
            this.colTimesheetsTotalHours.VisibleIndex = 6;
            this.colTimesheetsTotalHours.Width = 112;
            // 
            // colTimesheetsAdminHours
            // 
            this.colTimesheetsAdminHours.Caption = "Admin Hours";
            this.colTimesheetsAdminHours.FieldName = "AdminHours";
            this.colTimesheetsAdminHours.MinWidth = 30;
            this.colTimesheetsAdminHours.Name = "colTimesheetsAdminHours";
            this.colTimesheetsAdminHours.OptionsColumn.AllowEdit = false;
            this.colTimesheetsAdminHours.OptionsColumn.ReadOnly = true;
            this.colTimesheetsAdminHours.Visible = true;
            this.colTimesheetsAdminHours.VisibleIndex = 7;
            this.colTimesheetsAdminHours.Width = 112;
            // 
            // colTimesheetsOvertimeHours
            // 
            this.colTimesheetsOvertimeHours.Caption = "Overtime Hours";
            this.colTimesheetsOvertimeHours.FieldName = "OvertimeHours";
            this.colTimesheetsOvertimeHours.MinWidth = 30;
            this.colTimesheetsOvertimeHours.Name = "colTimesheetsOvertimeHours";
            this.colTimesheetsOvertimeHours.OptionsColumn.AllowEdit = false;
            this.colTimesheetsOvertimeHours.OptionsColumn.ReadOnly = true;
            this.colTimesheetsOvertimeHours.Visible = true;
            this.colTimesheetsOvertimeHours.VisibleIndex = 8;
            this.colTimesheetsOvertimeHours.Width = 112;
            // 
            // colTimesheetsDoubleTimeHours
            // 
            this.colTimesheetsDoubleTimeHours.Caption = "Double Time Hours";
            this.colTimesheetsDoubleTimeHours.FieldName = "DoubleTimeHours";
            this.colTimesheetsDoubleTimeHours.MinWidth = 30;
            this.colTimesheetsDoubleTimeHours.Name = "colTimesheetsDoubleTimeHours";
            this.colTimesheetsDoubleTimeHours.OptionsColumn.AllowEdit = false;
            this.colTimesheetsDoubleTimeHours.OptionsColumn.ReadOnly = true;
            this.colTimesheetsDoubleTimeHours.Visible = true;
            this.colTimesheetsDoubleTimeHours.VisibleIndex = 9;
            this.colTimesheetsDoubleTimeHours.Width = 112;
            // 
            // colTimesheetsTravelHours
            // 
            this.colTimesheetsTravelHours.Caption = "Travel Hours";
            this.colTimesheetsTravelHours.FieldName = "TravelHours";
            this.colTimesheetsTravelHours.MinWidth = 30;
            this.colTimesheetsTravelHours.Name = "colTimesheetsTravelHours";
            this.colTimesheetsTravelHours.OptionsColumn.AllowEdit = false;
            this.colTimesheetsTravelHours.OptionsColumn.ReadOnly = true;
            this.colTimesheetsTravelHours.Visible = true;
            this.colTimesheetsTravelHours.VisibleIndex = 10;
            this.colTimesheetsTravelHours.Width = 112;
            // 
            // colTimesheetsPayRate
            // 
            this.colTimesheetsPayRate.Caption = "Pay Rate";
            this.colTimesheetsPayRate.FieldName = "PayRate";
            this.colTimesheetsPayRate.MinWidth = 30;
            this.colTimesheetsPayRate.Name = "colTimesheetsPayRate";
            this.colTimesheetsPayRate.OptionsColumn.AllowEdit = false;
            this.colTimesheetsPayRate.OptionsColumn.ReadOnly = true;
            this.colTimesheetsPayRate.Visible = true;
            this.colTimesheetsPayRate.VisibleIndex = 11;
            this.colTimesheetsPayRate.Width = 112;
            // 
            // colTimesheetsOvertimePayRate
            // 
            this.colTimesheetsOvertimePayRate.Caption = "Overtime Pay Rate";
            this.colTimesheetsOvertimePayRate.FieldName = "OvertimePayRate";
            this.colTimesheetsOvertimePayRate.MinWidth = 30;
            this.colTimesheetsOvertimePayRate.Name = "colTimesheetsOvertimePayRate";
            this.colTimesheetsOvertimePayRate.OptionsColumn.AllowEdit = false;
            this.colTimesheetsOvertimePayRate.OptionsColumn.ReadOnly = true;
            this.colTimesheetsOvertimePayRate.Visible = true;
            this.colTimesheetsOvertimePayRate.VisibleIndex = 12;
            this.colTimesheetsOvertimePayRate.Width = 112;
            // 
            // colTimesheetsTravelPayRate
            // 
            this.colTimesheetsTravelPayRate.Caption = "Travel Pay Rate";
            this.colTimesheetsTravelPayRate.FieldName = "TravelPayRate";
            this.colTimesheetsTravelPayRate.MinWidth = 30;
            this.colTimesheetsTravelPayRate.Name = "colTimesheetsTravelPayRate";
            this.colTimesheetsTravelPayRate.OptionsColumn.AllowEdit = false;
            this.colTimesheetsTravelPayRate.OptionsColumn.ReadOnly = true;
            this.colTimesheetsTravelPayRate.Visible = true;
            this.colTimesheetsTravelPayRate.VisibleIndex = 13;
            this.colTimesheetsTravelPayRate.Width = 112;
            // 
            // colTimesheetsOvertimeReason
            // 
            this.colTimesheetsOvertimeReason.Caption = "Overtime Reason";
            this.colTimesheetsOvertimeReason.FieldName = "OvertimeReason";
            this.colTimesheetsOvertimeReason.MinWidth = 30;
            this.colTimesheetsOvertimeReason.Name = "colTimesheetsOvertimeReason";
            this.colTimesheetsOvertimeReason.OptionsColumn.AllowEdit = false;
            this.colTimesheetsOvertimeReason.OptionsColumn.ReadOnly = true;
            this.colTimesheetsOvertimeReason.Visible = true;
            this.colTimesheetsOvertimeReason.VisibleIndex = 14;
            this.colTimesheetsOvertimeReason.Width = 112;
            // 
            // colTimesheetsAuditDate
            // 
            this.colTimesheetsAuditDate.Caption = "Audit Date";
            this.colTimesheetsAuditDate.FieldName = "AuditDate";
            this.colTimesheetsAuditDate.MinWidth = 30;
            this.colTimesheetsAuditDate.Name = "colTimesheetsAuditDate";
            this.colTimesheetsAuditDate.OptionsColumn.AllowEdit = false;
            this.colTimesheetsAuditDate.OptionsColumn.ReadOnly = true;
            this.colTimesheetsAuditDate.Visible = true;
            this.colTimesheetsAuditDate.VisibleIndex = 1;
            this.colTimesheetsAuditDate.Width = 112;
            // 
            // colTimesheetsRegularSentToQB
            // 
            this.colTimesheetsRegularSentToQB.Caption = "Regular Sent To QB";
            this.colTimesheetsRegularSentToQB.FieldName = "RegularSentToQB";
            this.colTimesheetsRegularSentToQB.MinWidth = 30;
            this.colTimesheetsRegularSentToQB.Name = "colTimesheetsRegularSentToQB";
            this.colTimesheetsRegularSentToQB.OptionsColumn.AllowEdit = false;
            this.colTimesheetsRegularSentToQB.OptionsColumn.ReadOnly = true;
            this.colTimesheetsRegularSentToQB.Width = 112;
            // 
            // colTimesheetsOvertimeSentToQB
            // 
            this.colTimesheetsOvertimeSentToQB.Caption = "Overtime Sent To QB";
            this.colTimesheetsOvertimeSentToQB.FieldName = "OvertimeSentToQB";
            this.colTimesheetsOvertimeSentToQB.MinWidth = 30;
            this.colTimesheetsOvertimeSentToQB.Name = "colTimesheetsOvertimeSentToQB";
            this.colTimesheetsOvertimeSentToQB.OptionsColumn.AllowEdit = false;
            this.colTimesheetsOvertimeSentToQB.OptionsColumn.ReadOnly = true;
            this.colTimesheetsOvertimeSentToQB.Width = 112;
            // 
            // colTimesheetsTravelSentToQB
            // 
            this.colTimesheetsTravelSentToQB.Caption = "Travel Sent To QB";
            this.colTimesheetsTravelSentToQB.FieldName = "TravelSentToQB";
            this.colTimesheetsTravelSentToQB.MinWidth = 30;
            this.colTimesheetsTravelSentToQB.Name = "colTimesheetsTravelSentToQB";
            this.colTimesheetsTravelSentToQB.OptionsColumn.AllowEdit = false;
            this.colTimesheetsTravelSentToQB.OptionsColumn.ReadOnly = true;
            this.colTimesheetsTravelSentToQB.Width = 112;
            // 
            // colTimesheetsDoubleTimeSentToQB
            // 
            this.colTimesheetsDoubleTimeSentToQB.Caption = "Double Time Sent To QB";
            this.colTimesheetsDoubleTimeSentToQB.FieldName = "DoubleTimeSentToQB";
            this.colTimesheetsDoubleTimeSentToQB.MinWidth = 30;
            this.colTimesheetsDoubleTimeSentToQB.Name = "colTimesheetsDoubleTimeSentToQB";
            this.colTimesheetsDoubleTimeSentToQB.OptionsColumn.AllowEdit = false;
            this.colTimesheetsDoubleTimeSentToQB.OptionsColumn.ReadOnly = true;
            this.colTimesheetsDoubleTimeSentToQB.Width = 112;
            // 
            // colTimesheetsPaySchedule
            // 
            this.colTimesheetsPaySchedule.Caption = "Pay Schedule";
            this.colTimesheetsPaySchedule.ColumnEdit = this.cboGridPaySchedule;
            this.colTimesheetsPaySchedule.FieldName = "QBRegularPaySchedule";
            this.colTimesheetsPaySchedule.MinWidth = 30;
            this.colTimesheetsPaySchedule.Name = "colTimesheetsPaySchedule";
            this.colTimesheetsPaySchedule.Visible = true;
            this.colTimesheetsPaySchedule.VisibleIndex = 4;
            this.colTimesheetsPaySchedule.Width = 112;
            // 
            // cboGridPaySchedule
            // 
            this.cboGridPaySchedule.AutoHeight = false;
            this.cboGridPaySchedule.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridPaySchedule.Name = "cboGridPaySchedule";
            this.cboGridPaySchedule.NullText = "";
            // 
            // colTimesheetsTravelPaySchedule
            // 
            this.colTimesheetsTravelPaySchedule.Caption = "Travel Pay Schedule";
            this.colTimesheetsTravelPaySchedule.ColumnEdit = this.cboGridTravelSchedule;
            this.colTimesheetsTravelPaySchedule.FieldName = "QBTravelPaySchedule";
            this.colTimesheetsTravelPaySchedule.MinWidth = 30;
            this.colTimesheetsTravelPaySchedule.Name = "colTimesheetsTravelPaySchedule";
            this.colTimesheetsTravelPaySchedule.Width = 112;
            // 
            // cboGridTravelSchedule
            // 
            this.cboGridTravelSchedule.AutoHeight = false;
            this.cboGridTravelSchedule.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridTravelSchedule.Name = "cboGridTravelSchedule";
            this.cboGridTravelSchedule.NullText = "";
            // 
            // colTimesheetsOvertimePaySchedule
            // 
            this.colTimesheetsOvertimePaySchedule.Caption = "Overtime Pay Schedule";
            this.colTimesheetsOvertimePaySchedule.ColumnEdit = this.cboGridOvertimeSchedule;
            this.colTimesheetsOvertimePaySchedule.FieldName = "QBOvertimePaySchedule";
            this.colTimesheetsOvertimePaySchedule.MinWidth = 30;
            this.colTimesheetsOvertimePaySchedule.Name = "colTimesheetsOvertimePaySchedule";
            this.colTimesheetsOvertimePaySchedule.Width = 112;
            // 
            // cboGridOvertimeSchedule
            // 
            this.cboGridOvertimeSchedule.AutoHeight = false;
            this.cboGridOvertimeSchedule.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridOvertimeSchedule.Name = "cboGridOvertimeSchedule";
            this.cboGridOvertimeSchedule.NullText = "";
            // 
            // colTimesheetsDoubleTimePaySchedule
            // 
            this.colTimesheetsDoubleTimePaySchedule.Caption = "Double Time Pay Schedule";
            this.colTimesheetsDoubleTimePaySchedule.ColumnEdit = this.cboGridDoubleTimeSchedule;
            this.colTimesheetsDoubleTimePaySchedule.FieldName = "QBDoubletimePaySchedule";
            this.colTimesheetsDoubleTimePaySchedule.MinWidth = 30;
            this.colTimesheetsDoubleTimePaySchedule.Name = "colTimesheetsDoubleTimePaySchedule";
            this.colTimesheetsDoubleTimePaySchedule.Width = 112;
            // 
            // cboGridDoubleTimeSchedule
            // 
            this.cboGridDoubleTimeSchedule.AutoHeight = false;
            this.cboGridDoubleTimeSchedule.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridDoubleTimeSchedule.Name = "cboGridDoubleTimeSchedule";
            this.cboGridDoubleTimeSchedule.NullText = "";
            // 
            // colTimesheetsEmployeeID
            // 
            this.colTimesheetsEmployeeID.Caption = "Employee ID";
            this.colTimesheetsEmployeeID.FieldName = "EmployeeID";
            this.colTimesheetsEmployeeID.MinWidth = 30;
            this.colTimesheetsEmployeeID.Name = "colTimesheetsEmployeeID";
            this.colTimesheetsEmployeeID.OptionsColumn.AllowEdit = false;
            this.colTimesheetsEmployeeID.OptionsColumn.ReadOnly = true;
            this.colTimesheetsEmployeeID.Width = 112;
            // 
            // colTimesheetsProjectID
            // 
            this.colTimesheetsProjectID.Caption = "Project ID";
            this.colTimesheetsProjectID.FieldName = "ProjectID";
            this.colTimesheetsProjectID.MinWidth = 30;
            this.colTimesheetsProjectID.Name = "colTimesheetsProjectID";
            this.colTimesheetsProjectID.OptionsColumn.AllowEdit = false;
            this.colTimesheetsProjectID.OptionsColumn.ReadOnly = true;
            this.colTimesheetsProjectID.Visible = true;
            this.colTimesheetsProjectID.VisibleIndex = 2;
            this.colTimesheetsProjectID.Width = 112;
            // 
            // colTimesheetsServiceTicketID
            // 
            this.colTimesheetsServiceTicketID.Caption = "Service Ticket ID";
            this.colTimesheetsServiceTicketID.FieldName = "ServiceTicketID";
            this.colTimesheetsServiceTicketID.MinWidth = 30;
            this.colTimesheetsServiceTicketID.Name = "colTimesheetsServiceTicketID";
            this.colTimesheetsServiceTicketID.OptionsColumn.AllowEdit = false;
            this.colTimesheetsServiceTicketID.OptionsColumn.ReadOnly = true;
            this.colTimesheetsServiceTicketID.Width = 112;
            // 
            // colTimesheetsRegularPayListID
            // 
            this.colTimesheetsRegularPayListID.Caption = "Regular Pay List ID";
            this.colTimesheetsRegularPayListID.FieldName = "RegularPayListID";
            this.colTimesheetsRegularPayListID.MinWidth = 30;
            this.colTimesheetsRegularPayListID.Name = "colTimesheetsRegularPayListID";
            this.colTimesheetsRegularPayListID.OptionsColumn.AllowEdit = false;
            this.colTimesheetsRegularPayListID.OptionsColumn.ReadOnly = true;
            this.colTimesheetsRegularPayListID.Width = 112;
            // 
            // colTimesheetsRegularPayListIDQBO
            // 
            this.colTimesheetsRegularPayListIDQBO.Caption = "Regular Pay List ID QBO";
            this.colTimesheetsRegularPayListIDQBO.FieldName = "RegularPayListIDQBO";
            this.colTimesheetsRegularPayListIDQBO.MinWidth = 30;
            this.colTimesheetsRegularPayListIDQBO.Name = "colTimesheetsRegularPayListIDQBO";
            this.colTimesheetsRegularPayListIDQBO.OptionsColumn.AllowEdit = false;
            this.colTimesheetsRegularPayListIDQBO.OptionsColumn.ReadOnly = true;
            this.colTimesheetsRegularPayListIDQBO.Width = 112;
            // 
            // colTimesheetsOvertimePayListID
            // 
            this.colTimesheetsOvertimePayListID.Caption = "Overtime Pay List ID";
            this.colTimesheetsOvertimePayListID.FieldName = "OvertimePayListID";
            this.colTimesheetsOvertimePayListID.MinWidth = 30;
            this.colTimesheetsOvertimePayListID.Name = "colTimesheetsOvertimePayListID";
            this.colTimesheetsOvertimePayListID.OptionsColumn.AllowEdit = false;
            this.colTimesheetsOvertimePayListID.OptionsColumn.ReadOnly = true;
            this.colTimesheetsOvertimePayListID.Width = 112;
            // 
            // colTimesheetsOvertimePayListIDQBO
            // 
            this.colTimesheetsOvertimePayListIDQBO.Caption = "Overtime Pay List ID QBO";
            this.colTimesheetsOvertimePayListIDQBO.FieldName = "OvertimePayListIDQBO";
            this.colTimesheetsOvertimePayListIDQBO.MinWidth = 30;
            this.colTimesheetsOvertimePayListIDQBO.Name = "colTimesheetsOvertimePayListIDQBO";
            this.colTimesheetsOvertimePayListIDQBO.OptionsColumn.AllowEdit = false;
            this.colTimesheetsOvertimePayListIDQBO.OptionsColumn.ReadOnly = true;
            this.colTimesheetsOvertimePayListIDQBO.Width = 112;
            // 
            // colTimesheetsTravelTimePayListID
            // 
            this.colTimesheetsTravelTimePayListID.Caption = "Travel Time Pay List ID";
            this.colTimesheetsTravelTimePayListID.FieldName = "TravelTimePayListID";
            this.colTimesheetsTravelTimePayListID.MinWidth = 30;
            this.colTimesheetsTravelTimePayListID.Name = "colTimesheetsTravelTimePayListID";
            this.colTimesheetsTravelTimePayListID.OptionsColumn.AllowEdit = false;
            this.colTimesheetsTravelTimePayListID.OptionsColumn.ReadOnly = true;
            this.colTimesheetsTravelTimePayListID.Width = 112;
            // 
            // colTimesheetsTravelTimePayListIDQBO
            // 
            this.colTimesheetsTravelTimePayListIDQBO.Caption = "Travel Time Pay List ID QBO";
            this.colTimesheetsTravelTimePayListIDQBO.FieldName = "TravelTimePayListIDQBO";
            this.colTimesheetsTravelTimePayListIDQBO.MinWidth = 30;
            this.colTimesheetsTravelTimePayListIDQBO.Name = "colTimesheetsTravelTimePayListIDQBO";
            this.colTimesheetsTravelTimePayListIDQBO.OptionsColumn.AllowEdit = false;
            this.colTimesheetsTravelTimePayListIDQBO.OptionsColumn.ReadOnly = true;
            this.colTimesheetsTravelTimePayListIDQBO.Width = 112;
            // 
            // colTimesheetsDoubleTimePayListID
            // 
            this.colTimesheetsDoubleTimePayListID.Caption = "Double Time Pay List ID";
            this.colTimesheetsDoubleTimePayListID.FieldName = "DoubleTimePayListID";
            this.colTimesheetsDoubleTimePayListID.MinWidth = 30;
            this.colTimesheetsDoubleTimePayListID.Name = "colTimesheetsDoubleTimePayListID";
            this.colTimesheetsDoubleTimePayListID.OptionsColumn.AllowEdit = false;
            this.colTimesheetsDoubleTimePayListID.OptionsColumn.ReadOnly = true;
            this.colTimesheetsDoubleTimePayListID.Width = 112;
            // 
            // colTimesheetsDoubleTimePayListIDQBO
            // 
            this.colTimesheetsDoubleTimePayListIDQBO.Caption = "Double Time Pay List ID QBO";
            this.colTimesheetsDoubleTimePayListIDQBO.FieldName = "DoubleTimePayListIDQBO";
            this.colTimesheetsDoubleTimePayListIDQBO.MinWidth = 30;
            this.colTimesheetsDoubleTimePayListIDQBO.Name = "colTimesheetsDoubleTimePayListIDQBO";
            this.colTimesheetsDoubleTimePayListIDQBO.OptionsColumn.AllowEdit = false;
            this.colTimesheetsDoubleTimePayListIDQBO.OptionsColumn.ReadOnly = true;
            this.colTimesheetsDoubleTimePayListIDQBO.Width = 112;
            // 
            // colTimesheetsEmployeeName
            // 
            this.colTimesheetsEmployeeName.Caption = "Employee";
            this.colTimesheetsEmployeeName.FieldName = "Employee.FirstLastName";
            this.colTimesheetsEmployeeName.MinWidth = 30;
            this.colTimesheetsEmployeeName.Name = "colTimesheetsEmployeeName";
            this.colTimesheetsEmployeeName.OptionsColumn.AllowEdit = false;
            this.colTimesheetsEmployeeName.OptionsColumn.ReadOnly = true;
            this.colTimesheetsEmployeeName.Visible = true;
            this.colTimesheetsEmployeeName.VisibleIndex = 0;
            this.colTimesheetsEmployeeName.Width = 112;
            // 
            // colTimesheetsEmployeeQBListID
            // 
            this.colTimesheetsEmployeeQBListID.Caption = "Employee QB List ID";
            this.colTimesheetsEmployeeQBListID.FieldName = "Employee.QBListID";
            this.colTimesheetsEmployeeQBListID.MinWidth = 30;
            this.colTimesheetsEmployeeQBListID.Name = "colTimesheetsEmployeeQBListID";
            this.colTimesheetsEmployeeQBListID.OptionsColumn.AllowEdit = false;
            this.colTimesheetsEmployeeQBListID.OptionsColumn.ReadOnly = true;
            this.colTimesheetsEmployeeQBListID.Width = 112;
            // 
            // colTimesheetsEmployeeQBListIDQBO
            // 
            this.colTimesheetsEmployeeQBListIDQBO.Caption = "Employee QB List ID QBO";
            this.colTimesheetsEmployeeQBListIDQBO.FieldName = "Employee.QBListIDQBO";
            this.colTimesheetsEmployeeQBListIDQBO.MinWidth = 30;
            this.colTimesheetsEmployeeQBListIDQBO.Name = "colTimesheetsEmployeeQBListIDQBO";
            this.colTimesheetsEmployeeQBListIDQBO.OptionsColumn.AllowEdit = false;
            this.colTimesheetsEmployeeQBListIDQBO.OptionsColumn.ReadOnly = true;
            this.colTimesheetsEmployeeQBListIDQBO.Width = 112;
            // 
            // colTimesheetsEmployeeType
            // 
            this.colTimesheetsEmployeeType.Caption = "Employee Type";
            this.colTimesheetsEmployeeType.FieldName = "Employee.EmployeeTypeText";
            this.colTimesheetsEmployeeType.MinWidth = 30;
            this.colTimesheetsEmployeeType.Name = "colTimesheetsEmployeeType";
            this.colTimesheetsEmployeeType.OptionsColumn.AllowEdit = false;
            this.colTimesheetsEmployeeType.OptionsColumn.ReadOnly = true;
            this.colTimesheetsEmployeeType.Visible = true;
            this.colTimesheetsEmployeeType.VisibleIndex = 15;
            this.colTimesheetsEmployeeType.Width = 112;
            // 
            // colTimesheetsEmployeeCoverage
            // 
            this.colTimesheetsEmployeeCoverage.Caption = "Employee Category";
            this.colTimesheetsEmployeeCoverage.FieldName = "Employee.EmployeeCoverage";
            this.colTimesheetsEmployeeCoverage.MinWidth = 30;
            this.colTimesheetsEmployeeCoverage.Name = "colTimesheetsEmployeeCoverage";
            this.colTimesheetsEmployeeCoverage.OptionsColumn.AllowEdit = false;
            this.colTimesheetsEmployeeCoverage.OptionsColumn.ReadOnly = true;
            this.colTimesheetsEmployeeCoverage.Visible = true;
            this.colTimesheetsEmployeeCoverage.VisibleIndex = 16;
            this.colTimesheetsEmployeeCoverage.Width = 112;
            // 
            // colTimesheetsProjectName
            // 
            this.colTimesheetsProjectName.Caption = "Project Name";
            this.colTimesheetsProjectName.FieldName = "Project.ProjectName";
            this.colTimesheetsProjectName.MinWidth = 30;
            this.colTimesheetsProjectName.Name = "colTimesheetsProjectName";
            this.colTimesheetsProjectName.OptionsColumn.AllowEdit = false;
            this.colTimesheetsProjectName.OptionsColumn.ReadOnly = true;
            this.colTimesheetsProjectName.Visible = true;
            this.colTimesheetsProjectName.VisibleIndex = 3;
            this.colTimesheetsProjectName.Width = 112;
            // 
            // colTimesheetsProjectQBListID
            // 
            this.colTimesheetsProjectQBListID.Caption = "Project QB List ID";
            this.colTimesheetsProjectQBListID.FieldName = "Project.QBListID";
            this.colTimesheetsProjectQBListID.MinWidth = 30;
            this.colTimesheetsProjectQBListID.Name = "colTimesheetsProjectQBListID";
            this.colTimesheetsProjectQBListID.OptionsColumn.AllowEdit = false;
            this.colTimesheetsProjectQBListID.OptionsColumn.ReadOnly = true;
            this.colTimesheetsProjectQBListID.Width = 112;
            // 
            // colTimesheetsProjectQBListIDQBO
            // 
            this.colTimesheetsProjectQBListIDQBO.Caption = "Project QB List ID QBO";
            this.colTimesheetsProjectQBListIDQBO.FieldName = "Project.QBListIDQBO";
            this.colTimesheetsProjectQBListIDQBO.MinWidth = 30;
            this.colTimesheetsProjectQBListIDQBO.Name = "colTimesheetsProjectQBListIDQBO";
            this.colTimesheetsProjectQBListIDQBO.OptionsColumn.AllowEdit = false;
            this.colTimesheetsProjectQBListIDQBO.OptionsColumn.ReadOnly = true;
            this.colTimesheetsProjectQBListIDQBO.Width = 112;
            // 
            // colTimesheetsOrderName
            // 
            this.colTimesheetsOrderName.Caption = "Order";
            this.colTimesheetsOrderName.FieldName = "Order.Name";
            this.colTimesheetsOrderName.MinWidth = 30;
            this.colTimesheetsOrderName.Name = "colTimesheetsOrderName";
            this.colTimesheetsOrderName.OptionsColumn.AllowEdit = false;
            this.colTimesheetsOrderName.OptionsColumn.ReadOnly = true;
            this.colTimesheetsOrderName.Visible = true;
            this.colTimesheetsOrderName.VisibleIndex = 17;
            this.colTimesheetsOrderName.Width = 112;
            // 
            // loadingBar
            // 
            this.loadingBar.EditValue = "Attempting to Send To QB";
            this.loadingBar.Location = new System.Drawing.Point(13, 13);
            this.loadingBar.Name = "loadingBar";
            this.loadingBar.Properties.ShowTitle = true;
            this.loadingBar.Size = new System.Drawing.Size(2036, 27);
            this.loadingBar.StyleController = this.layoutControlQBSendTimesheets;
            this.loadingBar.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGrid,
            this.layoutItemProgressBar});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 9);
            this.Root.Size = new System.Drawing.Size(2062, 1171);
            this.Root.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateQBSendTimesheets;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 35);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(2044, 1119);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutItemProgressBar
            // 
            this.layoutItemProgressBar.Control = this.loadingBar;
            this.layoutItemProgressBar.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProgressBar.Name = "layoutItemProgressBar";
            this.layoutItemProgressBar.Size = new System.Drawing.Size(2044, 35);
            this.layoutItemProgressBar.TextVisible = false;
            // 
            // ctlSendEmployeeTimeSheets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlQBSendTimesheets);
            this.Controls.Add(this.rbnTimesheets);
            this.Name = "ctlSendEmployeeTimeSheets";
            this.Size = new System.Drawing.Size(2062, 1275);
            this.Load += new System.EventHandler(this.ctlSendEmployeeTimeSheets_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rbnTimesheets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlQBSendTimesheets)).EndInit();
            this.layoutControlQBSendTimesheets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQBSendTimesheets.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQBSendTimesheets.SplitContainer.Panel2)).EndInit();
            this.gridTemplateQBSendTimesheets.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQBSendTimesheets.SplitContainer)).EndInit();
            this.gridTemplateQBSendTimesheets.SplitContainer.ResumeLayout(false);
            this.gridTemplateQBSendTimesheets.ResumeLayout(false);
            this.gridTemplateQBSendTimesheets.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBSendTimesheets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSendTimesheets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridPaySchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridTravelSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridOvertimeSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridDoubleTimeSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl rbnTimesheets;
        private DevExpress.XtraBars.BarButtonItem btnSendToQB;
        private DevExpress.XtraBars.BarButtonItem btnMarkAsSent;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageTimesheets;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupActions;
        private DevExpress.XtraLayout.LayoutControl layoutControlQBSendTimesheets;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.MarqueeProgressBarControl loadingBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgressBar;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateQBSendTimesheets;
        private DevExpress.XtraGrid.GridControl gridQBSendTimesheets;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSendTimesheets;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsID;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsWorkPerformed;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsTotalHours;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsAdminHours;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsOvertimeHours;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsDoubleTimeHours;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsTravelHours;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsPayRate;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsOvertimePayRate;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsTravelPayRate;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsOvertimeReason;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsAuditDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsRegularSentToQB;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsOvertimeSentToQB;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsTravelSentToQB;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsDoubleTimeSentToQB;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsPaySchedule;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsTravelPaySchedule;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsOvertimePaySchedule;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsDoubleTimePaySchedule;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsEmployeeID;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsServiceTicketID;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsRegularPayListID;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsRegularPayListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsOvertimePayListID;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsOvertimePayListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsTravelTimePayListID;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsTravelTimePayListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsDoubleTimePayListID;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsDoubleTimePayListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsEmployeeName;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsEmployeeQBListID;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsEmployeeQBListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsEmployeeType;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsEmployeeCoverage;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsProjectQBListID;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsProjectQBListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesheetsOrderName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridPaySchedule;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridTravelSchedule;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridOvertimeSchedule;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridDoubleTimeSchedule;
    }
}
