namespace evneNix.HelpDesk {
    public partial class HelpDeskConfiguration : DevExpress.XtraEditors.XtraUserControl, IConfirmLeave {
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpDeskConfiguration));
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
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem11 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            ribbonHelpDesk = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnNewGroup = new DevExpress.XtraBars.BarButtonItem();
            btnDeleteGroup = new DevExpress.XtraBars.BarButtonItem();
            btnSave = new DevExpress.XtraBars.BarButtonItem();
            btnCancelChanges = new DevExpress.XtraBars.BarButtonItem();
            btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            btnOpenUser = new DevExpress.XtraBars.BarButtonItem();
            chkShowMembersOnly = new DevExpress.XtraBars.BarCheckItem();
            chkShowAssignedOnly = new DevExpress.XtraBars.BarCheckItem();
            btnDropDownLists = new DevExpress.XtraBars.BarButtonItem();
            btnWalkthrough = new DevExpress.XtraBars.BarButtonItem();
            btnHelpGuide = new DevExpress.XtraBars.BarButtonItem();
            rbnPageGroups = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rbnGroupGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupGroupChanges = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupUsers = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupGroupView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupGroupLists = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnPageIncidentTypes = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rbnGroupTypeChanges = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupTypeView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupTypeLists = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupTypeHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            layoutControlHelpDesk = new DevExpress.XtraLayout.LayoutControl();
            gridGroups = new DevExpress.XtraGrid.GridControl();
            viewGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEditGroupName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            colGroupLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBoxLevel = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colGroupMemberCount = new DevExpress.XtraGrid.Columns.GridColumn();
            colGroupIncidentTypeCount = new DevExpress.XtraGrid.Columns.GridColumn();
            gridTemplateUsers = new Grid_Template.GridTemplateControl();
            gridGroupMembers = new DevExpress.XtraGrid.GridControl();
            viewUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            colMember = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEditMember = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colUserFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            colUserEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            gridTypes = new DevExpress.XtraGrid.GridControl();
            viewTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
            colTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            colTypeGroupCount = new DevExpress.XtraGrid.Columns.GridColumn();
            colTypeSurveyCount = new DevExpress.XtraGrid.Columns.GridColumn();
            colTypeKeywordCount = new DevExpress.XtraGrid.Columns.GridColumn();
            colTypeLevels = new DevExpress.XtraGrid.Columns.GridColumn();
            gridTypeGroups = new DevExpress.XtraGrid.GridControl();
            viewTypeGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            colTypeGroupAssigned = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEditTypeGroupAssigned = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colTypeGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            colTypeGroupLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            gridSurveys = new DevExpress.XtraGrid.GridControl();
            viewSurveys = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSurveyAssigned = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEditSurveyAssigned = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colSurveyName = new DevExpress.XtraGrid.Columns.GridColumn();
            colSurveyDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            gridKeywords = new DevExpress.XtraGrid.GridControl();
            viewKeywords = new DevExpress.XtraGrid.Views.Grid.GridView();
            colKeywordAssigned = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEditKeywordAssigned = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colKeywordName = new DevExpress.XtraGrid.Columns.GridColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            tabbedGroupPages = new DevExpress.XtraLayout.TabbedControlGroup();
            layoutGroupGroupsPage = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutGroupGroups = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemGroups = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItemGroups = new DevExpress.XtraLayout.SplitterItem();
            layoutGroupUsers = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemUsers = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupIncidentTypesPage = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutGroupTypes = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemTypes = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItemTypes = new DevExpress.XtraLayout.SplitterItem();
            tabbedGroupAssignments = new DevExpress.XtraLayout.TabbedControlGroup();
            layoutGroupTypeGroups = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemTypeGroups = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupTypeSurveys = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemSurveys = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupTypeKeywords = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemKeywords = new DevExpress.XtraLayout.LayoutControlItem();
            flyoutNewGroup = new DevExpress.Utils.FlyoutPanel();
            flyoutNewGroupControl = new DevExpress.Utils.FlyoutPanelControl();
            layoutControlNewGroup = new DevExpress.XtraLayout.LayoutControl();
            txtNewGroupName = new DevExpress.XtraEditors.TextEdit();
            cboNewGroupLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            btnApplyNewGroup = new DevExpress.XtraEditors.SimpleButton();
            btnCancelNewGroup = new DevExpress.XtraEditors.SimpleButton();
            layoutGroupNewGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemNewGroupName = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemNewGroupLevel = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceNewGroupButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemApplyNewGroup = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCancelNewGroup = new DevExpress.XtraLayout.LayoutControlItem();
            saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            lblSaved = new DevExpress.XtraEditors.LabelControl();
            layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemSaved = new DevExpress.XtraLayout.LayoutControlItem();
            saveTimer = new System.Windows.Forms.Timer(components);
            dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            adornerUIManagerGuides = new DevExpress.Utils.VisualEffects.AdornerUIManager(components);
            guideGroups = new DevExpress.Utils.VisualEffects.Guide();
            guideGroupActions = new DevExpress.Utils.VisualEffects.Guide();
            guideChanges = new DevExpress.Utils.VisualEffects.Guide();
            guideUsers = new DevExpress.Utils.VisualEffects.Guide();
            guideTypes = new DevExpress.Utils.VisualEffects.Guide();
            guideAssignments = new DevExpress.Utils.VisualEffects.Guide();
            guideTypeChanges = new DevExpress.Utils.VisualEffects.Guide();
            ((System.ComponentModel.ISupportInitialize)ribbonHelpDesk).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlHelpDesk).BeginInit();
            layoutControlHelpDesk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridGroups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewGroups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEditGroupName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBoxLevel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridTemplateUsers.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridTemplateUsers.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridTemplateUsers.SplitContainer.Panel2)).BeginInit();
            gridTemplateUsers.SplitContainer.Panel2.SuspendLayout();
            gridTemplateUsers.SplitContainer.SuspendLayout();
            gridTemplateUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridGroupMembers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditMember).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTypes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewTypes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTypeGroups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewTypeGroups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditTypeGroupAssigned).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridSurveys).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewSurveys).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditSurveyAssigned).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridKeywords).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewKeywords).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditKeywordAssigned).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabbedGroupPages).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupGroupsPage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupGroups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGroups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItemGroups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupIncidentTypesPage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTypes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTypes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItemTypes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabbedGroupAssignments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTypeGroups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTypeGroups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTypeSurveys).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSurveys).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTypeKeywords).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemKeywords).BeginInit();
            ((System.ComponentModel.ISupportInitialize)flyoutNewGroup).BeginInit();
            flyoutNewGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)flyoutNewGroupControl).BeginInit();
            flyoutNewGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlNewGroup).BeginInit();
            layoutControlNewGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtNewGroupName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboNewGroupLevel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupNewGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemNewGroupName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemNewGroupLevel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceNewGroupButtons).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemApplyNewGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCancelNewGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanel).BeginInit();
            saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanelControl).BeginInit();
            saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlSave).BeginInit();
            layoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaved).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)adornerUIManagerGuides).BeginInit();
            SuspendLayout();
            // 
            // ribbonHelpDesk
            // 
            ribbonHelpDesk.ExpandCollapseItem.Id = 0;
            ribbonHelpDesk.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonHelpDesk.ExpandCollapseItem, btnNewGroup, btnDeleteGroup, btnSave, btnCancelChanges, btnRefresh, btnOpenUser, chkShowMembersOnly, chkShowAssignedOnly, btnDropDownLists, btnWalkthrough, btnHelpGuide });
            ribbonHelpDesk.Location = new System.Drawing.Point(0, 0);
            ribbonHelpDesk.MaxItemId = 12;
            ribbonHelpDesk.Name = "ribbonHelpDesk";
            ribbonHelpDesk.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { rbnPageGroups, rbnPageIncidentTypes });
            ribbonHelpDesk.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.TabletOfficeEx;
            ribbonHelpDesk.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonHelpDesk.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonHelpDesk.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonHelpDesk.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbonHelpDesk.ShowQatLocationSelector = false;
            ribbonHelpDesk.ShowToolbarCustomizeItem = false;
            ribbonHelpDesk.Size = new System.Drawing.Size(1959, 264);
            ribbonHelpDesk.Toolbar.ShowCustomizeItem = false;
            ribbonHelpDesk.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            ribbonHelpDesk.SelectedPageChanging += ribbonHelpDesk_SelectedPageChanging;
            ribbonHelpDesk.SelectedPageChanged += ribbonHelpDesk_SelectedPageChanged;
            // 
            // btnNewGroup
            // 
            btnNewGroup.Caption = "New";
            btnNewGroup.Id = 1;
            btnNewGroup.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnNewGroup.ImageOptions.SvgImage");
            btnNewGroup.Name = "btnNewGroup";
            toolTipTitleItem1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "New";
            toolTipItem1.Text = "Create a new help desk group.\r\nPick its incident level, then add members.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            btnNewGroup.SuperTip = superToolTip1;
            btnNewGroup.ItemClick += btnNewGroup_ItemClick;
            // 
            // btnDeleteGroup
            // 
            btnDeleteGroup.Caption = "Delete";
            btnDeleteGroup.Id = 2;
            btnDeleteGroup.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDeleteGroup.ImageOptions.SvgImage");
            btnDeleteGroup.Name = "btnDeleteGroup";
            toolTipTitleItem2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Delete";
            toolTipItem2.Text = "Delete the selected group and remove it\r\nfrom every incident type.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            btnDeleteGroup.SuperTip = superToolTip2;
            btnDeleteGroup.ItemClick += btnDeleteGroup_ItemClick;
            // 
            // btnSave
            // 
            btnSave.Caption = "Save";
            btnSave.Id = 3;
            btnSave.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSave.ImageOptions.SvgImage");
            btnSave.Name = "btnSave";
            toolTipTitleItem3.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Save";
            toolTipItem3.Text = "Save the changes on this page.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            btnSave.SuperTip = superToolTip3;
            btnSave.ItemClick += btnSave_ItemClick;
            // 
            // btnCancelChanges
            // 
            btnCancelChanges.Caption = "Cancel Changes";
            btnCancelChanges.Id = 4;
            btnCancelChanges.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCancelChanges.ImageOptions.SvgImage");
            btnCancelChanges.Name = "btnCancelChanges";
            toolTipTitleItem4.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Cancel Changes";
            toolTipItem4.Text = "Undo every unsaved change on this page.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            btnCancelChanges.SuperTip = superToolTip4;
            btnCancelChanges.ItemClick += btnCancelChanges_ItemClick;
            // 
            // btnRefresh
            // 
            btnRefresh.Caption = "Refresh";
            btnRefresh.Id = 5;
            btnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRefresh.ImageOptions.SvgImage");
            btnRefresh.Name = "btnRefresh";
            toolTipTitleItem5.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Refresh";
            toolTipItem5.Text = "Reload groups, users and incident types.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            btnRefresh.SuperTip = superToolTip5;
            btnRefresh.ItemClick += btnRefresh_ItemClick;
            // 
            // btnOpenUser
            // 
            btnOpenUser.Caption = "Open User";
            btnOpenUser.Id = 6;
            btnOpenUser.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnOpenUser.ImageOptions.SvgImage");
            btnOpenUser.Name = "btnOpenUser";
            toolTipTitleItem6.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Open User";
            toolTipItem6.Text = "Open the selected user's settings.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem6);
            btnOpenUser.SuperTip = superToolTip6;
            btnOpenUser.ItemClick += btnOpenUser_ItemClick;
            // 
            // chkShowMembersOnly
            // 
            chkShowMembersOnly.Caption = "Show Members Only";
            chkShowMembersOnly.Id = 7;
            chkShowMembersOnly.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("chkShowMembersOnly.ImageOptions.SvgImage");
            chkShowMembersOnly.Name = "chkShowMembersOnly";
            toolTipTitleItem7.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Show Members Only";
            toolTipItem7.Text = "Show only the members of the\r\nselected group.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipItem7);
            chkShowMembersOnly.SuperTip = superToolTip7;
            chkShowMembersOnly.CheckedChanged += chkShowMembersOnly_CheckedChanged;
            // 
            // chkShowAssignedOnly
            // 
            chkShowAssignedOnly.Caption = "Show Assigned Only";
            chkShowAssignedOnly.Id = 8;
            chkShowAssignedOnly.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("chkShowAssignedOnly.ImageOptions.SvgImage");
            chkShowAssignedOnly.Name = "chkShowAssignedOnly";
            toolTipTitleItem8.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem8.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem8.Text = "Show Assigned Only";
            toolTipItem8.Text = "Show only the groups, surveys and\r\nkeywords assigned to the selected type.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipItem8);
            chkShowAssignedOnly.SuperTip = superToolTip8;
            chkShowAssignedOnly.CheckedChanged += chkShowAssignedOnly_CheckedChanged;
            // 
            // btnDropDownLists
            // 
            btnDropDownLists.Caption = "Drop Down Lists";
            btnDropDownLists.Id = 9;
            btnDropDownLists.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDropDownLists.ImageOptions.SvgImage");
            btnDropDownLists.Name = "btnDropDownLists";
            toolTipTitleItem9.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem9.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem9.Text = "Drop Down Lists";
            toolTipItem9.Text = "Add, rename or reorder incident types,\r\nlevels, keywords and other help desk lists.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem9);
            superToolTip9.Items.Add(toolTipItem9);
            btnDropDownLists.SuperTip = superToolTip9;
            btnDropDownLists.ItemClick += btnDropDownLists_ItemClick;
            // 
            // btnWalkthrough
            // 
            btnWalkthrough.Caption = "Walkthrough Guide";
            btnWalkthrough.Id = 10;
            btnWalkthrough.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnWalkthrough.ImageOptions.SvgImage");
            btnWalkthrough.Name = "btnWalkthrough";
            toolTipTitleItem10.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem10.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem10.Text = "Walkthrough Guide";
            toolTipItem10.Text = "Step through each area of this page with a\r\nshort explanation of what it does.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipSeparatorItem10);
            superToolTip10.Items.Add(toolTipItem10);
            btnWalkthrough.SuperTip = superToolTip10;
            btnWalkthrough.ItemClick += btnWalkthrough_ItemClick;
            // 
            // btnHelpGuide
            // 
            btnHelpGuide.Caption = "Help Guide";
            btnHelpGuide.Id = 11;
            btnHelpGuide.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnHelpGuide.ImageOptions.SvgImage");
            btnHelpGuide.Name = "btnHelpGuide";
            toolTipTitleItem11.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem11.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem11.Text = "Help Guide";
            toolTipItem11.Text = "Open the Help Desk Configuration\r\nhelp article.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipSeparatorItem11);
            superToolTip11.Items.Add(toolTipItem11);
            btnHelpGuide.SuperTip = superToolTip11;
            btnHelpGuide.ItemClick += btnHelpGuide_ItemClick;
            // 
            // rbnPageGroups
            // 
            rbnPageGroups.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { rbnGroupGroup, rbnGroupGroupChanges, rbnGroupUsers, rbnGroupGroupView, rbnGroupGroupLists, rbnGroupGroupHelp });
            rbnPageGroups.Name = "rbnPageGroups";
            rbnPageGroups.Text = "Groups";
            // 
            // rbnGroupGroup
            // 
            rbnGroupGroup.ItemLinks.Add(btnNewGroup);
            rbnGroupGroup.ItemLinks.Add(btnDeleteGroup);
            rbnGroupGroup.Name = "rbnGroupGroup";
            rbnGroupGroup.Text = "Group";
            // 
            // rbnGroupGroupChanges
            // 
            rbnGroupGroupChanges.ItemLinks.Add(btnSave);
            rbnGroupGroupChanges.ItemLinks.Add(btnCancelChanges);
            rbnGroupGroupChanges.ItemLinks.Add(btnRefresh);
            rbnGroupGroupChanges.Name = "rbnGroupGroupChanges";
            rbnGroupGroupChanges.Text = "Changes";
            // 
            // rbnGroupUsers
            // 
            rbnGroupUsers.ItemLinks.Add(btnOpenUser);
            rbnGroupUsers.Name = "rbnGroupUsers";
            rbnGroupUsers.Text = "Users";
            // 
            // rbnGroupGroupView
            // 
            rbnGroupGroupView.ItemLinks.Add(chkShowMembersOnly);
            rbnGroupGroupView.Name = "rbnGroupGroupView";
            rbnGroupGroupView.Text = "View";
            // 
            // rbnGroupGroupLists
            // 
            rbnGroupGroupLists.ItemLinks.Add(btnDropDownLists);
            rbnGroupGroupLists.Name = "rbnGroupGroupLists";
            rbnGroupGroupLists.Text = "Lists";
            // 
            // rbnGroupGroupHelp
            // 
            rbnGroupGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            rbnGroupGroupHelp.ItemLinks.Add(btnWalkthrough);
            rbnGroupGroupHelp.ItemLinks.Add(btnHelpGuide);
            rbnGroupGroupHelp.Name = "rbnGroupGroupHelp";
            rbnGroupGroupHelp.Text = "Help";
            // 
            // rbnPageIncidentTypes
            // 
            rbnPageIncidentTypes.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { rbnGroupTypeChanges, rbnGroupTypeView, rbnGroupTypeLists, rbnGroupTypeHelp });
            rbnPageIncidentTypes.Name = "rbnPageIncidentTypes";
            rbnPageIncidentTypes.Text = "Incident Types";
            // 
            // rbnGroupTypeChanges
            // 
            rbnGroupTypeChanges.ItemLinks.Add(btnSave);
            rbnGroupTypeChanges.ItemLinks.Add(btnCancelChanges);
            rbnGroupTypeChanges.ItemLinks.Add(btnRefresh);
            rbnGroupTypeChanges.Name = "rbnGroupTypeChanges";
            rbnGroupTypeChanges.Text = "Changes";
            // 
            // rbnGroupTypeView
            // 
            rbnGroupTypeView.ItemLinks.Add(chkShowAssignedOnly);
            rbnGroupTypeView.Name = "rbnGroupTypeView";
            rbnGroupTypeView.Text = "View";
            // 
            // rbnGroupTypeLists
            // 
            rbnGroupTypeLists.ItemLinks.Add(btnDropDownLists);
            rbnGroupTypeLists.Name = "rbnGroupTypeLists";
            rbnGroupTypeLists.Text = "Lists";
            // 
            // rbnGroupTypeHelp
            // 
            rbnGroupTypeHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            rbnGroupTypeHelp.ItemLinks.Add(btnWalkthrough);
            rbnGroupTypeHelp.ItemLinks.Add(btnHelpGuide);
            rbnGroupTypeHelp.Name = "rbnGroupTypeHelp";
            rbnGroupTypeHelp.Text = "Help";
            // 
            // layoutControlHelpDesk
            // 
            layoutControlHelpDesk.Controls.Add(gridGroups);
            layoutControlHelpDesk.Controls.Add(gridTemplateUsers);
            layoutControlHelpDesk.Controls.Add(gridTypes);
            layoutControlHelpDesk.Controls.Add(gridTypeGroups);
            layoutControlHelpDesk.Controls.Add(gridSurveys);
            layoutControlHelpDesk.Controls.Add(gridKeywords);
            layoutControlHelpDesk.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlHelpDesk.Location = new System.Drawing.Point(0, 264);
            layoutControlHelpDesk.Name = "layoutControlHelpDesk";
            layoutControlHelpDesk.Root = Root;
            layoutControlHelpDesk.Size = new System.Drawing.Size(1959, 979);
            layoutControlHelpDesk.TabIndex = 1;
            layoutControlHelpDesk.Text = "layoutControlHelpDesk";
            // 
            // gridGroups
            // 
            gridGroups.Location = new System.Drawing.Point(16, 57);
            gridGroups.MainView = viewGroups;
            gridGroups.MenuManager = ribbonHelpDesk;
            gridGroups.Name = "gridGroups";
            gridGroups.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemTextEditGroupName, repositoryItemComboBoxLevel });
            gridGroups.Size = new System.Drawing.Size(762, 906);
            gridGroups.TabIndex = 0;
            gridGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewGroups });
            // 
            // viewGroups
            // 
            viewGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colGroupName, colGroupLevel, colGroupMemberCount, colGroupIncidentTypeCount });
            viewGroups.GridControl = gridGroups;
            viewGroups.Name = "viewGroups";
            viewGroups.OptionsCustomization.AllowGroup = false;
            viewGroups.OptionsDetail.EnableMasterViewMode = false;
            viewGroups.OptionsFind.AlwaysVisible = true;
            viewGroups.OptionsSelection.EnableAppearanceFocusedCell = false;
            viewGroups.OptionsView.ShowGroupPanel = false;
            viewGroups.FocusedRowChanged += viewGroups_FocusedRowChanged;
            viewGroups.RowCellStyle += viewGroups_RowCellStyle;
            viewGroups.BeforeLeaveRow += viewGroups_BeforeLeaveRow;
            viewGroups.CellValueChanged += viewGroups_CellValueChanged;
            viewGroups.ShowingEditor += viewGroups_ShowingEditor;
            // 
            // colGroupName
            // 
            colGroupName.Caption = "Name";
            colGroupName.ColumnEdit = repositoryItemTextEditGroupName;
            colGroupName.FieldName = "Name";
            colGroupName.MinWidth = 30;
            colGroupName.Name = "colGroupName";
            colGroupName.Visible = true;
            colGroupName.VisibleIndex = 0;
            colGroupName.Width = 200;
            // 
            // repositoryItemTextEditGroupName
            // 
            repositoryItemTextEditGroupName.AutoHeight = false;
            repositoryItemTextEditGroupName.MaxLength = 85;
            repositoryItemTextEditGroupName.Name = "repositoryItemTextEditGroupName";
            repositoryItemTextEditGroupName.EditValueChanged += repositoryItemTextEditGroupName_EditValueChanged;
            // 
            // colGroupLevel
            // 
            colGroupLevel.Caption = "Incident Level";
            colGroupLevel.ColumnEdit = repositoryItemComboBoxLevel;
            colGroupLevel.FieldName = "IncidentLevel";
            colGroupLevel.MinWidth = 30;
            colGroupLevel.Name = "colGroupLevel";
            colGroupLevel.Visible = true;
            colGroupLevel.VisibleIndex = 1;
            colGroupLevel.Width = 140;
            // 
            // repositoryItemComboBoxLevel
            // 
            repositoryItemComboBoxLevel.AutoHeight = false;
            repositoryItemComboBoxLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBoxLevel.Name = "repositoryItemComboBoxLevel";
            repositoryItemComboBoxLevel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            repositoryItemComboBoxLevel.EditValueChanged += repositoryItemComboBoxLevel_EditValueChanged;
            // 
            // colGroupMemberCount
            // 
            colGroupMemberCount.Caption = "Members";
            colGroupMemberCount.FieldName = "MemberCount";
            colGroupMemberCount.MinWidth = 30;
            colGroupMemberCount.Name = "colGroupMemberCount";
            colGroupMemberCount.OptionsColumn.AllowEdit = false;
            colGroupMemberCount.OptionsColumn.AllowFocus = false;
            colGroupMemberCount.Visible = true;
            colGroupMemberCount.VisibleIndex = 2;
            colGroupMemberCount.Width = 70;
            // 
            // colGroupIncidentTypeCount
            // 
            colGroupIncidentTypeCount.Caption = "Incident Types";
            colGroupIncidentTypeCount.FieldName = "IncidentTypeCount";
            colGroupIncidentTypeCount.MinWidth = 30;
            colGroupIncidentTypeCount.Name = "colGroupIncidentTypeCount";
            colGroupIncidentTypeCount.OptionsColumn.AllowEdit = false;
            colGroupIncidentTypeCount.OptionsColumn.AllowFocus = false;
            colGroupIncidentTypeCount.Visible = true;
            colGroupIncidentTypeCount.VisibleIndex = 3;
            colGroupIncidentTypeCount.Width = 90;
            // 
            // gridTemplateUsers
            // 
            gridTemplateUsers.Location = new System.Drawing.Point(820, 57);
            gridTemplateUsers.Margin = new System.Windows.Forms.Padding(5);
            gridTemplateUsers.Name = "gridTemplateUsers";
            gridTemplateUsers.Size = new System.Drawing.Size(1123, 906);
            // 
            // gridTemplateUsers.SplitContainer
            // 
            gridTemplateUsers.SplitContainer.Collapsed = true;
            gridTemplateUsers.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateUsers.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateUsers.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateUsers.SplitContainer.Margin = new System.Windows.Forms.Padding(5);
            gridTemplateUsers.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateUsers.SplitContainer.Panel1
            // 
            gridTemplateUsers.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateUsers.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateUsers.SplitContainer.Panel2
            // 
            gridTemplateUsers.SplitContainer.Panel2.Controls.Add(gridGroupMembers);
            gridTemplateUsers.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateUsers.SplitContainer.Size = new System.Drawing.Size(1123, 906);
            gridTemplateUsers.SplitContainer.SplitterPosition = 378;
            gridTemplateUsers.SplitContainer.TabIndex = 1;
            gridTemplateUsers.TabIndex = 1;
            // 
            // gridGroupMembers
            // 
            gridGroupMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            gridGroupMembers.Location = new System.Drawing.Point(0, 0);
            gridGroupMembers.MainView = viewUsers;
            gridGroupMembers.MenuManager = ribbonHelpDesk;
            gridGroupMembers.Name = "gridGroupMembers";
            gridGroupMembers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEditMember });
            gridGroupMembers.Size = new System.Drawing.Size(1099, 906);
            gridGroupMembers.TabIndex = 0;
            gridGroupMembers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewUsers });
            // 
            // viewUsers
            // 
            viewUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colMember, colUserFullName, colUserName, colUserEmail });
            viewUsers.GridControl = gridGroupMembers;
            viewUsers.Name = "viewUsers";
            viewUsers.OptionsCustomization.AllowGroup = false;
            viewUsers.OptionsDetail.EnableMasterViewMode = false;
            viewUsers.OptionsFind.AlwaysVisible = true;
            viewUsers.OptionsSelection.EnableAppearanceFocusedCell = false;
            viewUsers.OptionsView.ShowGroupPanel = false;
            viewUsers.CustomUnboundColumnData += viewUsers_CustomUnboundColumnData;
            viewUsers.FocusedRowChanged += viewUsers_FocusedRowChanged;
            viewUsers.RowCellStyle += viewUsers_RowCellStyle;
            viewUsers.CellValueChanged += viewUsers_CellValueChanged;
            viewUsers.DoubleClick += viewUsers_DoubleClick;
            // 
            // colMember
            // 
            colMember.Caption = "Member";
            colMember.ColumnEdit = repositoryItemCheckEditMember;
            colMember.FieldName = "Member";
            colMember.MinWidth = 30;
            colMember.Name = "colMember";
            colMember.UnboundDataType = typeof(bool);
            colMember.Visible = true;
            colMember.VisibleIndex = 0;
            colMember.Width = 60;
            // 
            // repositoryItemCheckEditMember
            // 
            repositoryItemCheckEditMember.AutoHeight = false;
            repositoryItemCheckEditMember.Name = "repositoryItemCheckEditMember";
            repositoryItemCheckEditMember.EditValueChanged += repositoryItemCheckEditMember_EditValueChanged;
            // 
            // colUserFullName
            // 
            colUserFullName.Caption = "Name";
            colUserFullName.FieldName = "FullName";
            colUserFullName.MinWidth = 30;
            colUserFullName.Name = "colUserFullName";
            colUserFullName.OptionsColumn.AllowEdit = false;
            colUserFullName.Visible = true;
            colUserFullName.VisibleIndex = 1;
            colUserFullName.Width = 180;
            // 
            // colUserName
            // 
            colUserName.Caption = "User Name";
            colUserName.FieldName = "UserName";
            colUserName.MinWidth = 30;
            colUserName.Name = "colUserName";
            colUserName.OptionsColumn.AllowEdit = false;
            colUserName.Visible = true;
            colUserName.VisibleIndex = 2;
            colUserName.Width = 120;
            // 
            // colUserEmail
            // 
            colUserEmail.Caption = "Email";
            colUserEmail.FieldName = "EmailAddress";
            colUserEmail.MinWidth = 30;
            colUserEmail.Name = "colUserEmail";
            colUserEmail.OptionsColumn.AllowEdit = false;
            colUserEmail.Visible = true;
            colUserEmail.VisibleIndex = 3;
            colUserEmail.Width = 200;
            // 
            // gridTypes
            // 
            gridTypes.Location = new System.Drawing.Point(16, 57);
            gridTypes.MainView = viewTypes;
            gridTypes.MenuManager = ribbonHelpDesk;
            gridTypes.Name = "gridTypes";
            gridTypes.Size = new System.Drawing.Size(882, 906);
            gridTypes.TabIndex = 2;
            gridTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewTypes });
            // 
            // viewTypes
            // 
            viewTypes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colTypeName, colTypeGroupCount, colTypeSurveyCount, colTypeKeywordCount, colTypeLevels });
            viewTypes.GridControl = gridTypes;
            viewTypes.Name = "viewTypes";
            viewTypes.OptionsCustomization.AllowGroup = false;
            viewTypes.OptionsDetail.EnableMasterViewMode = false;
            viewTypes.OptionsFind.AlwaysVisible = true;
            viewTypes.OptionsSelection.EnableAppearanceFocusedCell = false;
            viewTypes.OptionsView.ShowGroupPanel = false;
            viewTypes.FocusedRowChanged += viewTypes_FocusedRowChanged;
            viewTypes.BeforeLeaveRow += viewTypes_BeforeLeaveRow;
            // 
            // colTypeName
            // 
            colTypeName.Caption = "Incident Type";
            colTypeName.FieldName = "Name";
            colTypeName.MinWidth = 30;
            colTypeName.Name = "colTypeName";
            colTypeName.OptionsColumn.AllowEdit = false;
            colTypeName.Visible = true;
            colTypeName.VisibleIndex = 0;
            colTypeName.Width = 200;
            // 
            // colTypeGroupCount
            // 
            colTypeGroupCount.Caption = "Groups";
            colTypeGroupCount.FieldName = "GroupCount";
            colTypeGroupCount.MinWidth = 30;
            colTypeGroupCount.Name = "colTypeGroupCount";
            colTypeGroupCount.OptionsColumn.AllowEdit = false;
            colTypeGroupCount.Visible = true;
            colTypeGroupCount.VisibleIndex = 1;
            colTypeGroupCount.Width = 70;
            // 
            // colTypeSurveyCount
            // 
            colTypeSurveyCount.Caption = "Surveys";
            colTypeSurveyCount.FieldName = "SurveyCount";
            colTypeSurveyCount.MinWidth = 30;
            colTypeSurveyCount.Name = "colTypeSurveyCount";
            colTypeSurveyCount.OptionsColumn.AllowEdit = false;
            colTypeSurveyCount.Visible = true;
            colTypeSurveyCount.VisibleIndex = 2;
            colTypeSurveyCount.Width = 70;
            // 
            // colTypeKeywordCount
            // 
            colTypeKeywordCount.Caption = "Keywords";
            colTypeKeywordCount.FieldName = "KeywordCount";
            colTypeKeywordCount.MinWidth = 30;
            colTypeKeywordCount.Name = "colTypeKeywordCount";
            colTypeKeywordCount.OptionsColumn.AllowEdit = false;
            colTypeKeywordCount.Visible = true;
            colTypeKeywordCount.VisibleIndex = 3;
            colTypeKeywordCount.Width = 70;
            // 
            // colTypeLevels
            // 
            colTypeLevels.Caption = "Levels";
            colTypeLevels.FieldName = "Levels";
            colTypeLevels.MinWidth = 30;
            colTypeLevels.Name = "colTypeLevels";
            colTypeLevels.OptionsColumn.AllowEdit = false;
            colTypeLevels.Visible = true;
            colTypeLevels.VisibleIndex = 4;
            colTypeLevels.Width = 160;
            // 
            // gridTypeGroups
            // 
            gridTypeGroups.Location = new System.Drawing.Point(964, 110);
            gridTypeGroups.MainView = viewTypeGroups;
            gridTypeGroups.MenuManager = ribbonHelpDesk;
            gridTypeGroups.Name = "gridTypeGroups";
            gridTypeGroups.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEditTypeGroupAssigned });
            gridTypeGroups.Size = new System.Drawing.Size(963, 839);
            gridTypeGroups.TabIndex = 3;
            gridTypeGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewTypeGroups });
            // 
            // viewTypeGroups
            // 
            viewTypeGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colTypeGroupAssigned, colTypeGroupName, colTypeGroupLevel });
            viewTypeGroups.GridControl = gridTypeGroups;
            viewTypeGroups.Name = "viewTypeGroups";
            viewTypeGroups.OptionsCustomization.AllowGroup = false;
            viewTypeGroups.OptionsDetail.EnableMasterViewMode = false;
            viewTypeGroups.OptionsFind.AlwaysVisible = true;
            viewTypeGroups.OptionsSelection.EnableAppearanceFocusedCell = false;
            viewTypeGroups.OptionsView.ShowGroupPanel = false;
            viewTypeGroups.CustomUnboundColumnData += viewAssignments_CustomUnboundColumnData;
            viewTypeGroups.RowCellStyle += viewAssignments_RowCellStyle;
            viewTypeGroups.CellValueChanged += viewAssignments_CellValueChanged;
            // 
            // colTypeGroupAssigned
            // 
            colTypeGroupAssigned.Caption = "Assigned";
            colTypeGroupAssigned.ColumnEdit = repositoryItemCheckEditTypeGroupAssigned;
            colTypeGroupAssigned.FieldName = "Assigned";
            colTypeGroupAssigned.MinWidth = 30;
            colTypeGroupAssigned.Name = "colTypeGroupAssigned";
            colTypeGroupAssigned.UnboundDataType = typeof(bool);
            colTypeGroupAssigned.Visible = true;
            colTypeGroupAssigned.VisibleIndex = 0;
            colTypeGroupAssigned.Width = 70;
            // 
            // repositoryItemCheckEditTypeGroupAssigned
            // 
            repositoryItemCheckEditTypeGroupAssigned.AutoHeight = false;
            repositoryItemCheckEditTypeGroupAssigned.Name = "repositoryItemCheckEditTypeGroupAssigned";
            repositoryItemCheckEditTypeGroupAssigned.EditValueChanged += repositoryItemCheckEditAssigned_EditValueChanged;
            // 
            // colTypeGroupName
            // 
            colTypeGroupName.Caption = "Group";
            colTypeGroupName.FieldName = "Name";
            colTypeGroupName.MinWidth = 30;
            colTypeGroupName.Name = "colTypeGroupName";
            colTypeGroupName.OptionsColumn.AllowEdit = false;
            colTypeGroupName.Visible = true;
            colTypeGroupName.VisibleIndex = 1;
            colTypeGroupName.Width = 200;
            // 
            // colTypeGroupLevel
            // 
            colTypeGroupLevel.Caption = "Incident Level";
            colTypeGroupLevel.FieldName = "IncidentLevel";
            colTypeGroupLevel.MinWidth = 30;
            colTypeGroupLevel.Name = "colTypeGroupLevel";
            colTypeGroupLevel.OptionsColumn.AllowEdit = false;
            colTypeGroupLevel.Visible = true;
            colTypeGroupLevel.VisibleIndex = 2;
            colTypeGroupLevel.Width = 140;
            // 
            // gridSurveys
            // 
            gridSurveys.Location = new System.Drawing.Point(964, 110);
            gridSurveys.MainView = viewSurveys;
            gridSurveys.MenuManager = ribbonHelpDesk;
            gridSurveys.Name = "gridSurveys";
            gridSurveys.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEditSurveyAssigned });
            gridSurveys.Size = new System.Drawing.Size(963, 839);
            gridSurveys.TabIndex = 4;
            gridSurveys.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewSurveys });
            // 
            // viewSurveys
            // 
            viewSurveys.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSurveyAssigned, colSurveyName, colSurveyDescription });
            viewSurveys.GridControl = gridSurveys;
            viewSurveys.Name = "viewSurveys";
            viewSurveys.OptionsCustomization.AllowGroup = false;
            viewSurveys.OptionsDetail.EnableMasterViewMode = false;
            viewSurveys.OptionsFind.AlwaysVisible = true;
            viewSurveys.OptionsSelection.EnableAppearanceFocusedCell = false;
            viewSurveys.OptionsView.ShowGroupPanel = false;
            viewSurveys.CustomUnboundColumnData += viewAssignments_CustomUnboundColumnData;
            viewSurveys.RowCellStyle += viewAssignments_RowCellStyle;
            viewSurveys.CellValueChanged += viewAssignments_CellValueChanged;
            // 
            // colSurveyAssigned
            // 
            colSurveyAssigned.Caption = "Assigned";
            colSurveyAssigned.ColumnEdit = repositoryItemCheckEditSurveyAssigned;
            colSurveyAssigned.FieldName = "Assigned";
            colSurveyAssigned.MinWidth = 30;
            colSurveyAssigned.Name = "colSurveyAssigned";
            colSurveyAssigned.UnboundDataType = typeof(bool);
            colSurveyAssigned.Visible = true;
            colSurveyAssigned.VisibleIndex = 0;
            colSurveyAssigned.Width = 70;
            // 
            // repositoryItemCheckEditSurveyAssigned
            // 
            repositoryItemCheckEditSurveyAssigned.AutoHeight = false;
            repositoryItemCheckEditSurveyAssigned.Name = "repositoryItemCheckEditSurveyAssigned";
            repositoryItemCheckEditSurveyAssigned.EditValueChanged += repositoryItemCheckEditAssigned_EditValueChanged;
            // 
            // colSurveyName
            // 
            colSurveyName.Caption = "Survey";
            colSurveyName.FieldName = "DisplayName";
            colSurveyName.MinWidth = 30;
            colSurveyName.Name = "colSurveyName";
            colSurveyName.OptionsColumn.AllowEdit = false;
            colSurveyName.Visible = true;
            colSurveyName.VisibleIndex = 1;
            colSurveyName.Width = 200;
            // 
            // colSurveyDescription
            // 
            colSurveyDescription.Caption = "Description";
            colSurveyDescription.FieldName = "Description";
            colSurveyDescription.MinWidth = 30;
            colSurveyDescription.Name = "colSurveyDescription";
            colSurveyDescription.OptionsColumn.AllowEdit = false;
            colSurveyDescription.Visible = true;
            colSurveyDescription.VisibleIndex = 2;
            colSurveyDescription.Width = 300;
            // 
            // gridKeywords
            // 
            gridKeywords.Location = new System.Drawing.Point(964, 110);
            gridKeywords.MainView = viewKeywords;
            gridKeywords.MenuManager = ribbonHelpDesk;
            gridKeywords.Name = "gridKeywords";
            gridKeywords.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEditKeywordAssigned });
            gridKeywords.Size = new System.Drawing.Size(963, 839);
            gridKeywords.TabIndex = 5;
            gridKeywords.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewKeywords });
            // 
            // viewKeywords
            // 
            viewKeywords.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colKeywordAssigned, colKeywordName });
            viewKeywords.GridControl = gridKeywords;
            viewKeywords.Name = "viewKeywords";
            viewKeywords.OptionsCustomization.AllowGroup = false;
            viewKeywords.OptionsDetail.EnableMasterViewMode = false;
            viewKeywords.OptionsFind.AlwaysVisible = true;
            viewKeywords.OptionsSelection.EnableAppearanceFocusedCell = false;
            viewKeywords.OptionsView.ShowGroupPanel = false;
            viewKeywords.CustomUnboundColumnData += viewAssignments_CustomUnboundColumnData;
            viewKeywords.RowCellStyle += viewAssignments_RowCellStyle;
            viewKeywords.CellValueChanged += viewAssignments_CellValueChanged;
            // 
            // colKeywordAssigned
            // 
            colKeywordAssigned.Caption = "Assigned";
            colKeywordAssigned.ColumnEdit = repositoryItemCheckEditKeywordAssigned;
            colKeywordAssigned.FieldName = "Assigned";
            colKeywordAssigned.MinWidth = 30;
            colKeywordAssigned.Name = "colKeywordAssigned";
            colKeywordAssigned.UnboundDataType = typeof(bool);
            colKeywordAssigned.Visible = true;
            colKeywordAssigned.VisibleIndex = 0;
            colKeywordAssigned.Width = 70;
            // 
            // repositoryItemCheckEditKeywordAssigned
            // 
            repositoryItemCheckEditKeywordAssigned.AutoHeight = false;
            repositoryItemCheckEditKeywordAssigned.Name = "repositoryItemCheckEditKeywordAssigned";
            repositoryItemCheckEditKeywordAssigned.EditValueChanged += repositoryItemCheckEditAssigned_EditValueChanged;
            // 
            // colKeywordName
            // 
            colKeywordName.Caption = "Keyword";
            colKeywordName.FieldName = "DropDownListItemText";
            colKeywordName.MinWidth = 30;
            colKeywordName.Name = "colKeywordName";
            colKeywordName.OptionsColumn.AllowEdit = false;
            colKeywordName.Visible = true;
            colKeywordName.VisibleIndex = 1;
            colKeywordName.Width = 300;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { tabbedGroupPages });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            Root.Size = new System.Drawing.Size(1959, 979);
            Root.TextVisible = false;
            // 
            // tabbedGroupPages
            // 
            tabbedGroupPages.Location = new System.Drawing.Point(0, 0);
            tabbedGroupPages.Name = "tabbedGroupPages";
            tabbedGroupPages.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            tabbedGroupPages.SelectedTabPage = layoutGroupGroupsPage;
            tabbedGroupPages.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            tabbedGroupPages.Size = new System.Drawing.Size(1945, 965);
            tabbedGroupPages.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutGroupGroupsPage, layoutGroupIncidentTypesPage });
            // 
            // layoutGroupGroupsPage
            // 
            layoutGroupGroupsPage.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutGroupGroups, splitterItemGroups, layoutGroupUsers });
            layoutGroupGroupsPage.Location = new System.Drawing.Point(0, 0);
            layoutGroupGroupsPage.Name = "layoutGroupGroupsPage";
            layoutGroupGroupsPage.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupGroupsPage.Size = new System.Drawing.Size(1941, 961);
            layoutGroupGroupsPage.Text = "Groups";
            // 
            // layoutGroupGroups
            // 
            layoutGroupGroups.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupGroups.CaptionImageOptions.SvgImage");
            layoutGroupGroups.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupGroups.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemGroups });
            layoutGroupGroups.Location = new System.Drawing.Point(0, 0);
            layoutGroupGroups.Name = "layoutGroupGroups";
            layoutGroupGroups.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupGroups.Size = new System.Drawing.Size(780, 961);
            layoutGroupGroups.Text = "Groups";
            // 
            // layoutItemGroups
            // 
            layoutItemGroups.Control = gridGroups;
            layoutItemGroups.Location = new System.Drawing.Point(0, 0);
            layoutItemGroups.Name = "layoutItemGroups";
            layoutItemGroups.Size = new System.Drawing.Size(770, 910);
            layoutItemGroups.TextVisible = false;
            // 
            // splitterItemGroups
            // 
            splitterItemGroups.Location = new System.Drawing.Point(780, 0);
            splitterItemGroups.Name = "splitterItemGroups";
            splitterItemGroups.Size = new System.Drawing.Size(24, 961);
            // 
            // layoutGroupUsers
            // 
            layoutGroupUsers.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupUsers.CaptionImageOptions.SvgImage");
            layoutGroupUsers.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupUsers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemUsers });
            layoutGroupUsers.Location = new System.Drawing.Point(804, 0);
            layoutGroupUsers.Name = "layoutGroupUsers";
            layoutGroupUsers.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupUsers.Size = new System.Drawing.Size(1137, 961);
            layoutGroupUsers.Text = "Users";
            // 
            // layoutItemUsers
            // 
            layoutItemUsers.Control = gridTemplateUsers;
            layoutItemUsers.Location = new System.Drawing.Point(0, 0);
            layoutItemUsers.Name = "layoutItemUsers";
            layoutItemUsers.Size = new System.Drawing.Size(1127, 910);
            layoutItemUsers.TextVisible = false;
            // 
            // layoutGroupIncidentTypesPage
            // 
            layoutGroupIncidentTypesPage.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutGroupTypes, splitterItemTypes, tabbedGroupAssignments });
            layoutGroupIncidentTypesPage.Location = new System.Drawing.Point(0, 0);
            layoutGroupIncidentTypesPage.Name = "layoutGroupIncidentTypesPage";
            layoutGroupIncidentTypesPage.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupIncidentTypesPage.Size = new System.Drawing.Size(1941, 961);
            layoutGroupIncidentTypesPage.Text = "Incident Types";
            // 
            // layoutGroupTypes
            // 
            layoutGroupTypes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemTypes });
            layoutGroupTypes.Location = new System.Drawing.Point(0, 0);
            layoutGroupTypes.Name = "layoutGroupTypes";
            layoutGroupTypes.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupTypes.Size = new System.Drawing.Size(900, 961);
            layoutGroupTypes.Text = "Incident Types";
            // 
            // layoutItemTypes
            // 
            layoutItemTypes.Control = gridTypes;
            layoutItemTypes.Location = new System.Drawing.Point(0, 0);
            layoutItemTypes.Name = "layoutItemTypes";
            layoutItemTypes.Size = new System.Drawing.Size(890, 910);
            layoutItemTypes.TextVisible = false;
            // 
            // splitterItemTypes
            // 
            splitterItemTypes.Location = new System.Drawing.Point(900, 0);
            splitterItemTypes.Name = "splitterItemTypes";
            splitterItemTypes.Size = new System.Drawing.Size(24, 961);
            // 
            // tabbedGroupAssignments
            // 
            tabbedGroupAssignments.Location = new System.Drawing.Point(924, 0);
            tabbedGroupAssignments.Name = "tabbedGroupAssignments";
            tabbedGroupAssignments.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            tabbedGroupAssignments.SelectedTabPage = layoutGroupTypeGroups;
            tabbedGroupAssignments.Size = new System.Drawing.Size(1017, 961);
            tabbedGroupAssignments.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutGroupTypeGroups, layoutGroupTypeSurveys, layoutGroupTypeKeywords });
            // 
            // layoutGroupTypeGroups
            // 
            layoutGroupTypeGroups.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemTypeGroups });
            layoutGroupTypeGroups.Location = new System.Drawing.Point(0, 0);
            layoutGroupTypeGroups.Name = "layoutGroupTypeGroups";
            layoutGroupTypeGroups.Size = new System.Drawing.Size(993, 893);
            layoutGroupTypeGroups.Text = "Groups";
            // 
            // layoutItemTypeGroups
            // 
            layoutItemTypeGroups.Control = gridTypeGroups;
            layoutItemTypeGroups.Location = new System.Drawing.Point(0, 0);
            layoutItemTypeGroups.Name = "layoutItemTypeGroups";
            layoutItemTypeGroups.Size = new System.Drawing.Size(993, 893);
            layoutItemTypeGroups.TextVisible = false;
            // 
            // layoutGroupTypeSurveys
            // 
            layoutGroupTypeSurveys.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemSurveys });
            layoutGroupTypeSurveys.Location = new System.Drawing.Point(0, 0);
            layoutGroupTypeSurveys.Name = "layoutGroupTypeSurveys";
            layoutGroupTypeSurveys.Size = new System.Drawing.Size(993, 893);
            layoutGroupTypeSurveys.Text = "Surveys";
            // 
            // layoutItemSurveys
            // 
            layoutItemSurveys.Control = gridSurveys;
            layoutItemSurveys.Location = new System.Drawing.Point(0, 0);
            layoutItemSurveys.Name = "layoutItemSurveys";
            layoutItemSurveys.Size = new System.Drawing.Size(993, 893);
            layoutItemSurveys.TextVisible = false;
            // 
            // layoutGroupTypeKeywords
            // 
            layoutGroupTypeKeywords.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemKeywords });
            layoutGroupTypeKeywords.Location = new System.Drawing.Point(0, 0);
            layoutGroupTypeKeywords.Name = "layoutGroupTypeKeywords";
            layoutGroupTypeKeywords.Size = new System.Drawing.Size(993, 893);
            layoutGroupTypeKeywords.Text = "Keywords";
            // 
            // layoutItemKeywords
            // 
            layoutItemKeywords.Control = gridKeywords;
            layoutItemKeywords.Location = new System.Drawing.Point(0, 0);
            layoutItemKeywords.Name = "layoutItemKeywords";
            layoutItemKeywords.Size = new System.Drawing.Size(993, 893);
            layoutItemKeywords.TextVisible = false;
            // 
            // flyoutNewGroup
            // 
            flyoutNewGroup.Controls.Add(flyoutNewGroupControl);
            flyoutNewGroup.Location = new System.Drawing.Point(0, 0);
            flyoutNewGroup.Name = "flyoutNewGroup";
            flyoutNewGroup.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.BottomLeft;
            flyoutNewGroup.OwnerControl = this;
            flyoutNewGroup.Size = new System.Drawing.Size(780, 210);
            flyoutNewGroup.TabIndex = 2;
            // 
            // flyoutNewGroupControl
            // 
            flyoutNewGroupControl.Controls.Add(layoutControlNewGroup);
            flyoutNewGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            flyoutNewGroupControl.FlyoutPanel = flyoutNewGroup;
            flyoutNewGroupControl.Location = new System.Drawing.Point(0, 0);
            flyoutNewGroupControl.Name = "flyoutNewGroupControl";
            flyoutNewGroupControl.Size = new System.Drawing.Size(780, 210);
            flyoutNewGroupControl.TabIndex = 0;
            // 
            // layoutControlNewGroup
            // 
            layoutControlNewGroup.Controls.Add(txtNewGroupName);
            layoutControlNewGroup.Controls.Add(cboNewGroupLevel);
            layoutControlNewGroup.Controls.Add(btnApplyNewGroup);
            layoutControlNewGroup.Controls.Add(btnCancelNewGroup);
            layoutControlNewGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlNewGroup.Location = new System.Drawing.Point(2, 2);
            layoutControlNewGroup.Name = "layoutControlNewGroup";
            layoutControlNewGroup.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            layoutControlNewGroup.Root = layoutGroupNewGroup;
            layoutControlNewGroup.Size = new System.Drawing.Size(776, 206);
            layoutControlNewGroup.TabIndex = 0;
            layoutControlNewGroup.Text = "layoutControlNewGroup";
            // 
            // txtNewGroupName
            // 
            txtNewGroupName.Location = new System.Drawing.Point(166, 8);
            txtNewGroupName.MenuManager = ribbonHelpDesk;
            txtNewGroupName.Name = "txtNewGroupName";
            txtNewGroupName.Properties.MaxLength = 85;
            txtNewGroupName.Size = new System.Drawing.Size(602, 40);
            txtNewGroupName.StyleController = layoutControlNewGroup;
            txtNewGroupName.TabIndex = 1;
            // 
            // cboNewGroupLevel
            // 
            cboNewGroupLevel.Location = new System.Drawing.Point(166, 56);
            cboNewGroupLevel.MenuManager = ribbonHelpDesk;
            cboNewGroupLevel.Name = "cboNewGroupLevel";
            cboNewGroupLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboNewGroupLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cboNewGroupLevel.Size = new System.Drawing.Size(602, 40);
            cboNewGroupLevel.StyleController = layoutControlNewGroup;
            cboNewGroupLevel.TabIndex = 2;
            // 
            // btnApplyNewGroup
            // 
            btnApplyNewGroup.Location = new System.Drawing.Point(502, 104);
            btnApplyNewGroup.Name = "btnApplyNewGroup";
            btnApplyNewGroup.Size = new System.Drawing.Size(129, 41);
            btnApplyNewGroup.StyleController = layoutControlNewGroup;
            btnApplyNewGroup.TabIndex = 3;
            btnApplyNewGroup.Text = "Create";
            btnApplyNewGroup.Click += btnApplyNewGroup_Click;
            // 
            // btnCancelNewGroup
            // 
            btnCancelNewGroup.Location = new System.Drawing.Point(639, 104);
            btnCancelNewGroup.Name = "btnCancelNewGroup";
            btnCancelNewGroup.Size = new System.Drawing.Size(129, 41);
            btnCancelNewGroup.StyleController = layoutControlNewGroup;
            btnCancelNewGroup.TabIndex = 4;
            btnCancelNewGroup.Text = "Cancel";
            btnCancelNewGroup.Click += btnCancelNewGroup_Click;
            // 
            // layoutGroupNewGroup
            // 
            layoutGroupNewGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupNewGroup.GroupBordersVisible = false;
            layoutGroupNewGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemNewGroupName, layoutItemNewGroupLevel, emptySpaceNewGroupButtons, layoutItemApplyNewGroup, layoutItemCancelNewGroup });
            layoutGroupNewGroup.Name = "layoutGroupNewGroup";
            layoutGroupNewGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutGroupNewGroup.Size = new System.Drawing.Size(776, 206);
            layoutGroupNewGroup.TextVisible = false;
            // 
            // layoutItemNewGroupName
            // 
            layoutItemNewGroupName.Control = txtNewGroupName;
            layoutItemNewGroupName.Location = new System.Drawing.Point(0, 0);
            layoutItemNewGroupName.Name = "layoutItemNewGroupName";
            layoutItemNewGroupName.Size = new System.Drawing.Size(768, 48);
            layoutItemNewGroupName.Text = "Name";
            layoutItemNewGroupName.TextSize = new System.Drawing.Size(134, 19);
            // 
            // layoutItemNewGroupLevel
            // 
            layoutItemNewGroupLevel.Control = cboNewGroupLevel;
            layoutItemNewGroupLevel.Location = new System.Drawing.Point(0, 48);
            layoutItemNewGroupLevel.Name = "layoutItemNewGroupLevel";
            layoutItemNewGroupLevel.Size = new System.Drawing.Size(768, 48);
            layoutItemNewGroupLevel.Text = "Incident Level";
            layoutItemNewGroupLevel.TextSize = new System.Drawing.Size(134, 19);
            // 
            // emptySpaceNewGroupButtons
            // 
            emptySpaceNewGroupButtons.Location = new System.Drawing.Point(0, 96);
            emptySpaceNewGroupButtons.Name = "emptySpaceNewGroupButtons";
            emptySpaceNewGroupButtons.Size = new System.Drawing.Size(494, 102);
            // 
            // layoutItemApplyNewGroup
            // 
            layoutItemApplyNewGroup.Control = btnApplyNewGroup;
            layoutItemApplyNewGroup.Location = new System.Drawing.Point(494, 96);
            layoutItemApplyNewGroup.Name = "layoutItemApplyNewGroup";
            layoutItemApplyNewGroup.Size = new System.Drawing.Size(137, 102);
            layoutItemApplyNewGroup.TextVisible = false;
            // 
            // layoutItemCancelNewGroup
            // 
            layoutItemCancelNewGroup.Control = btnCancelNewGroup;
            layoutItemCancelNewGroup.Location = new System.Drawing.Point(631, 96);
            layoutItemCancelNewGroup.Name = "layoutItemCancelNewGroup";
            layoutItemCancelNewGroup.Size = new System.Drawing.Size(137, 102);
            layoutItemCancelNewGroup.TextVisible = false;
            // 
            // saveFlyoutPanel
            // 
            saveFlyoutPanel.Controls.Add(saveFlyoutPanelControl);
            saveFlyoutPanel.Location = new System.Drawing.Point(0, 0);
            saveFlyoutPanel.Name = "saveFlyoutPanel";
            saveFlyoutPanel.Options.CloseOnOuterClick = true;
            saveFlyoutPanel.OwnerControl = this;
            saveFlyoutPanel.Size = new System.Drawing.Size(520, 62);
            saveFlyoutPanel.TabIndex = 4;
            // 
            // saveFlyoutPanelControl
            // 
            saveFlyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            saveFlyoutPanelControl.Controls.Add(layoutControlSave);
            saveFlyoutPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            saveFlyoutPanelControl.FlyoutPanel = saveFlyoutPanel;
            saveFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            saveFlyoutPanelControl.Size = new System.Drawing.Size(520, 62);
            saveFlyoutPanelControl.TabIndex = 0;
            // 
            // layoutControlSave
            // 
            layoutControlSave.Controls.Add(lblSaved);
            layoutControlSave.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlSave.Location = new System.Drawing.Point(2, 2);
            layoutControlSave.Name = "layoutControlSave";
            layoutControlSave.Root = layoutGroupSave;
            layoutControlSave.Size = new System.Drawing.Size(516, 58);
            layoutControlSave.TabIndex = 0;
            layoutControlSave.Text = "layoutControlSave";
            // 
            // lblSaved
            // 
            lblSaved.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            lblSaved.Appearance.Options.UseFont = true;
            lblSaved.Location = new System.Drawing.Point(233, 19);
            lblSaved.Name = "lblSaved";
            lblSaved.Size = new System.Drawing.Size(49, 19);
            lblSaved.StyleController = layoutControlSave;
            lblSaved.TabIndex = 0;
            lblSaved.Text = "Saved";
            // 
            // layoutGroupSave
            // 
            layoutGroupSave.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupSave.GroupBordersVisible = false;
            layoutGroupSave.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemSaved });
            layoutGroupSave.Name = "layoutGroupSave";
            layoutGroupSave.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupSave.Size = new System.Drawing.Size(516, 58);
            layoutGroupSave.TextVisible = false;
            // 
            // layoutItemSaved
            // 
            layoutItemSaved.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutItemSaved.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutItemSaved.Control = lblSaved;
            layoutItemSaved.Location = new System.Drawing.Point(0, 0);
            layoutItemSaved.Name = "layoutItemSaved";
            layoutItemSaved.Size = new System.Drawing.Size(516, 58);
            layoutItemSaved.TextVisible = false;
            // 
            // saveTimer
            // 
            saveTimer.Interval = 2500;
            saveTimer.Tick += saveTimer_Tick;
            // 
            // adornerUIManagerGuides
            // 
            adornerUIManagerGuides.AllowArrowKeysNavigation = false;
            adornerUIManagerGuides.AllowTabNavigation = false;
            adornerUIManagerGuides.Elements.Add(guideGroups);
            adornerUIManagerGuides.Elements.Add(guideGroupActions);
            adornerUIManagerGuides.Elements.Add(guideChanges);
            adornerUIManagerGuides.Elements.Add(guideUsers);
            adornerUIManagerGuides.Elements.Add(guideTypes);
            adornerUIManagerGuides.Elements.Add(guideAssignments);
            adornerUIManagerGuides.Elements.Add(guideTypeChanges);
            adornerUIManagerGuides.Owner = this;
            adornerUIManagerGuides.QueryGuideFlyoutControl += adornerUIManagerGuides_QueryGuideFlyoutControl;
            // 
            // guideGroups
            // 
            guideGroups.TargetElement = gridGroups;
            // 
            // guideGroupActions
            // 
            guideGroupActions.TargetElement = rbnGroupGroup;
            // 
            // guideChanges
            // 
            guideChanges.TargetElement = rbnGroupGroupChanges;
            // 
            // guideUsers
            // 
            guideUsers.TargetElement = gridTemplateUsers;
            // 
            // guideTypes
            // 
            guideTypes.TargetElement = gridTypes;
            // 
            // guideAssignments
            // 
            guideAssignments.TargetElement = gridTypeGroups;
            // 
            // guideTypeChanges
            // 
            guideTypeChanges.TargetElement = rbnGroupTypeChanges;
            // 
            // HelpDeskConfiguration
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(saveFlyoutPanel);
            Controls.Add(flyoutNewGroup);
            Controls.Add(layoutControlHelpDesk);
            Controls.Add(ribbonHelpDesk);
            Name = "HelpDeskConfiguration";
            Size = new System.Drawing.Size(1959, 1243);
            Load += HelpDeskConfiguration_Load;
            ((System.ComponentModel.ISupportInitialize)ribbonHelpDesk).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlHelpDesk).EndInit();
            layoutControlHelpDesk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridGroups).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewGroups).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEditGroupName).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBoxLevel).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridTemplateUsers.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridTemplateUsers.SplitContainer.Panel2)).EndInit();
            gridTemplateUsers.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridTemplateUsers.SplitContainer)).EndInit();
            gridTemplateUsers.SplitContainer.ResumeLayout(false);
            gridTemplateUsers.ResumeLayout(false);
            gridTemplateUsers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridGroupMembers).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditMember).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTypes).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewTypes).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTypeGroups).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewTypeGroups).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditTypeGroupAssigned).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridSurveys).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewSurveys).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditSurveyAssigned).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridKeywords).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewKeywords).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditKeywordAssigned).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabbedGroupPages).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupGroupsPage).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupGroups).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGroups).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItemGroups).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupIncidentTypesPage).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTypes).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTypes).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItemTypes).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabbedGroupAssignments).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTypeGroups).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTypeGroups).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTypeSurveys).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSurveys).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTypeKeywords).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemKeywords).EndInit();
            ((System.ComponentModel.ISupportInitialize)flyoutNewGroup).EndInit();
            flyoutNewGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)flyoutNewGroupControl).EndInit();
            flyoutNewGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlNewGroup).EndInit();
            layoutControlNewGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtNewGroupName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboNewGroupLevel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupNewGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemNewGroupName).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemNewGroupLevel).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceNewGroupButtons).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemApplyNewGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCancelNewGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanel).EndInit();
            saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanelControl).EndInit();
            saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlSave).EndInit();
            layoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutGroupSave).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaved).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxValidationProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)adornerUIManagerGuides).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
