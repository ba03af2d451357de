namespace evneNix.Users {
    partial class RightsProfiles {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RightsProfiles));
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
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem12 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem13 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem14 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            ribbonRightsProfiles = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnNew = new DevExpress.XtraBars.BarButtonItem();
            btnDuplicate = new DevExpress.XtraBars.BarButtonItem();
            btnDelete = new DevExpress.XtraBars.BarButtonItem();
            btnSave = new DevExpress.XtraBars.BarButtonItem();
            btnCancelChanges = new DevExpress.XtraBars.BarButtonItem();
            btnCopyRights = new DevExpress.XtraBars.BarButtonItem();
            btnAddUsers = new DevExpress.XtraBars.BarButtonItem();
            btnMoveUsers = new DevExpress.XtraBars.BarButtonItem();
            btnOpenUser = new DevExpress.XtraBars.BarButtonItem();
            chkShowGrantedOnly = new DevExpress.XtraBars.BarCheckItem();
            chkShowDisabledUsers = new DevExpress.XtraBars.BarCheckItem();
            btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            btnWalkthrough = new DevExpress.XtraBars.BarButtonItem();
            btnHelpGuide = new DevExpress.XtraBars.BarButtonItem();
            rbnPageRightsProfiles = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rbnGroupProfile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupChanges = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupUsers = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            layoutControlRightsProfiles = new DevExpress.XtraLayout.LayoutControl();
            gridRightsProfiles = new DevExpress.XtraGrid.GridControl();
            viewProfiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            colProfileName = new DevExpress.XtraGrid.Columns.GridColumn();
            colProfileUserCount = new DevExpress.XtraGrid.Columns.GridColumn();
            gridTemplateRights = new evneNix.Grid_Template.GridTemplateControl();
            gridProfileConfigurationRights = new DevExpress.XtraGrid.GridControl();
            viewRights = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            colRightName = new DevExpress.XtraGrid.Columns.GridColumn();
            colRightDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colGranted = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEditGranted = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridTemplateUsers = new evneNix.Grid_Template.GridTemplateControl();
            gridProfileConfigurationUsers = new DevExpress.XtraGrid.GridControl();
            viewUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            colUserFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            colUserEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            colUserEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutGroupProfiles = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemProfiles = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItemProfiles = new DevExpress.XtraLayout.SplitterItem();
            layoutGroupRights = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemRights = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItemUsers = new DevExpress.XtraLayout.SplitterItem();
            layoutGroupUsers = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemUsers = new DevExpress.XtraLayout.LayoutControlItem();
            flyoutCopyRights = new DevExpress.Utils.FlyoutPanel();
            flyoutCopyRightsControl = new DevExpress.Utils.FlyoutPanelControl();
            layoutControlCopyRights = new DevExpress.XtraLayout.LayoutControl();
            radioCopySource = new DevExpress.XtraEditors.RadioGroup();
            cboCopyFrom = new DevExpress.XtraEditors.LookUpEdit();
            btnApplyCopy = new DevExpress.XtraEditors.SimpleButton();
            btnCancelCopy = new DevExpress.XtraEditors.SimpleButton();
            layoutGroupCopyRights = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemCopySource = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCopyFrom = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceCopyRightsButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemApplyCopy = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCancelCopy = new DevExpress.XtraLayout.LayoutControlItem();
            flyoutAddUsers = new DevExpress.Utils.FlyoutPanel();
            flyoutAddUsersControl = new DevExpress.Utils.FlyoutPanelControl();
            layoutControlAddUsers = new DevExpress.XtraLayout.LayoutControl();
            lblAddUsers = new DevExpress.XtraEditors.LabelControl();
            gridAddUsers = new DevExpress.XtraGrid.GridControl();
            viewAddUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            colAddUserFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            colAddUserProfile = new DevExpress.XtraGrid.Columns.GridColumn();
            btnApplyAddUsers = new DevExpress.XtraEditors.SimpleButton();
            btnCancelAddUsers = new DevExpress.XtraEditors.SimpleButton();
            layoutGroupAddUsers = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemAddUsersLabel = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemAddUsersGrid = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceAddUsersButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemApplyAddUsers = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCancelAddUsers = new DevExpress.XtraLayout.LayoutControlItem();
            flyoutMoveUsers = new DevExpress.Utils.FlyoutPanel();
            flyoutMoveUsersControl = new DevExpress.Utils.FlyoutPanelControl();
            layoutControlMoveUsers = new DevExpress.XtraLayout.LayoutControl();
            lblMoveUsers = new DevExpress.XtraEditors.LabelControl();
            cboMoveToProfile = new DevExpress.XtraEditors.LookUpEdit();
            btnApplyMoveUsers = new DevExpress.XtraEditors.SimpleButton();
            btnCancelMoveUsers = new DevExpress.XtraEditors.SimpleButton();
            layoutGroupMoveUsers = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemMoveUsersLabel = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemMoveToProfile = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceMoveUsersButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemApplyMoveUsers = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCancelMoveUsers = new DevExpress.XtraLayout.LayoutControlItem();
            flyoutNewProfile = new DevExpress.Utils.FlyoutPanel();
            flyoutNewProfileControl = new DevExpress.Utils.FlyoutPanelControl();
            layoutControlNewProfile = new DevExpress.XtraLayout.LayoutControl();
            txtProfileName = new DevExpress.XtraEditors.TextEdit();
            cboDuplicateFrom = new DevExpress.XtraEditors.LookUpEdit();
            btnApplyNewProfile = new DevExpress.XtraEditors.SimpleButton();
            btnCancelNewProfile = new DevExpress.XtraEditors.SimpleButton();
            layoutGroupNewProfile = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemProfileName = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDuplicateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceNewProfileButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemApplyNewProfile = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCancelNewProfile = new DevExpress.XtraLayout.LayoutControlItem();
            saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            lblSaved = new DevExpress.XtraEditors.LabelControl();
            layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemSaved = new DevExpress.XtraLayout.LayoutControlItem();
            saveTimer = new System.Windows.Forms.Timer(components);
            dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(components);
            adornerUIManagerGuides = new DevExpress.Utils.VisualEffects.AdornerUIManager(components);
            guideProfiles = new DevExpress.Utils.VisualEffects.Guide();
            guideProfileActions = new DevExpress.Utils.VisualEffects.Guide();
            guideRights = new DevExpress.Utils.VisualEffects.Guide();
            guideChanges = new DevExpress.Utils.VisualEffects.Guide();
            guideUsers = new DevExpress.Utils.VisualEffects.Guide();
            guideUserActions = new DevExpress.Utils.VisualEffects.Guide();
            ((System.ComponentModel.ISupportInitialize)ribbonRightsProfiles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlRightsProfiles).BeginInit();
            layoutControlRightsProfiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridRightsProfiles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewProfiles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateRights.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateRights.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateRights.SplitContainer.Panel2).BeginInit();
            gridTemplateRights.SplitContainer.Panel2.SuspendLayout();
            gridTemplateRights.SplitContainer.SuspendLayout();
            gridTemplateRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridProfileConfigurationRights).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewRights).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditGranted).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateUsers.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateUsers.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateUsers.SplitContainer.Panel2).BeginInit();
            gridTemplateUsers.SplitContainer.Panel2.SuspendLayout();
            gridTemplateUsers.SplitContainer.SuspendLayout();
            gridTemplateUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridProfileConfigurationUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupProfiles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProfiles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItemProfiles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupRights).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRights).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItemUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)flyoutCopyRights).BeginInit();
            flyoutCopyRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)flyoutCopyRightsControl).BeginInit();
            flyoutCopyRightsControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlCopyRights).BeginInit();
            layoutControlCopyRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)radioCopySource.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCopyFrom.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCopyRights).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCopySource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCopyFrom).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceCopyRightsButtons).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemApplyCopy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCancelCopy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)flyoutAddUsers).BeginInit();
            flyoutAddUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)flyoutAddUsersControl).BeginInit();
            flyoutAddUsersControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlAddUsers).BeginInit();
            layoutControlAddUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridAddUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewAddUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupAddUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAddUsersLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAddUsersGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceAddUsersButtons).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemApplyAddUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCancelAddUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)flyoutMoveUsers).BeginInit();
            flyoutMoveUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)flyoutMoveUsersControl).BeginInit();
            flyoutMoveUsersControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlMoveUsers).BeginInit();
            layoutControlMoveUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboMoveToProfile.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupMoveUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMoveUsersLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMoveToProfile).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceMoveUsersButtons).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemApplyMoveUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCancelMoveUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)flyoutNewProfile).BeginInit();
            flyoutNewProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)flyoutNewProfileControl).BeginInit();
            flyoutNewProfileControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlNewProfile).BeginInit();
            layoutControlNewProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtProfileName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDuplicateFrom.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupNewProfile).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProfileName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDuplicateFrom).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceNewProfileButtons).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemApplyNewProfile).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCancelNewProfile).BeginInit();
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
            // ribbonRightsProfiles
            // 
            ribbonRightsProfiles.ExpandCollapseItem.Id = 0;
            ribbonRightsProfiles.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonRightsProfiles.ExpandCollapseItem, btnNew, btnDuplicate, btnDelete, btnSave, btnCancelChanges, btnCopyRights, btnAddUsers, btnMoveUsers, btnOpenUser, chkShowGrantedOnly, chkShowDisabledUsers, btnRefresh, btnWalkthrough, btnHelpGuide });
            ribbonRightsProfiles.Location = new System.Drawing.Point(0, 0);
            ribbonRightsProfiles.MaxItemId = 15;
            ribbonRightsProfiles.Name = "ribbonRightsProfiles";
            ribbonRightsProfiles.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { rbnPageRightsProfiles });
            ribbonRightsProfiles.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonRightsProfiles.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonRightsProfiles.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonRightsProfiles.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonRightsProfiles.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbonRightsProfiles.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbonRightsProfiles.ShowQatLocationSelector = false;
            ribbonRightsProfiles.ShowToolbarCustomizeItem = false;
            ribbonRightsProfiles.Size = new System.Drawing.Size(1959, 219);
            ribbonRightsProfiles.Toolbar.ShowCustomizeItem = false;
            ribbonRightsProfiles.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnNew
            // 
            btnNew.Caption = "New";
            btnNew.Id = 1;
            btnNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnNew.ImageOptions.SvgImage");
            btnNew.Name = "btnNew";
            toolTipTitleItem1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "New";
            toolTipItem1.Text = "Create a new, empty rights profile.\r\nNo rights are granted until you tick them.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            btnNew.SuperTip = superToolTip1;
            btnNew.ItemClick += btnNew_ItemClick;
            // 
            // btnDuplicate
            // 
            btnDuplicate.Caption = "Duplicate";
            btnDuplicate.Id = 2;
            btnDuplicate.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDuplicate.ImageOptions.SvgImage");
            btnDuplicate.Name = "btnDuplicate";
            toolTipTitleItem2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage1");
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Duplicate";
            toolTipItem2.Text = "Create a new profile with the same rights\r\nas the selected one.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            btnDuplicate.SuperTip = superToolTip2;
            btnDuplicate.ItemClick += btnDuplicate_ItemClick;
            // 
            // btnDelete
            // 
            btnDelete.Caption = "Delete";
            btnDelete.Id = 3;
            btnDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDelete.ImageOptions.SvgImage");
            btnDelete.Name = "btnDelete";
            toolTipTitleItem3.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage2");
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Delete";
            toolTipItem3.Text = "Delete the selected profile. Profiles with\r\nusers on them cannot be deleted.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            btnDelete.SuperTip = superToolTip3;
            btnDelete.ItemClick += btnDeleteProfile_ItemClick;
            // 
            // btnSave
            // 
            btnSave.Caption = "Save";
            btnSave.Id = 4;
            btnSave.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSave.ImageOptions.SvgImage");
            btnSave.Name = "btnSave";
            toolTipTitleItem4.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage3");
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Save";
            toolTipItem4.Text = "Save the rights and name changes and apply\r\nthem to every user on this profile.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            btnSave.SuperTip = superToolTip4;
            btnSave.ItemClick += btnSave_ItemClick;
            // 
            // btnCancelChanges
            // 
            btnCancelChanges.Caption = "Cancel Changes";
            btnCancelChanges.Id = 5;
            btnCancelChanges.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCancelChanges.ImageOptions.SvgImage");
            btnCancelChanges.Name = "btnCancelChanges";
            toolTipTitleItem5.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage4");
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Cancel Changes";
            toolTipItem5.Text = "Discard unsaved changes to this profile.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            btnCancelChanges.SuperTip = superToolTip5;
            btnCancelChanges.ItemClick += btnCancelChanges_ItemClick;
            // 
            // btnCopyRights
            // 
            btnCopyRights.Caption = "Copy Rights";
            btnCopyRights.Id = 6;
            btnCopyRights.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCopyRights.ImageOptions.SvgImage");
            btnCopyRights.Name = "btnCopyRights";
            toolTipTitleItem6.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage5");
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Copy Rights";
            toolTipItem6.Text = "Copy the rights of a user or another\r\nprofile into this one. Review, then Save.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem6);
            btnCopyRights.SuperTip = superToolTip6;
            btnCopyRights.ItemClick += btnCopyRights_ItemClick;
            // 
            // btnAddUsers
            // 
            btnAddUsers.Caption = "Add Users";
            btnAddUsers.Id = 7;
            btnAddUsers.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddUsers.ImageOptions.SvgImage");
            btnAddUsers.Name = "btnAddUsers";
            toolTipTitleItem7.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage6");
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Add Users";
            toolTipItem7.Text = "Put users on this profile. If any are on\r\nanother profile you choose whether to replace\r\ntheir rights or keep them.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipItem7);
            btnAddUsers.SuperTip = superToolTip7;
            btnAddUsers.ItemClick += (s, e) => ShowAddUsersFlyout();
            // 
            // btnMoveUsers
            // 
            btnMoveUsers.Caption = "Move To";
            btnMoveUsers.Id = 8;
            btnMoveUsers.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnMoveUsers.ImageOptions.SvgImage");
            btnMoveUsers.Name = "btnMoveUsers";
            toolTipTitleItem8.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage7");
            toolTipTitleItem8.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem8.Text = "Move To";
            toolTipItem8.Text = "Move the ticked users to another profile. You\r\nchoose whether to replace their rights or keep\r\nthem.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipItem8);
            btnMoveUsers.SuperTip = superToolTip8;
            btnMoveUsers.ItemClick += btnMoveUsers_ItemClick;
            // 
            // btnOpenUser
            // 
            btnOpenUser.Caption = "Open User";
            btnOpenUser.Id = 14;
            btnOpenUser.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnOpenUser.ImageOptions.SvgImage");
            btnOpenUser.Name = "btnOpenUser";
            toolTipTitleItem9.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage13");
            toolTipTitleItem9.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem9.Text = "Open User";
            toolTipItem9.Text = "Open the selected user's record. You can also\r\ndouble-click a user.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem9);
            superToolTip9.Items.Add(toolTipItem9);
            btnOpenUser.SuperTip = superToolTip9;
            btnOpenUser.ItemClick += btnOpenUser_ItemClick;
            // 
            // chkShowGrantedOnly
            // 
            chkShowGrantedOnly.Caption = "Show Granted Only";
            chkShowGrantedOnly.Id = 9;
            chkShowGrantedOnly.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("chkShowGrantedOnly.ImageOptions.SvgImage");
            chkShowGrantedOnly.Name = "chkShowGrantedOnly";
            toolTipTitleItem10.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage8");
            toolTipTitleItem10.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem10.Text = "Show Granted Only";
            toolTipItem10.Text = "Show only the rights this profile grants.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipSeparatorItem10);
            superToolTip10.Items.Add(toolTipItem10);
            chkShowGrantedOnly.SuperTip = superToolTip10;
            chkShowGrantedOnly.CheckedChanged += chkShowGrantedOnly_CheckedChanged;
            // 
            // chkShowDisabledUsers
            // 
            chkShowDisabledUsers.Caption = "Show Disabled Users";
            chkShowDisabledUsers.Id = 13;
            chkShowDisabledUsers.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("chkShowDisabledUsers.ImageOptions.SvgImage");
            chkShowDisabledUsers.Name = "chkShowDisabledUsers";
            toolTipTitleItem11.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage9");
            toolTipTitleItem11.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem11.Text = "Show Disabled Users";
            toolTipItem11.Text = "Include disabled users on the Users tab. Only\r\nactive users are shown by default.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipSeparatorItem11);
            superToolTip11.Items.Add(toolTipItem11);
            chkShowDisabledUsers.SuperTip = superToolTip11;
            chkShowDisabledUsers.CheckedChanged += chkShowDisabledUsers_CheckedChanged;
            // 
            // btnRefresh
            // 
            btnRefresh.Caption = "Refresh";
            btnRefresh.Id = 10;
            btnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRefresh.ImageOptions.SvgImage");
            btnRefresh.Name = "btnRefresh";
            toolTipTitleItem12.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage10");
            toolTipTitleItem12.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem12.Text = "Refresh";
            toolTipItem12.Text = "Reload profiles, rights and users.";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipSeparatorItem12);
            superToolTip12.Items.Add(toolTipItem12);
            btnRefresh.SuperTip = superToolTip12;
            btnRefresh.ItemClick += btnRefresh_ItemClick;
            // 
            // btnWalkthrough
            // 
            btnWalkthrough.Caption = "Walkthrough Guide";
            btnWalkthrough.Id = 11;
            btnWalkthrough.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnWalkthrough.ImageOptions.SvgImage");
            btnWalkthrough.Name = "btnWalkthrough";
            toolTipTitleItem13.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage11");
            toolTipTitleItem13.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem13.Text = "Walkthrough Guide";
            toolTipItem13.Text = "Take a short guided tour of this screen.";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipSeparatorItem13);
            superToolTip13.Items.Add(toolTipItem13);
            btnWalkthrough.SuperTip = superToolTip13;
            btnWalkthrough.ItemClick += btnWalkthrough_ItemClick;
            // 
            // btnHelpGuide
            // 
            btnHelpGuide.Caption = "Help Guide";
            btnHelpGuide.Id = 12;
            btnHelpGuide.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnHelpGuide.ImageOptions.SvgImage");
            btnHelpGuide.Name = "btnHelpGuide";
            toolTipTitleItem14.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage12");
            toolTipTitleItem14.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem14.Text = "Help Guide";
            toolTipItem14.Text = "Open the help article for this screen.";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipSeparatorItem14);
            superToolTip14.Items.Add(toolTipItem14);
            btnHelpGuide.SuperTip = superToolTip14;
            btnHelpGuide.ItemClick += btnHelpGuide_ItemClick;
            // 
            // rbnPageRightsProfiles
            // 
            rbnPageRightsProfiles.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { rbnGroupProfile, rbnGroupChanges, rbnGroupUsers, rbnGroupView, rbnGroupHelp });
            rbnPageRightsProfiles.Name = "rbnPageRightsProfiles";
            rbnPageRightsProfiles.Text = Caption;
            // 
            // rbnGroupProfile
            // 
            rbnGroupProfile.ItemLinks.Add(btnNew);
            rbnGroupProfile.ItemLinks.Add(btnDuplicate);
            rbnGroupProfile.ItemLinks.Add(btnDelete);
            rbnGroupProfile.Name = "rbnGroupProfile";
            rbnGroupProfile.Text = "Profile";
            // 
            // rbnGroupChanges
            // 
            rbnGroupChanges.ItemLinks.Add(btnSave);
            rbnGroupChanges.ItemLinks.Add(btnCancelChanges);
            rbnGroupChanges.ItemLinks.Add(btnCopyRights);
            rbnGroupChanges.Name = "rbnGroupChanges";
            rbnGroupChanges.Text = "Changes";
            // 
            // rbnGroupUsers
            // 
            rbnGroupUsers.ItemLinks.Add(btnAddUsers);
            rbnGroupUsers.ItemLinks.Add(btnMoveUsers);
            rbnGroupUsers.ItemLinks.Add(btnOpenUser);
            rbnGroupUsers.Name = "rbnGroupUsers";
            rbnGroupUsers.Text = "Users";
            // 
            // rbnGroupView
            // 
            rbnGroupView.ItemLinks.Add(chkShowGrantedOnly);
            rbnGroupView.ItemLinks.Add(chkShowDisabledUsers);
            rbnGroupView.ItemLinks.Add(btnRefresh);
            rbnGroupView.Name = "rbnGroupView";
            rbnGroupView.Text = "View";
            // 
            // rbnGroupHelp
            // 
            rbnGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            rbnGroupHelp.ItemLinks.Add(btnWalkthrough);
            rbnGroupHelp.ItemLinks.Add(btnHelpGuide);
            rbnGroupHelp.Name = "rbnGroupHelp";
            rbnGroupHelp.Text = "Help";
            // 
            // layoutControlRightsProfiles
            // 
            layoutControlRightsProfiles.Controls.Add(gridRightsProfiles);
            layoutControlRightsProfiles.Controls.Add(gridTemplateRights);
            layoutControlRightsProfiles.Controls.Add(gridTemplateUsers);
            layoutControlRightsProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlRightsProfiles.Location = new System.Drawing.Point(0, 219);
            layoutControlRightsProfiles.Name = "layoutControlRightsProfiles";
            layoutControlRightsProfiles.Root = Root;
            layoutControlRightsProfiles.Size = new System.Drawing.Size(1959, 1024);
            layoutControlRightsProfiles.TabIndex = 1;
            layoutControlRightsProfiles.Text = "layoutControlRightsProfiles";
            // 
            // gridRightsProfiles
            // 
            gridRightsProfiles.Location = new System.Drawing.Point(16, 57);
            gridRightsProfiles.MainView = viewProfiles;
            gridRightsProfiles.MenuManager = ribbonRightsProfiles;
            gridRightsProfiles.Name = "gridRightsProfiles";
            gridRightsProfiles.Size = new System.Drawing.Size(232, 951);
            gridRightsProfiles.TabIndex = 0;
            gridRightsProfiles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewProfiles });
            // 
            // viewProfiles
            // 
            viewProfiles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colProfileName, colProfileUserCount });
            viewProfiles.GridControl = gridRightsProfiles;
            viewProfiles.Name = "viewProfiles";
            viewProfiles.OptionsCustomization.AllowGroup = false;
            viewProfiles.OptionsDetail.EnableMasterViewMode = false;
            viewProfiles.OptionsFind.AlwaysVisible = true;
            viewProfiles.OptionsView.ShowGroupPanel = false;
            viewProfiles.RowCellStyle += viewProfiles_RowCellStyle;
            viewProfiles.FocusedRowChanged += viewProfiles_FocusedRowChanged;
            viewProfiles.CellValueChanged += viewProfiles_CellValueChanged;
            viewProfiles.BeforeLeaveRow += viewProfiles_BeforeLeaveRow;
            // 
            // colProfileName
            // 
            colProfileName.Caption = "Profile";
            colProfileName.FieldName = "Name";
            colProfileName.MinWidth = 30;
            colProfileName.Name = "colProfileName";
            colProfileName.Visible = true;
            colProfileName.VisibleIndex = 0;
            colProfileName.Width = 170;
            // 
            // colProfileUserCount
            // 
            colProfileUserCount.Caption = "Users";
            colProfileUserCount.FieldName = "UserCount";
            colProfileUserCount.MinWidth = 30;
            colProfileUserCount.Name = "colProfileUserCount";
            colProfileUserCount.OptionsColumn.AllowEdit = false;
            colProfileUserCount.Visible = true;
            colProfileUserCount.VisibleIndex = 1;
            colProfileUserCount.Width = 60;
            // 
            // gridTemplateRights
            // 
            gridTemplateRights.Location = new System.Drawing.Point(290, 57);
            gridTemplateRights.Margin = new System.Windows.Forms.Padding(5);
            gridTemplateRights.Name = "gridTemplateRights";
            gridTemplateRights.Size = new System.Drawing.Size(1169, 951);
            // 
            // gridTemplateRights.SplitContainer
            // 
            gridTemplateRights.SplitContainer.Collapsed = true;
            gridTemplateRights.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateRights.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateRights.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateRights.SplitContainer.Margin = new System.Windows.Forms.Padding(5);
            gridTemplateRights.SplitContainer.Name = "SplitContainer";
            gridTemplateRights.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridTemplateRights.SplitContainer.Panel1.Text = "Panel1";
            gridTemplateRights.SplitContainer.Panel2.Controls.Add(gridProfileConfigurationRights);
            gridTemplateRights.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateRights.SplitContainer.Size = new System.Drawing.Size(1169, 951);
            gridTemplateRights.SplitContainer.SplitterPosition = 378;
            gridTemplateRights.SplitContainer.TabIndex = 1;
            gridTemplateRights.TabIndex = 0;
            // 
            // gridProfileConfigurationRights
            // 
            gridProfileConfigurationRights.Dock = System.Windows.Forms.DockStyle.Fill;
            gridProfileConfigurationRights.Location = new System.Drawing.Point(0, 0);
            gridProfileConfigurationRights.MainView = viewRights;
            gridProfileConfigurationRights.MenuManager = ribbonRightsProfiles;
            gridProfileConfigurationRights.Name = "gridProfileConfigurationRights";
            gridProfileConfigurationRights.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEditGranted });
            gridProfileConfigurationRights.Size = new System.Drawing.Size(1145, 951);
            gridProfileConfigurationRights.TabIndex = 0;
            gridProfileConfigurationRights.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewRights });
            // 
            // viewRights
            // 
            viewRights.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCategory, colRightName, colRightDescription, colGranted });
            viewRights.GridControl = gridProfileConfigurationRights;
            viewRights.GroupCount = 1;
            viewRights.Name = "viewRights";
            viewRights.OptionsBehavior.AutoExpandAllGroups = true;
            viewRights.OptionsDetail.EnableMasterViewMode = false;
            viewRights.OptionsFind.AlwaysVisible = true;
            viewRights.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            viewRights.OptionsView.ShowGroupPanel = false;
            viewRights.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colCategory, DevExpress.Data.ColumnSortOrder.Ascending) });
            viewRights.CustomDrawGroupRow += viewRights_CustomDrawGroupRow;
            viewRights.RowCellStyle += viewRights_RowCellStyle;
            viewRights.PopupMenuShowing += viewRights_PopupMenuShowing;
            viewRights.CellValueChanged += viewRights_CellValueChanged;
            // 
            // colCategory
            // 
            colCategory.Caption = "Category";
            colCategory.FieldName = "ApplicationRight.Category";
            colCategory.MinWidth = 30;
            colCategory.Name = "colCategory";
            colCategory.OptionsColumn.AllowEdit = false;
            colCategory.Visible = true;
            colCategory.VisibleIndex = 3;
            colCategory.Width = 200;
            // 
            // colRightName
            // 
            colRightName.Caption = "Right";
            colRightName.FieldName = "ApplicationRight.Name";
            colRightName.MinWidth = 30;
            colRightName.Name = "colRightName";
            colRightName.OptionsColumn.AllowEdit = false;
            colRightName.Visible = true;
            colRightName.VisibleIndex = 0;
            colRightName.Width = 380;
            // 
            // colRightDescription
            // 
            colRightDescription.Caption = "Description";
            colRightDescription.FieldName = "ApplicationRight.Description";
            colRightDescription.MinWidth = 30;
            colRightDescription.Name = "colRightDescription";
            colRightDescription.OptionsColumn.AllowEdit = false;
            colRightDescription.Visible = true;
            colRightDescription.VisibleIndex = 1;
            colRightDescription.Width = 700;
            // 
            // colGranted
            // 
            colGranted.Caption = "Granted";
            colGranted.ColumnEdit = repositoryItemCheckEditGranted;
            colGranted.FieldName = "Granted";
            colGranted.MinWidth = 30;
            colGranted.Name = "colGranted";
            colGranted.Visible = true;
            colGranted.VisibleIndex = 2;
            colGranted.Width = 110;
            // 
            // repositoryItemCheckEditGranted
            // 
            repositoryItemCheckEditGranted.AutoHeight = false;
            repositoryItemCheckEditGranted.Name = "repositoryItemCheckEditGranted";
            repositoryItemCheckEditGranted.EditValueChanged += repositoryItemCheckEditGranted_EditValueChanged;
            // 
            // gridTemplateUsers
            // 
            gridTemplateUsers.Location = new System.Drawing.Point(1501, 57);
            gridTemplateUsers.Margin = new System.Windows.Forms.Padding(5);
            gridTemplateUsers.Name = "gridTemplateUsers";
            gridTemplateUsers.Size = new System.Drawing.Size(442, 951);
            // 
            // gridTemplateUsers.SplitContainer
            // 
            gridTemplateUsers.SplitContainer.Collapsed = true;
            gridTemplateUsers.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateUsers.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateUsers.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateUsers.SplitContainer.Margin = new System.Windows.Forms.Padding(5);
            gridTemplateUsers.SplitContainer.Name = "SplitContainer";
            gridTemplateUsers.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridTemplateUsers.SplitContainer.Panel1.Text = "Panel1";
            gridTemplateUsers.SplitContainer.Panel2.Controls.Add(gridProfileConfigurationUsers);
            gridTemplateUsers.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateUsers.SplitContainer.Size = new System.Drawing.Size(442, 951);
            gridTemplateUsers.SplitContainer.SplitterPosition = 378;
            gridTemplateUsers.SplitContainer.TabIndex = 1;
            gridTemplateUsers.TabIndex = 0;
            // 
            // gridProfileConfigurationUsers
            // 
            gridProfileConfigurationUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            gridProfileConfigurationUsers.Location = new System.Drawing.Point(0, 0);
            gridProfileConfigurationUsers.MainView = viewUsers;
            gridProfileConfigurationUsers.MenuManager = ribbonRightsProfiles;
            gridProfileConfigurationUsers.Name = "gridProfileConfigurationUsers";
            gridProfileConfigurationUsers.Size = new System.Drawing.Size(418, 951);
            gridProfileConfigurationUsers.TabIndex = 0;
            gridProfileConfigurationUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewUsers });
            // 
            // viewUsers
            // 
            viewUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colUserFullName, colUserName, colUserEmail, colUserEnabled });
            viewUsers.GridControl = gridProfileConfigurationUsers;
            viewUsers.Name = "viewUsers";
            viewUsers.OptionsBehavior.Editable = false;
            viewUsers.OptionsDetail.EnableMasterViewMode = false;
            viewUsers.OptionsFind.AlwaysVisible = true;
            viewUsers.OptionsSelection.MultiSelect = true;
            viewUsers.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            viewUsers.OptionsView.ShowGroupPanel = false;
            viewUsers.SelectionChanged += viewUsers_SelectionChanged;
            viewUsers.DoubleClick += viewUsers_DoubleClick;
            viewUsers.FocusedRowChanged += viewUsers_FocusedRowChanged;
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
            colUserFullName.Width = 250;
            // 
            // colUserName
            // 
            colUserName.Caption = "User Name";
            colUserName.FieldName = "UserName";
            colUserName.MinWidth = 30;
            colUserName.Name = "colUserName";
            colUserName.OptionsColumn.AllowEdit = false;
            colUserName.Width = 220;
            // 
            // colUserEmail
            // 
            colUserEmail.Caption = "Email";
            colUserEmail.FieldName = "EmailAddress";
            colUserEmail.MinWidth = 30;
            colUserEmail.Name = "colUserEmail";
            colUserEmail.OptionsColumn.AllowEdit = false;
            colUserEmail.Width = 380;
            // 
            // colUserEnabled
            // 
            colUserEnabled.Caption = "Active User";
            colUserEnabled.FieldName = "Enabled";
            colUserEnabled.MinWidth = 30;
            colUserEnabled.Name = "colUserEnabled";
            colUserEnabled.OptionsColumn.AllowEdit = false;
            colUserEnabled.Visible = true;
            colUserEnabled.VisibleIndex = 2;
            colUserEnabled.Width = 110;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutGroupProfiles, splitterItemProfiles, layoutGroupRights, splitterItemUsers, layoutGroupUsers });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7);
            Root.Size = new System.Drawing.Size(1959, 1024);
            Root.TextVisible = false;
            // 
            // layoutGroupProfiles
            // 
            layoutGroupProfiles.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupProfiles.CaptionImageOptions.SvgImage");
            layoutGroupProfiles.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupProfiles.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemProfiles });
            layoutGroupProfiles.Location = new System.Drawing.Point(0, 0);
            layoutGroupProfiles.Name = "layoutGroupProfiles";
            layoutGroupProfiles.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            layoutGroupProfiles.Size = new System.Drawing.Size(250, 1010);
            layoutGroupProfiles.Text = "Profiles";
            // 
            // layoutItemProfiles
            // 
            layoutItemProfiles.Control = gridRightsProfiles;
            layoutItemProfiles.Location = new System.Drawing.Point(0, 0);
            layoutItemProfiles.Name = "layoutItemProfiles";
            layoutItemProfiles.Size = new System.Drawing.Size(240, 959);
            layoutItemProfiles.TextVisible = false;
            // 
            // splitterItemProfiles
            // 
            splitterItemProfiles.Location = new System.Drawing.Point(250, 0);
            splitterItemProfiles.Name = "splitterItemProfiles";
            splitterItemProfiles.Size = new System.Drawing.Size(24, 1010);
            // 
            // layoutGroupRights
            // 
            layoutGroupRights.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupRights.CaptionImageOptions.SvgImage");
            layoutGroupRights.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupRights.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemRights });
            layoutGroupRights.Location = new System.Drawing.Point(274, 0);
            layoutGroupRights.Name = "layoutGroupRights";
            layoutGroupRights.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            layoutGroupRights.Size = new System.Drawing.Size(1187, 1010);
            layoutGroupRights.Text = "Rights";
            // 
            // layoutItemRights
            // 
            layoutItemRights.Control = gridTemplateRights;
            layoutItemRights.Location = new System.Drawing.Point(0, 0);
            layoutItemRights.Name = "layoutItemRights";
            layoutItemRights.Size = new System.Drawing.Size(1177, 959);
            layoutItemRights.TextVisible = false;
            // 
            // splitterItemUsers
            // 
            splitterItemUsers.Location = new System.Drawing.Point(1461, 0);
            splitterItemUsers.Name = "splitterItemUsers";
            splitterItemUsers.Size = new System.Drawing.Size(24, 1010);
            // 
            // layoutGroupUsers
            // 
            layoutGroupUsers.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupUsers.CaptionImageOptions.SvgImage");
            layoutGroupUsers.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupUsers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemUsers });
            layoutGroupUsers.Location = new System.Drawing.Point(1485, 0);
            layoutGroupUsers.Name = "layoutGroupUsers";
            layoutGroupUsers.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            layoutGroupUsers.Size = new System.Drawing.Size(460, 1010);
            layoutGroupUsers.Text = "Users";
            // 
            // layoutItemUsers
            // 
            layoutItemUsers.Control = gridTemplateUsers;
            layoutItemUsers.Location = new System.Drawing.Point(0, 0);
            layoutItemUsers.Name = "layoutItemUsers";
            layoutItemUsers.Size = new System.Drawing.Size(450, 959);
            layoutItemUsers.TextVisible = false;
            // 
            // flyoutCopyRights
            // 
            flyoutCopyRights.Controls.Add(flyoutCopyRightsControl);
            flyoutCopyRights.Location = new System.Drawing.Point(0, 0);
            flyoutCopyRights.Name = "flyoutCopyRights";
            flyoutCopyRights.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Center;
            flyoutCopyRights.OwnerControl = this;
            flyoutCopyRights.Size = new System.Drawing.Size(780, 180);
            flyoutCopyRights.TabIndex = 2;
            // 
            // flyoutCopyRightsControl
            // 
            flyoutCopyRightsControl.Controls.Add(layoutControlCopyRights);
            flyoutCopyRightsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            flyoutCopyRightsControl.FlyoutPanel = flyoutCopyRights;
            flyoutCopyRightsControl.Location = new System.Drawing.Point(0, 0);
            flyoutCopyRightsControl.Name = "flyoutCopyRightsControl";
            flyoutCopyRightsControl.Size = new System.Drawing.Size(780, 180);
            flyoutCopyRightsControl.TabIndex = 0;
            // 
            // layoutControlCopyRights
            // 
            layoutControlCopyRights.Controls.Add(radioCopySource);
            layoutControlCopyRights.Controls.Add(cboCopyFrom);
            layoutControlCopyRights.Controls.Add(btnApplyCopy);
            layoutControlCopyRights.Controls.Add(btnCancelCopy);
            layoutControlCopyRights.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlCopyRights.Location = new System.Drawing.Point(2, 2);
            layoutControlCopyRights.Name = "layoutControlCopyRights";
            layoutControlCopyRights.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            layoutControlCopyRights.Root = layoutGroupCopyRights;
            layoutControlCopyRights.Size = new System.Drawing.Size(776, 176);
            layoutControlCopyRights.TabIndex = 0;
            layoutControlCopyRights.Text = "layoutControlCopyRights";
            // 
            // radioCopySource
            // 
            radioCopySource.Location = new System.Drawing.Point(8, 8);
            radioCopySource.MenuManager = ribbonRightsProfiles;
            radioCopySource.Name = "radioCopySource";
            radioCopySource.Properties.Columns = 2;
            radioCopySource.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "From a user"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "From another profile") });
            radioCopySource.Size = new System.Drawing.Size(760, 63);
            radioCopySource.StyleController = layoutControlCopyRights;
            radioCopySource.TabIndex = 1;
            radioCopySource.SelectedIndexChanged += radioCopySource_SelectedIndexChanged;
            // 
            // cboCopyFrom
            // 
            cboCopyFrom.Location = new System.Drawing.Point(121, 79);
            cboCopyFrom.MenuManager = ribbonRightsProfiles;
            cboCopyFrom.Name = "cboCopyFrom";
            cboCopyFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboCopyFrom.Properties.NullText = "";
            cboCopyFrom.Size = new System.Drawing.Size(647, 40);
            cboCopyFrom.StyleController = layoutControlCopyRights;
            cboCopyFrom.TabIndex = 2;
            // 
            // btnApplyCopy
            // 
            btnApplyCopy.Location = new System.Drawing.Point(534, 127);
            btnApplyCopy.Name = "btnApplyCopy";
            btnApplyCopy.Size = new System.Drawing.Size(113, 41);
            btnApplyCopy.StyleController = layoutControlCopyRights;
            btnApplyCopy.TabIndex = 3;
            btnApplyCopy.Text = "Copy";
            btnApplyCopy.Click += btnApplyCopy_Click;
            // 
            // btnCancelCopy
            // 
            btnCancelCopy.Location = new System.Drawing.Point(655, 127);
            btnCancelCopy.Name = "btnCancelCopy";
            btnCancelCopy.Size = new System.Drawing.Size(113, 41);
            btnCancelCopy.StyleController = layoutControlCopyRights;
            btnCancelCopy.TabIndex = 4;
            btnCancelCopy.Text = "Cancel";
            btnCancelCopy.Click += btnCancelCopy_Click;
            // 
            // layoutGroupCopyRights
            // 
            layoutGroupCopyRights.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupCopyRights.GroupBordersVisible = false;
            layoutGroupCopyRights.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemCopySource, layoutItemCopyFrom, emptySpaceCopyRightsButtons, layoutItemApplyCopy, layoutItemCancelCopy });
            layoutGroupCopyRights.Name = "layoutGroupCopyRights";
            layoutGroupCopyRights.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutGroupCopyRights.Size = new System.Drawing.Size(776, 176);
            layoutGroupCopyRights.TextVisible = false;
            // 
            // layoutItemCopySource
            // 
            layoutItemCopySource.Control = radioCopySource;
            layoutItemCopySource.Location = new System.Drawing.Point(0, 0);
            layoutItemCopySource.Name = "layoutItemCopySource";
            layoutItemCopySource.Size = new System.Drawing.Size(768, 71);
            layoutItemCopySource.TextVisible = false;
            // 
            // layoutItemCopyFrom
            // 
            layoutItemCopyFrom.AllowHtmlStringInCaption = true;
            layoutItemCopyFrom.Control = cboCopyFrom;
            layoutItemCopyFrom.Location = new System.Drawing.Point(0, 71);
            layoutItemCopyFrom.Name = "layoutItemCopyFrom";
            layoutItemCopyFrom.Size = new System.Drawing.Size(768, 48);
            layoutItemCopyFrom.Text = "Copy from <color=red>*</color>";
            layoutItemCopyFrom.TextSize = new System.Drawing.Size(89, 19);
            // 
            // emptySpaceCopyRightsButtons
            // 
            emptySpaceCopyRightsButtons.Location = new System.Drawing.Point(0, 119);
            emptySpaceCopyRightsButtons.Name = "emptySpaceCopyRightsButtons";
            emptySpaceCopyRightsButtons.Size = new System.Drawing.Size(526, 49);
            // 
            // layoutItemApplyCopy
            // 
            layoutItemApplyCopy.Control = btnApplyCopy;
            layoutItemApplyCopy.Location = new System.Drawing.Point(526, 119);
            layoutItemApplyCopy.Name = "layoutItemApplyCopy";
            layoutItemApplyCopy.Size = new System.Drawing.Size(121, 49);
            layoutItemApplyCopy.TextVisible = false;
            // 
            // layoutItemCancelCopy
            // 
            layoutItemCancelCopy.Control = btnCancelCopy;
            layoutItemCancelCopy.Location = new System.Drawing.Point(647, 119);
            layoutItemCancelCopy.Name = "layoutItemCancelCopy";
            layoutItemCancelCopy.Size = new System.Drawing.Size(121, 49);
            layoutItemCancelCopy.TextVisible = false;
            // 
            // flyoutAddUsers
            // 
            flyoutAddUsers.Controls.Add(flyoutAddUsersControl);
            flyoutAddUsers.Location = new System.Drawing.Point(0, 0);
            flyoutAddUsers.Name = "flyoutAddUsers";
            flyoutAddUsers.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Center;
            flyoutAddUsers.OwnerControl = this;
            flyoutAddUsers.Size = new System.Drawing.Size(900, 700);
            flyoutAddUsers.TabIndex = 2;
            // 
            // flyoutAddUsersControl
            // 
            flyoutAddUsersControl.Controls.Add(layoutControlAddUsers);
            flyoutAddUsersControl.Dock = System.Windows.Forms.DockStyle.Fill;
            flyoutAddUsersControl.FlyoutPanel = flyoutAddUsers;
            flyoutAddUsersControl.Location = new System.Drawing.Point(0, 0);
            flyoutAddUsersControl.Name = "flyoutAddUsersControl";
            flyoutAddUsersControl.Size = new System.Drawing.Size(900, 700);
            flyoutAddUsersControl.TabIndex = 0;
            // 
            // layoutControlAddUsers
            // 
            layoutControlAddUsers.Controls.Add(lblAddUsers);
            layoutControlAddUsers.Controls.Add(gridAddUsers);
            layoutControlAddUsers.Controls.Add(btnApplyAddUsers);
            layoutControlAddUsers.Controls.Add(btnCancelAddUsers);
            layoutControlAddUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlAddUsers.Location = new System.Drawing.Point(2, 2);
            layoutControlAddUsers.Name = "layoutControlAddUsers";
            layoutControlAddUsers.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            layoutControlAddUsers.Root = layoutGroupAddUsers;
            layoutControlAddUsers.Size = new System.Drawing.Size(896, 696);
            layoutControlAddUsers.TabIndex = 0;
            layoutControlAddUsers.Text = "layoutControlAddUsers";
            // 
            // lblAddUsers
            // 
            lblAddUsers.Appearance.Options.UseTextOptions = true;
            lblAddUsers.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblAddUsers.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblAddUsers.Location = new System.Drawing.Point(8, 8);
            lblAddUsers.Name = "lblAddUsers";
            lblAddUsers.Size = new System.Drawing.Size(880, 19);
            lblAddUsers.StyleController = layoutControlAddUsers;
            lblAddUsers.TabIndex = 1;
            lblAddUsers.Text = "Tick the users to put on this profile.";
            // 
            // gridAddUsers
            // 
            gridAddUsers.Location = new System.Drawing.Point(8, 35);
            gridAddUsers.MainView = viewAddUsers;
            gridAddUsers.MenuManager = ribbonRightsProfiles;
            gridAddUsers.Name = "gridAddUsers";
            gridAddUsers.Size = new System.Drawing.Size(880, 604);
            gridAddUsers.TabIndex = 0;
            gridAddUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewAddUsers });
            // 
            // viewAddUsers
            // 
            viewAddUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colAddUserFullName, colAddUserProfile });
            viewAddUsers.GridControl = gridAddUsers;
            viewAddUsers.Name = "viewAddUsers";
            viewAddUsers.OptionsBehavior.Editable = false;
            viewAddUsers.OptionsDetail.EnableMasterViewMode = false;
            viewAddUsers.OptionsFind.AlwaysVisible = true;
            viewAddUsers.OptionsSelection.MultiSelect = true;
            viewAddUsers.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            viewAddUsers.OptionsView.ShowGroupPanel = false;
            // 
            // colAddUserFullName
            // 
            colAddUserFullName.Caption = "Name";
            colAddUserFullName.FieldName = "FullName";
            colAddUserFullName.MinWidth = 30;
            colAddUserFullName.Name = "colAddUserFullName";
            colAddUserFullName.OptionsColumn.AllowEdit = false;
            colAddUserFullName.Visible = true;
            colAddUserFullName.VisibleIndex = 1;
            colAddUserFullName.Width = 400;
            // 
            // colAddUserProfile
            // 
            colAddUserProfile.Caption = "Current Profile";
            colAddUserProfile.FieldName = "RightsProfile.Name";
            colAddUserProfile.MinWidth = 30;
            colAddUserProfile.Name = "colAddUserProfile";
            colAddUserProfile.OptionsColumn.AllowEdit = false;
            colAddUserProfile.Visible = true;
            colAddUserProfile.VisibleIndex = 2;
            colAddUserProfile.Width = 300;
            // 
            // btnApplyAddUsers
            // 
            btnApplyAddUsers.Location = new System.Drawing.Point(624, 647);
            btnApplyAddUsers.Name = "btnApplyAddUsers";
            btnApplyAddUsers.Size = new System.Drawing.Size(128, 41);
            btnApplyAddUsers.StyleController = layoutControlAddUsers;
            btnApplyAddUsers.TabIndex = 3;
            btnApplyAddUsers.Text = "Add Users";
            btnApplyAddUsers.Click += btnApplyAddUsers_Click;
            // 
            // btnCancelAddUsers
            // 
            btnCancelAddUsers.Location = new System.Drawing.Point(760, 647);
            btnCancelAddUsers.Name = "btnCancelAddUsers";
            btnCancelAddUsers.Size = new System.Drawing.Size(128, 41);
            btnCancelAddUsers.StyleController = layoutControlAddUsers;
            btnCancelAddUsers.TabIndex = 4;
            btnCancelAddUsers.Text = "Cancel";
            btnCancelAddUsers.Click += btnCancelAddUsers_Click;
            // 
            // layoutGroupAddUsers
            // 
            layoutGroupAddUsers.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupAddUsers.GroupBordersVisible = false;
            layoutGroupAddUsers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemAddUsersLabel, layoutItemAddUsersGrid, emptySpaceAddUsersButtons, layoutItemApplyAddUsers, layoutItemCancelAddUsers });
            layoutGroupAddUsers.Name = "layoutGroupAddUsers";
            layoutGroupAddUsers.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutGroupAddUsers.Size = new System.Drawing.Size(896, 696);
            layoutGroupAddUsers.TextVisible = false;
            // 
            // layoutItemAddUsersLabel
            // 
            layoutItemAddUsersLabel.Control = lblAddUsers;
            layoutItemAddUsersLabel.Location = new System.Drawing.Point(0, 0);
            layoutItemAddUsersLabel.Name = "layoutItemAddUsersLabel";
            layoutItemAddUsersLabel.Size = new System.Drawing.Size(888, 27);
            layoutItemAddUsersLabel.TextVisible = false;
            // 
            // layoutItemAddUsersGrid
            // 
            layoutItemAddUsersGrid.Control = gridAddUsers;
            layoutItemAddUsersGrid.Location = new System.Drawing.Point(0, 27);
            layoutItemAddUsersGrid.Name = "layoutItemAddUsersGrid";
            layoutItemAddUsersGrid.Size = new System.Drawing.Size(888, 612);
            layoutItemAddUsersGrid.TextVisible = false;
            // 
            // emptySpaceAddUsersButtons
            // 
            emptySpaceAddUsersButtons.Location = new System.Drawing.Point(0, 639);
            emptySpaceAddUsersButtons.Name = "emptySpaceAddUsersButtons";
            emptySpaceAddUsersButtons.Size = new System.Drawing.Size(616, 49);
            // 
            // layoutItemApplyAddUsers
            // 
            layoutItemApplyAddUsers.Control = btnApplyAddUsers;
            layoutItemApplyAddUsers.Location = new System.Drawing.Point(616, 639);
            layoutItemApplyAddUsers.Name = "layoutItemApplyAddUsers";
            layoutItemApplyAddUsers.Size = new System.Drawing.Size(136, 49);
            layoutItemApplyAddUsers.TextVisible = false;
            // 
            // layoutItemCancelAddUsers
            // 
            layoutItemCancelAddUsers.Control = btnCancelAddUsers;
            layoutItemCancelAddUsers.Location = new System.Drawing.Point(752, 639);
            layoutItemCancelAddUsers.Name = "layoutItemCancelAddUsers";
            layoutItemCancelAddUsers.Size = new System.Drawing.Size(136, 49);
            layoutItemCancelAddUsers.TextVisible = false;
            // 
            // flyoutMoveUsers
            // 
            flyoutMoveUsers.Controls.Add(flyoutMoveUsersControl);
            flyoutMoveUsers.Location = new System.Drawing.Point(0, 0);
            flyoutMoveUsers.Name = "flyoutMoveUsers";
            flyoutMoveUsers.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Center;
            flyoutMoveUsers.OwnerControl = this;
            flyoutMoveUsers.Size = new System.Drawing.Size(780, 136);
            flyoutMoveUsers.TabIndex = 2;
            // 
            // flyoutMoveUsersControl
            // 
            flyoutMoveUsersControl.Controls.Add(layoutControlMoveUsers);
            flyoutMoveUsersControl.Dock = System.Windows.Forms.DockStyle.Fill;
            flyoutMoveUsersControl.FlyoutPanel = flyoutMoveUsers;
            flyoutMoveUsersControl.Location = new System.Drawing.Point(0, 0);
            flyoutMoveUsersControl.Name = "flyoutMoveUsersControl";
            flyoutMoveUsersControl.Size = new System.Drawing.Size(780, 136);
            flyoutMoveUsersControl.TabIndex = 0;
            // 
            // layoutControlMoveUsers
            // 
            layoutControlMoveUsers.Controls.Add(lblMoveUsers);
            layoutControlMoveUsers.Controls.Add(cboMoveToProfile);
            layoutControlMoveUsers.Controls.Add(btnApplyMoveUsers);
            layoutControlMoveUsers.Controls.Add(btnCancelMoveUsers);
            layoutControlMoveUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlMoveUsers.Location = new System.Drawing.Point(2, 2);
            layoutControlMoveUsers.Name = "layoutControlMoveUsers";
            layoutControlMoveUsers.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            layoutControlMoveUsers.Root = layoutGroupMoveUsers;
            layoutControlMoveUsers.Size = new System.Drawing.Size(776, 132);
            layoutControlMoveUsers.TabIndex = 0;
            layoutControlMoveUsers.Text = "layoutControlMoveUsers";
            // 
            // lblMoveUsers
            // 
            lblMoveUsers.Appearance.Options.UseTextOptions = true;
            lblMoveUsers.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblMoveUsers.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblMoveUsers.Location = new System.Drawing.Point(8, 8);
            lblMoveUsers.Name = "lblMoveUsers";
            lblMoveUsers.Size = new System.Drawing.Size(760, 19);
            lblMoveUsers.StyleController = layoutControlMoveUsers;
            lblMoveUsers.TabIndex = 1;
            lblMoveUsers.Text = "Move users";
            // 
            // cboMoveToProfile
            // 
            cboMoveToProfile.Location = new System.Drawing.Point(102, 35);
            cboMoveToProfile.MenuManager = ribbonRightsProfiles;
            cboMoveToProfile.Name = "cboMoveToProfile";
            cboMoveToProfile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboMoveToProfile.Properties.NullText = "";
            cboMoveToProfile.Size = new System.Drawing.Size(666, 40);
            cboMoveToProfile.StyleController = layoutControlMoveUsers;
            cboMoveToProfile.TabIndex = 2;
            // 
            // btnApplyMoveUsers
            // 
            btnApplyMoveUsers.Location = new System.Drawing.Point(502, 83);
            btnApplyMoveUsers.Name = "btnApplyMoveUsers";
            btnApplyMoveUsers.Size = new System.Drawing.Size(129, 41);
            btnApplyMoveUsers.StyleController = layoutControlMoveUsers;
            btnApplyMoveUsers.TabIndex = 3;
            btnApplyMoveUsers.Text = "Move";
            btnApplyMoveUsers.Click += btnApplyMoveUsers_Click;
            // 
            // btnCancelMoveUsers
            // 
            btnCancelMoveUsers.Location = new System.Drawing.Point(639, 83);
            btnCancelMoveUsers.Name = "btnCancelMoveUsers";
            btnCancelMoveUsers.Size = new System.Drawing.Size(129, 41);
            btnCancelMoveUsers.StyleController = layoutControlMoveUsers;
            btnCancelMoveUsers.TabIndex = 4;
            btnCancelMoveUsers.Text = "Cancel";
            btnCancelMoveUsers.Click += btnCancelMoveUsers_Click;
            // 
            // layoutGroupMoveUsers
            // 
            layoutGroupMoveUsers.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupMoveUsers.GroupBordersVisible = false;
            layoutGroupMoveUsers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemMoveUsersLabel, layoutItemMoveToProfile, emptySpaceMoveUsersButtons, layoutItemApplyMoveUsers, layoutItemCancelMoveUsers });
            layoutGroupMoveUsers.Name = "layoutGroupMoveUsers";
            layoutGroupMoveUsers.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutGroupMoveUsers.Size = new System.Drawing.Size(776, 132);
            layoutGroupMoveUsers.TextVisible = false;
            // 
            // layoutItemMoveUsersLabel
            // 
            layoutItemMoveUsersLabel.Control = lblMoveUsers;
            layoutItemMoveUsersLabel.Location = new System.Drawing.Point(0, 0);
            layoutItemMoveUsersLabel.Name = "layoutItemMoveUsersLabel";
            layoutItemMoveUsersLabel.Size = new System.Drawing.Size(768, 27);
            layoutItemMoveUsersLabel.TextVisible = false;
            // 
            // layoutItemMoveToProfile
            // 
            layoutItemMoveToProfile.AllowHtmlStringInCaption = true;
            layoutItemMoveToProfile.Control = cboMoveToProfile;
            layoutItemMoveToProfile.Location = new System.Drawing.Point(0, 27);
            layoutItemMoveToProfile.Name = "layoutItemMoveToProfile";
            layoutItemMoveToProfile.Size = new System.Drawing.Size(768, 48);
            layoutItemMoveToProfile.Text = "Move to <color=red>*</color>";
            layoutItemMoveToProfile.TextSize = new System.Drawing.Size(70, 19);
            // 
            // emptySpaceMoveUsersButtons
            // 
            emptySpaceMoveUsersButtons.Location = new System.Drawing.Point(0, 75);
            emptySpaceMoveUsersButtons.Name = "emptySpaceMoveUsersButtons";
            emptySpaceMoveUsersButtons.Size = new System.Drawing.Size(494, 49);
            // 
            // layoutItemApplyMoveUsers
            // 
            layoutItemApplyMoveUsers.Control = btnApplyMoveUsers;
            layoutItemApplyMoveUsers.Location = new System.Drawing.Point(494, 75);
            layoutItemApplyMoveUsers.Name = "layoutItemApplyMoveUsers";
            layoutItemApplyMoveUsers.Size = new System.Drawing.Size(137, 49);
            layoutItemApplyMoveUsers.TextVisible = false;
            // 
            // layoutItemCancelMoveUsers
            // 
            layoutItemCancelMoveUsers.Control = btnCancelMoveUsers;
            layoutItemCancelMoveUsers.Location = new System.Drawing.Point(631, 75);
            layoutItemCancelMoveUsers.Name = "layoutItemCancelMoveUsers";
            layoutItemCancelMoveUsers.Size = new System.Drawing.Size(137, 49);
            layoutItemCancelMoveUsers.TextVisible = false;
            // 
            // flyoutNewProfile
            // 
            flyoutNewProfile.Controls.Add(flyoutNewProfileControl);
            flyoutNewProfile.Location = new System.Drawing.Point(0, 0);
            flyoutNewProfile.Name = "flyoutNewProfile";
            flyoutNewProfile.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Center;
            flyoutNewProfile.OwnerControl = this;
            flyoutNewProfile.Size = new System.Drawing.Size(780, 230);
            flyoutNewProfile.TabIndex = 2;
            // 
            // flyoutNewProfileControl
            // 
            flyoutNewProfileControl.Controls.Add(layoutControlNewProfile);
            flyoutNewProfileControl.Dock = System.Windows.Forms.DockStyle.Fill;
            flyoutNewProfileControl.FlyoutPanel = flyoutNewProfile;
            flyoutNewProfileControl.Location = new System.Drawing.Point(0, 0);
            flyoutNewProfileControl.Name = "flyoutNewProfileControl";
            flyoutNewProfileControl.Size = new System.Drawing.Size(780, 230);
            flyoutNewProfileControl.TabIndex = 0;
            // 
            // layoutControlNewProfile
            // 
            layoutControlNewProfile.Controls.Add(txtProfileName);
            layoutControlNewProfile.Controls.Add(cboDuplicateFrom);
            layoutControlNewProfile.Controls.Add(btnApplyNewProfile);
            layoutControlNewProfile.Controls.Add(btnCancelNewProfile);
            layoutControlNewProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlNewProfile.Location = new System.Drawing.Point(2, 2);
            layoutControlNewProfile.Name = "layoutControlNewProfile";
            layoutControlNewProfile.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            layoutControlNewProfile.Root = layoutGroupNewProfile;
            layoutControlNewProfile.Size = new System.Drawing.Size(776, 226);
            layoutControlNewProfile.TabIndex = 0;
            layoutControlNewProfile.Text = "layoutControlNewProfile";
            // 
            // txtProfileName
            // 
            txtProfileName.Location = new System.Drawing.Point(166, 8);
            txtProfileName.MenuManager = ribbonRightsProfiles;
            txtProfileName.Name = "txtProfileName";
            txtProfileName.Properties.MaxLength = 255;
            txtProfileName.Size = new System.Drawing.Size(602, 40);
            txtProfileName.StyleController = layoutControlNewProfile;
            txtProfileName.TabIndex = 1;
            // 
            // cboDuplicateFrom
            // 
            cboDuplicateFrom.Location = new System.Drawing.Point(166, 56);
            cboDuplicateFrom.MenuManager = ribbonRightsProfiles;
            cboDuplicateFrom.Name = "cboDuplicateFrom";
            cboDuplicateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboDuplicateFrom.Properties.NullText = "";
            cboDuplicateFrom.Size = new System.Drawing.Size(602, 40);
            cboDuplicateFrom.StyleController = layoutControlNewProfile;
            cboDuplicateFrom.TabIndex = 2;
            // 
            // btnApplyNewProfile
            // 
            btnApplyNewProfile.Location = new System.Drawing.Point(502, 104);
            btnApplyNewProfile.Name = "btnApplyNewProfile";
            btnApplyNewProfile.Size = new System.Drawing.Size(129, 41);
            btnApplyNewProfile.StyleController = layoutControlNewProfile;
            btnApplyNewProfile.TabIndex = 3;
            btnApplyNewProfile.Text = "Create";
            btnApplyNewProfile.Click += btnApplyNewProfile_Click;
            // 
            // btnCancelNewProfile
            // 
            btnCancelNewProfile.Location = new System.Drawing.Point(639, 104);
            btnCancelNewProfile.Name = "btnCancelNewProfile";
            btnCancelNewProfile.Size = new System.Drawing.Size(129, 41);
            btnCancelNewProfile.StyleController = layoutControlNewProfile;
            btnCancelNewProfile.TabIndex = 4;
            btnCancelNewProfile.Text = "Cancel";
            btnCancelNewProfile.Click += btnCancelNewProfile_Click;
            // 
            // layoutGroupNewProfile
            // 
            layoutGroupNewProfile.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupNewProfile.GroupBordersVisible = false;
            layoutGroupNewProfile.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemProfileName, layoutItemDuplicateFrom, emptySpaceNewProfileButtons, layoutItemApplyNewProfile, layoutItemCancelNewProfile });
            layoutGroupNewProfile.Name = "layoutGroupNewProfile";
            layoutGroupNewProfile.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutGroupNewProfile.Size = new System.Drawing.Size(776, 226);
            layoutGroupNewProfile.TextVisible = false;
            // 
            // layoutItemProfileName
            // 
            layoutItemProfileName.AllowHtmlStringInCaption = true;
            layoutItemProfileName.Control = txtProfileName;
            layoutItemProfileName.Location = new System.Drawing.Point(0, 0);
            layoutItemProfileName.Name = "layoutItemProfileName";
            layoutItemProfileName.Size = new System.Drawing.Size(768, 48);
            layoutItemProfileName.Text = "Name <color=red>*</color>";
            layoutItemProfileName.TextSize = new System.Drawing.Size(134, 19);
            // 
            // layoutItemDuplicateFrom
            // 
            layoutItemDuplicateFrom.AllowHtmlStringInCaption = true;
            layoutItemDuplicateFrom.Control = cboDuplicateFrom;
            layoutItemDuplicateFrom.Location = new System.Drawing.Point(0, 48);
            layoutItemDuplicateFrom.Name = "layoutItemDuplicateFrom";
            layoutItemDuplicateFrom.Size = new System.Drawing.Size(768, 48);
            layoutItemDuplicateFrom.Text = "Copy rights from <color=red>*</color>";
            layoutItemDuplicateFrom.TextSize = new System.Drawing.Size(134, 19);
            // 
            // emptySpaceNewProfileButtons
            // 
            emptySpaceNewProfileButtons.Location = new System.Drawing.Point(0, 96);
            emptySpaceNewProfileButtons.Name = "emptySpaceNewProfileButtons";
            emptySpaceNewProfileButtons.Size = new System.Drawing.Size(494, 122);
            // 
            // layoutItemApplyNewProfile
            // 
            layoutItemApplyNewProfile.Control = btnApplyNewProfile;
            layoutItemApplyNewProfile.Location = new System.Drawing.Point(494, 96);
            layoutItemApplyNewProfile.Name = "layoutItemApplyNewProfile";
            layoutItemApplyNewProfile.Size = new System.Drawing.Size(137, 122);
            layoutItemApplyNewProfile.TextVisible = false;
            // 
            // layoutItemCancelNewProfile
            // 
            layoutItemCancelNewProfile.Control = btnCancelNewProfile;
            layoutItemCancelNewProfile.Location = new System.Drawing.Point(631, 96);
            layoutItemCancelNewProfile.Name = "layoutItemCancelNewProfile";
            layoutItemCancelNewProfile.Size = new System.Drawing.Size(137, 122);
            layoutItemCancelNewProfile.TextVisible = false;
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
            adornerUIManagerGuides.Elements.Add(guideProfiles);
            adornerUIManagerGuides.Elements.Add(guideProfileActions);
            adornerUIManagerGuides.Elements.Add(guideRights);
            adornerUIManagerGuides.Elements.Add(guideChanges);
            adornerUIManagerGuides.Elements.Add(guideUsers);
            adornerUIManagerGuides.Elements.Add(guideUserActions);
            adornerUIManagerGuides.Owner = this;
            adornerUIManagerGuides.QueryGuideFlyoutControl += adornerUIManagerGuides_QueryGuideFlyoutControl;
            // 
            // guideProfiles
            // 
            guideProfiles.TargetElement = gridRightsProfiles;
            // 
            // guideProfileActions
            // 
            guideProfileActions.TargetElement = rbnGroupProfile;
            // 
            // guideRights
            // 
            guideRights.TargetElement = gridTemplateRights;
            // 
            // guideChanges
            // 
            guideChanges.TargetElement = rbnGroupChanges;
            // 
            // guideUsers
            // 
            guideUsers.TargetElement = gridTemplateUsers;
            // 
            // guideUserActions
            // 
            guideUserActions.TargetElement = rbnGroupUsers;
            // 
            // RightsProfiles
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(saveFlyoutPanel);
            Controls.Add(flyoutNewProfile);
            Controls.Add(flyoutMoveUsers);
            Controls.Add(flyoutAddUsers);
            Controls.Add(flyoutCopyRights);
            Controls.Add(layoutControlRightsProfiles);
            Controls.Add(ribbonRightsProfiles);
            Name = "RightsProfiles";
            Size = new System.Drawing.Size(1959, 1243);
            Load += RightsProfiles_Load;
            ((System.ComponentModel.ISupportInitialize)ribbonRightsProfiles).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlRightsProfiles).EndInit();
            layoutControlRightsProfiles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridRightsProfiles).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewProfiles).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateRights.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateRights.SplitContainer.Panel2).EndInit();
            gridTemplateRights.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateRights.SplitContainer).EndInit();
            gridTemplateRights.SplitContainer.ResumeLayout(false);
            gridTemplateRights.ResumeLayout(false);
            gridTemplateRights.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridProfileConfigurationRights).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewRights).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditGranted).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateUsers.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateUsers.SplitContainer.Panel2).EndInit();
            gridTemplateUsers.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateUsers.SplitContainer).EndInit();
            gridTemplateUsers.SplitContainer.ResumeLayout(false);
            gridTemplateUsers.ResumeLayout(false);
            gridTemplateUsers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridProfileConfigurationUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupProfiles).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProfiles).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItemProfiles).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupRights).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRights).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItemUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)flyoutCopyRights).EndInit();
            flyoutCopyRights.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)flyoutCopyRightsControl).EndInit();
            flyoutCopyRightsControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlCopyRights).EndInit();
            layoutControlCopyRights.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)radioCopySource.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCopyFrom.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCopyRights).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCopySource).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCopyFrom).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceCopyRightsButtons).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemApplyCopy).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCancelCopy).EndInit();
            ((System.ComponentModel.ISupportInitialize)flyoutAddUsers).EndInit();
            flyoutAddUsers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)flyoutAddUsersControl).EndInit();
            flyoutAddUsersControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlAddUsers).EndInit();
            layoutControlAddUsers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridAddUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewAddUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupAddUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAddUsersLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAddUsersGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceAddUsersButtons).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemApplyAddUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCancelAddUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)flyoutMoveUsers).EndInit();
            flyoutMoveUsers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)flyoutMoveUsersControl).EndInit();
            flyoutMoveUsersControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlMoveUsers).EndInit();
            layoutControlMoveUsers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboMoveToProfile.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupMoveUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMoveUsersLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMoveToProfile).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceMoveUsersButtons).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemApplyMoveUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCancelMoveUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)flyoutNewProfile).EndInit();
            flyoutNewProfile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)flyoutNewProfileControl).EndInit();
            flyoutNewProfileControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlNewProfile).EndInit();
            layoutControlNewProfile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtProfileName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDuplicateFrom.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupNewProfile).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProfileName).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDuplicateFrom).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceNewProfileButtons).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemApplyNewProfile).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCancelNewProfile).EndInit();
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

        #endregion
    }
}
