namespace evneNix.Configuration.Commissions
{
    partial class CommissionPlans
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissionPlans));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.gridCommissionPlanConfig = new DevExpress.XtraGrid.GridControl();
            this.viewCommPlanConfig = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.comPlansID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comPlansName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPlanName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.comPlansProfitType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboCommType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.comPlansDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkDeleted = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.comPlansDeletedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comPlansUseProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkUseProfitMargin = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.comPlansMarginCeiling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spinMarginCeiling = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.comPlansMarginFloor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spinMarginFloor = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.ribbonControlCommissions = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barCheckSalespeople = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckOtherUsers = new DevExpress.XtraBars.BarCheckItem();
            this.btnDeleteDetails = new DevExpress.XtraBars.BarButtonItem();
            this.barRefreshMain = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barRunSimulation = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupPlanDetails = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControlCommissionsMain = new DevExpress.XtraLayout.LayoutControl();
            this.gridCommConfigDetails = new DevExpress.XtraGrid.GridControl();
            this.viewCommPlanDetailConfig = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.commDetailsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.commDetailsMarginLow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spinMarginLow = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.commDetailsMarginHigh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spinMarginHigh = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.commDetailsProfitDollarAmountLow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtProfitLow = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.commDetailsProfitDollarAmountHigh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtProfitHigh = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.commDetailsCommissionPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spinCommPercent = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.commDetailsCommPlanID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTemplateCommPlans = new evneNix.Grid_Template.GridTemplateControl();
            this.listUsers = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.listSalespeople = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSalesList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCommPlans = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCommDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUserList = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.rbnGroupSimulation = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.gridCommissionPlanConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCommPlanConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCommType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseProfitMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMarginCeiling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMarginFloor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlCommissions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCommissionsMain)).BeginInit();
            this.layoutControlCommissionsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCommConfigDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCommPlanDetailConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMarginLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMarginHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfitLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfitHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCommPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCommPlans.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCommPlans.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCommPlans.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateCommPlans.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateCommPlans.SplitContainer.SuspendLayout();
            this.gridTemplateCommPlans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listSalespeople)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommPlans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUserList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridCommissionPlanConfig
            // 
            this.gridCommissionPlanConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCommissionPlanConfig.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridCommissionPlanConfig.Location = new System.Drawing.Point(0, 0);
            this.gridCommissionPlanConfig.MainView = this.viewCommPlanConfig;
            this.gridCommissionPlanConfig.Margin = new System.Windows.Forms.Padding(4);
            this.gridCommissionPlanConfig.MenuManager = this.ribbonControlCommissions;
            this.gridCommissionPlanConfig.Name = "gridCommissionPlanConfig";
            this.gridCommissionPlanConfig.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtPlanName,
            this.cboCommType,
            this.chkDeleted,
            this.chkUseProfitMargin,
            this.spinMarginFloor,
            this.spinMarginCeiling});
            this.gridCommissionPlanConfig.Size = new System.Drawing.Size(839, 348);
            this.gridCommissionPlanConfig.TabIndex = 0;
            this.gridCommissionPlanConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCommPlanConfig});
            // 
            // viewCommPlanConfig
            // 
            this.viewCommPlanConfig.Appearance.TopNewRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.viewCommPlanConfig.Appearance.TopNewRow.Options.UseForeColor = true;
            this.viewCommPlanConfig.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.comPlansID,
            this.comPlansName,
            this.comPlansProfitType,
            this.comPlansDeleted,
            this.comPlansDeletedDate,
            this.comPlansUseProfit,
            this.comPlansMarginCeiling,
            this.comPlansMarginFloor});
            this.viewCommPlanConfig.DetailHeight = 512;
            this.viewCommPlanConfig.GridControl = this.gridCommissionPlanConfig;
            this.viewCommPlanConfig.Name = "viewCommPlanConfig";
            this.viewCommPlanConfig.NewItemRowText = "Add a New Commission Plan by Filling in Info Here";
            this.viewCommPlanConfig.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.Inplace;
            this.viewCommPlanConfig.OptionsDetail.EnableMasterViewMode = false;
            this.viewCommPlanConfig.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewCommPlanConfig.OptionsFind.AlwaysVisible = true;
            this.viewCommPlanConfig.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.viewCommPlanConfig.OptionsView.ShowGroupPanel = false;
            this.viewCommPlanConfig.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.viewCommPlanConfig_InitNewRow);
            this.viewCommPlanConfig.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewCommPlanConfig_FocusedRowChanged);
            this.viewCommPlanConfig.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewCommPlanConfig_CellValueChanged);
            this.viewCommPlanConfig.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewCommPlanConfig_ValidateRow);
            // 
            // comPlansID
            // 
            this.comPlansID.Caption = "ID";
            this.comPlansID.FieldName = "ID";
            this.comPlansID.MinWidth = 30;
            this.comPlansID.Name = "comPlansID";
            this.comPlansID.OptionsColumn.AllowEdit = false;
            this.comPlansID.OptionsColumn.ReadOnly = true;
            this.comPlansID.Width = 40;
            // 
            // comPlansName
            // 
            this.comPlansName.Caption = "Commission Plan";
            this.comPlansName.ColumnEdit = this.txtPlanName;
            this.comPlansName.FieldName = "Name";
            this.comPlansName.MinWidth = 30;
            this.comPlansName.Name = "comPlansName";
            this.comPlansName.Visible = true;
            this.comPlansName.VisibleIndex = 0;
            this.comPlansName.Width = 403;
            // 
            // txtPlanName
            // 
            this.txtPlanName.AutoHeight = false;
            this.txtPlanName.Name = "txtPlanName";
            // 
            // comPlansProfitType
            // 
            this.comPlansProfitType.Caption = "Based On";
            this.comPlansProfitType.ColumnEdit = this.cboCommType;
            this.comPlansProfitType.FieldName = "BasedOn";
            this.comPlansProfitType.MinWidth = 30;
            this.comPlansProfitType.Name = "comPlansProfitType";
            this.comPlansProfitType.Visible = true;
            this.comPlansProfitType.VisibleIndex = 1;
            this.comPlansProfitType.Width = 117;
            // 
            // cboCommType
            // 
            this.cboCommType.AutoHeight = false;
            this.cboCommType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCommType.Name = "cboCommType";
            // 
            // comPlansDeleted
            // 
            this.comPlansDeleted.Caption = "Deleted";
            this.comPlansDeleted.ColumnEdit = this.chkDeleted;
            this.comPlansDeleted.FieldName = "Deleted";
            this.comPlansDeleted.MinWidth = 30;
            this.comPlansDeleted.Name = "comPlansDeleted";
            this.comPlansDeleted.Visible = true;
            this.comPlansDeleted.VisibleIndex = 5;
            this.comPlansDeleted.Width = 79;
            // 
            // chkDeleted
            // 
            this.chkDeleted.AutoHeight = false;
            this.chkDeleted.Name = "chkDeleted";
            // 
            // comPlansDeletedDate
            // 
            this.comPlansDeletedDate.Caption = "Deleted Date";
            this.comPlansDeletedDate.FieldName = "DeletedDate";
            this.comPlansDeletedDate.MinWidth = 30;
            this.comPlansDeletedDate.Name = "comPlansDeletedDate";
            this.comPlansDeletedDate.OptionsColumn.AllowEdit = false;
            this.comPlansDeletedDate.OptionsColumn.ReadOnly = true;
            this.comPlansDeletedDate.Width = 94;
            // 
            // comPlansUseProfit
            // 
            this.comPlansUseProfit.Caption = "Use Profit Margin";
            this.comPlansUseProfit.ColumnEdit = this.chkUseProfitMargin;
            this.comPlansUseProfit.FieldName = "UseProfitMargin";
            this.comPlansUseProfit.MinWidth = 30;
            this.comPlansUseProfit.Name = "comPlansUseProfit";
            this.comPlansUseProfit.Visible = true;
            this.comPlansUseProfit.VisibleIndex = 2;
            this.comPlansUseProfit.Width = 151;
            // 
            // chkUseProfitMargin
            // 
            this.chkUseProfitMargin.AutoHeight = false;
            this.chkUseProfitMargin.Name = "chkUseProfitMargin";
            // 
            // comPlansMarginCeiling
            // 
            this.comPlansMarginCeiling.Caption = "Margin Ceiling";
            this.comPlansMarginCeiling.ColumnEdit = this.spinMarginCeiling;
            this.comPlansMarginCeiling.DisplayFormat.FormatString = "p2";
            this.comPlansMarginCeiling.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.comPlansMarginCeiling.FieldName = "MarginCeiling";
            this.comPlansMarginCeiling.MinWidth = 30;
            this.comPlansMarginCeiling.Name = "comPlansMarginCeiling";
            this.comPlansMarginCeiling.Visible = true;
            this.comPlansMarginCeiling.VisibleIndex = 4;
            this.comPlansMarginCeiling.Width = 112;
            // 
            // spinMarginCeiling
            // 
            this.spinMarginCeiling.AutoHeight = false;
            this.spinMarginCeiling.IsFloatValue = false;
            this.spinMarginCeiling.MaskSettings.Set("mask", "P0");
            this.spinMarginCeiling.MaxLength = 3;
            this.spinMarginCeiling.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinMarginCeiling.Name = "spinMarginCeiling";
            this.spinMarginCeiling.UseMaskAsDisplayFormat = true;
            this.spinMarginCeiling.Validating += new System.ComponentModel.CancelEventHandler(this.PercentValueValidating);
            // 
            // comPlansMarginFloor
            // 
            this.comPlansMarginFloor.Caption = "Margin Floor";
            this.comPlansMarginFloor.ColumnEdit = this.spinMarginFloor;
            this.comPlansMarginFloor.DisplayFormat.FormatString = "P2";
            this.comPlansMarginFloor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.comPlansMarginFloor.FieldName = "MarginFloor";
            this.comPlansMarginFloor.MinWidth = 30;
            this.comPlansMarginFloor.Name = "comPlansMarginFloor";
            this.comPlansMarginFloor.Visible = true;
            this.comPlansMarginFloor.VisibleIndex = 3;
            this.comPlansMarginFloor.Width = 123;
            // 
            // spinMarginFloor
            // 
            this.spinMarginFloor.AutoHeight = false;
            this.spinMarginFloor.IsFloatValue = false;
            this.spinMarginFloor.MaskSettings.Set("mask", "P0");
            this.spinMarginFloor.MaxLength = 3;
            this.spinMarginFloor.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinMarginFloor.Name = "spinMarginFloor";
            this.spinMarginFloor.UseMaskAsDisplayFormat = true;
            this.spinMarginFloor.Validating += new System.ComponentModel.CancelEventHandler(this.PercentValueValidating);
            // 
            // ribbonControlCommissions
            // 
            this.ribbonControlCommissions.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.ribbonControlCommissions.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(45, 44, 45, 44);
            this.ribbonControlCommissions.ExpandCollapseItem.Id = 0;
            this.ribbonControlCommissions.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControlCommissions.ExpandCollapseItem,
            this.barCheckSalespeople,
            this.barCheckOtherUsers,
            this.btnDeleteDetails,
            this.barRefreshMain,
            this.btnHelp,
            this.barRunSimulation});
            this.ribbonControlCommissions.Location = new System.Drawing.Point(0, 0);
            this.ribbonControlCommissions.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonControlCommissions.MaxItemId = 12;
            this.ribbonControlCommissions.Name = "ribbonControlCommissions";
            this.ribbonControlCommissions.OptionsMenuMinWidth = 495;
            this.ribbonControlCommissions.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControlCommissions.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControlCommissions.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControlCommissions.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControlCommissions.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControlCommissions.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControlCommissions.ShowQatLocationSelector = false;
            this.ribbonControlCommissions.ShowToolbarCustomizeItem = false;
            this.ribbonControlCommissions.Size = new System.Drawing.Size(1280, 103);
            this.ribbonControlCommissions.Toolbar.ShowCustomizeItem = false;
            this.ribbonControlCommissions.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barCheckSalespeople
            // 
            this.barCheckSalespeople.BindableChecked = true;
            this.barCheckSalespeople.Caption = "Show Salespeople";
            this.barCheckSalespeople.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckSalespeople.Checked = true;
            this.barCheckSalespeople.Id = 4;
            this.barCheckSalespeople.Name = "barCheckSalespeople";
            this.barCheckSalespeople.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckSalespeople_CheckedChanged);
            // 
            // barCheckOtherUsers
            // 
            this.barCheckOtherUsers.BindableChecked = true;
            this.barCheckOtherUsers.Caption = "Show Other Users";
            this.barCheckOtherUsers.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckOtherUsers.Checked = true;
            this.barCheckOtherUsers.Id = 5;
            this.barCheckOtherUsers.Name = "barCheckOtherUsers";
            this.barCheckOtherUsers.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckOtherUsers_CheckedChanged);
            // 
            // btnDeleteDetails
            // 
            this.btnDeleteDetails.Caption = "Delete Selected Detail";
            this.btnDeleteDetails.Id = 7;
            this.btnDeleteDetails.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteDetails.ImageOptions.SvgImage")));
            this.btnDeleteDetails.Name = "btnDeleteDetails";
            this.btnDeleteDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteDetails_ItemClick);
            // 
            // barRefreshMain
            // 
            this.barRefreshMain.Caption = "Refresh Plans";
            this.barRefreshMain.Id = 8;
            this.barRefreshMain.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barRefreshMain.ImageOptions.SvgImage")));
            this.barRefreshMain.Name = "barRefreshMain";
            this.barRefreshMain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRefreshMain_ItemClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Id = 10;
            this.btnHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelp.ImageOptions.SvgImage")));
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelp_ItemClick);
            // 
            // barRunSimulation
            // 
            this.barRunSimulation.Caption = "Run Simulation";
            this.barRunSimulation.Id = 11;
            this.barRunSimulation.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barRunSimulation.ImageOptions.SvgImage")));
            this.barRunSimulation.Name = "barRunSimulation";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Run Commission Model Simulation";
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.barRunSimulation.SuperTip = superToolTip1;
            this.barRunSimulation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRunSimulation_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupView,
            this.ribbonPageGroupPlanDetails,
            this.rbnGroupSimulation});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroupView
            // 
            this.ribbonPageGroupView.ItemLinks.Add(this.barRefreshMain);
            this.ribbonPageGroupView.ItemLinks.Add(this.barCheckOtherUsers, true);
            this.ribbonPageGroupView.ItemLinks.Add(this.barCheckSalespeople);
            this.ribbonPageGroupView.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.ThreeRows;
            this.ribbonPageGroupView.Name = "ribbonPageGroupView";
            this.ribbonPageGroupView.Text = "View";
            // 
            // ribbonPageGroupPlanDetails
            // 
            this.ribbonPageGroupPlanDetails.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.ribbonPageGroupPlanDetails.ItemLinks.Add(this.btnDeleteDetails, true);
            this.ribbonPageGroupPlanDetails.ItemLinks.Add(this.btnHelp);
            this.ribbonPageGroupPlanDetails.Name = "ribbonPageGroupPlanDetails";
            this.ribbonPageGroupPlanDetails.Text = "Details";
            // 
            // layoutControlCommissionsMain
            // 
            this.layoutControlCommissionsMain.Controls.Add(this.gridCommConfigDetails);
            this.layoutControlCommissionsMain.Controls.Add(this.gridTemplateCommPlans);
            this.layoutControlCommissionsMain.Controls.Add(this.listUsers);
            this.layoutControlCommissionsMain.Controls.Add(this.listSalespeople);
            this.layoutControlCommissionsMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCommissionsMain.Location = new System.Drawing.Point(0, 103);
            this.layoutControlCommissionsMain.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlCommissionsMain.Name = "layoutControlCommissionsMain";
            this.layoutControlCommissionsMain.Root = this.Root;
            this.layoutControlCommissionsMain.Size = new System.Drawing.Size(1280, 796);
            this.layoutControlCommissionsMain.TabIndex = 1;
            this.layoutControlCommissionsMain.Text = "layoutControl1";
            // 
            // gridCommConfigDetails
            // 
            this.gridCommConfigDetails.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(6);
            this.gridCommConfigDetails.Location = new System.Drawing.Point(899, 31);
            this.gridCommConfigDetails.MainView = this.viewCommPlanDetailConfig;
            this.gridCommConfigDetails.Margin = new System.Windows.Forms.Padding(4);
            this.gridCommConfigDetails.MenuManager = this.ribbonControlCommissions;
            this.gridCommConfigDetails.Name = "gridCommConfigDetails";
            this.gridCommConfigDetails.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtProfitLow,
            this.txtProfitHigh,
            this.spinCommPercent,
            this.spinMarginLow,
            this.spinMarginHigh});
            this.gridCommConfigDetails.Size = new System.Drawing.Size(375, 348);
            this.gridCommConfigDetails.TabIndex = 0;
            this.gridCommConfigDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCommPlanDetailConfig});
            // 
            // viewCommPlanDetailConfig
            // 
            this.viewCommPlanDetailConfig.Appearance.TopNewRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.viewCommPlanDetailConfig.Appearance.TopNewRow.Options.UseForeColor = true;
            this.viewCommPlanDetailConfig.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.commDetailsID,
            this.commDetailsMarginLow,
            this.commDetailsMarginHigh,
            this.commDetailsProfitDollarAmountLow,
            this.commDetailsProfitDollarAmountHigh,
            this.commDetailsCommissionPercent,
            this.commDetailsCommPlanID});
            this.viewCommPlanDetailConfig.DetailHeight = 512;
            this.viewCommPlanDetailConfig.GridControl = this.gridCommConfigDetails;
            this.viewCommPlanDetailConfig.Name = "viewCommPlanDetailConfig";
            this.viewCommPlanDetailConfig.NewItemRowText = "Add New Commission Details by Filling In Info Here ";
            this.viewCommPlanDetailConfig.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewCommPlanDetailConfig.OptionsFind.AlwaysVisible = true;
            this.viewCommPlanDetailConfig.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.viewCommPlanDetailConfig.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.viewCommPlanDetailConfig.OptionsView.ShowGroupPanel = false;
            this.viewCommPlanDetailConfig.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewCommPlanDetailConfig_RowClick);
            this.viewCommPlanDetailConfig.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.viewCommPlanDetailConfig_InitNewRow);
            this.viewCommPlanDetailConfig.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewCommPlanDetailConfig_FocusedRowChanged);
            this.viewCommPlanDetailConfig.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewCommPlanDetailConfig_ValidateRow);
            this.viewCommPlanDetailConfig.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewCommPlanDetailConfig_KeyDown);
            // 
            // commDetailsID
            // 
            this.commDetailsID.Caption = "ID";
            this.commDetailsID.FieldName = "ID";
            this.commDetailsID.MinWidth = 30;
            this.commDetailsID.Name = "commDetailsID";
            this.commDetailsID.OptionsColumn.AllowEdit = false;
            this.commDetailsID.OptionsColumn.ReadOnly = true;
            this.commDetailsID.Width = 37;
            // 
            // commDetailsMarginLow
            // 
            this.commDetailsMarginLow.Caption = "Margin Low";
            this.commDetailsMarginLow.ColumnEdit = this.spinMarginLow;
            this.commDetailsMarginLow.DisplayFormat.FormatString = "P3";
            this.commDetailsMarginLow.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.commDetailsMarginLow.FieldName = "MarginLow";
            this.commDetailsMarginLow.MinWidth = 30;
            this.commDetailsMarginLow.Name = "commDetailsMarginLow";
            this.commDetailsMarginLow.Visible = true;
            this.commDetailsMarginLow.VisibleIndex = 0;
            this.commDetailsMarginLow.Width = 325;
            // 
            // spinMarginLow
            // 
            this.spinMarginLow.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinMarginLow.AutoHeight = false;
            this.spinMarginLow.MaskSettings.Set("mask", "P3");
            this.spinMarginLow.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinMarginLow.Name = "spinMarginLow";
            this.spinMarginLow.UseMaskAsDisplayFormat = true;
            this.spinMarginLow.Validating += new System.ComponentModel.CancelEventHandler(this.PercentValueValidating);
            // 
            // commDetailsMarginHigh
            // 
            this.commDetailsMarginHigh.Caption = "Margin High";
            this.commDetailsMarginHigh.ColumnEdit = this.spinMarginHigh;
            this.commDetailsMarginHigh.DisplayFormat.FormatString = "P3";
            this.commDetailsMarginHigh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.commDetailsMarginHigh.FieldName = "MarginHigh";
            this.commDetailsMarginHigh.MinWidth = 30;
            this.commDetailsMarginHigh.Name = "commDetailsMarginHigh";
            this.commDetailsMarginHigh.Visible = true;
            this.commDetailsMarginHigh.VisibleIndex = 1;
            this.commDetailsMarginHigh.Width = 342;
            // 
            // spinMarginHigh
            // 
            this.spinMarginHigh.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinMarginHigh.AutoHeight = false;
            this.spinMarginHigh.MaskSettings.Set("mask", "P3");
            this.spinMarginHigh.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinMarginHigh.Name = "spinMarginHigh";
            this.spinMarginHigh.UseMaskAsDisplayFormat = true;
            this.spinMarginHigh.Validating += new System.ComponentModel.CancelEventHandler(this.PercentValueValidating);
            // 
            // commDetailsProfitDollarAmountLow
            // 
            this.commDetailsProfitDollarAmountLow.Caption = "Profit Amount Low";
            this.commDetailsProfitDollarAmountLow.ColumnEdit = this.txtProfitLow;
            this.commDetailsProfitDollarAmountLow.DisplayFormat.FormatString = "C";
            this.commDetailsProfitDollarAmountLow.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.commDetailsProfitDollarAmountLow.FieldName = "ProfitDollarAmountLow";
            this.commDetailsProfitDollarAmountLow.MinWidth = 30;
            this.commDetailsProfitDollarAmountLow.Name = "commDetailsProfitDollarAmountLow";
            this.commDetailsProfitDollarAmountLow.Width = 232;
            // 
            // txtProfitLow
            // 
            this.txtProfitLow.AutoHeight = false;
            this.txtProfitLow.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtProfitLow.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtProfitLow.MaskSettings.Set("mask", "c0");
            this.txtProfitLow.Name = "txtProfitLow";
            this.txtProfitLow.UseMaskAsDisplayFormat = true;
            // 
            // commDetailsProfitDollarAmountHigh
            // 
            this.commDetailsProfitDollarAmountHigh.Caption = "Profit Amount High";
            this.commDetailsProfitDollarAmountHigh.ColumnEdit = this.txtProfitHigh;
            this.commDetailsProfitDollarAmountHigh.DisplayFormat.FormatString = "C";
            this.commDetailsProfitDollarAmountHigh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.commDetailsProfitDollarAmountHigh.FieldName = "ProfitDollarAmountHigh";
            this.commDetailsProfitDollarAmountHigh.MinWidth = 30;
            this.commDetailsProfitDollarAmountHigh.Name = "commDetailsProfitDollarAmountHigh";
            this.commDetailsProfitDollarAmountHigh.Width = 232;
            // 
            // txtProfitHigh
            // 
            this.txtProfitHigh.AutoHeight = false;
            this.txtProfitHigh.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtProfitHigh.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtProfitHigh.MaskSettings.Set("mask", "c0");
            this.txtProfitHigh.Name = "txtProfitHigh";
            this.txtProfitHigh.UseMaskAsDisplayFormat = true;
            // 
            // commDetailsCommissionPercent
            // 
            this.commDetailsCommissionPercent.Caption = "Percent";
            this.commDetailsCommissionPercent.ColumnEdit = this.spinCommPercent;
            this.commDetailsCommissionPercent.DisplayFormat.FormatString = "P3";
            this.commDetailsCommissionPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.commDetailsCommissionPercent.FieldName = "CommissionPercent";
            this.commDetailsCommissionPercent.MinWidth = 30;
            this.commDetailsCommissionPercent.Name = "commDetailsCommissionPercent";
            this.commDetailsCommissionPercent.Visible = true;
            this.commDetailsCommissionPercent.VisibleIndex = 2;
            this.commDetailsCommissionPercent.Width = 322;
            // 
            // spinCommPercent
            // 
            this.spinCommPercent.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinCommPercent.AutoHeight = false;
            this.spinCommPercent.MaskSettings.Set("mask", "P3");
            this.spinCommPercent.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinCommPercent.Name = "spinCommPercent";
            this.spinCommPercent.UseMaskAsDisplayFormat = true;
            this.spinCommPercent.Validating += new System.ComponentModel.CancelEventHandler(this.PercentValueValidating);
            // 
            // commDetailsCommPlanID
            // 
            this.commDetailsCommPlanID.Caption = "Comm ID";
            this.commDetailsCommPlanID.FieldName = "CommissionPlanId";
            this.commDetailsCommPlanID.MinWidth = 30;
            this.commDetailsCommPlanID.Name = "commDetailsCommPlanID";
            this.commDetailsCommPlanID.Width = 112;
            // 
            // gridTemplateCommPlans
            // 
            this.gridTemplateCommPlans.Location = new System.Drawing.Point(6, 31);
            this.gridTemplateCommPlans.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.gridTemplateCommPlans.Name = "gridTemplateCommPlans";
            this.gridTemplateCommPlans.Size = new System.Drawing.Size(863, 348);
            // 
            // 
            // 
            this.gridTemplateCommPlans.SplitContainer.Collapsed = true;
            this.gridTemplateCommPlans.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateCommPlans.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateCommPlans.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateCommPlans.SplitContainer.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.gridTemplateCommPlans.SplitContainer.Name = "SplitContainer";
            this.gridTemplateCommPlans.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateCommPlans.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateCommPlans.SplitContainer.Panel2.Controls.Add(this.gridCommissionPlanConfig);
            this.gridTemplateCommPlans.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateCommPlans.SplitContainer.Size = new System.Drawing.Size(863, 348);
            this.gridTemplateCommPlans.SplitContainer.SplitterPosition = 285;
            this.gridTemplateCommPlans.SplitContainer.TabIndex = 1;
            this.gridTemplateCommPlans.TabIndex = 4;
            // 
            // listUsers
            // 
            this.listUsers.CheckOnClick = true;
            this.listUsers.Location = new System.Drawing.Point(6, 624);
            this.listUsers.Margin = new System.Windows.Forms.Padding(4);
            this.listUsers.MultiColumn = true;
            this.listUsers.Name = "listUsers";
            this.listUsers.Size = new System.Drawing.Size(1268, 166);
            this.listUsers.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.listUsers.StyleController = this.layoutControlCommissionsMain;
            this.listUsers.TabIndex = 6;
            this.listUsers.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.listUsers_ItemCheck);
            // 
            // listSalespeople
            // 
            this.listSalespeople.CheckOnClick = true;
            this.listSalespeople.Location = new System.Drawing.Point(6, 434);
            this.listSalespeople.Margin = new System.Windows.Forms.Padding(4);
            this.listSalespeople.MultiColumn = true;
            this.listSalespeople.Name = "listSalespeople";
            this.listSalespeople.Size = new System.Drawing.Size(1268, 159);
            this.listSalespeople.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.listSalespeople.StyleController = this.layoutControlCommissionsMain;
            this.listSalespeople.TabIndex = 5;
            this.listSalespeople.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.listSalespeople_ItemCheck);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSalesList,
            this.layoutItemCommPlans,
            this.layoutItemCommDetails,
            this.layoutItemUserList,
            this.splitterItem1,
            this.splitterItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.Root.Size = new System.Drawing.Size(1280, 796);
            this.Root.TextVisible = false;
            // 
            // layoutItemSalesList
            // 
            this.layoutItemSalesList.Control = this.listSalespeople;
            this.layoutItemSalesList.Location = new System.Drawing.Point(0, 403);
            this.layoutItemSalesList.Name = "layoutItemSalesList";
            this.layoutItemSalesList.Size = new System.Drawing.Size(1274, 190);
            this.layoutItemSalesList.Text = "Salespeople";
            this.layoutItemSalesList.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemSalesList.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutItemCommPlans
            // 
            this.layoutItemCommPlans.Control = this.gridTemplateCommPlans;
            this.layoutItemCommPlans.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCommPlans.Name = "layoutItemCommPlans";
            this.layoutItemCommPlans.Size = new System.Drawing.Size(869, 379);
            this.layoutItemCommPlans.Text = "Commission Plans";
            this.layoutItemCommPlans.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemCommPlans.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutItemCommDetails
            // 
            this.layoutItemCommDetails.Control = this.gridCommConfigDetails;
            this.layoutItemCommDetails.Location = new System.Drawing.Point(893, 0);
            this.layoutItemCommDetails.Name = "layoutItemCommDetails";
            this.layoutItemCommDetails.Size = new System.Drawing.Size(381, 379);
            this.layoutItemCommDetails.Text = "Plan Details";
            this.layoutItemCommDetails.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemCommDetails.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutItemUserList
            // 
            this.layoutItemUserList.Control = this.listUsers;
            this.layoutItemUserList.Location = new System.Drawing.Point(0, 593);
            this.layoutItemUserList.Name = "layoutItemUserList";
            this.layoutItemUserList.Size = new System.Drawing.Size(1274, 197);
            this.layoutItemUserList.Text = "Other Users";
            this.layoutItemUserList.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemUserList.TextSize = new System.Drawing.Size(129, 19);
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(0, 379);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1274, 24);
            // 
            // splitterItem2
            // 
            this.splitterItem2.Location = new System.Drawing.Point(869, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(24, 379);
            // 
            // rbnGroupSimulation
            // 
            this.rbnGroupSimulation.ItemLinks.Add(this.barRunSimulation);
            this.rbnGroupSimulation.Name = "rbnGroupSimulation";
            this.rbnGroupSimulation.Text = "ribbonPageGroup1";
            // 
            // CommissionPlans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlCommissionsMain);
            this.Controls.Add(this.ribbonControlCommissions);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CommissionPlans";
            this.Size = new System.Drawing.Size(1280, 899);
            this.Load += new System.EventHandler(this.LoadAsync);
            ((System.ComponentModel.ISupportInitialize)(this.gridCommissionPlanConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCommPlanConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCommType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseProfitMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMarginCeiling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMarginFloor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlCommissions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCommissionsMain)).EndInit();
            this.layoutControlCommissionsMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCommConfigDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCommPlanDetailConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMarginLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMarginHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfitLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfitHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCommPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCommPlans.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCommPlans.SplitContainer.Panel2)).EndInit();
            this.gridTemplateCommPlans.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCommPlans.SplitContainer)).EndInit();
            this.gridTemplateCommPlans.SplitContainer.ResumeLayout(false);
            this.gridTemplateCommPlans.ResumeLayout(false);
            this.gridTemplateCommPlans.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listSalespeople)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommPlans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUserList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControlCommissions;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControlCommissionsMain;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Grid_Template.GridTemplateControl gridTemplateCommPlans;
        private DevExpress.XtraGrid.GridControl gridCommissionPlanConfig;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCommPlanConfig;
        private DevExpress.XtraEditors.CheckedListBoxControl listUsers;
        private DevExpress.XtraEditors.CheckedListBoxControl listSalespeople;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSalesList;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUserList;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraGrid.GridControl gridCommConfigDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCommPlanDetailConfig;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCommPlans;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCommDetails;
        private DevExpress.XtraGrid.Columns.GridColumn comPlansID;
        private DevExpress.XtraGrid.Columns.GridColumn comPlansName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPlanName;
        private DevExpress.XtraGrid.Columns.GridColumn comPlansProfitType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboCommType;
        private DevExpress.XtraGrid.Columns.GridColumn comPlansDeleted;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkDeleted;
        private DevExpress.XtraGrid.Columns.GridColumn comPlansDeletedDate;
        private DevExpress.XtraGrid.Columns.GridColumn comPlansUseProfit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkUseProfitMargin;
        private DevExpress.XtraGrid.Columns.GridColumn comPlansMarginCeiling;
        private DevExpress.XtraGrid.Columns.GridColumn comPlansMarginFloor;
        private DevExpress.XtraGrid.Columns.GridColumn commDetailsID;
        private DevExpress.XtraGrid.Columns.GridColumn commDetailsMarginLow;
        private DevExpress.XtraGrid.Columns.GridColumn commDetailsMarginHigh;
        private DevExpress.XtraGrid.Columns.GridColumn commDetailsProfitDollarAmountLow;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtProfitLow;
        private DevExpress.XtraGrid.Columns.GridColumn commDetailsProfitDollarAmountHigh;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtProfitHigh;
        private DevExpress.XtraGrid.Columns.GridColumn commDetailsCommissionPercent;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraBars.BarCheckItem barCheckSalespeople;
        private DevExpress.XtraBars.BarCheckItem barCheckOtherUsers;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupPlanDetails;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupView;
        private DevExpress.XtraBars.BarButtonItem btnDeleteDetails;
        private DevExpress.XtraBars.BarButtonItem barRefreshMain;
        private DevExpress.XtraGrid.Columns.GridColumn commDetailsCommPlanID;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinCommPercent;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinMarginCeiling;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinMarginFloor;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinMarginLow;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spinMarginHigh;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.BarButtonItem barRunSimulation;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupSimulation;
    }
}
