namespace evneNix.Users
{
    partial class Groups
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Groups));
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
            this.ribbonGroups = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelChanges = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenUser = new DevExpress.XtraBars.BarButtonItem();
            this.chkShowMembersOnly = new DevExpress.XtraBars.BarCheckItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnWalkthrough = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelpGuide = new DevExpress.XtraBars.BarButtonItem();
            this.rbnPageGroups = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupChanges = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupUsers = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControlGroups = new DevExpress.XtraLayout.LayoutControl();
            this.gridGroups = new DevExpress.XtraGrid.GridControl();
            this.viewGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditGroupName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colGroupMemberCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupActionItemCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupAlertOnHold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditFlag = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colGroupAlertOnCancel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTemplateUsers = new evneNix.Grid_Template.GridTemplateControl();
            this.gridGroupMembers = new DevExpress.XtraGrid.GridControl();
            this.viewUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMember = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditMember = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colUserFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupGroups = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGroups = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItemGroups = new DevExpress.XtraLayout.SplitterItem();
            this.layoutGroupUsers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemUsers = new DevExpress.XtraLayout.LayoutControlItem();
            this.flyoutNewGroup = new DevExpress.Utils.FlyoutPanel();
            this.flyoutNewGroupControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlNewGroup = new DevExpress.XtraLayout.LayoutControl();
            this.txtGroupName = new DevExpress.XtraEditors.TextEdit();
            this.btnApplyNewGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelNewGroup = new DevExpress.XtraEditors.SimpleButton();
            this.layoutGroupNewGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGroupName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceNewGroupButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemApplyNewGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancelNewGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            this.lblSaved = new DevExpress.XtraEditors.LabelControl();
            this.layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSaved = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.adornerUIManagerGuides = new DevExpress.Utils.VisualEffects.AdornerUIManager(this.components);
            this.guideGroups = new DevExpress.Utils.VisualEffects.Guide();
            this.guideGroupActions = new DevExpress.Utils.VisualEffects.Guide();
            this.guideChanges = new DevExpress.Utils.VisualEffects.Guide();
            this.guideUsers = new DevExpress.Utils.VisualEffects.Guide();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroups)).BeginInit();
            this.layoutControlGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditGroupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateUsers.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateUsers.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateUsers.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateUsers.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateUsers.SplitContainer.SuspendLayout();
            this.gridTemplateUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroupMembers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditMember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItemGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutNewGroup)).BeginInit();
            this.flyoutNewGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutNewGroupControl)).BeginInit();
            this.flyoutNewGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNewGroup)).BeginInit();
            this.layoutControlNewGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupNewGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGroupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceNewGroupButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApplyNewGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancelNewGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).BeginInit();
            this.saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).BeginInit();
            this.saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).BeginInit();
            this.layoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManagerGuides)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonGroups
            // 
            this.ribbonGroups.ExpandCollapseItem.Id = 0;
            this.ribbonGroups.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonGroups.ExpandCollapseItem,
            this.btnNew,
            this.btnDelete,
            this.btnSave,
            this.btnCancelChanges,
            this.btnOpenUser,
            this.chkShowMembersOnly,
            this.btnRefresh,
            this.btnWalkthrough,
            this.btnHelpGuide});
            this.ribbonGroups.Location = new System.Drawing.Point(0, 0);
            this.ribbonGroups.MaxItemId = 10;
            this.ribbonGroups.Name = "ribbonGroups";
            this.ribbonGroups.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbnPageGroups});
            this.ribbonGroups.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            this.ribbonGroups.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonGroups.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonGroups.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonGroups.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonGroups.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonGroups.ShowQatLocationSelector = false;
            this.ribbonGroups.ShowToolbarCustomizeItem = false;
            this.ribbonGroups.Size = new System.Drawing.Size(1959, 219);
            this.ribbonGroups.Toolbar.ShowCustomizeItem = false;
            this.ribbonGroups.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnNew
            // 
            this.btnNew.Caption = "New";
            this.btnNew.Id = 1;
            this.btnNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNew.ImageOptions.SvgImage")));
            this.btnNew.Name = "btnNew";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "New";
            toolTipItem1.Text = "Create a new group.\r\nTick its members, then click Save.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnNew.SuperTip = superToolTip1;
            this.btnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 2;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Delete";
            toolTipItem2.Text = "Delete the selected group, its memberships\r\nand its action item assignments.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnDelete.SuperTip = superToolTip2;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save";
            this.btnSave.Id = 3;
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.Name = "btnSave";
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Save";
            toolTipItem3.Text = "Save the changes to the selected group.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnSave.SuperTip = superToolTip3;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnCancelChanges
            // 
            this.btnCancelChanges.Caption = "Cancel Changes";
            this.btnCancelChanges.Id = 4;
            this.btnCancelChanges.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancelChanges.ImageOptions.SvgImage")));
            this.btnCancelChanges.Name = "btnCancelChanges";
            toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Cancel Changes";
            toolTipItem4.Text = "Undo every unsaved change\r\nto the selected group.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnCancelChanges.SuperTip = superToolTip4;
            this.btnCancelChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelChanges_ItemClick);
            // 
            // btnOpenUser
            // 
            this.btnOpenUser.Caption = "Open User";
            this.btnOpenUser.Id = 5;
            this.btnOpenUser.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenUser.ImageOptions.SvgImage")));
            this.btnOpenUser.Name = "btnOpenUser";
            toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Open User";
            toolTipItem5.Text = "Open the selected user's settings. You can also\r\ndouble-click a user.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.btnOpenUser.SuperTip = superToolTip5;
            this.btnOpenUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenUser_ItemClick);
            // 
            // chkShowMembersOnly
            // 
            this.chkShowMembersOnly.Caption = "Show Members Only";
            this.chkShowMembersOnly.Id = 6;
            this.chkShowMembersOnly.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("chkShowMembersOnly.ImageOptions.SvgImage")));
            this.chkShowMembersOnly.Name = "chkShowMembersOnly";
            toolTipTitleItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Show Members Only";
            toolTipItem6.Text = "Show only the users ticked as members\r\nof the selected group.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.chkShowMembersOnly.SuperTip = superToolTip6;
            this.chkShowMembersOnly.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkShowMembersOnly_CheckedChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 7;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            toolTipTitleItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Refresh";
            toolTipItem7.Text = "Reload groups and users\r\nfrom the database.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.btnRefresh.SuperTip = superToolTip7;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnWalkthrough
            // 
            this.btnWalkthrough.Caption = "Walkthrough Guide";
            this.btnWalkthrough.Id = 8;
            this.btnWalkthrough.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnWalkthrough.ImageOptions.SvgImage")));
            this.btnWalkthrough.Name = "btnWalkthrough";
            toolTipTitleItem8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem8.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem8.Text = "Walkthrough Guide";
            toolTipItem8.Text = "Take a short guided tour of this screen.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.btnWalkthrough.SuperTip = superToolTip8;
            this.btnWalkthrough.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWalkthrough_ItemClick);
            // 
            // btnHelpGuide
            // 
            this.btnHelpGuide.Caption = "Help Guide";
            this.btnHelpGuide.Id = 9;
            this.btnHelpGuide.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelpGuide.ImageOptions.SvgImage")));
            this.btnHelpGuide.Name = "btnHelpGuide";
            toolTipTitleItem9.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem9.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem9.Text = "Help Guide";
            toolTipItem9.Text = "Open the Action Item Groups article\r\nin the e-manage|ONE Help Guide.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.btnHelpGuide.SuperTip = superToolTip9;
            this.btnHelpGuide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpGuide_ItemClick);
            // 
            // rbnPageGroups
            // 
            this.rbnPageGroups.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupGroup,
            this.rbnGroupChanges,
            this.rbnGroupUsers,
            this.rbnGroupView,
            this.rbnGroupHelp});
            this.rbnPageGroups.Name = "rbnPageGroups";
            this.rbnPageGroups.Text = "Action Item Groups";
            // 
            // rbnGroupGroup
            // 
            this.rbnGroupGroup.ItemLinks.Add(this.btnNew);
            this.rbnGroupGroup.ItemLinks.Add(this.btnDelete);
            this.rbnGroupGroup.Name = "rbnGroupGroup";
            this.rbnGroupGroup.Text = "Group";
            // 
            // rbnGroupChanges
            // 
            this.rbnGroupChanges.ItemLinks.Add(this.btnSave);
            this.rbnGroupChanges.ItemLinks.Add(this.btnCancelChanges);
            this.rbnGroupChanges.Name = "rbnGroupChanges";
            this.rbnGroupChanges.Text = "Changes";
            // 
            // rbnGroupUsers
            // 
            this.rbnGroupUsers.ItemLinks.Add(this.btnOpenUser);
            this.rbnGroupUsers.ItemLinks.Add(this.chkShowMembersOnly);
            this.rbnGroupUsers.Name = "rbnGroupUsers";
            this.rbnGroupUsers.Text = "Users";
            // 
            // rbnGroupView
            // 
            this.rbnGroupView.ItemLinks.Add(this.btnRefresh);
            this.rbnGroupView.Name = "rbnGroupView";
            this.rbnGroupView.Text = "View";
            // 
            // rbnGroupHelp
            // 
            this.rbnGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.rbnGroupHelp.ItemLinks.Add(this.btnWalkthrough);
            this.rbnGroupHelp.ItemLinks.Add(this.btnHelpGuide);
            this.rbnGroupHelp.Name = "rbnGroupHelp";
            this.rbnGroupHelp.Text = "Help";
            // 
            // layoutControlGroups
            // 
            this.layoutControlGroups.Controls.Add(this.gridGroups);
            this.layoutControlGroups.Controls.Add(this.gridTemplateUsers);
            this.layoutControlGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlGroups.Location = new System.Drawing.Point(0, 219);
            this.layoutControlGroups.Name = "layoutControlGroups";
            this.layoutControlGroups.Root = this.Root;
            this.layoutControlGroups.Size = new System.Drawing.Size(1959, 1024);
            this.layoutControlGroups.TabIndex = 1;
            this.layoutControlGroups.Text = "layoutControlGroups";
            // 
            // gridGroups
            // 
            this.gridGroups.Location = new System.Drawing.Point(16, 57);
            this.gridGroups.MainView = this.viewGroups;
            this.gridGroups.MenuManager = this.ribbonGroups;
            this.gridGroups.Name = "gridGroups";
            this.gridGroups.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditGroupName,
            this.repositoryItemCheckEditFlag});
            this.gridGroups.Size = new System.Drawing.Size(762, 951);
            this.gridGroups.TabIndex = 0;
            this.gridGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewGroups});
            // 
            // viewGroups
            // 
            this.viewGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroupName,
            this.colGroupMemberCount,
            this.colGroupActionItemCount,
            this.colGroupAlertOnHold,
            this.colGroupAlertOnCancel,
            this.colGroupWeb});
            this.viewGroups.GridControl = this.gridGroups;
            this.viewGroups.Name = "viewGroups";
            this.viewGroups.OptionsCustomization.AllowGroup = false;
            this.viewGroups.OptionsDetail.EnableMasterViewMode = false;
            this.viewGroups.OptionsFind.AlwaysVisible = true;
            this.viewGroups.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewGroups.OptionsView.ShowGroupPanel = false;
            this.viewGroups.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewGroups_FocusedRowChanged);
            this.viewGroups.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.viewGroups_RowCellStyle);
            this.viewGroups.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.viewGroups_BeforeLeaveRow);
            this.viewGroups.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewGroups_CellValueChanged);
            this.viewGroups.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.viewGroups_ShowingEditor);
            // 
            // colGroupName
            // 
            this.colGroupName.Caption = "Group";
            this.colGroupName.ColumnEdit = this.repositoryItemTextEditGroupName;
            this.colGroupName.FieldName = "Name";
            this.colGroupName.MinWidth = 30;
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.Visible = true;
            this.colGroupName.VisibleIndex = 0;
            this.colGroupName.Width = 200;
            // 
            // repositoryItemTextEditGroupName
            // 
            this.repositoryItemTextEditGroupName.AutoHeight = false;
            this.repositoryItemTextEditGroupName.MaxLength = 85;
            this.repositoryItemTextEditGroupName.Name = "repositoryItemTextEditGroupName";
            this.repositoryItemTextEditGroupName.EditValueChanged += new System.EventHandler(this.repositoryItemTextEditGroupName_EditValueChanged);
            // 
            // colGroupMemberCount
            // 
            this.colGroupMemberCount.Caption = "Members";
            this.colGroupMemberCount.FieldName = "MemberCount";
            this.colGroupMemberCount.MinWidth = 30;
            this.colGroupMemberCount.Name = "colGroupMemberCount";
            this.colGroupMemberCount.OptionsColumn.AllowEdit = false;
            this.colGroupMemberCount.OptionsColumn.AllowFocus = false;
            this.colGroupMemberCount.Visible = true;
            this.colGroupMemberCount.VisibleIndex = 1;
            this.colGroupMemberCount.Width = 70;
            // 
            // colGroupActionItemCount
            // 
            this.colGroupActionItemCount.Caption = "Action Items";
            this.colGroupActionItemCount.FieldName = "ActionItemCount";
            this.colGroupActionItemCount.MinWidth = 30;
            this.colGroupActionItemCount.Name = "colGroupActionItemCount";
            this.colGroupActionItemCount.OptionsColumn.AllowEdit = false;
            this.colGroupActionItemCount.OptionsColumn.AllowFocus = false;
            this.colGroupActionItemCount.Visible = true;
            this.colGroupActionItemCount.VisibleIndex = 2;
            this.colGroupActionItemCount.Width = 80;
            // 
            // colGroupAlertOnHold
            // 
            this.colGroupAlertOnHold.Caption = "Alert On Hold";
            this.colGroupAlertOnHold.ColumnEdit = this.repositoryItemCheckEditFlag;
            this.colGroupAlertOnHold.FieldName = "SendAlertOnHold";
            this.colGroupAlertOnHold.MinWidth = 30;
            this.colGroupAlertOnHold.Name = "colGroupAlertOnHold";
            this.colGroupAlertOnHold.Visible = true;
            this.colGroupAlertOnHold.VisibleIndex = 3;
            this.colGroupAlertOnHold.Width = 85;
            // 
            // repositoryItemCheckEditFlag
            // 
            this.repositoryItemCheckEditFlag.AutoHeight = false;
            this.repositoryItemCheckEditFlag.Name = "repositoryItemCheckEditFlag";
            this.repositoryItemCheckEditFlag.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEditFlag_EditValueChanged);
            // 
            // colGroupAlertOnCancel
            // 
            this.colGroupAlertOnCancel.Caption = "Alert On Cancel";
            this.colGroupAlertOnCancel.ColumnEdit = this.repositoryItemCheckEditFlag;
            this.colGroupAlertOnCancel.FieldName = "SendAlertOnCancel";
            this.colGroupAlertOnCancel.MinWidth = 30;
            this.colGroupAlertOnCancel.Name = "colGroupAlertOnCancel";
            this.colGroupAlertOnCancel.Visible = true;
            this.colGroupAlertOnCancel.VisibleIndex = 4;
            this.colGroupAlertOnCancel.Width = 90;
            // 
            // colGroupWeb
            // 
            this.colGroupWeb.Caption = "Web Orders Alert";
            this.colGroupWeb.ColumnEdit = this.repositoryItemCheckEditFlag;
            this.colGroupWeb.FieldName = "Web";
            this.colGroupWeb.MinWidth = 30;
            this.colGroupWeb.Name = "colGroupWeb";
            this.colGroupWeb.Visible = true;
            this.colGroupWeb.VisibleIndex = 5;
            this.colGroupWeb.Width = 100;
            // 
            // gridTemplateUsers
            // 
            this.gridTemplateUsers.Location = new System.Drawing.Point(820, 57);
            this.gridTemplateUsers.Margin = new System.Windows.Forms.Padding(5);
            this.gridTemplateUsers.Name = "gridTemplateUsers";
            this.gridTemplateUsers.Size = new System.Drawing.Size(1123, 951);
            // 
            // gridTemplateUsers.SplitContainer
            // 
            this.gridTemplateUsers.SplitContainer.Collapsed = true;
            this.gridTemplateUsers.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateUsers.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateUsers.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateUsers.SplitContainer.Margin = new System.Windows.Forms.Padding(5);
            this.gridTemplateUsers.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateUsers.SplitContainer.Panel1
            // 
            this.gridTemplateUsers.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateUsers.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateUsers.SplitContainer.Panel2
            // 
            this.gridTemplateUsers.SplitContainer.Panel2.Controls.Add(this.gridGroupMembers);
            this.gridTemplateUsers.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateUsers.SplitContainer.Size = new System.Drawing.Size(1123, 951);
            this.gridTemplateUsers.SplitContainer.SplitterPosition = 378;
            this.gridTemplateUsers.SplitContainer.TabIndex = 1;
            this.gridTemplateUsers.TabIndex = 0;
            // 
            // gridGroupMembers
            // 
            this.gridGroupMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGroupMembers.Location = new System.Drawing.Point(0, 0);
            this.gridGroupMembers.MainView = this.viewUsers;
            this.gridGroupMembers.MenuManager = this.ribbonGroups;
            this.gridGroupMembers.Name = "gridGroupMembers";
            this.gridGroupMembers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditMember});
            this.gridGroupMembers.Size = new System.Drawing.Size(1099, 951);
            this.gridGroupMembers.TabIndex = 0;
            this.gridGroupMembers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewUsers});
            // 
            // viewUsers
            // 
            this.viewUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMember,
            this.colUserFullName,
            this.colUserName,
            this.colUserEmail});
            this.viewUsers.GridControl = this.gridGroupMembers;
            this.viewUsers.Name = "viewUsers";
            this.viewUsers.OptionsCustomization.AllowGroup = false;
            this.viewUsers.OptionsDetail.EnableMasterViewMode = false;
            this.viewUsers.OptionsFind.AlwaysVisible = true;
            this.viewUsers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewUsers.OptionsView.ShowGroupPanel = false;
            this.viewUsers.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewUsers_CustomUnboundColumnData);
            this.viewUsers.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewUsers_FocusedRowChanged);
            this.viewUsers.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.viewUsers_RowCellStyle);
            this.viewUsers.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewUsers_CellValueChanged);
            this.viewUsers.DoubleClick += new System.EventHandler(this.viewUsers_DoubleClick);
            // 
            // colMember
            // 
            this.colMember.Caption = "Member";
            this.colMember.ColumnEdit = this.repositoryItemCheckEditMember;
            this.colMember.FieldName = "Member";
            this.colMember.MinWidth = 30;
            this.colMember.Name = "colMember";
            this.colMember.UnboundDataType = typeof(bool);
            this.colMember.Visible = true;
            this.colMember.VisibleIndex = 0;
            this.colMember.Width = 60;
            // 
            // repositoryItemCheckEditMember
            // 
            this.repositoryItemCheckEditMember.AutoHeight = false;
            this.repositoryItemCheckEditMember.Name = "repositoryItemCheckEditMember";
            this.repositoryItemCheckEditMember.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEditMember_EditValueChanged);
            // 
            // colUserFullName
            // 
            this.colUserFullName.Caption = "Name";
            this.colUserFullName.FieldName = "FullName";
            this.colUserFullName.MinWidth = 30;
            this.colUserFullName.Name = "colUserFullName";
            this.colUserFullName.OptionsColumn.AllowEdit = false;
            this.colUserFullName.Visible = true;
            this.colUserFullName.VisibleIndex = 1;
            this.colUserFullName.Width = 180;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "User Name";
            this.colUserName.FieldName = "UserName";
            this.colUserName.MinWidth = 30;
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowEdit = false;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 2;
            this.colUserName.Width = 120;
            // 
            // colUserEmail
            // 
            this.colUserEmail.Caption = "Email";
            this.colUserEmail.FieldName = "EmailAddress";
            this.colUserEmail.MinWidth = 30;
            this.colUserEmail.Name = "colUserEmail";
            this.colUserEmail.OptionsColumn.AllowEdit = false;
            this.colUserEmail.Visible = true;
            this.colUserEmail.VisibleIndex = 3;
            this.colUserEmail.Width = 200;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupGroups,
            this.splitterItemGroups,
            this.layoutGroupUsers});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(1959, 1024);
            this.Root.TextVisible = false;
            // 
            // layoutGroupGroups
            // 
            this.layoutGroupGroups.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupGroups.CaptionImageOptions.SvgImage")));
            this.layoutGroupGroups.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupGroups.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGroups});
            this.layoutGroupGroups.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupGroups.Name = "layoutGroupGroups";
            this.layoutGroupGroups.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupGroups.Size = new System.Drawing.Size(780, 1010);
            this.layoutGroupGroups.Text = "Groups";
            // 
            // layoutItemGroups
            // 
            this.layoutItemGroups.Control = this.gridGroups;
            this.layoutItemGroups.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGroups.Name = "layoutItemGroups";
            this.layoutItemGroups.Size = new System.Drawing.Size(770, 959);
            this.layoutItemGroups.TextVisible = false;
            // 
            // splitterItemGroups
            // 
            this.splitterItemGroups.Location = new System.Drawing.Point(780, 0);
            this.splitterItemGroups.Name = "splitterItemGroups";
            this.splitterItemGroups.Size = new System.Drawing.Size(24, 1010);
            // 
            // layoutGroupUsers
            // 
            this.layoutGroupUsers.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupUsers.CaptionImageOptions.SvgImage")));
            this.layoutGroupUsers.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupUsers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemUsers});
            this.layoutGroupUsers.Location = new System.Drawing.Point(804, 0);
            this.layoutGroupUsers.Name = "layoutGroupUsers";
            this.layoutGroupUsers.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupUsers.Size = new System.Drawing.Size(1141, 1010);
            this.layoutGroupUsers.Text = "Users";
            // 
            // layoutItemUsers
            // 
            this.layoutItemUsers.Control = this.gridTemplateUsers;
            this.layoutItemUsers.Location = new System.Drawing.Point(0, 0);
            this.layoutItemUsers.Name = "layoutItemUsers";
            this.layoutItemUsers.Size = new System.Drawing.Size(1131, 959);
            this.layoutItemUsers.TextVisible = false;
            // 
            // flyoutNewGroup
            // 
            this.flyoutNewGroup.Controls.Add(this.flyoutNewGroupControl);
            this.flyoutNewGroup.Location = new System.Drawing.Point(0, 0);
            this.flyoutNewGroup.Name = "flyoutNewGroup";
            this.flyoutNewGroup.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Manual;
            this.flyoutNewGroup.OwnerControl = this;
            this.flyoutNewGroup.Size = new System.Drawing.Size(780, 160);
            this.flyoutNewGroup.TabIndex = 2;
            // 
            // flyoutNewGroupControl
            // 
            this.flyoutNewGroupControl.Controls.Add(this.layoutControlNewGroup);
            this.flyoutNewGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutNewGroupControl.FlyoutPanel = this.flyoutNewGroup;
            this.flyoutNewGroupControl.Location = new System.Drawing.Point(0, 0);
            this.flyoutNewGroupControl.Name = "flyoutNewGroupControl";
            this.flyoutNewGroupControl.Size = new System.Drawing.Size(780, 160);
            this.flyoutNewGroupControl.TabIndex = 0;
            // 
            // layoutControlNewGroup
            // 
            this.layoutControlNewGroup.Controls.Add(this.txtGroupName);
            this.layoutControlNewGroup.Controls.Add(this.btnApplyNewGroup);
            this.layoutControlNewGroup.Controls.Add(this.btnCancelNewGroup);
            this.layoutControlNewGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlNewGroup.Location = new System.Drawing.Point(2, 2);
            this.layoutControlNewGroup.Name = "layoutControlNewGroup";
            this.layoutControlNewGroup.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControlNewGroup.Root = this.layoutGroupNewGroup;
            this.layoutControlNewGroup.Size = new System.Drawing.Size(776, 156);
            this.layoutControlNewGroup.TabIndex = 0;
            this.layoutControlNewGroup.Text = "layoutControlNewGroup";
            // 
            // txtGroupName
            // 
            this.txtGroupName.Location = new System.Drawing.Point(166, 8);
            this.txtGroupName.MenuManager = this.ribbonGroups;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Properties.MaxLength = 85;
            this.txtGroupName.Size = new System.Drawing.Size(602, 40);
            this.txtGroupName.StyleController = this.layoutControlNewGroup;
            this.txtGroupName.TabIndex = 1;
            // 
            // btnApplyNewGroup
            // 
            this.btnApplyNewGroup.Location = new System.Drawing.Point(502, 56);
            this.btnApplyNewGroup.Name = "btnApplyNewGroup";
            this.btnApplyNewGroup.Size = new System.Drawing.Size(129, 41);
            this.btnApplyNewGroup.StyleController = this.layoutControlNewGroup;
            this.btnApplyNewGroup.TabIndex = 2;
            this.btnApplyNewGroup.Text = "Create";
            this.btnApplyNewGroup.Click += new System.EventHandler(this.btnApplyNewGroup_Click);
            // 
            // btnCancelNewGroup
            // 
            this.btnCancelNewGroup.Location = new System.Drawing.Point(639, 56);
            this.btnCancelNewGroup.Name = "btnCancelNewGroup";
            this.btnCancelNewGroup.Size = new System.Drawing.Size(129, 41);
            this.btnCancelNewGroup.StyleController = this.layoutControlNewGroup;
            this.btnCancelNewGroup.TabIndex = 3;
            this.btnCancelNewGroup.Text = "Cancel";
            this.btnCancelNewGroup.Click += new System.EventHandler(this.btnCancelNewGroup_Click);
            // 
            // layoutGroupNewGroup
            // 
            this.layoutGroupNewGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupNewGroup.GroupBordersVisible = false;
            this.layoutGroupNewGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGroupName,
            this.emptySpaceNewGroupButtons,
            this.layoutItemApplyNewGroup,
            this.layoutItemCancelNewGroup});
            this.layoutGroupNewGroup.Name = "layoutGroupNewGroup";
            this.layoutGroupNewGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupNewGroup.Size = new System.Drawing.Size(776, 156);
            this.layoutGroupNewGroup.TextVisible = false;
            // 
            // layoutItemGroupName
            // 
            this.layoutItemGroupName.AllowHtmlStringInCaption = true;
            this.layoutItemGroupName.Control = this.txtGroupName;
            this.layoutItemGroupName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGroupName.Name = "layoutItemGroupName";
            this.layoutItemGroupName.Size = new System.Drawing.Size(768, 48);
            this.layoutItemGroupName.Text = "Name <color=red>*</color>";
            this.layoutItemGroupName.TextSize = new System.Drawing.Size(134, 19);
            // 
            // emptySpaceNewGroupButtons
            // 
            this.emptySpaceNewGroupButtons.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceNewGroupButtons.Name = "emptySpaceNewGroupButtons";
            this.emptySpaceNewGroupButtons.Size = new System.Drawing.Size(494, 100);
            // 
            // layoutItemApplyNewGroup
            // 
            this.layoutItemApplyNewGroup.Control = this.btnApplyNewGroup;
            this.layoutItemApplyNewGroup.Location = new System.Drawing.Point(494, 48);
            this.layoutItemApplyNewGroup.Name = "layoutItemApplyNewGroup";
            this.layoutItemApplyNewGroup.Size = new System.Drawing.Size(137, 100);
            this.layoutItemApplyNewGroup.TextVisible = false;
            // 
            // layoutItemCancelNewGroup
            // 
            this.layoutItemCancelNewGroup.Control = this.btnCancelNewGroup;
            this.layoutItemCancelNewGroup.Location = new System.Drawing.Point(631, 48);
            this.layoutItemCancelNewGroup.Name = "layoutItemCancelNewGroup";
            this.layoutItemCancelNewGroup.Size = new System.Drawing.Size(137, 100);
            this.layoutItemCancelNewGroup.TextVisible = false;
            // 
            // saveFlyoutPanel
            // 
            this.saveFlyoutPanel.Controls.Add(this.saveFlyoutPanelControl);
            this.saveFlyoutPanel.Location = new System.Drawing.Point(0, 0);
            this.saveFlyoutPanel.Name = "saveFlyoutPanel";
            this.saveFlyoutPanel.Options.CloseOnOuterClick = true;
            this.saveFlyoutPanel.OwnerControl = this;
            this.saveFlyoutPanel.Size = new System.Drawing.Size(520, 62);
            this.saveFlyoutPanel.TabIndex = 4;
            // 
            // saveFlyoutPanelControl
            // 
            this.saveFlyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            this.saveFlyoutPanelControl.Controls.Add(this.layoutControlSave);
            this.saveFlyoutPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveFlyoutPanelControl.FlyoutPanel = this.saveFlyoutPanel;
            this.saveFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            this.saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            this.saveFlyoutPanelControl.Size = new System.Drawing.Size(520, 62);
            this.saveFlyoutPanelControl.TabIndex = 0;
            // 
            // layoutControlSave
            // 
            this.layoutControlSave.Controls.Add(this.lblSaved);
            this.layoutControlSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSave.Location = new System.Drawing.Point(2, 2);
            this.layoutControlSave.Name = "layoutControlSave";
            this.layoutControlSave.Root = this.layoutGroupSave;
            this.layoutControlSave.Size = new System.Drawing.Size(516, 58);
            this.layoutControlSave.TabIndex = 0;
            this.layoutControlSave.Text = "layoutControlSave";
            // 
            // lblSaved
            // 
            this.lblSaved.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblSaved.Appearance.Options.UseFont = true;
            this.lblSaved.Location = new System.Drawing.Point(233, 19);
            this.lblSaved.Name = "lblSaved";
            this.lblSaved.Size = new System.Drawing.Size(49, 19);
            this.lblSaved.StyleController = this.layoutControlSave;
            this.lblSaved.TabIndex = 0;
            this.lblSaved.Text = "Saved";
            // 
            // layoutGroupSave
            // 
            this.layoutGroupSave.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupSave.GroupBordersVisible = false;
            this.layoutGroupSave.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSaved});
            this.layoutGroupSave.Name = "layoutGroupSave";
            this.layoutGroupSave.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupSave.Size = new System.Drawing.Size(516, 58);
            this.layoutGroupSave.TextVisible = false;
            // 
            // layoutItemSaved
            // 
            this.layoutItemSaved.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemSaved.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutItemSaved.Control = this.lblSaved;
            this.layoutItemSaved.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSaved.Name = "layoutItemSaved";
            this.layoutItemSaved.Size = new System.Drawing.Size(516, 58);
            this.layoutItemSaved.TextVisible = false;
            // 
            // saveTimer
            // 
            this.saveTimer.Interval = 2500;
            this.saveTimer.Tick += new System.EventHandler(this.saveTimer_Tick);
            // 
            // adornerUIManagerGuides
            // 
            this.adornerUIManagerGuides.AllowArrowKeysNavigation = false;
            this.adornerUIManagerGuides.AllowTabNavigation = false;
            this.adornerUIManagerGuides.Elements.Add(this.guideGroups);
            this.adornerUIManagerGuides.Elements.Add(this.guideGroupActions);
            this.adornerUIManagerGuides.Elements.Add(this.guideChanges);
            this.adornerUIManagerGuides.Elements.Add(this.guideUsers);
            this.adornerUIManagerGuides.Owner = this;
            this.adornerUIManagerGuides.QueryGuideFlyoutControl += new DevExpress.Utils.VisualEffects.QueryGuideFlyoutControlEventHandler(this.adornerUIManagerGuides_QueryGuideFlyoutControl);
            // 
            // guideGroups
            // 
            this.guideGroups.TargetElement = this.gridGroups;
            // 
            // guideGroupActions
            // 
            this.guideGroupActions.TargetElement = this.rbnGroupGroup;
            // 
            // guideChanges
            // 
            this.guideChanges.TargetElement = this.rbnGroupChanges;
            // 
            // guideUsers
            // 
            this.guideUsers.TargetElement = this.gridTemplateUsers;
            // 
            // Groups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.saveFlyoutPanel);
            this.Controls.Add(this.flyoutNewGroup);
            this.Controls.Add(this.layoutControlGroups);
            this.Controls.Add(this.ribbonGroups);
            this.Name = "Groups";
            this.Size = new System.Drawing.Size(1959, 1243);
            this.Load += new System.EventHandler(this.Groups_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroups)).EndInit();
            this.layoutControlGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditGroupName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateUsers.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateUsers.SplitContainer.Panel2)).EndInit();
            this.gridTemplateUsers.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateUsers.SplitContainer)).EndInit();
            this.gridTemplateUsers.SplitContainer.ResumeLayout(false);
            this.gridTemplateUsers.ResumeLayout(false);
            this.gridTemplateUsers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGroupMembers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditMember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItemGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutNewGroup)).EndInit();
            this.flyoutNewGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutNewGroupControl)).EndInit();
            this.flyoutNewGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNewGroup)).EndInit();
            this.layoutControlNewGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupNewGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGroupName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceNewGroupButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApplyNewGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancelNewGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).EndInit();
            this.saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).EndInit();
            this.saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).EndInit();
            this.layoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManagerGuides)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonGroups;
        private DevExpress.XtraBars.BarButtonItem btnNew;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnCancelChanges;
        private DevExpress.XtraBars.BarButtonItem btnOpenUser;
        private DevExpress.XtraBars.BarCheckItem chkShowMembersOnly;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnWalkthrough;
        private DevExpress.XtraBars.BarButtonItem btnHelpGuide;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPageGroups;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupChanges;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupUsers;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupView;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupHelp;
        private DevExpress.XtraLayout.LayoutControl layoutControlGroups;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridGroups;
        private DevExpress.XtraGrid.Views.Grid.GridView viewGroups;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupMemberCount;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupActionItemCount;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupAlertOnHold;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupAlertOnCancel;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupWeb;
        private evneNix.Grid_Template.GridTemplateControl gridTemplateUsers;
        private DevExpress.XtraGrid.GridControl gridGroupMembers;
        private DevExpress.XtraGrid.Views.Grid.GridView viewUsers;
        private DevExpress.XtraGrid.Columns.GridColumn colMember;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditMember;
        private DevExpress.XtraGrid.Columns.GridColumn colUserFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserEmail;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupGroups;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGroups;
        private DevExpress.XtraLayout.SplitterItem splitterItemGroups;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupUsers;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUsers;
        private DevExpress.Utils.FlyoutPanel flyoutNewGroup;
        private DevExpress.Utils.FlyoutPanelControl flyoutNewGroupControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlNewGroup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupNewGroup;
        private DevExpress.XtraEditors.TextEdit txtGroupName;
        private DevExpress.XtraEditors.SimpleButton btnApplyNewGroup;
        private DevExpress.XtraEditors.SimpleButton btnCancelNewGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGroupName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceNewGroupButtons;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemApplyNewGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancelNewGroup;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlSave;
        private DevExpress.XtraEditors.LabelControl lblSaved;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaved;
        private System.Windows.Forms.Timer saveTimer;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.Utils.VisualEffects.AdornerUIManager adornerUIManagerGuides;
        private DevExpress.Utils.VisualEffects.Guide guideGroups;
        private DevExpress.Utils.VisualEffects.Guide guideGroupActions;
        private DevExpress.Utils.VisualEffects.Guide guideChanges;
        private DevExpress.Utils.VisualEffects.Guide guideUsers;
    }
}
