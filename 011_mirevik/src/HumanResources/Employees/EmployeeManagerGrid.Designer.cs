namespace mirevik.HumanResources.Employees
{
    partial class EmployeeManagerGrid
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeManagerGrid));
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            this.employeesGrid = new DevExpress.XtraGrid.GridControl();
            this.gridAllEmployees = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmployeesID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesPicture = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colEmployeesFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboTitle = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colEmployeesPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesHireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtHireDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colEmployeesBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtBirthday = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colEmployeesAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesTimeClock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkShowTime = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colEmployeesProject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkRequireProject = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colEmployeesCorpDiv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeesCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboCategory = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colEmployeesTerminationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtTerminationDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colEmployeesInstaller = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboInstaller = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colEmployeesLastReview = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtLastReview = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.employeesRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnTerminate = new DevExpress.XtraBars.BarButtonItem();
            this.btnUploadDocs = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddNote = new DevExpress.XtraBars.BarButtonItem();
            this.btnEmergencyContact = new DevExpress.XtraBars.BarButtonItem();
            this.btnReHire = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewEmploee = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshGrid = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemTreeListLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit();
            this.columnInstaller = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnTerminatedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.fluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.fluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.workspaceManager1 = new DevExpress.Utils.WorkspaceManager(this.components);
            this.cboGridUser = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colEmployeesUser = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.employeesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAllEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHireDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHireDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBirthday.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequireProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTerminationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTerminationDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstaller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLastReview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLastReview.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeesRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridUser)).BeginInit();
            this.SuspendLayout();
            // 
            // employeesGrid
            // 
            this.employeesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.employeesGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.employeesGrid.Location = new System.Drawing.Point(0, 0);
            this.employeesGrid.MainView = this.gridAllEmployees;
            this.employeesGrid.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.employeesGrid.MenuManager = this.employeesRibbon;
            this.employeesGrid.Name = "employeesGrid";
            this.employeesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.pictureEdit,
            this.cboTitle,
            this.dtHireDate,
            this.dtBirthday,
            this.dtTerminationDate,
            this.cboInstaller,
            this.chkShowTime,
            this.chkRequireProject,
            this.cboCategory,
            this.dtLastReview,
            this.cboGridUser});
            this.employeesGrid.Size = new System.Drawing.Size(1323, 680);
            this.employeesGrid.TabIndex = 2;
            this.employeesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridAllEmployees});
            // 
            // gridAllEmployees
            // 
            this.gridAllEmployees.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridAllEmployees.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmployeesID,
            this.colEmployeesPicture,
            this.colEmployeesFirstName,
            this.colEmployeesLastName,
            this.colEmployeesTitle,
            this.colEmployeesPhone,
            this.colEmployeesEmail,
            this.colEmployeesHireDate,
            this.colEmployeesBirthday,
            this.colEmployeesAddress,
            this.colEmployeesCity,
            this.colEmployeesState,
            this.colEmployeesZip,
            this.colEmployeesTimeClock,
            this.colEmployeesProject,
            this.colEmployeesCorpDiv,
            this.colEmployeesCategory,
            this.colEmployeesTerminationDate,
            this.colEmployeesInstaller,
            this.colEmployeesLastReview,
            this.colEmployeesUser});
            this.gridAllEmployees.DetailHeight = 512;
            this.gridAllEmployees.GridControl = this.employeesGrid;
            this.gridAllEmployees.GroupCount = 1;
            this.gridAllEmployees.Name = "gridAllEmployees";
            this.gridAllEmployees.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridAllEmployees.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridAllEmployees.OptionsEditForm.PopupEditFormWidth = 1200;
            this.gridAllEmployees.OptionsFind.AlwaysVisible = true;
            this.gridAllEmployees.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridAllEmployees.OptionsSelection.MultiSelect = true;
            this.gridAllEmployees.OptionsView.RowAutoHeight = true;
            this.gridAllEmployees.OptionsView.ShowGroupPanel = false;
            this.gridAllEmployees.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridAllEmployees.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colEmployeesCategory, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridAllEmployees.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.employeesGrid_FocusedRowChanged);
            this.gridAllEmployees.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.employeesGrid_CellValueChanged);
            this.gridAllEmployees.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridAllEmployees_CustomColumnDisplayText);
            this.gridAllEmployees.DoubleClick += new System.EventHandler(this.employeesGridView_DoubleClick);
            // 
            // colEmployeesID
            // 
            this.colEmployeesID.Caption = "ID";
            this.colEmployeesID.FieldName = "ID";
            this.colEmployeesID.MinWidth = 30;
            this.colEmployeesID.Name = "colEmployeesID";
            this.colEmployeesID.OptionsColumn.AllowEdit = false;
            this.colEmployeesID.OptionsColumn.AllowFocus = false;
            this.colEmployeesID.OptionsColumn.ReadOnly = true;
            this.colEmployeesID.Width = 31;
            // 
            // colEmployeesPicture
            // 
            this.colEmployeesPicture.Caption = "Picture";
            this.colEmployeesPicture.ColumnEdit = this.pictureEdit;
            this.colEmployeesPicture.FieldName = "Picture.Picture";
            this.colEmployeesPicture.MaxWidth = 112;
            this.colEmployeesPicture.MinWidth = 30;
            this.colEmployeesPicture.Name = "colEmployeesPicture";
            this.colEmployeesPicture.OptionsColumn.AllowEdit = false;
            this.colEmployeesPicture.OptionsColumn.ReadOnly = true;
            this.colEmployeesPicture.Visible = true;
            this.colEmployeesPicture.VisibleIndex = 0;
            this.colEmployeesPicture.Width = 67;
            // 
            // pictureEdit
            // 
            this.pictureEdit.InitialImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("pictureEdit.InitialImageOptions.Image")));
            this.pictureEdit.InitialImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pictureEdit.InitialImageOptions.SvgImage")));
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.pictureEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // colEmployeesFirstName
            // 
            this.colEmployeesFirstName.AppearanceCell.Options.UseTextOptions = true;
            this.colEmployeesFirstName.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.colEmployeesFirstName.Caption = "First Name";
            this.colEmployeesFirstName.FieldName = "FirstName";
            this.colEmployeesFirstName.MinWidth = 30;
            this.colEmployeesFirstName.Name = "colEmployeesFirstName";
            this.colEmployeesFirstName.Visible = true;
            this.colEmployeesFirstName.VisibleIndex = 1;
            this.colEmployeesFirstName.Width = 109;
            // 
            // colEmployeesLastName
            // 
            this.colEmployeesLastName.AppearanceCell.Options.UseTextOptions = true;
            this.colEmployeesLastName.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.colEmployeesLastName.Caption = "Last Name";
            this.colEmployeesLastName.FieldName = "LastName";
            this.colEmployeesLastName.MinWidth = 30;
            this.colEmployeesLastName.Name = "colEmployeesLastName";
            this.colEmployeesLastName.Visible = true;
            this.colEmployeesLastName.VisibleIndex = 2;
            this.colEmployeesLastName.Width = 100;
            // 
            // colEmployeesTitle
            // 
            this.colEmployeesTitle.AppearanceCell.Options.UseTextOptions = true;
            this.colEmployeesTitle.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.colEmployeesTitle.Caption = "Title";
            this.colEmployeesTitle.ColumnEdit = this.cboTitle;
            this.colEmployeesTitle.FieldName = "Title";
            this.colEmployeesTitle.MinWidth = 30;
            this.colEmployeesTitle.Name = "colEmployeesTitle";
            this.colEmployeesTitle.Visible = true;
            this.colEmployeesTitle.VisibleIndex = 3;
            this.colEmployeesTitle.Width = 82;
            // 
            // cboTitle
            // 
            this.cboTitle.AutoHeight = false;
            this.cboTitle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTitle.Name = "cboTitle";
            // 
            // colEmployeesPhone
            // 
            this.colEmployeesPhone.AppearanceCell.Options.UseTextOptions = true;
            this.colEmployeesPhone.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.colEmployeesPhone.Caption = "Phone";
            this.colEmployeesPhone.DisplayFormat.FormatString = "{0:000-000-0000}";
            this.colEmployeesPhone.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colEmployeesPhone.FieldName = "PhoneNumber";
            this.colEmployeesPhone.MinWidth = 30;
            this.colEmployeesPhone.Name = "colEmployeesPhone";
            this.colEmployeesPhone.Visible = true;
            this.colEmployeesPhone.VisibleIndex = 4;
            this.colEmployeesPhone.Width = 99;
            // 
            // colEmployeesEmail
            // 
            this.colEmployeesEmail.AppearanceCell.Options.UseTextOptions = true;
            this.colEmployeesEmail.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.colEmployeesEmail.Caption = "Email";
            this.colEmployeesEmail.FieldName = "Email";
            this.colEmployeesEmail.MinWidth = 30;
            this.colEmployeesEmail.Name = "colEmployeesEmail";
            this.colEmployeesEmail.Visible = true;
            this.colEmployeesEmail.VisibleIndex = 5;
            this.colEmployeesEmail.Width = 105;
            // 
            // colEmployeesHireDate
            // 
            this.colEmployeesHireDate.AppearanceCell.Options.UseTextOptions = true;
            this.colEmployeesHireDate.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.colEmployeesHireDate.Caption = "Hire Date";
            this.colEmployeesHireDate.ColumnEdit = this.dtHireDate;
            this.colEmployeesHireDate.DisplayFormat.FormatString = "d";
            this.colEmployeesHireDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEmployeesHireDate.FieldName = "HireDate";
            this.colEmployeesHireDate.MinWidth = 30;
            this.colEmployeesHireDate.Name = "colEmployeesHireDate";
            this.colEmployeesHireDate.Visible = true;
            this.colEmployeesHireDate.VisibleIndex = 6;
            this.colEmployeesHireDate.Width = 82;
            // 
            // dtHireDate
            // 
            this.dtHireDate.AutoHeight = false;
            this.dtHireDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtHireDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtHireDate.Name = "dtHireDate";
            // 
            // colEmployeesBirthday
            // 
            this.colEmployeesBirthday.AppearanceCell.Options.UseTextOptions = true;
            this.colEmployeesBirthday.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.colEmployeesBirthday.Caption = "Birthday";
            this.colEmployeesBirthday.ColumnEdit = this.dtBirthday;
            this.colEmployeesBirthday.DisplayFormat.FormatString = "d";
            this.colEmployeesBirthday.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEmployeesBirthday.FieldName = "Birthday";
            this.colEmployeesBirthday.MinWidth = 30;
            this.colEmployeesBirthday.Name = "colEmployeesBirthday";
            this.colEmployeesBirthday.Visible = true;
            this.colEmployeesBirthday.VisibleIndex = 7;
            this.colEmployeesBirthday.Width = 70;
            // 
            // dtBirthday
            // 
            this.dtBirthday.AutoHeight = false;
            this.dtBirthday.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBirthday.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBirthday.Name = "dtBirthday";
            // 
            // colEmployeesAddress
            // 
            this.colEmployeesAddress.AppearanceCell.Options.UseTextOptions = true;
            this.colEmployeesAddress.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.colEmployeesAddress.Caption = "Address";
            this.colEmployeesAddress.FieldName = "Address";
            this.colEmployeesAddress.MinWidth = 30;
            this.colEmployeesAddress.Name = "colEmployeesAddress";
            this.colEmployeesAddress.Visible = true;
            this.colEmployeesAddress.VisibleIndex = 8;
            this.colEmployeesAddress.Width = 102;
            // 
            // colEmployeesCity
            // 
            this.colEmployeesCity.AppearanceCell.Options.UseTextOptions = true;
            this.colEmployeesCity.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.colEmployeesCity.Caption = "City";
            this.colEmployeesCity.FieldName = "City";
            this.colEmployeesCity.MinWidth = 30;
            this.colEmployeesCity.Name = "colEmployeesCity";
            this.colEmployeesCity.Visible = true;
            this.colEmployeesCity.VisibleIndex = 10;
            this.colEmployeesCity.Width = 63;
            // 
            // colEmployeesState
            // 
            this.colEmployeesState.AppearanceCell.Options.UseTextOptions = true;
            this.colEmployeesState.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.colEmployeesState.Caption = "State";
            this.colEmployeesState.FieldName = "State";
            this.colEmployeesState.MinWidth = 30;
            this.colEmployeesState.Name = "colEmployeesState";
            this.colEmployeesState.Visible = true;
            this.colEmployeesState.VisibleIndex = 9;
            this.colEmployeesState.Width = 58;
            // 
            // colEmployeesZip
            // 
            this.colEmployeesZip.AppearanceCell.Options.UseTextOptions = true;
            this.colEmployeesZip.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.colEmployeesZip.Caption = "Zip";
            this.colEmployeesZip.FieldName = "Zip";
            this.colEmployeesZip.MinWidth = 30;
            this.colEmployeesZip.Name = "colEmployeesZip";
            this.colEmployeesZip.Visible = true;
            this.colEmployeesZip.VisibleIndex = 11;
            this.colEmployeesZip.Width = 90;
            // 
            // colEmployeesTimeClock
            // 
            this.colEmployeesTimeClock.Caption = "Time Clock";
            this.colEmployeesTimeClock.ColumnEdit = this.chkShowTime;
            this.colEmployeesTimeClock.FieldName = "ShowTime";
            this.colEmployeesTimeClock.MinWidth = 30;
            this.colEmployeesTimeClock.Name = "colEmployeesTimeClock";
            this.colEmployeesTimeClock.Width = 67;
            // 
            // chkShowTime
            // 
            this.chkShowTime.AutoHeight = false;
            this.chkShowTime.Caption = "Time Clock";
            this.chkShowTime.Name = "chkShowTime";
            this.chkShowTime.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // colEmployeesProject
            // 
            this.colEmployeesProject.Caption = "Req Project";
            this.colEmployeesProject.ColumnEdit = this.chkRequireProject;
            this.colEmployeesProject.FieldName = "RequireProject";
            this.colEmployeesProject.MinWidth = 30;
            this.colEmployeesProject.Name = "colEmployeesProject";
            this.colEmployeesProject.Width = 76;
            // 
            // chkRequireProject
            // 
            this.chkRequireProject.AutoHeight = false;
            this.chkRequireProject.Caption = "Req Project";
            this.chkRequireProject.Name = "chkRequireProject";
            this.chkRequireProject.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // colEmployeesCorpDiv
            // 
            this.colEmployeesCorpDiv.AppearanceCell.Options.UseTextOptions = true;
            this.colEmployeesCorpDiv.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEmployeesCorpDiv.Caption = "Corp Div";
            this.colEmployeesCorpDiv.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEmployeesCorpDiv.FieldName = "CorporateDivisionId";
            this.colEmployeesCorpDiv.MinWidth = 30;
            this.colEmployeesCorpDiv.Name = "colEmployeesCorpDiv";
            this.colEmployeesCorpDiv.OptionsColumn.AllowEdit = false;
            this.colEmployeesCorpDiv.OptionsColumn.ReadOnly = true;
            this.colEmployeesCorpDiv.Width = 49;
            // 
            // colEmployeesCategory
            // 
            this.colEmployeesCategory.Caption = "Category";
            this.colEmployeesCategory.ColumnEdit = this.cboCategory;
            this.colEmployeesCategory.FieldName = "EmployeeCoverage";
            this.colEmployeesCategory.MinWidth = 30;
            this.colEmployeesCategory.Name = "colEmployeesCategory";
            this.colEmployeesCategory.Visible = true;
            this.colEmployeesCategory.VisibleIndex = 12;
            this.colEmployeesCategory.Width = 112;
            // 
            // cboCategory
            // 
            this.cboCategory.AutoHeight = false;
            this.cboCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.NullText = "";
            // 
            // colEmployeesTerminationDate
            // 
            this.colEmployeesTerminationDate.AppearanceCell.Options.UseTextOptions = true;
            this.colEmployeesTerminationDate.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.colEmployeesTerminationDate.Caption = "TerminationDate";
            this.colEmployeesTerminationDate.ColumnEdit = this.dtTerminationDate;
            this.colEmployeesTerminationDate.FieldName = "TerminationDate";
            this.colEmployeesTerminationDate.MinWidth = 30;
            this.colEmployeesTerminationDate.Name = "colEmployeesTerminationDate";
            this.colEmployeesTerminationDate.Width = 112;
            // 
            // dtTerminationDate
            // 
            this.dtTerminationDate.AutoHeight = false;
            this.dtTerminationDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTerminationDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTerminationDate.Name = "dtTerminationDate";
            // 
            // colEmployeesInstaller
            // 
            this.colEmployeesInstaller.Caption = "Installer";
            this.colEmployeesInstaller.ColumnEdit = this.cboInstaller;
            this.colEmployeesInstaller.FieldName = "Installer";
            this.colEmployeesInstaller.MinWidth = 30;
            this.colEmployeesInstaller.Name = "colEmployeesInstaller";
            this.colEmployeesInstaller.Width = 112;
            // 
            // cboInstaller
            // 
            this.cboInstaller.AutoHeight = false;
            this.cboInstaller.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInstaller.Name = "cboInstaller";
            // 
            // colEmployeesLastReview
            // 
            this.colEmployeesLastReview.Caption = "Last Review Date";
            this.colEmployeesLastReview.ColumnEdit = this.dtLastReview;
            this.colEmployeesLastReview.FieldName = "LastReview";
            this.colEmployeesLastReview.MinWidth = 30;
            this.colEmployeesLastReview.Name = "colEmployeesLastReview";
            this.colEmployeesLastReview.OptionsColumn.AllowEdit = false;
            this.colEmployeesLastReview.OptionsColumn.ReadOnly = true;
            this.colEmployeesLastReview.Width = 112;
            // 
            // dtLastReview
            // 
            this.dtLastReview.AutoHeight = false;
            this.dtLastReview.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLastReview.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLastReview.Name = "dtLastReview";
            // 
            // employeesRibbon
            // 
            this.employeesRibbon.AllowMdiChildButtons = false;
            this.employeesRibbon.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(45, 44, 45, 44);
            this.employeesRibbon.ExpandCollapseItem.Id = 0;
            this.employeesRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.employeesRibbon.ExpandCollapseItem,
            this.btnOpen,
            this.btnTerminate,
            this.btnUploadDocs,
            this.btnAddNote,
            this.btnEmergencyContact,
            this.btnReHire,
            this.btnNewEmploee,
            this.btnRefreshGrid});
            this.employeesRibbon.Location = new System.Drawing.Point(0, 0);
            this.employeesRibbon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.employeesRibbon.MaxItemId = 36;
            this.employeesRibbon.Name = "employeesRibbon";
            this.employeesRibbon.OptionsMenuMinWidth = 495;
            this.employeesRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.employeesRibbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTreeListLookUpEdit1});
            this.employeesRibbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.employeesRibbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.employeesRibbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.employeesRibbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.employeesRibbon.Size = new System.Drawing.Size(1347, 189);
            this.employeesRibbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnOpen
            // 
            this.btnOpen.Caption = "Open";
            this.btnOpen.Hint = "Open the selected Employee Record";
            this.btnOpen.Id = 3;
            this.btnOpen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpen.ImageOptions.SvgImage")));
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_ItemClick);
            // 
            // btnTerminate
            // 
            this.btnTerminate.Caption = "Terminate";
            this.btnTerminate.Id = 4;
            this.btnTerminate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTerminate.ImageOptions.SvgImage")));
            this.btnTerminate.Name = "btnTerminate";
            this.btnTerminate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnTerminate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTerminate_ItemClick);
            // 
            // btnUploadDocs
            // 
            this.btnUploadDocs.Caption = "Upload Document";
            this.btnUploadDocs.Id = 5;
            this.btnUploadDocs.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUploadDocs.ImageOptions.SvgImage")));
            this.btnUploadDocs.Name = "btnUploadDocs";
            this.btnUploadDocs.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnUploadDocs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUploadDocs_ItemClick);
            // 
            // btnAddNote
            // 
            this.btnAddNote.Caption = "Add Note";
            this.btnAddNote.Id = 6;
            this.btnAddNote.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddNote.ImageOptions.SvgImage")));
            this.btnAddNote.Name = "btnAddNote";
            this.btnAddNote.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnAddNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNote_ItemClick);
            // 
            // btnEmergencyContact
            // 
            this.btnEmergencyContact.Caption = "Add Emergency Contact";
            this.btnEmergencyContact.Id = 7;
            this.btnEmergencyContact.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEmergencyContact.ImageOptions.SvgImage")));
            this.btnEmergencyContact.Name = "btnEmergencyContact";
            this.btnEmergencyContact.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEmergencyContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEmergencyContact_ItemClick);
            // 
            // btnReHire
            // 
            this.btnReHire.Caption = "Re-Hire";
            this.btnReHire.Id = 12;
            this.btnReHire.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReHire.ImageOptions.SvgImage")));
            this.btnReHire.Name = "btnReHire";
            this.btnReHire.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnReHire.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReHire_ItemClick);
            // 
            // btnNewEmploee
            // 
            this.btnNewEmploee.Caption = "New Employee";
            this.btnNewEmploee.Id = 13;
            this.btnNewEmploee.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNewEmploee.ImageOptions.SvgImage")));
            this.btnNewEmploee.Name = "btnNewEmploee";
            this.btnNewEmploee.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnNewEmploee.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewEmploee_ItemClick);
            // 
            // btnRefreshGrid
            // 
            this.btnRefreshGrid.Caption = "Refresh";
            this.btnRefreshGrid.Id = 35;
            this.btnRefreshGrid.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefreshGrid.ImageOptions.SvgImage")));
            this.btnRefreshGrid.Name = "btnRefreshGrid";
            this.btnRefreshGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreshGrid_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonActions});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonActions
            // 
            this.ribbonActions.ItemLinks.Add(this.btnNewEmploee);
            this.ribbonActions.ItemLinks.Add(this.btnOpen);
            this.ribbonActions.ItemLinks.Add(this.btnTerminate);
            this.ribbonActions.ItemLinks.Add(this.btnReHire);
            this.ribbonActions.ItemLinks.Add(this.btnUploadDocs);
            this.ribbonActions.ItemLinks.Add(this.btnAddNote);
            this.ribbonActions.ItemLinks.Add(this.btnEmergencyContact);
            this.ribbonActions.ItemLinks.Add(this.btnRefreshGrid);
            this.ribbonActions.Name = "ribbonActions";
            this.ribbonActions.Text = "Actions";
            // 
            // repositoryItemTreeListLookUpEdit1
            // 
            this.repositoryItemTreeListLookUpEdit1.AutoHeight = false;
            this.repositoryItemTreeListLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTreeListLookUpEdit1.Name = "repositoryItemTreeListLookUpEdit1";
            // 
            // columnInstaller
            // 
            this.columnInstaller.Caption = "Installer";
            this.columnInstaller.FieldName = "Installer";
            this.columnInstaller.Name = "columnInstaller";
            this.columnInstaller.Visible = true;
            this.columnInstaller.VisibleIndex = 4;
            // 
            // columnTerminatedDate
            // 
            this.columnTerminatedDate.Caption = "Terminated";
            this.columnTerminatedDate.FieldName = "TerminationDate";
            this.columnTerminatedDate.Name = "columnTerminatedDate";
            this.columnTerminatedDate.Visible = true;
            this.columnTerminatedDate.VisibleIndex = 11;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridTemplateControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 189);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1347, 686);
            this.layoutControl1.TabIndex = 5;
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Location = new System.Drawing.Point(3, 3);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(1341, 680);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControl1.SplitContainer.Panel1
            // 
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControl1.SplitContainer.Panel2
            // 
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.employeesGrid);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1341, 680);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1347, 686);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridTemplateControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1347, 686);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // fluentDesignFormContainer1
            // 
            this.fluentDesignFormContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fluentDesignFormContainer1.Location = new System.Drawing.Point(0, 0);
            this.fluentDesignFormContainer1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            this.fluentDesignFormContainer1.Size = new System.Drawing.Size(1347, 875);
            this.fluentDesignFormContainer1.TabIndex = 9;
            // 
            // fluentDesignFormControl1
            // 
            this.fluentDesignFormControl1.FluentDesignForm = this;
            this.fluentDesignFormControl1.Location = new System.Drawing.Point(0, 0);
            this.fluentDesignFormControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.fluentDesignFormControl1.Name = "fluentDesignFormControl1";
            this.fluentDesignFormControl1.Size = new System.Drawing.Size(1347, 0);
            this.fluentDesignFormControl1.TabIndex = 11;
            this.fluentDesignFormControl1.TabStop = false;
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // workspaceManager1
            // 
            this.workspaceManager1.TargetControl = this;
            this.workspaceManager1.TransitionType = pushTransition1;
            // 
            // cboGridUser
            // 
            this.cboGridUser.AutoHeight = false;
            this.cboGridUser.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridUser.Name = "cboGridUser";
            this.cboGridUser.NullText = "";
            // 
            // colEmployeesUser
            // 
            this.colEmployeesUser.Caption = "User";
            this.colEmployeesUser.ColumnEdit = this.cboGridUser;
            this.colEmployeesUser.FieldName = "RelatedUser";
            this.colEmployeesUser.MinWidth = 30;
            this.colEmployeesUser.Name = "colEmployeesUser";
            this.colEmployeesUser.Visible = true;
            this.colEmployeesUser.VisibleIndex = 12;
            this.colEmployeesUser.Width = 112;
            // 
            // EmployeeManagerGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1347, 875);
            this.ControlBox = false;
            this.ControlContainer = this.fluentDesignFormContainer1;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.employeesRibbon);
            this.Controls.Add(this.fluentDesignFormContainer1);
            this.Controls.Add(this.fluentDesignFormControl1);
            this.FluentDesignFormControl = this.fluentDesignFormControl1;
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "EmployeeManagerGrid";
            this.ShowInTaskbar = false;
            this.Text = "EmployeeManagerGrid";
            this.Load += new System.EventHandler(this.EmployeeManagerGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.employeesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAllEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHireDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHireDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBirthday.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequireProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTerminationDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTerminationDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstaller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLastReview.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLastReview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeesRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridUser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl employeesRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentDesignFormContainer1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl1;
        private DevExpress.XtraGrid.GridControl employeesGrid;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit pictureEdit;
        private DevExpress.XtraGrid.Columns.GridColumn columnTerminatedDate;
        private DevExpress.XtraGrid.Columns.GridColumn columnInstaller;
        private DevExpress.XtraBars.BarButtonItem btnOpen;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonActions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnTerminate;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtHireDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtBirthday;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtTerminationDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboInstaller;
        private DevExpress.XtraBars.BarButtonItem btnUploadDocs;
        private DevExpress.XtraBars.BarButtonItem btnAddNote;
        private DevExpress.XtraBars.BarButtonItem btnEmergencyContact;
        private DevExpress.XtraBars.BarButtonItem btnReHire;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkShowTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkRequireProject;
        private DevExpress.XtraBars.BarButtonItem btnNewEmploee;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboCategory;
        private DevExpress.Utils.WorkspaceManager workspaceManager1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit repositoryItemTreeListLookUpEdit1;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridAllEmployees;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesID;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesPicture;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesHireDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesBirthday;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesCity;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesState;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesZip;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesTimeClock;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesProject;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesCorpDiv;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesTerminationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesInstaller;
        private DevExpress.XtraBars.BarButtonItem btnRefreshGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesLastReview;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtLastReview;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeesUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridUser;
    }
}
