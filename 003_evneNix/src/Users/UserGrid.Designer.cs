namespace evneNix.Users
{
    partial class UserGrid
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserGrid));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon3 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            this.columnLoggedInStatusValues = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnLoggedInStatusDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnPassword = new DevExpress.XtraBars.BarButtonItem();
            this.btnUserType = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewUser = new DevExpress.XtraBars.BarButtonItem();
            this.btnPasswordChangeForce = new DevExpress.XtraBars.BarButtonItem();
            this.btnForceLogOut = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridTemplateControl1 = new evneNix.Grid_Template.GridTemplateControl();
            this.usersGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtEmail = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnMobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtMainPhone = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnMainPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCellPhone = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnUserType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.columnRightsProfile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnPartner = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usersGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCellPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabled)).BeginInit();
            this.SuspendLayout();
            // 
            // columnLoggedInStatusValues
            // 
            this.columnLoggedInStatusValues.Caption = "Logged In Status";
            this.columnLoggedInStatusValues.FieldName = "LoggedInStatus";
            this.columnLoggedInStatusValues.Name = "columnLoggedInStatusValues";
            // 
            // columnLoggedInStatusDisplay
            // 
            this.columnLoggedInStatusDisplay.Caption = "Logged In Status";
            this.columnLoggedInStatusDisplay.Name = "columnLoggedInStatusDisplay";
            this.columnLoggedInStatusDisplay.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnLoggedInStatusDisplay.Visible = true;
            this.columnLoggedInStatusDisplay.VisibleIndex = 0;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowMdiChildButtons = false;
            this.ribbonControl1.AllowMinimizeRibbon = false;
            this.ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(45, 44, 45, 44);
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnOpen,
            this.btnRefresh,
            this.btnPassword,
            this.btnUserType,
            this.btnNewUser,
            this.btnPasswordChangeForce,
            this.btnForceLogOut});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonControl1.MaxItemId = 10;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.OptionsMenuMinWidth = 495;
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1545, 189);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnOpen
            // 
            this.btnOpen.Caption = "Open";
            this.btnOpen.Id = 1;
            this.btnOpen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpen.ImageOptions.SvgImage")));
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 2;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnPassword
            // 
            this.btnPassword.Caption = "Change Password";
            this.btnPassword.Id = 5;
            this.btnPassword.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPassword.ImageOptions.SvgImage")));
            this.btnPassword.Name = "btnPassword";
            this.btnPassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPassword_ItemClick);
            // 
            // btnUserType
            // 
            this.btnUserType.Caption = "Change User Type";
            this.btnUserType.Id = 6;
            this.btnUserType.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUserType.ImageOptions.SvgImage")));
            this.btnUserType.Name = "btnUserType";
            this.btnUserType.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnUserType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUserType_ItemClick);
            // 
            // btnNewUser
            // 
            this.btnNewUser.Caption = "New User";
            this.btnNewUser.Id = 7;
            this.btnNewUser.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNewUser.ImageOptions.SvgImage")));
            this.btnNewUser.Name = "btnNewUser";
            this.btnNewUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewUser_ItemClick);
            // 
            // btnPasswordChangeForce
            // 
            this.btnPasswordChangeForce.Caption = "Force Change Password";
            this.btnPasswordChangeForce.Hint = "Force selected user(s) to change password upon next log in";
            this.btnPasswordChangeForce.Id = 8;
            this.btnPasswordChangeForce.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPasswordChangeForce.ImageOptions.SvgImage")));
            this.btnPasswordChangeForce.Name = "btnPasswordChangeForce";
            this.btnPasswordChangeForce.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPasswordChangeForce_ItemClick);
            // 
            // btnForceLogOut
            // 
            this.btnForceLogOut.Caption = "Force Log Out";
            this.btnForceLogOut.Hint = "Force selected user(s) to log out";
            this.btnForceLogOut.Id = 9;
            this.btnForceLogOut.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnForceLogOut.ImageOptions.SvgImage")));
            this.btnForceLogOut.Name = "btnForceLogOut";
            this.btnForceLogOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnForceLogOut_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageActions});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageActions
            // 
            this.ribbonPageActions.ItemLinks.Add(this.btnOpen);
            this.ribbonPageActions.ItemLinks.Add(this.btnNewUser);
            this.ribbonPageActions.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageActions.ItemLinks.Add(this.btnPassword);
            this.ribbonPageActions.ItemLinks.Add(this.btnUserType);
            this.ribbonPageActions.ItemLinks.Add(this.btnPasswordChangeForce);
            this.ribbonPageActions.ItemLinks.Add(this.btnForceLogOut);
            this.ribbonPageActions.Name = "ribbonPageActions";
            this.ribbonPageActions.Text = "Actions";
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.Location = new System.Drawing.Point(0, 189);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(1545, 812);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControl1.SplitContainer.Panel1
            // 
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControl1.SplitContainer.Panel2
            // 
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.usersGridControl);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1545, 812);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 252;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 1;
            // 
            // usersGridControl
            // 
            this.usersGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usersGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.usersGridControl.Location = new System.Drawing.Point(0, 0);
            this.usersGridControl.MainView = this.gridUsers;
            this.usersGridControl.MenuManager = this.ribbonControl1;
            this.usersGridControl.Name = "usersGridControl";
            this.usersGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtName,
            this.txtEmail,
            this.chkEnabled,
            this.txtMainPhone,
            this.txtCellPhone});
            this.usersGridControl.Size = new System.Drawing.Size(1275, 812);
            this.usersGridControl.TabIndex = 0;
            this.usersGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridUsers});
            // 
            // gridUsers
            // 
            this.gridUsers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.gridUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnID,
            this.columnName,
            this.columnUserName,
            this.columnEmail,
            this.columnMobilePhone,
            this.columnMainPhone,
            this.columnUserType,
            this.columnEnabled,
            this.columnRightsProfile,
            this.columnLoggedInStatusValues,
            this.columnLoggedInStatusDisplay,
            this.columnPartner});
            gridFormatRule1.Column = this.columnLoggedInStatusValues;
            gridFormatRule1.ColumnApplyTo = this.columnLoggedInStatusDisplay;
            gridFormatRule1.Name = "formatLoggedInStatus";
            formatConditionIconSet1.CategoryName = "Shapes";
            formatConditionIconSetIcon1.PredefinedName = "TrafficLights23_2.png";
            formatConditionIconSetIcon1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            formatConditionIconSetIcon1.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon2.PredefinedName = "Symbols23_1.png";
            formatConditionIconSetIcon2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            formatConditionIconSetIcon2.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon3.PredefinedName = "Quarters5_5.png";
            formatConditionIconSetIcon3.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon3);
            formatConditionIconSet1.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            this.gridUsers.FormatRules.Add(gridFormatRule1);
            this.gridUsers.GridControl = this.usersGridControl;
            this.gridUsers.GroupCount = 2;
            this.gridUsers.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridUsers.Name = "gridUsers";
            this.gridUsers.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridUsers.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridUsers.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditForm;
            this.gridUsers.OptionsEditForm.EditFormColumnCount = 4;
            this.gridUsers.OptionsEditForm.ShowOnDoubleClick = DevExpress.Utils.DefaultBoolean.False;
            this.gridUsers.OptionsEditForm.ShowUpdateCancelPanel = DevExpress.Utils.DefaultBoolean.True;
            this.gridUsers.OptionsFind.AlwaysVisible = true;
            this.gridUsers.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.gridUsers.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridUsers.OptionsPrint.PrintVertLines = false;
            this.gridUsers.OptionsView.ShowGroupedColumns = true;
            this.gridUsers.OptionsView.ShowGroupPanel = false;
            this.gridUsers.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridUsers.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnEnabled, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnUserType, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridUsers.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridUsers_RowClick);
            this.gridUsers.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridUsers_CellValueChanged);
            // 
            // columnID
            // 
            this.columnID.Caption = "ID";
            this.columnID.FieldName = "ID";
            this.columnID.Name = "columnID";
            this.columnID.OptionsColumn.AllowEdit = false;
            this.columnID.OptionsColumn.ReadOnly = true;
            this.columnID.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.columnID.Visible = true;
            this.columnID.VisibleIndex = 6;
            this.columnID.Width = 26;
            // 
            // columnName
            // 
            this.columnName.Caption = "Full Name";
            this.columnName.ColumnEdit = this.txtName;
            this.columnName.FieldName = "FullName";
            this.columnName.Name = "columnName";
            this.columnName.Visible = true;
            this.columnName.VisibleIndex = 1;
            this.columnName.Width = 169;
            // 
            // txtName
            // 
            this.txtName.AutoHeight = false;
            this.txtName.Name = "txtName";
            // 
            // columnUserName
            // 
            this.columnUserName.Caption = "User Name";
            this.columnUserName.FieldName = "UserName";
            this.columnUserName.Name = "columnUserName";
            this.columnUserName.OptionsColumn.AllowEdit = false;
            this.columnUserName.OptionsColumn.ReadOnly = true;
            this.columnUserName.Visible = true;
            this.columnUserName.VisibleIndex = 2;
            this.columnUserName.Width = 171;
            // 
            // columnEmail
            // 
            this.columnEmail.Caption = "Email";
            this.columnEmail.ColumnEdit = this.txtEmail;
            this.columnEmail.FieldName = "EmailAddress";
            this.columnEmail.Name = "columnEmail";
            this.columnEmail.Visible = true;
            this.columnEmail.VisibleIndex = 3;
            this.columnEmail.Width = 216;
            // 
            // txtEmail
            // 
            this.txtEmail.AutoHeight = false;
            this.txtEmail.Name = "txtEmail";
            // 
            // columnMobilePhone
            // 
            this.columnMobilePhone.Caption = "Mobile Number";
            this.columnMobilePhone.ColumnEdit = this.txtMainPhone;
            this.columnMobilePhone.FieldName = "CellularPhone";
            this.columnMobilePhone.Name = "columnMobilePhone";
            this.columnMobilePhone.OptionsColumn.AllowEdit = false;
            this.columnMobilePhone.OptionsColumn.ReadOnly = true;
            this.columnMobilePhone.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.columnMobilePhone.Visible = true;
            this.columnMobilePhone.VisibleIndex = 4;
            this.columnMobilePhone.Width = 157;
            // 
            // txtMainPhone
            // 
            this.txtMainPhone.AutoHeight = false;
            this.txtMainPhone.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtMainPhone.MaskSettings.Set("mask", "(000) 000-0000");
            this.txtMainPhone.Name = "txtMainPhone";
            // 
            // columnMainPhone
            // 
            this.columnMainPhone.Caption = "Main Phone";
            this.columnMainPhone.ColumnEdit = this.txtCellPhone;
            this.columnMainPhone.FieldName = "MainPhone";
            this.columnMainPhone.Name = "columnMainPhone";
            this.columnMainPhone.OptionsColumn.AllowEdit = false;
            this.columnMainPhone.OptionsColumn.ReadOnly = true;
            this.columnMainPhone.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.columnMainPhone.Visible = true;
            this.columnMainPhone.VisibleIndex = 5;
            this.columnMainPhone.Width = 157;
            // 
            // txtCellPhone
            // 
            this.txtCellPhone.AutoHeight = false;
            this.txtCellPhone.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCellPhone.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtCellPhone.MaskSettings.Set("mask", "(000) 000-0000");
            this.txtCellPhone.Name = "txtCellPhone";
            // 
            // columnUserType
            // 
            this.columnUserType.Caption = "User Type";
            this.columnUserType.FieldName = "UserType";
            this.columnUserType.Name = "columnUserType";
            this.columnUserType.OptionsColumn.AllowEdit = false;
            this.columnUserType.OptionsColumn.ReadOnly = true;
            this.columnUserType.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.columnUserType.Visible = true;
            this.columnUserType.VisibleIndex = 7;
            this.columnUserType.Width = 176;
            // 
            // columnEnabled
            // 
            this.columnEnabled.Caption = "Enabled";
            this.columnEnabled.ColumnEdit = this.chkEnabled;
            this.columnEnabled.FieldName = "Enabled";
            this.columnEnabled.Name = "columnEnabled";
            this.columnEnabled.Visible = true;
            this.columnEnabled.VisibleIndex = 8;
            this.columnEnabled.Width = 49;
            // 
            // chkEnabled
            // 
            this.chkEnabled.AutoHeight = false;
            this.chkEnabled.Name = "chkEnabled";
            // 
            // columnRightsProfile
            // 
            this.columnRightsProfile.Caption = "Rights Profile";
            this.columnRightsProfile.FieldName = "RightsProfile.Name";
            this.columnRightsProfile.Name = "columnRightsProfile";
            this.columnRightsProfile.OptionsColumn.AllowEdit = false;
            this.columnRightsProfile.OptionsColumn.ReadOnly = true;
            this.columnRightsProfile.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.columnRightsProfile.Visible = true;
            this.columnRightsProfile.VisibleIndex = 9;
            // 
            // columnPartner
            // 
            this.columnPartner.Caption = "Partner";
            this.columnPartner.FieldName = "Subcontractor.Name";
            this.columnPartner.Name = "columnPartner";
            this.columnPartner.Visible = true;
            this.columnPartner.VisibleIndex = 10;
            // 
            // UserGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridTemplateControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UserGrid";
            this.Size = new System.Drawing.Size(1545, 1001);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usersGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCellPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabled)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageActions;
        private evneNix.Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraGrid.GridControl usersGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridUsers;
        private DevExpress.XtraBars.BarButtonItem btnOpen;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnPassword;
        private DevExpress.XtraBars.BarButtonItem btnUserType;
        private DevExpress.XtraGrid.Columns.GridColumn columnID;
        private DevExpress.XtraGrid.Columns.GridColumn columnName;
        private DevExpress.XtraGrid.Columns.GridColumn columnUserName;
        private DevExpress.XtraGrid.Columns.GridColumn columnEmail;
        private DevExpress.XtraGrid.Columns.GridColumn columnMobilePhone;
        private DevExpress.XtraGrid.Columns.GridColumn columnMainPhone;
        private DevExpress.XtraGrid.Columns.GridColumn columnUserType;
        private DevExpress.XtraGrid.Columns.GridColumn columnEnabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtEmail;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEnabled;
        private DevExpress.XtraBars.BarButtonItem btnNewUser;
        private DevExpress.XtraGrid.Columns.GridColumn columnRightsProfile;
        private DevExpress.XtraBars.BarButtonItem btnPasswordChangeForce;
        private DevExpress.XtraGrid.Columns.GridColumn columnLoggedInStatusValues;
        private DevExpress.XtraGrid.Columns.GridColumn columnLoggedInStatusDisplay;
        private DevExpress.XtraBars.BarButtonItem btnForceLogOut;
        private DevExpress.XtraGrid.Columns.GridColumn columnPartner;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMainPhone;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCellPhone;
    }
}
