namespace evneNix.Configuration
{
    partial class ActionItemConfiguration
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActionItemConfiguration));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem10 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            viewActionItemProjectTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDetailProjectType = new DevExpress.XtraGrid.Columns.GridColumn();
            colDetailIsCustom = new DevExpress.XtraGrid.Columns.GridColumn();
            gridActionItemConfig = new DevExpress.XtraGrid.GridControl();
            viewActionItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            repoSpinPriority = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colInUse = new DevExpress.XtraGrid.Columns.GridColumn();
            repoCheckInUse = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colGroupCount = new DevExpress.XtraGrid.Columns.GridColumn();
            colProjectTypeCount = new DevExpress.XtraGrid.Columns.GridColumn();
            colCustomTypeCount = new DevExpress.XtraGrid.Columns.GridColumn();
            viewGroupMembers = new DevExpress.XtraGrid.Views.Grid.GridView();
            colMemberName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridAIConfigGroups = new DevExpress.XtraGrid.GridControl();
            viewGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            colGroupAssigned = new DevExpress.XtraGrid.Columns.GridColumn();
            repoCheckGroupAssigned = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlActionItems = new DevExpress.XtraLayout.LayoutControl();
            scSurveys = new DevExpress.XtraEditors.SearchControl();
            listSurveys = new DevExpress.XtraEditors.CheckedListBoxControl();
            ribbonActionItems = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnNew = new DevExpress.XtraBars.BarButtonItem();
            btnSave = new DevExpress.XtraBars.BarButtonItem();
            btnCancelChanges = new DevExpress.XtraBars.BarButtonItem();
            btnRename = new DevExpress.XtraBars.BarButtonItem();
            btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            btnEditSort = new DevExpress.XtraBars.BarButtonItem();
            btnSaveSort = new DevExpress.XtraBars.BarButtonItem();
            btnCancelSort = new DevExpress.XtraBars.BarButtonItem();
            btnWalkthrough = new DevExpress.XtraBars.BarButtonItem();
            rbnPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rbnGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupSort = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            scCustomPreReqs = new DevExpress.XtraEditors.SearchControl();
            listTypePreReqs = new DevExpress.XtraEditors.CheckedListBoxControl();
            scCustomCompTasks = new DevExpress.XtraEditors.SearchControl();
            listTypeCompletionTasks = new DevExpress.XtraEditors.CheckedListBoxControl();
            scStandardPreReqs = new DevExpress.XtraEditors.SearchControl();
            listStandardPreReqs = new DevExpress.XtraEditors.CheckedListBoxControl();
            scStandardCompTasks = new DevExpress.XtraEditors.SearchControl();
            listStandardCompletionTasks = new DevExpress.XtraEditors.CheckedListBoxControl();
            gridTemplateActionItems = new Grid_Template.GridTemplateControl();
            cboWindow = new DevExpress.XtraEditors.ComboBoxEdit();
            cboCheckOutProjectStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            cboCheckOutOrderStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            chkRequireOrderChoice = new DevExpress.XtraEditors.CheckEdit();
            chkDoNotAllowIfCreditHold = new DevExpress.XtraEditors.CheckEdit();
            cboCompletionProjectStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            cboCompletionOrderStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            chkAlert = new DevExpress.XtraEditors.CheckEdit();
            chkEmailUponCompletion = new DevExpress.XtraEditors.CheckEdit();
            chkCommissionable = new DevExpress.XtraEditors.CheckEdit();
            txtCommissionThreshold = new DevExpress.XtraEditors.SpinEdit();
            txtName = new DevExpress.XtraEditors.TextEdit();
            chkAllUsers = new DevExpress.XtraEditors.CheckEdit();
            chkShowVendorPaymentDetails = new DevExpress.XtraEditors.CheckEdit();
            chkInUse = new DevExpress.XtraEditors.CheckEdit();
            txtPriority = new DevExpress.XtraEditors.SpinEdit();
            gridProjectTypes = new DevExpress.XtraGrid.GridControl();
            viewProjectTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
            colTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            colTypeAvailable = new DevExpress.XtraGrid.Columns.GridColumn();
            repoCheckAvailable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colTypeIsCustom = new DevExpress.XtraGrid.Columns.GridColumn();
            repoCheckIsCustom = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemActionItems = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            tabDetails = new DevExpress.XtraLayout.TabbedControlGroup();
            tabGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutGroupCheckOut = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemWindow = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCheckOutProjectStatus = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCheckOutOrderStatus = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemRequireOrderChoice = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDoNotAllowIfCreditHold = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupCompletion = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemCompletionProjectStatus = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCompletionOrderStatus = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemAlert = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemEmailUponCompletion = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCommissionable = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCommissionThreshold = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItemGeneral = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutGroupAIInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemName = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemAllUsers = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemShowVendorPaymentDetails = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemInUse = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemPriority = new DevExpress.XtraLayout.LayoutControlItem();
            tabGroups = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemGroups = new DevExpress.XtraLayout.LayoutControlItem();
            tabProjectTypes = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemProjectTypes = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupTypeLists = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutGroupCustomPreReqs = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemSearchCustomPreReqs = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemTypePreReqs = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupCustomCompTasks = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemSearchCustomCompTasks = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemTypeCompletionTasks = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupStandardPreReqs = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemStandardPreReqs = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemSearchStandardPreReqs = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupStandardCompTasks = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemSearchStandardCompTasks = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemStandardCompletionTasks = new DevExpress.XtraLayout.LayoutControlItem();
            tabSurveys = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemSurveys = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemSearchSurveys = new DevExpress.XtraLayout.LayoutControlItem();
            dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            pnlMain = new DevExpress.XtraEditors.PanelControl();
            adornerUIManagerGuides = new DevExpress.Utils.VisualEffects.AdornerUIManager(components);
            guideActionItems = new DevExpress.Utils.VisualEffects.Guide();
            guideActions = new DevExpress.Utils.VisualEffects.Guide();
            guideSort = new DevExpress.Utils.VisualEffects.Guide();
            guideGeneral = new DevExpress.Utils.VisualEffects.Guide();
            guideGroups = new DevExpress.Utils.VisualEffects.Guide();
            guideProjectTypes = new DevExpress.Utils.VisualEffects.Guide();
            guideStandardLists = new DevExpress.Utils.VisualEffects.Guide();
            guideSurveys = new DevExpress.Utils.VisualEffects.Guide();
            btnHelpGuide = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)viewActionItemProjectTypes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridActionItemConfig).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewActionItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoSpinPriority).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoCheckInUse).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewGroupMembers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridAIConfigGroups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewGroups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoCheckGroupAssigned).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlActionItems).BeginInit();
            layoutControlActionItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)scSurveys.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)listSurveys).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbonActionItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)scCustomPreReqs.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)listTypePreReqs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)scCustomCompTasks.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)listTypeCompletionTasks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)scStandardPreReqs.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)listStandardPreReqs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)scStandardCompTasks.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)listStandardCompletionTasks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateActionItems.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateActionItems.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateActionItems.SplitContainer.Panel2).BeginInit();
            gridTemplateActionItems.SplitContainer.Panel2.SuspendLayout();
            gridTemplateActionItems.SplitContainer.SuspendLayout();
            gridTemplateActionItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboWindow.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCheckOutProjectStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCheckOutOrderStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkRequireOrderChoice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkDoNotAllowIfCreditHold.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCompletionProjectStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCompletionOrderStatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAlert.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkEmailUponCompletion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkCommissionable.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCommissionThreshold.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAllUsers.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowVendorPaymentDetails.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkInUse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPriority.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridProjectTypes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewProjectTypes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoCheckAvailable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoCheckIsCustom).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActionItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCheckOut).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemWindow).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCheckOutProjectStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCheckOutOrderStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRequireOrderChoice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDoNotAllowIfCreditHold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCompletion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCompletionProjectStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCompletionOrderStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAlert).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEmailUponCompletion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCommissionable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCommissionThreshold).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItemGeneral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupAIInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAllUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowVendorPaymentDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInUse).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPriority).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabGroups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGroups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabProjectTypes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProjectTypes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTypeLists).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCustomPreReqs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSearchCustomPreReqs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTypePreReqs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCustomCompTasks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSearchCustomCompTasks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTypeCompletionTasks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupStandardPreReqs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemStandardPreReqs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSearchStandardPreReqs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupStandardCompTasks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSearchStandardCompTasks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemStandardCompletionTasks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabSurveys).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSurveys).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSearchSurveys).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)adornerUIManagerGuides).BeginInit();
            SuspendLayout();
            // 
            // viewActionItemProjectTypes
            // 
            viewActionItemProjectTypes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colDetailProjectType, colDetailIsCustom });
            viewActionItemProjectTypes.GridControl = gridActionItemConfig;
            viewActionItemProjectTypes.Name = "viewActionItemProjectTypes";
            viewActionItemProjectTypes.OptionsBehavior.Editable = false;
            viewActionItemProjectTypes.OptionsBehavior.ReadOnly = true;
            viewActionItemProjectTypes.OptionsDetail.EnableMasterViewMode = false;
            viewActionItemProjectTypes.OptionsView.ShowGroupPanel = false;
            // 
            // colDetailProjectType
            // 
            colDetailProjectType.Caption = "Project Type";
            colDetailProjectType.FieldName = "ProjectTypeName";
            colDetailProjectType.MinWidth = 30;
            colDetailProjectType.Name = "colDetailProjectType";
            colDetailProjectType.Visible = true;
            colDetailProjectType.VisibleIndex = 0;
            colDetailProjectType.Width = 220;
            // 
            // colDetailIsCustom
            // 
            colDetailIsCustom.Caption = "Custom";
            colDetailIsCustom.FieldName = "IsCustom";
            colDetailIsCustom.MinWidth = 30;
            colDetailIsCustom.Name = "colDetailIsCustom";
            colDetailIsCustom.Visible = true;
            colDetailIsCustom.VisibleIndex = 1;
            colDetailIsCustom.Width = 112;
            // 
            // gridActionItemConfig
            // 
            gridActionItemConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = viewActionItemProjectTypes;
            gridLevelNode1.RelationName = "ProjectTypes";
            gridActionItemConfig.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            gridActionItemConfig.Location = new System.Drawing.Point(0, 0);
            gridActionItemConfig.MainView = viewActionItems;
            gridActionItemConfig.Name = "gridActionItemConfig";
            gridActionItemConfig.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repoSpinPriority, repoCheckInUse });
            gridActionItemConfig.ShowOnlyPredefinedDetails = true;
            gridActionItemConfig.Size = new System.Drawing.Size(879, 1002);
            gridActionItemConfig.TabIndex = 0;
            gridActionItemConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewActionItems, viewActionItemProjectTypes });
            // 
            // viewActionItems
            // 
            viewActionItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colName, colPriority, colInUse, colGroupCount, colProjectTypeCount, colCustomTypeCount });
            viewActionItems.GridControl = gridActionItemConfig;
            viewActionItems.Name = "viewActionItems";
            viewActionItems.OptionsFind.AlwaysVisible = true;
            viewActionItems.OptionsView.ShowGroupPanel = false;
            viewActionItems.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colPriority, DevExpress.Data.ColumnSortOrder.Ascending) });
            viewActionItems.FocusedRowChanged += viewActionItems_FocusedRowChanged;
            viewActionItems.CellValueChanged += viewActionItems_CellValueChanged;
            viewActionItems.ValidatingEditor += viewActionItems_ValidatingEditor;
            // 
            // colName
            // 
            colName.Caption = "Action Item";
            colName.FieldName = "Name";
            colName.MinWidth = 30;
            colName.Name = "colName";
            colName.OptionsColumn.AllowEdit = false;
            colName.Visible = true;
            colName.VisibleIndex = 0;
            colName.Width = 340;
            // 
            // colPriority
            // 
            colPriority.Caption = "Priority";
            colPriority.ColumnEdit = repoSpinPriority;
            colPriority.FieldName = "Priority";
            colPriority.MinWidth = 30;
            colPriority.Name = "colPriority";
            colPriority.Visible = true;
            colPriority.VisibleIndex = 1;
            colPriority.Width = 112;
            // 
            // repoSpinPriority
            // 
            repoSpinPriority.AutoHeight = false;
            repoSpinPriority.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repoSpinPriority.Name = "repoSpinPriority";
            // 
            // colInUse
            // 
            colInUse.Caption = "In Use";
            colInUse.ColumnEdit = repoCheckInUse;
            colInUse.FieldName = "InUse";
            colInUse.MinWidth = 30;
            colInUse.Name = "colInUse";
            colInUse.Visible = true;
            colInUse.VisibleIndex = 2;
            colInUse.Width = 112;
            // 
            // repoCheckInUse
            // 
            repoCheckInUse.AutoHeight = false;
            repoCheckInUse.Name = "repoCheckInUse";
            repoCheckInUse.EditValueChanged += repoCheck_EditValueChanged;
            // 
            // colGroupCount
            // 
            colGroupCount.Caption = "Groups";
            colGroupCount.FieldName = "GroupCount";
            colGroupCount.MinWidth = 30;
            colGroupCount.Name = "colGroupCount";
            colGroupCount.OptionsColumn.AllowEdit = false;
            colGroupCount.Visible = true;
            colGroupCount.VisibleIndex = 3;
            colGroupCount.Width = 112;
            // 
            // colProjectTypeCount
            // 
            colProjectTypeCount.Caption = "Project Types";
            colProjectTypeCount.FieldName = "ProjectTypeCount";
            colProjectTypeCount.MinWidth = 30;
            colProjectTypeCount.Name = "colProjectTypeCount";
            colProjectTypeCount.OptionsColumn.AllowEdit = false;
            colProjectTypeCount.Visible = true;
            colProjectTypeCount.VisibleIndex = 4;
            colProjectTypeCount.Width = 112;
            // 
            // colCustomTypeCount
            // 
            colCustomTypeCount.Caption = "Custom Types";
            colCustomTypeCount.FieldName = "CustomTypeCount";
            colCustomTypeCount.MinWidth = 30;
            colCustomTypeCount.Name = "colCustomTypeCount";
            colCustomTypeCount.OptionsColumn.AllowEdit = false;
            colCustomTypeCount.Visible = true;
            colCustomTypeCount.VisibleIndex = 5;
            colCustomTypeCount.Width = 112;
            // 
            // viewGroupMembers
            // 
            viewGroupMembers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colMemberName });
            viewGroupMembers.GridControl = gridAIConfigGroups;
            viewGroupMembers.Name = "viewGroupMembers";
            viewGroupMembers.OptionsBehavior.Editable = false;
            viewGroupMembers.OptionsBehavior.ReadOnly = true;
            viewGroupMembers.OptionsDetail.EnableMasterViewMode = false;
            viewGroupMembers.OptionsView.ShowGroupPanel = false;
            // 
            // colMemberName
            // 
            colMemberName.Caption = "Group Member";
            colMemberName.FieldName = "FullName";
            colMemberName.MinWidth = 30;
            colMemberName.Name = "colMemberName";
            colMemberName.Visible = true;
            colMemberName.VisibleIndex = 0;
            colMemberName.Width = 300;
            // 
            // gridAIConfigGroups
            // 
            gridLevelNode2.LevelTemplate = viewGroupMembers;
            gridLevelNode2.RelationName = "Members";
            gridAIConfigGroups.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode2 });
            gridAIConfigGroups.Location = new System.Drawing.Point(958, 67);
            gridAIConfigGroups.MainView = viewGroups;
            gridAIConfigGroups.Name = "gridAIConfigGroups";
            gridAIConfigGroups.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repoCheckGroupAssigned });
            gridAIConfigGroups.ShowOnlyPredefinedDetails = true;
            gridAIConfigGroups.Size = new System.Drawing.Size(978, 934);
            gridAIConfigGroups.TabIndex = 20;
            gridAIConfigGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewGroups, viewGroupMembers });
            // 
            // viewGroups
            // 
            viewGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colGroupAssigned, colGroupName });
            viewGroups.GridControl = gridAIConfigGroups;
            viewGroups.Name = "viewGroups";
            viewGroups.OptionsFind.AllowFindInExpandedDetails = DevExpress.Utils.DefaultBoolean.True;
            viewGroups.OptionsFind.AlwaysVisible = true;
            viewGroups.OptionsView.ShowGroupPanel = false;
            viewGroups.CustomRowFilter += viewGroups_CustomRowFilter;
            viewGroups.CustomUnboundColumnData += viewGroups_CustomUnboundColumnData;
            // 
            // colGroupAssigned
            // 
            colGroupAssigned.Caption = "Responsible";
            colGroupAssigned.ColumnEdit = repoCheckGroupAssigned;
            colGroupAssigned.FieldName = "Assigned";
            colGroupAssigned.MinWidth = 30;
            colGroupAssigned.Name = "colGroupAssigned";
            colGroupAssigned.UnboundDataType = typeof(bool);
            colGroupAssigned.Visible = true;
            colGroupAssigned.VisibleIndex = 0;
            colGroupAssigned.Width = 110;
            // 
            // repoCheckGroupAssigned
            // 
            repoCheckGroupAssigned.AutoHeight = false;
            repoCheckGroupAssigned.Name = "repoCheckGroupAssigned";
            repoCheckGroupAssigned.EditValueChanged += repoCheck_EditValueChanged;
            // 
            // colGroupName
            // 
            colGroupName.Caption = "Group";
            colGroupName.FieldName = "Name";
            colGroupName.MinWidth = 30;
            colGroupName.Name = "colGroupName";
            colGroupName.OptionsColumn.AllowEdit = false;
            colGroupName.Visible = true;
            colGroupName.VisibleIndex = 1;
            colGroupName.Width = 813;
            // 
            // layoutControlActionItems
            // 
            layoutControlActionItems.Controls.Add(scCustomPreReqs);
            layoutControlActionItems.Controls.Add(scCustomCompTasks);
            layoutControlActionItems.Controls.Add(scStandardPreReqs);
            layoutControlActionItems.Controls.Add(scStandardCompTasks);
            layoutControlActionItems.Controls.Add(scSurveys);
            layoutControlActionItems.Controls.Add(gridTemplateActionItems);
            layoutControlActionItems.Controls.Add(cboWindow);
            layoutControlActionItems.Controls.Add(cboCheckOutProjectStatus);
            layoutControlActionItems.Controls.Add(cboCheckOutOrderStatus);
            layoutControlActionItems.Controls.Add(chkRequireOrderChoice);
            layoutControlActionItems.Controls.Add(chkDoNotAllowIfCreditHold);
            layoutControlActionItems.Controls.Add(cboCompletionProjectStatus);
            layoutControlActionItems.Controls.Add(cboCompletionOrderStatus);
            layoutControlActionItems.Controls.Add(chkAlert);
            layoutControlActionItems.Controls.Add(chkEmailUponCompletion);
            layoutControlActionItems.Controls.Add(chkCommissionable);
            layoutControlActionItems.Controls.Add(txtCommissionThreshold);
            layoutControlActionItems.Controls.Add(txtName);
            layoutControlActionItems.Controls.Add(chkAllUsers);
            layoutControlActionItems.Controls.Add(chkShowVendorPaymentDetails);
            layoutControlActionItems.Controls.Add(chkInUse);
            layoutControlActionItems.Controls.Add(txtPriority);
            layoutControlActionItems.Controls.Add(gridAIConfigGroups);
            layoutControlActionItems.Controls.Add(gridProjectTypes);
            layoutControlActionItems.Controls.Add(listStandardPreReqs);
            layoutControlActionItems.Controls.Add(listStandardCompletionTasks);
            layoutControlActionItems.Controls.Add(listTypePreReqs);
            layoutControlActionItems.Controls.Add(listTypeCompletionTasks);
            layoutControlActionItems.Controls.Add(listSurveys);
            layoutControlActionItems.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlActionItems.Location = new System.Drawing.Point(0, 0);
            layoutControlActionItems.Name = "layoutControlActionItems";
            layoutControlActionItems.Root = Root;
            layoutControlActionItems.Size = new System.Drawing.Size(1959, 1024);
            layoutControlActionItems.TabIndex = 0;
            layoutControlActionItems.Text = "layoutControl1";
            // 
            // scSurveys
            // 
            scSurveys.Client = listSurveys;
            scSurveys.Location = new System.Drawing.Point(958, 67);
            scSurveys.MenuManager = ribbonActionItems;
            scSurveys.Name = "scSurveys";
            scSurveys.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            scSurveys.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton() });
            scSurveys.Properties.Client = listSurveys;
            scSurveys.Size = new System.Drawing.Size(978, 40);
            scSurveys.StyleController = layoutControlActionItems;
            scSurveys.TabIndex = 31;
            // 
            // listSurveys
            // 
            listSurveys.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            listSurveys.CheckOnClick = true;
            listSurveys.DisplayMember = "DisplayName";
            listSurveys.Location = new System.Drawing.Point(958, 115);
            listSurveys.Name = "listSurveys";
            listSurveys.Size = new System.Drawing.Size(978, 886);
            listSurveys.StyleController = layoutControlActionItems;
            listSurveys.TabIndex = 26;
            listSurveys.ValueMember = "ID";
            listSurveys.ItemCheck += listSurveys_ItemCheck;
            listSurveys.ResetItemsCheck += checkedList_ResetItemsCheck;
            // 
            // ribbonActionItems
            // 
            ribbonActionItems.ExpandCollapseItem.Id = 0;
            ribbonActionItems.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonActionItems.ExpandCollapseItem, btnNew, btnSave, btnCancelChanges, btnRename, btnRefresh, btnEditSort, btnSaveSort, btnCancelSort, btnWalkthrough, btnHelpGuide });
            ribbonActionItems.Location = new System.Drawing.Point(0, 0);
            ribbonActionItems.MaxItemId = 11;
            ribbonActionItems.Name = "ribbonActionItems";
            ribbonActionItems.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { rbnPageMain });
            ribbonActionItems.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2022;
            ribbonActionItems.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonActionItems.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonActionItems.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonActionItems.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbonActionItems.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbonActionItems.ShowQatLocationSelector = false;
            ribbonActionItems.ShowToolbarCustomizeItem = false;
            ribbonActionItems.Size = new System.Drawing.Size(1959, 219);
            ribbonActionItems.Toolbar.ShowCustomizeItem = false;
            ribbonActionItems.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnNew
            // 
            btnNew.Caption = "New Action Item";
            btnNew.Id = 1;
            btnNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnNew.ImageOptions.SvgImage");
            btnNew.Name = "btnNew";
            toolTipTitleItem1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "New Action Item";
            toolTipItem1.Text = "Clear the panel to set up a new action item. It is\r\nadded to the end of the sort order when you save.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            btnNew.SuperTip = superToolTip1;
            btnNew.ItemClick += btnNew_ItemClick;
            // 
            // btnSave
            // 
            btnSave.Caption = "Save";
            btnSave.Id = 2;
            btnSave.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSave.ImageOptions.SvgImage");
            btnSave.Name = "btnSave";
            toolTipTitleItem2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage1");
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Save";
            toolTipItem2.Text = "Save the changes made in the panel for the selected\r\naction item.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            btnSave.SuperTip = superToolTip2;
            btnSave.ItemClick += btnSave_ItemClick;
            // 
            // btnCancelChanges
            // 
            btnCancelChanges.Caption = "Cancel Changes";
            btnCancelChanges.Id = 3;
            btnCancelChanges.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCancelChanges.ImageOptions.SvgImage");
            btnCancelChanges.Name = "btnCancelChanges";
            toolTipTitleItem3.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage2");
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Cancel Changes";
            toolTipItem3.Text = "Discard any unsaved changes and reload the selected\r\naction item.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            btnCancelChanges.SuperTip = superToolTip3;
            btnCancelChanges.ItemClick += btnCancelChanges_ItemClick;
            // 
            // btnRename
            // 
            btnRename.Caption = "Rename";
            btnRename.Id = 4;
            btnRename.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRename.ImageOptions.SvgImage");
            btnRename.Name = "btnRename";
            toolTipTitleItem4.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage3");
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Rename";
            toolTipItem4.Text = "Rename the selected action item. Open action items,\r\nproject type setup and work order approval settings\r\nfollow the new name. Completed action items keep the\r\nold name.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            btnRename.SuperTip = superToolTip4;
            btnRename.ItemClick += btnAdd_Click;
            // 
            // btnRefresh
            // 
            btnRefresh.Caption = "Refresh";
            btnRefresh.Id = 5;
            btnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRefresh.ImageOptions.SvgImage");
            btnRefresh.Name = "btnRefresh";
            toolTipTitleItem5.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage4");
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Refresh";
            toolTipItem5.Text = "Reload all action items, including changes made by\r\nother users.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            btnRefresh.SuperTip = superToolTip5;
            btnRefresh.ItemClick += OnPendingChangesEvent;
            // 
            // btnEditSort
            // 
            btnEditSort.Caption = "Edit Sort";
            btnEditSort.Id = 6;
            btnEditSort.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnEditSort.ImageOptions.SvgImage");
            btnEditSort.Name = "btnEditSort";
            toolTipTitleItem6.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage5");
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Edit Sort";
            toolTipItem6.Text = "Enable Edit Mode for the action item sort. This will\r\nallow you to drag + drop action items into a new\r\norder.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem6);
            btnEditSort.SuperTip = superToolTip6;
            btnEditSort.ItemClick += btnEditSort_ItemClick;
            // 
            // btnSaveSort
            // 
            btnSaveSort.Caption = "Save Sort";
            btnSaveSort.Id = 7;
            btnSaveSort.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSaveSort.ImageOptions.SvgImage");
            btnSaveSort.Name = "btnSaveSort";
            toolTipTitleItem7.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage6");
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Save Sort";
            toolTipItem7.Text = "Save the new action item order and leave Edit Mode.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipItem7);
            btnSaveSort.SuperTip = superToolTip7;
            btnSaveSort.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnSaveSort.ItemClick += btnSortMoveDone_Click;
            // 
            // btnCancelSort
            // 
            btnCancelSort.Caption = "Cancel Sort";
            btnCancelSort.Id = 8;
            btnCancelSort.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCancelSort.ImageOptions.SvgImage");
            btnCancelSort.Name = "btnCancelSort";
            toolTipTitleItem8.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage7");
            toolTipTitleItem8.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem8.Text = "Cancel Sort";
            toolTipItem8.Text = "Discard the new order and leave Edit Mode.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipItem8);
            btnCancelSort.SuperTip = superToolTip8;
            btnCancelSort.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnCancelSort.ItemClick += btnCancelSort_ItemClick;
            // 
            // btnWalkthrough
            // 
            btnWalkthrough.Caption = "Walkthrough Guide";
            btnWalkthrough.Id = 9;
            btnWalkthrough.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnWalkthrough.ImageOptions.SvgImage");
            btnWalkthrough.Name = "btnWalkthrough";
            toolTipTitleItem9.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage8");
            toolTipTitleItem9.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem9.Text = "Walkthrough Guide";
            toolTipItem9.Text = "Step through each area of this screen with a short\r\nexplanation of what it does.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem9);
            superToolTip9.Items.Add(toolTipItem9);
            btnWalkthrough.SuperTip = superToolTip9;
            btnWalkthrough.ItemClick += btnWalkthrough_ItemClick;
            // 
            // rbnPageMain
            // 
            rbnPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { rbnGroupActions, rbnGroupSort, rbnGroupHelp });
            rbnPageMain.Name = "rbnPageMain";
            rbnPageMain.Text = "Main";
            // 
            // rbnGroupActions
            // 
            rbnGroupActions.ItemLinks.Add(btnNew);
            rbnGroupActions.ItemLinks.Add(btnSave);
            rbnGroupActions.ItemLinks.Add(btnCancelChanges);
            rbnGroupActions.ItemLinks.Add(btnRename);
            rbnGroupActions.ItemLinks.Add(btnRefresh);
            rbnGroupActions.Name = "rbnGroupActions";
            rbnGroupActions.Text = "Action Items";
            // 
            // rbnGroupSort
            // 
            rbnGroupSort.ItemLinks.Add(btnEditSort);
            rbnGroupSort.ItemLinks.Add(btnSaveSort);
            rbnGroupSort.ItemLinks.Add(btnCancelSort);
            rbnGroupSort.Name = "rbnGroupSort";
            rbnGroupSort.Text = "Sort";
            // 
            // rbnGroupHelp
            // 
            rbnGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            rbnGroupHelp.ItemLinks.Add(btnWalkthrough);
            rbnGroupHelp.ItemLinks.Add(btnHelpGuide);
            rbnGroupHelp.Name = "rbnGroupHelp";
            rbnGroupHelp.Text = "Help";
            // 
            // scCustomPreReqs
            // 
            scCustomPreReqs.Client = listTypePreReqs;
            scCustomPreReqs.Location = new System.Drawing.Point(1382, 584);
            scCustomPreReqs.MenuManager = ribbonActionItems;
            scCustomPreReqs.Name = "scCustomPreReqs";
            scCustomPreReqs.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            scCustomPreReqs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton() });
            scCustomPreReqs.Properties.Client = listTypePreReqs;
            scCustomPreReqs.Size = new System.Drawing.Size(277, 40);
            scCustomPreReqs.StyleController = layoutControlActionItems;
            scCustomPreReqs.TabIndex = 29;
            // 
            // listTypePreReqs
            // 
            listTypePreReqs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            listTypePreReqs.CheckOnClick = true;
            listTypePreReqs.DisplayMember = "ItemText";
            listTypePreReqs.Location = new System.Drawing.Point(1382, 632);
            listTypePreReqs.Name = "listTypePreReqs";
            listTypePreReqs.Size = new System.Drawing.Size(277, 364);
            listTypePreReqs.StyleController = layoutControlActionItems;
            listTypePreReqs.TabIndex = 24;
            listTypePreReqs.ValueMember = "ID";
            listTypePreReqs.ItemCheck += listTypePreReqs_ItemCheck;
            listTypePreReqs.ResetItemsCheck += checkedList_ResetItemsCheck;
            // 
            // scCustomCompTasks
            // 
            scCustomCompTasks.Client = listTypeCompletionTasks;
            scCustomCompTasks.Location = new System.Drawing.Point(1677, 584);
            scCustomCompTasks.MenuManager = ribbonActionItems;
            scCustomCompTasks.Name = "scCustomCompTasks";
            scCustomCompTasks.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            scCustomCompTasks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton() });
            scCustomCompTasks.Properties.Client = listTypeCompletionTasks;
            scCustomCompTasks.Size = new System.Drawing.Size(254, 40);
            scCustomCompTasks.StyleController = layoutControlActionItems;
            scCustomCompTasks.TabIndex = 30;
            // 
            // listTypeCompletionTasks
            // 
            listTypeCompletionTasks.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            listTypeCompletionTasks.CheckOnClick = true;
            listTypeCompletionTasks.DisplayMember = "ItemText";
            listTypeCompletionTasks.Location = new System.Drawing.Point(1677, 632);
            listTypeCompletionTasks.Name = "listTypeCompletionTasks";
            listTypeCompletionTasks.Size = new System.Drawing.Size(254, 364);
            listTypeCompletionTasks.StyleController = layoutControlActionItems;
            listTypeCompletionTasks.TabIndex = 25;
            listTypeCompletionTasks.ValueMember = "ID";
            listTypeCompletionTasks.ItemCheck += listTypeCompletionTasks_ItemCheck;
            listTypeCompletionTasks.ResetItemsCheck += checkedList_ResetItemsCheck;
            // 
            // scStandardPreReqs
            // 
            scStandardPreReqs.Client = listStandardPreReqs;
            scStandardPreReqs.Location = new System.Drawing.Point(1382, 113);
            scStandardPreReqs.MenuManager = ribbonActionItems;
            scStandardPreReqs.Name = "scStandardPreReqs";
            scStandardPreReqs.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            scStandardPreReqs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton() });
            scStandardPreReqs.Properties.Client = listStandardPreReqs;
            scStandardPreReqs.Size = new System.Drawing.Size(277, 40);
            scStandardPreReqs.StyleController = layoutControlActionItems;
            scStandardPreReqs.TabIndex = 27;
            // 
            // listStandardPreReqs
            // 
            listStandardPreReqs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            listStandardPreReqs.CheckOnClick = true;
            listStandardPreReqs.DisplayMember = "ItemText";
            listStandardPreReqs.Location = new System.Drawing.Point(1382, 161);
            listStandardPreReqs.Name = "listStandardPreReqs";
            listStandardPreReqs.Size = new System.Drawing.Size(277, 364);
            listStandardPreReqs.StyleController = layoutControlActionItems;
            listStandardPreReqs.TabIndex = 22;
            listStandardPreReqs.ValueMember = "ID";
            listStandardPreReqs.ItemCheck += listStandardPreReqs_ItemCheck;
            listStandardPreReqs.ResetItemsCheck += checkedList_ResetItemsCheck;
            // 
            // scStandardCompTasks
            // 
            scStandardCompTasks.Client = listStandardCompletionTasks;
            scStandardCompTasks.Location = new System.Drawing.Point(1677, 113);
            scStandardCompTasks.MenuManager = ribbonActionItems;
            scStandardCompTasks.Name = "scStandardCompTasks";
            scStandardCompTasks.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            scStandardCompTasks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton() });
            scStandardCompTasks.Properties.Client = listStandardCompletionTasks;
            scStandardCompTasks.Size = new System.Drawing.Size(254, 40);
            scStandardCompTasks.StyleController = layoutControlActionItems;
            scStandardCompTasks.TabIndex = 28;
            // 
            // listStandardCompletionTasks
            // 
            listStandardCompletionTasks.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            listStandardCompletionTasks.CheckOnClick = true;
            listStandardCompletionTasks.DisplayMember = "ItemText";
            listStandardCompletionTasks.Location = new System.Drawing.Point(1677, 161);
            listStandardCompletionTasks.Name = "listStandardCompletionTasks";
            listStandardCompletionTasks.Size = new System.Drawing.Size(254, 364);
            listStandardCompletionTasks.StyleController = layoutControlActionItems;
            listStandardCompletionTasks.TabIndex = 23;
            listStandardCompletionTasks.ValueMember = "ID";
            listStandardCompletionTasks.ItemCheck += listStandardCompletionTasks_ItemCheck;
            listStandardCompletionTasks.ResetItemsCheck += checkedList_ResetItemsCheck;
            // 
            // gridTemplateActionItems
            // 
            gridTemplateActionItems.Location = new System.Drawing.Point(11, 11);
            gridTemplateActionItems.Margin = new System.Windows.Forms.Padding(5);
            gridTemplateActionItems.Name = "gridTemplateActionItems";
            gridTemplateActionItems.Size = new System.Drawing.Size(903, 1002);
            // 
            // gridTemplateActionItems.SplitContainer
            // 
            gridTemplateActionItems.SplitContainer.Collapsed = true;
            gridTemplateActionItems.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateActionItems.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateActionItems.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateActionItems.SplitContainer.Margin = new System.Windows.Forms.Padding(5);
            gridTemplateActionItems.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateActionItems.SplitContainer.Panel1
            // 
            gridTemplateActionItems.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateActionItems.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateActionItems.SplitContainer.Panel2
            // 
            gridTemplateActionItems.SplitContainer.Panel2.Controls.Add(gridActionItemConfig);
            gridTemplateActionItems.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateActionItems.SplitContainer.Size = new System.Drawing.Size(903, 1002);
            gridTemplateActionItems.SplitContainer.SplitterPosition = 378;
            gridTemplateActionItems.SplitContainer.TabIndex = 1;
            gridTemplateActionItems.TabIndex = 4;
            // 
            // cboWindow
            // 
            cboWindow.Location = new System.Drawing.Point(1203, 398);
            cboWindow.Name = "cboWindow";
            cboWindow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboWindow.Properties.Items.AddRange(new object[] { "None", "Project Information", "Project Documents", "Project Bidding", "Surveys", "BOM/Estimated Profit", "New BOM", "Customer Orders", "Create Purchase Orders", "View Purchase Orders", "Acknowledgements and Costing", "Receiving", "Implementation Calendar", "Invoicing/Billing/Payments", "Serviceable Items", "Final Profit and Loss", "Commissions", "Punch List" });
            cboWindow.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cboWindow.Size = new System.Drawing.Size(721, 40);
            cboWindow.StyleController = layoutControlActionItems;
            cboWindow.TabIndex = 9;
            // 
            // cboCheckOutProjectStatus
            // 
            cboCheckOutProjectStatus.Location = new System.Drawing.Point(1203, 446);
            cboCheckOutProjectStatus.Name = "cboCheckOutProjectStatus";
            cboCheckOutProjectStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboCheckOutProjectStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cboCheckOutProjectStatus.Size = new System.Drawing.Size(721, 40);
            cboCheckOutProjectStatus.StyleController = layoutControlActionItems;
            cboCheckOutProjectStatus.TabIndex = 10;
            // 
            // cboCheckOutOrderStatus
            // 
            cboCheckOutOrderStatus.Location = new System.Drawing.Point(1203, 494);
            cboCheckOutOrderStatus.Name = "cboCheckOutOrderStatus";
            cboCheckOutOrderStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboCheckOutOrderStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cboCheckOutOrderStatus.Size = new System.Drawing.Size(721, 40);
            cboCheckOutOrderStatus.StyleController = layoutControlActionItems;
            cboCheckOutOrderStatus.TabIndex = 11;
            // 
            // chkRequireOrderChoice
            // 
            chkRequireOrderChoice.Location = new System.Drawing.Point(970, 542);
            chkRequireOrderChoice.Name = "chkRequireOrderChoice";
            chkRequireOrderChoice.Properties.Caption = "Require order choice";
            chkRequireOrderChoice.Size = new System.Drawing.Size(954, 31);
            chkRequireOrderChoice.StyleController = layoutControlActionItems;
            chkRequireOrderChoice.TabIndex = 12;
            // 
            // chkDoNotAllowIfCreditHold
            // 
            chkDoNotAllowIfCreditHold.Location = new System.Drawing.Point(970, 581);
            chkDoNotAllowIfCreditHold.Name = "chkDoNotAllowIfCreditHold";
            chkDoNotAllowIfCreditHold.Properties.Caption = "Do not allow submission if on credit hold";
            chkDoNotAllowIfCreditHold.Size = new System.Drawing.Size(954, 31);
            chkDoNotAllowIfCreditHold.StyleController = layoutControlActionItems;
            chkDoNotAllowIfCreditHold.TabIndex = 13;
            // 
            // cboCompletionProjectStatus
            // 
            cboCompletionProjectStatus.Location = new System.Drawing.Point(1203, 685);
            cboCompletionProjectStatus.Name = "cboCompletionProjectStatus";
            cboCompletionProjectStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboCompletionProjectStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cboCompletionProjectStatus.Size = new System.Drawing.Size(721, 40);
            cboCompletionProjectStatus.StyleController = layoutControlActionItems;
            cboCompletionProjectStatus.TabIndex = 14;
            // 
            // cboCompletionOrderStatus
            // 
            cboCompletionOrderStatus.Location = new System.Drawing.Point(1203, 733);
            cboCompletionOrderStatus.Name = "cboCompletionOrderStatus";
            cboCompletionOrderStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboCompletionOrderStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cboCompletionOrderStatus.Size = new System.Drawing.Size(721, 40);
            cboCompletionOrderStatus.StyleController = layoutControlActionItems;
            cboCompletionOrderStatus.TabIndex = 15;
            // 
            // chkAlert
            // 
            chkAlert.Location = new System.Drawing.Point(970, 781);
            chkAlert.Name = "chkAlert";
            chkAlert.Properties.Caption = "Alert salesperson(s) when completed";
            chkAlert.Size = new System.Drawing.Size(954, 31);
            chkAlert.StyleController = layoutControlActionItems;
            chkAlert.TabIndex = 16;
            // 
            // chkEmailUponCompletion
            // 
            chkEmailUponCompletion.Location = new System.Drawing.Point(970, 820);
            chkEmailUponCompletion.Name = "chkEmailUponCompletion";
            chkEmailUponCompletion.Properties.Caption = "Send email to salesperson(s) when completed";
            chkEmailUponCompletion.Size = new System.Drawing.Size(954, 31);
            chkEmailUponCompletion.StyleController = layoutControlActionItems;
            chkEmailUponCompletion.TabIndex = 17;
            // 
            // chkCommissionable
            // 
            chkCommissionable.Location = new System.Drawing.Point(970, 859);
            chkCommissionable.Name = "chkCommissionable";
            chkCommissionable.Properties.Caption = "Apply time as commissionable cost";
            chkCommissionable.Size = new System.Drawing.Size(954, 31);
            chkCommissionable.StyleController = layoutControlActionItems;
            chkCommissionable.TabIndex = 18;
            chkCommissionable.CheckedChanged += chkCommissionable_CheckedChanged;
            // 
            // txtCommissionThreshold
            // 
            txtCommissionThreshold.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtCommissionThreshold.Location = new System.Drawing.Point(1203, 898);
            txtCommissionThreshold.Name = "txtCommissionThreshold";
            txtCommissionThreshold.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtCommissionThreshold.Properties.IsFloatValue = false;
            txtCommissionThreshold.Properties.MaskSettings.Set("mask", "N00");
            txtCommissionThreshold.Properties.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
            txtCommissionThreshold.Size = new System.Drawing.Size(721, 40);
            txtCommissionThreshold.StyleController = layoutControlActionItems;
            txtCommissionThreshold.TabIndex = 19;
            // 
            // txtName
            // 
            txtName.Location = new System.Drawing.Point(1203, 120);
            txtName.Name = "txtName";
            txtName.Properties.MaxLength = 85;
            txtName.Size = new System.Drawing.Size(721, 40);
            txtName.StyleController = layoutControlActionItems;
            txtName.TabIndex = 5;
            // 
            // chkAllUsers
            // 
            chkAllUsers.Location = new System.Drawing.Point(970, 216);
            chkAllUsers.Name = "chkAllUsers";
            chkAllUsers.Properties.Caption = "All users can submit this action item";
            chkAllUsers.Size = new System.Drawing.Size(954, 31);
            chkAllUsers.StyleController = layoutControlActionItems;
            chkAllUsers.TabIndex = 6;
            // 
            // chkShowVendorPaymentDetails
            // 
            chkShowVendorPaymentDetails.Location = new System.Drawing.Point(970, 255);
            chkShowVendorPaymentDetails.Name = "chkShowVendorPaymentDetails";
            chkShowVendorPaymentDetails.Properties.Caption = "Show Vendor Payment Details Panel";
            chkShowVendorPaymentDetails.Size = new System.Drawing.Size(954, 31);
            chkShowVendorPaymentDetails.StyleController = layoutControlActionItems;
            chkShowVendorPaymentDetails.TabIndex = 32;
            // 
            // chkInUse
            // 
            chkInUse.Location = new System.Drawing.Point(970, 294);
            chkInUse.Name = "chkInUse";
            chkInUse.Properties.Caption = "In Use";
            chkInUse.Size = new System.Drawing.Size(954, 31);
            chkInUse.StyleController = layoutControlActionItems;
            chkInUse.TabIndex = 8;
            // 
            // txtPriority
            // 
            txtPriority.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtPriority.Location = new System.Drawing.Point(1203, 168);
            txtPriority.Name = "txtPriority";
            txtPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtPriority.Size = new System.Drawing.Size(721, 40);
            txtPriority.StyleController = layoutControlActionItems;
            txtPriority.TabIndex = 7;
            // 
            // gridProjectTypes
            // 
            gridProjectTypes.Location = new System.Drawing.Point(958, 67);
            gridProjectTypes.MainView = viewProjectTypes;
            gridProjectTypes.Name = "gridProjectTypes";
            gridProjectTypes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repoCheckAvailable, repoCheckIsCustom });
            gridProjectTypes.Size = new System.Drawing.Size(411, 934);
            gridProjectTypes.TabIndex = 21;
            gridProjectTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewProjectTypes });
            // 
            // viewProjectTypes
            // 
            viewProjectTypes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colTypeName, colTypeAvailable, colTypeIsCustom });
            viewProjectTypes.GridControl = gridProjectTypes;
            viewProjectTypes.Name = "viewProjectTypes";
            viewProjectTypes.OptionsDetail.EnableMasterViewMode = false;
            viewProjectTypes.OptionsFind.AlwaysVisible = true;
            viewProjectTypes.OptionsView.ShowGroupPanel = false;
            viewProjectTypes.ShowingEditor += viewProjectTypes_ShowingEditor;
            viewProjectTypes.FocusedRowChanged += viewProjectTypes_FocusedRowChanged;
            viewProjectTypes.CellValueChanged += viewProjectTypes_CellValueChanged;
            // 
            // colTypeName
            // 
            colTypeName.Caption = "Project Type";
            colTypeName.FieldName = "ProjectTypeName";
            colTypeName.MinWidth = 30;
            colTypeName.Name = "colTypeName";
            colTypeName.OptionsColumn.AllowEdit = false;
            colTypeName.Visible = true;
            colTypeName.VisibleIndex = 0;
            colTypeName.Width = 220;
            // 
            // colTypeAvailable
            // 
            colTypeAvailable.Caption = "Available";
            colTypeAvailable.ColumnEdit = repoCheckAvailable;
            colTypeAvailable.FieldName = "Available";
            colTypeAvailable.MinWidth = 30;
            colTypeAvailable.Name = "colTypeAvailable";
            colTypeAvailable.Visible = true;
            colTypeAvailable.VisibleIndex = 1;
            colTypeAvailable.Width = 112;
            // 
            // repoCheckAvailable
            // 
            repoCheckAvailable.AutoHeight = false;
            repoCheckAvailable.Name = "repoCheckAvailable";
            repoCheckAvailable.EditValueChanged += repoCheck_EditValueChanged;
            repoCheckAvailable.EditValueChanging += repoCheckAvailable_EditValueChanging;
            // 
            // colTypeIsCustom
            // 
            colTypeIsCustom.Caption = "Custom";
            colTypeIsCustom.ColumnEdit = repoCheckIsCustom;
            colTypeIsCustom.FieldName = "IsCustom";
            colTypeIsCustom.MinWidth = 30;
            colTypeIsCustom.Name = "colTypeIsCustom";
            colTypeIsCustom.Visible = true;
            colTypeIsCustom.VisibleIndex = 2;
            colTypeIsCustom.Width = 112;
            // 
            // repoCheckIsCustom
            // 
            repoCheckIsCustom.AutoHeight = false;
            repoCheckIsCustom.Name = "repoCheckIsCustom";
            repoCheckIsCustom.EditValueChanged += repoCheck_EditValueChanged;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemActionItems, splitterItem1, tabDetails });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            Root.Size = new System.Drawing.Size(1959, 1024);
            Root.TextVisible = false;
            // 
            // layoutItemActionItems
            // 
            layoutItemActionItems.Control = gridTemplateActionItems;
            layoutItemActionItems.Location = new System.Drawing.Point(0, 0);
            layoutItemActionItems.Name = "layoutItemActionItems";
            layoutItemActionItems.Size = new System.Drawing.Size(911, 1010);
            layoutItemActionItems.TextVisible = false;
            // 
            // splitterItem1
            // 
            splitterItem1.Location = new System.Drawing.Point(911, 0);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(24, 1010);
            // 
            // tabDetails
            // 
            tabDetails.Location = new System.Drawing.Point(935, 0);
            tabDetails.Name = "tabDetails";
            tabDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            tabDetails.SelectedTabPage = tabGeneral;
            tabDetails.Size = new System.Drawing.Size(1010, 1010);
            tabDetails.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { tabGeneral, tabGroups, tabProjectTypes, tabSurveys });
            // 
            // tabGeneral
            // 
            tabGeneral.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabGeneral.CaptionImageOptions.SvgImage");
            tabGeneral.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            tabGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutGroupCheckOut, layoutGroupCompletion, emptySpaceItemGeneral, layoutGroupAIInfo });
            tabGeneral.Location = new System.Drawing.Point(0, 0);
            tabGeneral.Name = "tabGeneral";
            tabGeneral.Size = new System.Drawing.Size(986, 942);
            tabGeneral.Text = "General";
            // 
            // layoutGroupCheckOut
            // 
            layoutGroupCheckOut.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupCheckOut.CaptionImageOptions.SvgImage");
            layoutGroupCheckOut.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupCheckOut.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemWindow, layoutItemCheckOutProjectStatus, layoutItemCheckOutOrderStatus, layoutItemRequireOrderChoice, layoutItemDoNotAllowIfCreditHold });
            layoutGroupCheckOut.Location = new System.Drawing.Point(0, 278);
            layoutGroupCheckOut.Name = "layoutGroupCheckOut";
            layoutGroupCheckOut.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            layoutGroupCheckOut.Size = new System.Drawing.Size(986, 287);
            layoutGroupCheckOut.Text = "On Check-Out";
            // 
            // layoutItemWindow
            // 
            layoutItemWindow.Control = cboWindow;
            layoutItemWindow.Location = new System.Drawing.Point(0, 0);
            layoutItemWindow.Name = "layoutItemWindow";
            layoutItemWindow.Size = new System.Drawing.Size(962, 48);
            layoutItemWindow.Text = "Opens this window";
            layoutItemWindow.TextSize = new System.Drawing.Size(209, 19);
            // 
            // layoutItemCheckOutProjectStatus
            // 
            layoutItemCheckOutProjectStatus.Control = cboCheckOutProjectStatus;
            layoutItemCheckOutProjectStatus.Location = new System.Drawing.Point(0, 48);
            layoutItemCheckOutProjectStatus.Name = "layoutItemCheckOutProjectStatus";
            layoutItemCheckOutProjectStatus.Size = new System.Drawing.Size(962, 48);
            layoutItemCheckOutProjectStatus.Text = "Changes project to this status";
            layoutItemCheckOutProjectStatus.TextSize = new System.Drawing.Size(209, 19);
            // 
            // layoutItemCheckOutOrderStatus
            // 
            layoutItemCheckOutOrderStatus.Control = cboCheckOutOrderStatus;
            layoutItemCheckOutOrderStatus.Location = new System.Drawing.Point(0, 96);
            layoutItemCheckOutOrderStatus.Name = "layoutItemCheckOutOrderStatus";
            layoutItemCheckOutOrderStatus.Size = new System.Drawing.Size(962, 48);
            layoutItemCheckOutOrderStatus.Text = "Changes order to this status";
            layoutItemCheckOutOrderStatus.TextSize = new System.Drawing.Size(209, 19);
            // 
            // layoutItemRequireOrderChoice
            // 
            layoutItemRequireOrderChoice.Control = chkRequireOrderChoice;
            layoutItemRequireOrderChoice.Location = new System.Drawing.Point(0, 144);
            layoutItemRequireOrderChoice.Name = "layoutItemRequireOrderChoice";
            layoutItemRequireOrderChoice.Size = new System.Drawing.Size(962, 39);
            layoutItemRequireOrderChoice.TextVisible = false;
            // 
            // layoutItemDoNotAllowIfCreditHold
            // 
            layoutItemDoNotAllowIfCreditHold.Control = chkDoNotAllowIfCreditHold;
            layoutItemDoNotAllowIfCreditHold.Location = new System.Drawing.Point(0, 183);
            layoutItemDoNotAllowIfCreditHold.Name = "layoutItemDoNotAllowIfCreditHold";
            layoutItemDoNotAllowIfCreditHold.Size = new System.Drawing.Size(962, 39);
            layoutItemDoNotAllowIfCreditHold.TextVisible = false;
            // 
            // layoutGroupCompletion
            // 
            layoutGroupCompletion.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupCompletion.CaptionImageOptions.SvgImage");
            layoutGroupCompletion.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupCompletion.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemCompletionProjectStatus, layoutItemCompletionOrderStatus, layoutItemAlert, layoutItemEmailUponCompletion, layoutItemCommissionable, layoutItemCommissionThreshold });
            layoutGroupCompletion.Location = new System.Drawing.Point(0, 565);
            layoutGroupCompletion.Name = "layoutGroupCompletion";
            layoutGroupCompletion.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            layoutGroupCompletion.Size = new System.Drawing.Size(986, 326);
            layoutGroupCompletion.Text = "On Completion";
            // 
            // layoutItemCompletionProjectStatus
            // 
            layoutItemCompletionProjectStatus.Control = cboCompletionProjectStatus;
            layoutItemCompletionProjectStatus.Location = new System.Drawing.Point(0, 0);
            layoutItemCompletionProjectStatus.Name = "layoutItemCompletionProjectStatus";
            layoutItemCompletionProjectStatus.Size = new System.Drawing.Size(962, 48);
            layoutItemCompletionProjectStatus.Text = "Project changes to this status";
            layoutItemCompletionProjectStatus.TextSize = new System.Drawing.Size(209, 19);
            // 
            // layoutItemCompletionOrderStatus
            // 
            layoutItemCompletionOrderStatus.Control = cboCompletionOrderStatus;
            layoutItemCompletionOrderStatus.Location = new System.Drawing.Point(0, 48);
            layoutItemCompletionOrderStatus.Name = "layoutItemCompletionOrderStatus";
            layoutItemCompletionOrderStatus.Size = new System.Drawing.Size(962, 48);
            layoutItemCompletionOrderStatus.Text = "Order changes to this status";
            layoutItemCompletionOrderStatus.TextSize = new System.Drawing.Size(209, 19);
            // 
            // layoutItemAlert
            // 
            layoutItemAlert.Control = chkAlert;
            layoutItemAlert.Location = new System.Drawing.Point(0, 96);
            layoutItemAlert.Name = "layoutItemAlert";
            layoutItemAlert.Size = new System.Drawing.Size(962, 39);
            layoutItemAlert.TextVisible = false;
            // 
            // layoutItemEmailUponCompletion
            // 
            layoutItemEmailUponCompletion.Control = chkEmailUponCompletion;
            layoutItemEmailUponCompletion.Location = new System.Drawing.Point(0, 135);
            layoutItemEmailUponCompletion.Name = "layoutItemEmailUponCompletion";
            layoutItemEmailUponCompletion.Size = new System.Drawing.Size(962, 39);
            layoutItemEmailUponCompletion.TextVisible = false;
            // 
            // layoutItemCommissionable
            // 
            layoutItemCommissionable.Control = chkCommissionable;
            layoutItemCommissionable.Location = new System.Drawing.Point(0, 174);
            layoutItemCommissionable.Name = "layoutItemCommissionable";
            layoutItemCommissionable.Size = new System.Drawing.Size(962, 39);
            layoutItemCommissionable.TextVisible = false;
            // 
            // layoutItemCommissionThreshold
            // 
            layoutItemCommissionThreshold.Control = txtCommissionThreshold;
            layoutItemCommissionThreshold.Location = new System.Drawing.Point(0, 213);
            layoutItemCommissionThreshold.Name = "layoutItemCommissionThreshold";
            layoutItemCommissionThreshold.Size = new System.Drawing.Size(962, 48);
            layoutItemCommissionThreshold.Text = "After this many occurrences";
            layoutItemCommissionThreshold.TextSize = new System.Drawing.Size(209, 19);
            // 
            // emptySpaceItemGeneral
            // 
            emptySpaceItemGeneral.Location = new System.Drawing.Point(0, 891);
            emptySpaceItemGeneral.Name = "emptySpaceItemGeneral";
            emptySpaceItemGeneral.Size = new System.Drawing.Size(986, 51);
            // 
            // layoutGroupAIInfo
            // 
            layoutGroupAIInfo.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupAIInfo.CaptionImageOptions.SvgImage");
            layoutGroupAIInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupAIInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemName, layoutItemAllUsers, layoutItemShowVendorPaymentDetails, layoutItemInUse, layoutItemPriority });
            layoutGroupAIInfo.Location = new System.Drawing.Point(0, 0);
            layoutGroupAIInfo.Name = "layoutGroupAIInfo";
            layoutGroupAIInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            layoutGroupAIInfo.Size = new System.Drawing.Size(986, 278);
            layoutGroupAIInfo.Text = "Main Information";
            // 
            // layoutItemName
            // 
            layoutItemName.AllowHtmlStringInCaption = true;
            layoutItemName.Control = txtName;
            layoutItemName.Location = new System.Drawing.Point(0, 0);
            layoutItemName.Name = "layoutItemName";
            layoutItemName.Size = new System.Drawing.Size(962, 48);
            layoutItemName.Text = "Name <color=red>*</color>";
            layoutItemName.TextSize = new System.Drawing.Size(209, 19);
            // 
            // layoutItemAllUsers
            // 
            layoutItemAllUsers.Control = chkAllUsers;
            layoutItemAllUsers.Location = new System.Drawing.Point(0, 96);
            layoutItemAllUsers.Name = "layoutItemAllUsers";
            layoutItemAllUsers.Size = new System.Drawing.Size(962, 39);
            layoutItemAllUsers.TextVisible = false;
            // 
            // layoutItemShowVendorPaymentDetails
            // 
            layoutItemShowVendorPaymentDetails.Control = chkShowVendorPaymentDetails;
            layoutItemShowVendorPaymentDetails.Location = new System.Drawing.Point(0, 135);
            layoutItemShowVendorPaymentDetails.Name = "layoutItemShowVendorPaymentDetails";
            layoutItemShowVendorPaymentDetails.Size = new System.Drawing.Size(962, 39);
            layoutItemShowVendorPaymentDetails.TextVisible = false;
            // 
            // layoutItemInUse
            // 
            layoutItemInUse.Control = chkInUse;
            layoutItemInUse.Location = new System.Drawing.Point(0, 174);
            layoutItemInUse.Name = "layoutItemInUse";
            layoutItemInUse.Size = new System.Drawing.Size(962, 39);
            layoutItemInUse.TextVisible = false;
            // 
            // layoutItemPriority
            // 
            layoutItemPriority.Control = txtPriority;
            layoutItemPriority.Location = new System.Drawing.Point(0, 48);
            layoutItemPriority.Name = "layoutItemPriority";
            layoutItemPriority.Size = new System.Drawing.Size(962, 48);
            layoutItemPriority.Text = "Priority";
            layoutItemPriority.TextSize = new System.Drawing.Size(209, 19);
            // 
            // tabGroups
            // 
            tabGroups.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabGroups.CaptionImageOptions.SvgImage");
            tabGroups.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            tabGroups.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemGroups });
            tabGroups.Location = new System.Drawing.Point(0, 0);
            tabGroups.Name = "tabGroups";
            tabGroups.Size = new System.Drawing.Size(986, 942);
            tabGroups.Text = "Responsible Groups";
            // 
            // layoutItemGroups
            // 
            layoutItemGroups.Control = gridAIConfigGroups;
            layoutItemGroups.Location = new System.Drawing.Point(0, 0);
            layoutItemGroups.Name = "layoutItemGroups";
            layoutItemGroups.Size = new System.Drawing.Size(986, 942);
            layoutItemGroups.TextVisible = false;
            // 
            // tabProjectTypes
            // 
            tabProjectTypes.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabProjectTypes.CaptionImageOptions.SvgImage");
            tabProjectTypes.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            tabProjectTypes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemProjectTypes, layoutGroupTypeLists, layoutGroupStandardPreReqs, layoutGroupStandardCompTasks });
            tabProjectTypes.Location = new System.Drawing.Point(0, 0);
            tabProjectTypes.Name = "tabProjectTypes";
            tabProjectTypes.Size = new System.Drawing.Size(986, 942);
            tabProjectTypes.Text = "Project Types";
            // 
            // layoutItemProjectTypes
            // 
            layoutItemProjectTypes.Control = gridProjectTypes;
            layoutItemProjectTypes.Location = new System.Drawing.Point(0, 0);
            layoutItemProjectTypes.Name = "layoutItemProjectTypes";
            layoutItemProjectTypes.Size = new System.Drawing.Size(419, 942);
            layoutItemProjectTypes.TextVisible = false;
            // 
            // layoutGroupTypeLists
            // 
            layoutGroupTypeLists.GroupBordersVisible = false;
            layoutGroupTypeLists.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutGroupCustomPreReqs, layoutGroupCustomCompTasks });
            layoutGroupTypeLists.Location = new System.Drawing.Point(419, 471);
            layoutGroupTypeLists.Name = "layoutGroupTypeLists";
            layoutGroupTypeLists.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupTypeLists.Size = new System.Drawing.Size(567, 471);
            layoutGroupTypeLists.Text = "Custom Setup";
            layoutGroupTypeLists.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutGroupCustomPreReqs
            // 
            layoutGroupCustomPreReqs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemSearchCustomPreReqs, layoutItemTypePreReqs });
            layoutGroupCustomPreReqs.Location = new System.Drawing.Point(0, 0);
            layoutGroupCustomPreReqs.Name = "layoutGroupCustomPreReqs";
            layoutGroupCustomPreReqs.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupCustomPreReqs.Size = new System.Drawing.Size(295, 471);
            layoutGroupCustomPreReqs.Text = "Pre-Reqs";
            // 
            // layoutItemSearchCustomPreReqs
            // 
            layoutItemSearchCustomPreReqs.Control = scCustomPreReqs;
            layoutItemSearchCustomPreReqs.Location = new System.Drawing.Point(0, 0);
            layoutItemSearchCustomPreReqs.Name = "layoutItemSearchCustomPreReqs";
            layoutItemSearchCustomPreReqs.Size = new System.Drawing.Size(285, 48);
            layoutItemSearchCustomPreReqs.Text = "Search";
            layoutItemSearchCustomPreReqs.TextVisible = false;
            // 
            // layoutItemTypePreReqs
            // 
            layoutItemTypePreReqs.Control = listTypePreReqs;
            layoutItemTypePreReqs.Location = new System.Drawing.Point(0, 48);
            layoutItemTypePreReqs.Name = "layoutItemTypePreReqs";
            layoutItemTypePreReqs.Size = new System.Drawing.Size(285, 372);
            layoutItemTypePreReqs.Text = "Pre-Reqs";
            layoutItemTypePreReqs.TextLocation = DevExpress.Utils.Locations.Right;
            layoutItemTypePreReqs.TextVisible = false;
            // 
            // layoutGroupCustomCompTasks
            // 
            layoutGroupCustomCompTasks.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemSearchCustomCompTasks, layoutItemTypeCompletionTasks });
            layoutGroupCustomCompTasks.Location = new System.Drawing.Point(295, 0);
            layoutGroupCustomCompTasks.Name = "layoutGroupCustomCompTasks";
            layoutGroupCustomCompTasks.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupCustomCompTasks.Size = new System.Drawing.Size(272, 471);
            layoutGroupCustomCompTasks.Text = "Completion Tasks";
            // 
            // layoutItemSearchCustomCompTasks
            // 
            layoutItemSearchCustomCompTasks.Control = scCustomCompTasks;
            layoutItemSearchCustomCompTasks.Location = new System.Drawing.Point(0, 0);
            layoutItemSearchCustomCompTasks.Name = "layoutItemSearchCustomCompTasks";
            layoutItemSearchCustomCompTasks.Size = new System.Drawing.Size(262, 48);
            layoutItemSearchCustomCompTasks.Text = "Search";
            layoutItemSearchCustomCompTasks.TextVisible = false;
            // 
            // layoutItemTypeCompletionTasks
            // 
            layoutItemTypeCompletionTasks.Control = listTypeCompletionTasks;
            layoutItemTypeCompletionTasks.Location = new System.Drawing.Point(0, 48);
            layoutItemTypeCompletionTasks.Name = "layoutItemTypeCompletionTasks";
            layoutItemTypeCompletionTasks.Size = new System.Drawing.Size(262, 372);
            layoutItemTypeCompletionTasks.Text = "Completion Tasks";
            layoutItemTypeCompletionTasks.TextLocation = DevExpress.Utils.Locations.Right;
            layoutItemTypeCompletionTasks.TextVisible = false;
            // 
            // layoutGroupStandardPreReqs
            // 
            layoutGroupStandardPreReqs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemStandardPreReqs, layoutItemSearchStandardPreReqs });
            layoutGroupStandardPreReqs.Location = new System.Drawing.Point(419, 0);
            layoutGroupStandardPreReqs.Name = "layoutGroupStandardPreReqs";
            layoutGroupStandardPreReqs.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupStandardPreReqs.Size = new System.Drawing.Size(295, 471);
            layoutGroupStandardPreReqs.Text = "Standard Pre-Reqs";
            // 
            // layoutItemStandardPreReqs
            // 
            layoutItemStandardPreReqs.Control = listStandardPreReqs;
            layoutItemStandardPreReqs.Location = new System.Drawing.Point(0, 48);
            layoutItemStandardPreReqs.Name = "layoutItemStandardPreReqs";
            layoutItemStandardPreReqs.Size = new System.Drawing.Size(285, 372);
            layoutItemStandardPreReqs.Text = "Standard Pre-Reqs";
            layoutItemStandardPreReqs.TextLocation = DevExpress.Utils.Locations.Right;
            layoutItemStandardPreReqs.TextVisible = false;
            // 
            // layoutItemSearchStandardPreReqs
            // 
            layoutItemSearchStandardPreReqs.Control = scStandardPreReqs;
            layoutItemSearchStandardPreReqs.Location = new System.Drawing.Point(0, 0);
            layoutItemSearchStandardPreReqs.Name = "layoutItemSearchStandardPreReqs";
            layoutItemSearchStandardPreReqs.Size = new System.Drawing.Size(285, 48);
            layoutItemSearchStandardPreReqs.TextVisible = false;
            // 
            // layoutGroupStandardCompTasks
            // 
            layoutGroupStandardCompTasks.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemSearchStandardCompTasks, layoutItemStandardCompletionTasks });
            layoutGroupStandardCompTasks.Location = new System.Drawing.Point(714, 0);
            layoutGroupStandardCompTasks.Name = "layoutGroupStandardCompTasks";
            layoutGroupStandardCompTasks.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupStandardCompTasks.Size = new System.Drawing.Size(272, 471);
            layoutGroupStandardCompTasks.Text = "Standard Completion Tasks";
            // 
            // layoutItemSearchStandardCompTasks
            // 
            layoutItemSearchStandardCompTasks.Control = scStandardCompTasks;
            layoutItemSearchStandardCompTasks.Location = new System.Drawing.Point(0, 0);
            layoutItemSearchStandardCompTasks.Name = "layoutItemSearchStandardCompTasks";
            layoutItemSearchStandardCompTasks.Size = new System.Drawing.Size(262, 48);
            layoutItemSearchStandardCompTasks.TextVisible = false;
            // 
            // layoutItemStandardCompletionTasks
            // 
            layoutItemStandardCompletionTasks.Control = listStandardCompletionTasks;
            layoutItemStandardCompletionTasks.Location = new System.Drawing.Point(0, 48);
            layoutItemStandardCompletionTasks.Name = "layoutItemStandardCompletionTasks";
            layoutItemStandardCompletionTasks.Size = new System.Drawing.Size(262, 372);
            layoutItemStandardCompletionTasks.Text = "Standard Completion Tasks";
            layoutItemStandardCompletionTasks.TextLocation = DevExpress.Utils.Locations.Right;
            layoutItemStandardCompletionTasks.TextVisible = false;
            // 
            // tabSurveys
            // 
            tabSurveys.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabSurveys.CaptionImageOptions.SvgImage");
            tabSurveys.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            tabSurveys.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemSurveys, layoutItemSearchSurveys });
            tabSurveys.Location = new System.Drawing.Point(0, 0);
            tabSurveys.Name = "tabSurveys";
            tabSurveys.Size = new System.Drawing.Size(986, 942);
            tabSurveys.Text = "Surveys";
            // 
            // layoutItemSurveys
            // 
            layoutItemSurveys.Control = listSurveys;
            layoutItemSurveys.Location = new System.Drawing.Point(0, 48);
            layoutItemSurveys.Name = "layoutItemSurveys";
            layoutItemSurveys.Size = new System.Drawing.Size(986, 894);
            layoutItemSurveys.TextVisible = false;
            // 
            // layoutItemSearchSurveys
            // 
            layoutItemSearchSurveys.Control = scSurveys;
            layoutItemSearchSurveys.Location = new System.Drawing.Point(0, 0);
            layoutItemSearchSurveys.Name = "layoutItemSearchSurveys";
            layoutItemSearchSurveys.Size = new System.Drawing.Size(986, 48);
            layoutItemSearchSurveys.Text = "Search";
            layoutItemSearchSurveys.TextVisible = false;
            // 
            // pnlMain
            // 
            pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlMain.Controls.Add(layoutControlActionItems);
            pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlMain.Location = new System.Drawing.Point(0, 219);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new System.Drawing.Size(1959, 1024);
            pnlMain.TabIndex = 2;
            // 
            // adornerUIManagerGuides
            // 
            adornerUIManagerGuides.AllowArrowKeysNavigation = false;
            adornerUIManagerGuides.AllowTabNavigation = false;
            adornerUIManagerGuides.Elements.Add(guideActionItems);
            adornerUIManagerGuides.Elements.Add(guideActions);
            adornerUIManagerGuides.Elements.Add(guideSort);
            adornerUIManagerGuides.Elements.Add(guideGeneral);
            adornerUIManagerGuides.Elements.Add(guideGroups);
            adornerUIManagerGuides.Elements.Add(guideProjectTypes);
            adornerUIManagerGuides.Elements.Add(guideStandardLists);
            adornerUIManagerGuides.Elements.Add(guideSurveys);
            adornerUIManagerGuides.Owner = this;
            adornerUIManagerGuides.QueryGuideFlyoutControl += adornerUIManagerGuides_QueryGuideFlyoutControl;
            // 
            // guideActionItems
            // 
            guideActionItems.TargetElement = gridActionItemConfig;
            // 
            // guideActions
            // 
            guideActions.TargetElement = rbnGroupActions;
            // 
            // guideSort
            // 
            guideSort.TargetElement = rbnGroupSort;
            // 
            // guideGeneral
            // 
            guideGeneral.TargetElement = txtName;
            // 
            // guideGroups
            // 
            guideGroups.TargetElement = gridAIConfigGroups;
            // 
            // guideProjectTypes
            // 
            guideProjectTypes.TargetElement = gridProjectTypes;
            // 
            // guideStandardLists
            // 
            guideStandardLists.TargetElement = listStandardPreReqs;
            // 
            // guideSurveys
            // 
            guideSurveys.TargetElement = listSurveys;
            // 
            // btnHelpGuide
            // 
            btnHelpGuide.Caption = "Help Guide";
            btnHelpGuide.Id = 10;
            btnHelpGuide.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnHelpGuide.ImageOptions.SvgImage");
            btnHelpGuide.Name = "btnHelpGuide";
            toolTipTitleItem10.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage8");
            toolTipTitleItem10.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem10.Text = "Help Guide";
            toolTipItem10.Text = "Open the Action Item Configuration help article in\r\nConfluence.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipSeparatorItem10);
            superToolTip10.Items.Add(toolTipItem10);
            btnHelpGuide.SuperTip = superToolTip10;
            btnHelpGuide.ItemClick += btnHelpGuide_ItemClick;
            // 
            // ActionItemConfiguration
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(pnlMain);
            Controls.Add(ribbonActionItems);
            Name = "ActionItemConfiguration";
            Size = new System.Drawing.Size(1959, 1243);
            Load += ActionItemConfiguration_Load;
            ((System.ComponentModel.ISupportInitialize)viewActionItemProjectTypes).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridActionItemConfig).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewActionItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)repoSpinPriority).EndInit();
            ((System.ComponentModel.ISupportInitialize)repoCheckInUse).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewGroupMembers).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridAIConfigGroups).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewGroups).EndInit();
            ((System.ComponentModel.ISupportInitialize)repoCheckGroupAssigned).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlActionItems).EndInit();
            layoutControlActionItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)scSurveys.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)listSurveys).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbonActionItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)scCustomPreReqs.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)listTypePreReqs).EndInit();
            ((System.ComponentModel.ISupportInitialize)scCustomCompTasks.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)listTypeCompletionTasks).EndInit();
            ((System.ComponentModel.ISupportInitialize)scStandardPreReqs.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)listStandardPreReqs).EndInit();
            ((System.ComponentModel.ISupportInitialize)scStandardCompTasks.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)listStandardCompletionTasks).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateActionItems.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateActionItems.SplitContainer.Panel2).EndInit();
            gridTemplateActionItems.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateActionItems.SplitContainer).EndInit();
            gridTemplateActionItems.SplitContainer.ResumeLayout(false);
            gridTemplateActionItems.ResumeLayout(false);
            gridTemplateActionItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboWindow.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCheckOutProjectStatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCheckOutOrderStatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkRequireOrderChoice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkDoNotAllowIfCreditHold.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCompletionProjectStatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCompletionOrderStatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAlert.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkEmailUponCompletion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkCommissionable.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCommissionThreshold.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAllUsers.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowVendorPaymentDetails.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkInUse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPriority.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridProjectTypes).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewProjectTypes).EndInit();
            ((System.ComponentModel.ISupportInitialize)repoCheckAvailable).EndInit();
            ((System.ComponentModel.ISupportInitialize)repoCheckIsCustom).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActionItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabGeneral).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCheckOut).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemWindow).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCheckOutProjectStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCheckOutOrderStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRequireOrderChoice).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDoNotAllowIfCreditHold).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCompletion).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCompletionProjectStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCompletionOrderStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAlert).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEmailUponCompletion).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCommissionable).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCommissionThreshold).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItemGeneral).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupAIInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemName).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAllUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowVendorPaymentDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInUse).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPriority).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabGroups).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGroups).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabProjectTypes).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProjectTypes).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTypeLists).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCustomPreReqs).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSearchCustomPreReqs).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTypePreReqs).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCustomCompTasks).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSearchCustomCompTasks).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTypeCompletionTasks).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupStandardPreReqs).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemStandardPreReqs).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSearchStandardPreReqs).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupStandardCompTasks).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSearchStandardCompTasks).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemStandardCompletionTasks).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabSurveys).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSurveys).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSearchSurveys).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)adornerUIManagerGuides).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
