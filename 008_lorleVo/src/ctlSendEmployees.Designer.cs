namespace lorleVo
{
    partial class ctlSendEmployees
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlSendEmployees));
            this.rbnEmployees = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSendToQB = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.pageEmployees = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControlQBSendEmployees = new DevExpress.XtraLayout.LayoutControl();
            this.loadingBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.gridTemplateQBSendEmployees = new mirevik.Grid_Template.GridTemplateControl();
            this.gridQBSendEmployees = new DevExpress.XtraGrid.GridControl();
            this.viewSendEmployees = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmployeesID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesMiddleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesQBListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesQBListIDQBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesCoverage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesHireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesTerminationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesPhoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesGender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.rbnEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlQBSendEmployees)).BeginInit();
            this.layoutControlQBSendEmployees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQBSendEmployees.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQBSendEmployees.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQBSendEmployees.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateQBSendEmployees.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateQBSendEmployees.SplitContainer.SuspendLayout();
            this.gridTemplateQBSendEmployees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBSendEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSendEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnEmployees
            // 
            this.rbnEmployees.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.rbnEmployees.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(30, 28, 30, 28);
            this.rbnEmployees.ExpandCollapseItem.Id = 0;
            this.rbnEmployees.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnEmployees.ExpandCollapseItem,
            this.btnSendToQB,
            this.btnRefresh});
            this.rbnEmployees.Location = new System.Drawing.Point(0, 0);
            this.rbnEmployees.MaxItemId = 5;
            this.rbnEmployees.Name = "rbnEmployees";
            this.rbnEmployees.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageEmployees});
            this.rbnEmployees.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            this.rbnEmployees.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnEmployees.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnEmployees.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnEmployees.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnEmployees.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnEmployees.ShowQatLocationSelector = false;
            this.rbnEmployees.ShowToolbarCustomizeItem = false;
            this.rbnEmployees.Size = new System.Drawing.Size(2025, 86);
            this.rbnEmployees.Toolbar.ShowCustomizeItem = false;
            this.rbnEmployees.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSendToQB
            // 
            this.btnSendToQB.Caption = "Send To QuickBooks";
            this.btnSendToQB.Id = 1;
            this.btnSendToQB.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSendToQB.ImageOptions.SvgImage")));
            this.btnSendToQB.Name = "btnSendToQB";
            this.btnSendToQB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSendToQB_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh Grid";
            this.btnRefresh.Id = 3;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // pageEmployees
            // 
            this.pageEmployees.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupActions});
            this.pageEmployees.Name = "pageEmployees";
            this.pageEmployees.Text = "Deposits";
            // 
            // rbnGroupActions
            // 
            this.rbnGroupActions.ItemLinks.Add(this.btnSendToQB);
            this.rbnGroupActions.ItemLinks.Add(this.btnRefresh);
            this.rbnGroupActions.Name = "rbnGroupActions";
            this.rbnGroupActions.Text = "Actions";
            // 
            // layoutControlQBSendEmployees
            // 
            this.layoutControlQBSendEmployees.Controls.Add(this.loadingBar);
            this.layoutControlQBSendEmployees.Controls.Add(this.gridTemplateQBSendEmployees);
            this.layoutControlQBSendEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlQBSendEmployees.Location = new System.Drawing.Point(0, 86);
            this.layoutControlQBSendEmployees.Name = "layoutControlQBSendEmployees";
            this.layoutControlQBSendEmployees.Root = this.Root;
            this.layoutControlQBSendEmployees.Size = new System.Drawing.Size(2025, 1073);
            this.layoutControlQBSendEmployees.TabIndex = 2;
            this.layoutControlQBSendEmployees.Text = "layoutControl1";
            // 
            // loadingBar
            // 
            this.loadingBar.EditValue = "Attempting to Send To QB";
            this.loadingBar.Location = new System.Drawing.Point(6, 6);
            this.loadingBar.Name = "loadingBar";
            this.loadingBar.Properties.ShowTitle = true;
            this.loadingBar.Size = new System.Drawing.Size(2013, 27);
            this.loadingBar.StyleController = this.layoutControlQBSendEmployees;
            this.loadingBar.TabIndex = 10;
            // 
            // gridTemplateQBSendEmployees
            // 
            this.gridTemplateQBSendEmployees.Location = new System.Drawing.Point(6, 37);
            this.gridTemplateQBSendEmployees.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridTemplateQBSendEmployees.Name = "gridTemplateQBSendEmployees";
            this.gridTemplateQBSendEmployees.Size = new System.Drawing.Size(2013, 1031);
            // 
            // gridTemplateQBSendEmployees.SplitContainer
            // 
            this.gridTemplateQBSendEmployees.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateQBSendEmployees.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateQBSendEmployees.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateQBSendEmployees.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridTemplateQBSendEmployees.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateQBSendEmployees.SplitContainer.Panel1
            // 
            this.gridTemplateQBSendEmployees.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateQBSendEmployees.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateQBSendEmployees.SplitContainer.Panel2
            // 
            this.gridTemplateQBSendEmployees.SplitContainer.Panel2.Controls.Add(this.gridQBSendEmployees);
            this.gridTemplateQBSendEmployees.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateQBSendEmployees.SplitContainer.Size = new System.Drawing.Size(2013, 1031);
            this.gridTemplateQBSendEmployees.SplitContainer.SplitterPosition = 378;
            this.gridTemplateQBSendEmployees.SplitContainer.TabIndex = 1;
            this.gridTemplateQBSendEmployees.TabIndex = 9;
            // 
            // gridQBSendEmployees
            // 
            this.gridQBSendEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridQBSendEmployees.Location = new System.Drawing.Point(0, 0);
            this.gridQBSendEmployees.MainView = this.viewSendEmployees;
            this.gridQBSendEmployees.MenuManager = this.rbnEmployees;
            this.gridQBSendEmployees.Name = "gridQBSendEmployees";
            this.gridQBSendEmployees.Size = new System.Drawing.Size(1617, 1031);
            this.gridQBSendEmployees.TabIndex = 0;
            this.gridQBSendEmployees.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSendEmployees});
            // 
            // viewSendEmployees
            // 
            this.viewSendEmployees.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmployeesID,
            this.colEmployeesFirstName,
            this.colEmployeesLastName,
            this.colEmployeesName,
            this.colEmployeesMiddleName,
            this.colEmployeesQBListID,
            this.colEmployeesQBListIDQBO,
            this.colEmployeesCoverage,
            this.colEmployeesType,
            this.colEmployeesTitle,
            this.colEmployeesEmail,
            this.colEmployeesBirthday,
            this.colEmployeesAddress,
            this.colEmployeesAddress2,
            this.colEmployeesCity,
            this.colEmployeesState,
            this.colEmployeesZip,
            this.colEmployeesHireDate,
            this.colEmployeesTerminationDate,
            this.colEmployeesPhoneNumber,
            this.colEmployeesGender});
            this.viewSendEmployees.DetailHeight = 332;
            this.viewSendEmployees.GridControl = this.gridQBSendEmployees;
            this.viewSendEmployees.Name = "viewSendEmployees";
            this.viewSendEmployees.OptionsSelection.MultiSelect = true;
            // 
            // colEmployeesID
            // 
            this.colEmployeesID.Caption = "Employee ID";
            this.colEmployeesID.FieldName = "ID";
            this.colEmployeesID.MinWidth = 30;
            this.colEmployeesID.Name = "colEmployeesID";
            this.colEmployeesID.OptionsColumn.AllowEdit = false;
            this.colEmployeesID.Width = 112;
            // 
            // colEmployeesFirstName
            // 
            this.colEmployeesFirstName.Caption = "First Name";
            this.colEmployeesFirstName.FieldName = "FirstName";
            this.colEmployeesFirstName.MinWidth = 30;
            this.colEmployeesFirstName.Name = "colEmployeesFirstName";
            this.colEmployeesFirstName.OptionsColumn.AllowEdit = false;
            this.colEmployeesFirstName.Visible = true;
            this.colEmployeesFirstName.VisibleIndex = 0;
            this.colEmployeesFirstName.Width = 112;
            // 
            // colEmployeesLastName
            // 
            this.colEmployeesLastName.Caption = "Last Name";
            this.colEmployeesLastName.FieldName = "LastName";
            this.colEmployeesLastName.MinWidth = 30;
            this.colEmployeesLastName.Name = "colEmployeesLastName";
            this.colEmployeesLastName.OptionsColumn.AllowEdit = false;
            this.colEmployeesLastName.Visible = true;
            this.colEmployeesLastName.VisibleIndex = 2;
            this.colEmployeesLastName.Width = 112;
            // 
            // colEmployeesName
            // 
            this.colEmployeesName.Caption = "Name";
            this.colEmployeesName.FieldName = "FirstLastName";
            this.colEmployeesName.MinWidth = 30;
            this.colEmployeesName.Name = "colEmployeesName";
            this.colEmployeesName.OptionsColumn.AllowEdit = false;
            this.colEmployeesName.Width = 112;
            // 
            // colEmployeesMiddleName
            // 
            this.colEmployeesMiddleName.Caption = "Middle Name";
            this.colEmployeesMiddleName.FieldName = "MiddleName";
            this.colEmployeesMiddleName.MinWidth = 30;
            this.colEmployeesMiddleName.Name = "colEmployeesMiddleName";
            this.colEmployeesMiddleName.OptionsColumn.AllowEdit = false;
            this.colEmployeesMiddleName.Visible = true;
            this.colEmployeesMiddleName.VisibleIndex = 1;
            this.colEmployeesMiddleName.Width = 112;
            // 
            // colEmployeesQBListID
            // 
            this.colEmployeesQBListID.Caption = "QB List ID";
            this.colEmployeesQBListID.FieldName = "QBListID";
            this.colEmployeesQBListID.MinWidth = 30;
            this.colEmployeesQBListID.Name = "colEmployeesQBListID";
            this.colEmployeesQBListID.OptionsColumn.AllowEdit = false;
            this.colEmployeesQBListID.Width = 112;
            // 
            // colEmployeesQBListIDQBO
            // 
            this.colEmployeesQBListIDQBO.Caption = "QB List ID QBO";
            this.colEmployeesQBListIDQBO.FieldName = "QBListIDQBO";
            this.colEmployeesQBListIDQBO.MinWidth = 30;
            this.colEmployeesQBListIDQBO.Name = "colEmployeesQBListIDQBO";
            this.colEmployeesQBListIDQBO.OptionsColumn.AllowEdit = false;
            this.colEmployeesQBListIDQBO.Width = 112;
            // 
            // colEmployeesCoverage
            // 
            this.colEmployeesCoverage.Caption = "Category";
            this.colEmployeesCoverage.FieldName = "EmployeeCoverage";
            this.colEmployeesCoverage.MinWidth = 30;
            this.colEmployeesCoverage.Name = "colEmployeesCoverage";
            this.colEmployeesCoverage.OptionsColumn.AllowEdit = false;
            this.colEmployeesCoverage.Visible = true;
            this.colEmployeesCoverage.VisibleIndex = 3;
            this.colEmployeesCoverage.Width = 112;
            // 
            // colEmployeesType
            // 
            this.colEmployeesType.Caption = "Type";
            this.colEmployeesType.FieldName = "EmployeeTypeText";
            this.colEmployeesType.MinWidth = 30;
            this.colEmployeesType.Name = "colEmployeesType";
            this.colEmployeesType.OptionsColumn.AllowEdit = false;
            this.colEmployeesType.Visible = true;
            this.colEmployeesType.VisibleIndex = 4;
            this.colEmployeesType.Width = 112;
            // 
            // colEmployeesTitle
            // 
            this.colEmployeesTitle.Caption = "Title";
            this.colEmployeesTitle.FieldName = "Title";
            this.colEmployeesTitle.MinWidth = 30;
            this.colEmployeesTitle.Name = "colEmployeesTitle";
            this.colEmployeesTitle.OptionsColumn.AllowEdit = false;
            this.colEmployeesTitle.Visible = true;
            this.colEmployeesTitle.VisibleIndex = 5;
            this.colEmployeesTitle.Width = 112;
            // 
            // colEmployeesEmail
            // 
            this.colEmployeesEmail.Caption = "Email";
            this.colEmployeesEmail.FieldName = "Email";
            this.colEmployeesEmail.MinWidth = 30;
            this.colEmployeesEmail.Name = "colEmployeesEmail";
            this.colEmployeesEmail.OptionsColumn.AllowEdit = false;
            this.colEmployeesEmail.Visible = true;
            this.colEmployeesEmail.VisibleIndex = 6;
            this.colEmployeesEmail.Width = 112;
            // 
            // colEmployeesBirthday
            // 
            this.colEmployeesBirthday.Caption = "Birthday";
            this.colEmployeesBirthday.FieldName = "Birthday";
            this.colEmployeesBirthday.MinWidth = 30;
            this.colEmployeesBirthday.Name = "colEmployeesBirthday";
            this.colEmployeesBirthday.OptionsColumn.AllowEdit = false;
            this.colEmployeesBirthday.Visible = true;
            this.colEmployeesBirthday.VisibleIndex = 8;
            this.colEmployeesBirthday.Width = 112;
            // 
            // colEmployeesAddress
            // 
            this.colEmployeesAddress.Caption = "Address";
            this.colEmployeesAddress.FieldName = "Address";
            this.colEmployeesAddress.MinWidth = 30;
            this.colEmployeesAddress.Name = "colEmployeesAddress";
            this.colEmployeesAddress.OptionsColumn.AllowEdit = false;
            this.colEmployeesAddress.Visible = true;
            this.colEmployeesAddress.VisibleIndex = 9;
            this.colEmployeesAddress.Width = 112;
            // 
            // colEmployeesAddress2
            // 
            this.colEmployeesAddress2.Caption = "Address2";
            this.colEmployeesAddress2.FieldName = "Address2";
            this.colEmployeesAddress2.MinWidth = 30;
            this.colEmployeesAddress2.Name = "colEmployeesAddress2";
            this.colEmployeesAddress2.OptionsColumn.AllowEdit = false;
            this.colEmployeesAddress2.Visible = true;
            this.colEmployeesAddress2.VisibleIndex = 10;
            this.colEmployeesAddress2.Width = 112;
            // 
            // colEmployeesCity
            // 
            this.colEmployeesCity.Caption = "City";
            this.colEmployeesCity.FieldName = "City";
            this.colEmployeesCity.MinWidth = 30;
            this.colEmployeesCity.Name = "colEmployeesCity";
            this.colEmployeesCity.OptionsColumn.AllowEdit = false;
            this.colEmployeesCity.Visible = true;
            this.colEmployeesCity.VisibleIndex = 11;
            this.colEmployeesCity.Width = 112;
            // 
            // colEmployeesState
            // 
            this.colEmployeesState.Caption = "State";
            this.colEmployeesState.FieldName = "State";
            this.colEmployeesState.MinWidth = 30;
            this.colEmployeesState.Name = "colEmployeesState";
            this.colEmployeesState.OptionsColumn.AllowEdit = false;
            this.colEmployeesState.Visible = true;
            this.colEmployeesState.VisibleIndex = 12;
            this.colEmployeesState.Width = 112;
            // 
            // colEmployeesZip
            // 
            this.colEmployeesZip.Caption = "Zip";
            this.colEmployeesZip.FieldName = "Zip";
            this.colEmployeesZip.MinWidth = 30;
            this.colEmployeesZip.Name = "colEmployeesZip";
            this.colEmployeesZip.OptionsColumn.AllowEdit = false;
            this.colEmployeesZip.Visible = true;
            this.colEmployeesZip.VisibleIndex = 13;
            this.colEmployeesZip.Width = 112;
            // 
            // colEmployeesHireDate
            // 
            this.colEmployeesHireDate.Caption = "Hire Date";
            this.colEmployeesHireDate.FieldName = "HireDate";
            this.colEmployeesHireDate.MinWidth = 30;
            this.colEmployeesHireDate.Name = "colEmployeesHireDate";
            this.colEmployeesHireDate.OptionsColumn.AllowEdit = false;
            this.colEmployeesHireDate.Visible = true;
            this.colEmployeesHireDate.VisibleIndex = 14;
            this.colEmployeesHireDate.Width = 112;
            // 
            // colEmployeesTerminationDate
            // 
            this.colEmployeesTerminationDate.Caption = "Termination Date";
            this.colEmployeesTerminationDate.FieldName = "TerminationDate";
            this.colEmployeesTerminationDate.MinWidth = 30;
            this.colEmployeesTerminationDate.Name = "colEmployeesTerminationDate";
            this.colEmployeesTerminationDate.OptionsColumn.AllowEdit = false;
            this.colEmployeesTerminationDate.Visible = true;
            this.colEmployeesTerminationDate.VisibleIndex = 16;
            this.colEmployeesTerminationDate.Width = 112;
            // 
            // colEmployeesPhoneNumber
            // 
            this.colEmployeesPhoneNumber.Caption = "Phone Number";
            this.colEmployeesPhoneNumber.FieldName = "PhoneNumber";
            this.colEmployeesPhoneNumber.MinWidth = 30;
            this.colEmployeesPhoneNumber.Name = "colEmployeesPhoneNumber";
            this.colEmployeesPhoneNumber.OptionsColumn.AllowEdit = false;
            this.colEmployeesPhoneNumber.Visible = true;
            this.colEmployeesPhoneNumber.VisibleIndex = 7;
            this.colEmployeesPhoneNumber.Width = 112;
            // 
            // colEmployeesGender
            // 
            this.colEmployeesGender.Caption = "Gender";
            this.colEmployeesGender.FieldName = "Gender";
            this.colEmployeesGender.MinWidth = 30;
            this.colEmployeesGender.Name = "colEmployeesGender";
            this.colEmployeesGender.OptionsColumn.AllowEdit = false;
            this.colEmployeesGender.Visible = true;
            this.colEmployeesGender.VisibleIndex = 15;
            this.colEmployeesGender.Width = 112;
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
            this.Root.Size = new System.Drawing.Size(2025, 1073);
            this.Root.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateQBSendEmployees;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 31);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(2017, 1035);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutItemProgressBar
            // 
            this.layoutItemProgressBar.Control = this.loadingBar;
            this.layoutItemProgressBar.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProgressBar.Name = "layoutItemProgressBar";
            this.layoutItemProgressBar.Size = new System.Drawing.Size(2017, 31);
            this.layoutItemProgressBar.TextVisible = false;
            // 
            // ctlSendEmployees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlQBSendEmployees);
            this.Controls.Add(this.rbnEmployees);
            this.Name = "ctlSendEmployees";
            this.Size = new System.Drawing.Size(2025, 1159);
            this.Load += new System.EventHandler(this.ctlSendEmployees_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rbnEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlQBSendEmployees)).EndInit();
            this.layoutControlQBSendEmployees.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQBSendEmployees.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQBSendEmployees.SplitContainer.Panel2)).EndInit();
            this.gridTemplateQBSendEmployees.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQBSendEmployees.SplitContainer)).EndInit();
            this.gridTemplateQBSendEmployees.SplitContainer.ResumeLayout(false);
            this.gridTemplateQBSendEmployees.ResumeLayout(false);
            this.gridTemplateQBSendEmployees.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQBSendEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSendEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl rbnEmployees;
        private DevExpress.XtraBars.BarButtonItem btnSendToQB;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageEmployees;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupActions;
        private DevExpress.XtraLayout.LayoutControl layoutControlQBSendEmployees;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateQBSendEmployees;
        private DevExpress.XtraGrid.GridControl gridQBSendEmployees;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSendEmployees;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraEditors.MarqueeProgressBarControl loadingBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgressBar;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesID;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesMiddleName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesQBListID;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesQBListIDQBO;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesCoverage;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesType;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesBirthday;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesCity;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesState;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesZip;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesHireDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesTerminationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesPhoneNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesGender;
    }
}
