namespace evneNix.CorporateDivision.DropDownLists {
    public partial class DropDownListConfiguration :
                                  DevExpress.XtraEditors.XtraUserControl,
                                  IConfirmLeave {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DropDownListConfiguration));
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
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem15 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem16 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            this.ribbonDropDownLists = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.cboDivision = new DevExpress.XtraBars.BarEditItem();
            this.repoDivision = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.chkGroupByCategory = new DevExpress.XtraBars.BarCheckItem();
            this.btnExpandAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnCollapseAll = new DevExpress.XtraBars.BarButtonItem();
            this.chkShowInactiveItems = new DevExpress.XtraBars.BarCheckItem();
            this.btnNewItem = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelChanges = new DevExpress.XtraBars.BarButtonItem();
            this.btnRename = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeactivate = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditSort = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveSort = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelSort = new DevExpress.XtraBars.BarButtonItem();
            this.btnSortAZ = new DevExpress.XtraBars.BarButtonItem();
            this.btnSetAccounts = new DevExpress.XtraBars.BarButtonItem();
            this.btnWalkthrough = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelpGuide = new DevExpress.XtraBars.BarButtonItem();
            this.rbnPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupDivision = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupItem = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupItemOrder = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupAccounts = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlDropDownLists = new DevExpress.XtraLayout.LayoutControl();
            this.gridLists = new DevExpress.XtraGrid.GridControl();
            this.viewLists = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colListName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colListCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridItems = new DevExpress.XtraGrid.GridControl();
            this.viewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCheckReadOnly = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colItemPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemIncome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCOGS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemWIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemInventory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblItemTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtItemName = new DevExpress.XtraEditors.TextEdit();
            this.chkAllowFreeForm = new DevExpress.XtraEditors.CheckEdit();
            this.chkItemDefault = new DevExpress.XtraEditors.CheckEdit();
            this.chkCustomerViewable = new DevExpress.XtraEditors.CheckEdit();
            this.lblRequiredItem = new DevExpress.XtraEditors.LabelControl();
            this.listActiveDivisions = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.lblNoSettings = new DevExpress.XtraEditors.LabelControl();
            this.pnlTypeSettings = new DevExpress.XtraEditors.PanelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.grpLists = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupParentLists = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemLists = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterLists = new DevExpress.XtraLayout.SplitterItem();
            this.grpItems = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupListItems = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemItems = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItems = new DevExpress.XtraLayout.SplitterItem();
            this.grpDetail = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpItemInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAllowFreeForm = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemItemDefault = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCustomerViewable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRequiredItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpActiveDivisions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemActiveDivisions = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpTypeSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemNoSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTypeSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.flyoutRename = new DevExpress.Utils.FlyoutPanel();
            this.flyoutRenameControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlRename = new DevExpress.XtraLayout.LayoutControl();
            this.lblRenameOld = new DevExpress.XtraEditors.LabelControl();
            this.txtRenameNew = new DevExpress.XtraEditors.TextEdit();
            this.chkRenameCascade = new DevExpress.XtraEditors.CheckEdit();
            this.lblRenameCascadeUnsupported = new DevExpress.XtraEditors.LabelControl();
            this.btnRenameOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnRenameCancel = new DevExpress.XtraEditors.SimpleButton();
            this.grpRename = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemRenameOld = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRenameNew = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRenameCascade = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRenameCascadeUnsupported = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceRename = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceRenameButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemRenameOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRenameCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.flyoutSetAccounts = new DevExpress.Utils.FlyoutPanel();
            this.flyoutSetAccountsControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlSetAccounts = new DevExpress.XtraLayout.LayoutControl();
            this.cboSetIncome = new DevExpress.XtraEditors.LookUpEdit();
            this.cboSetTax = new DevExpress.XtraEditors.LookUpEdit();
            this.cboSetCOGS = new DevExpress.XtraEditors.LookUpEdit();
            this.cboSetWIP = new DevExpress.XtraEditors.LookUpEdit();
            this.cboSetInventory = new DevExpress.XtraEditors.LookUpEdit();
            this.cboSetClass = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSetAccountsCount = new DevExpress.XtraEditors.LabelControl();
            this.btnSetAccountsOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetAccountsCancel = new DevExpress.XtraEditors.SimpleButton();
            this.grpSetAccounts = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSetIncome = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSetTax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSetCOGS = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSetWIP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSetInventory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSetClass = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSetAccountsCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceSetAccounts = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceSetAccountsButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemSetAccountsOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSetAccountsCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.adornerUIManagerGuides = new DevExpress.Utils.VisualEffects.AdornerUIManager(this.components);
            this.guideDivision = new DevExpress.Utils.VisualEffects.Guide();
            this.guideLists = new DevExpress.Utils.VisualEffects.Guide();
            this.guideView = new DevExpress.Utils.VisualEffects.Guide();
            this.guideItems = new DevExpress.Utils.VisualEffects.Guide();
            this.guideItemActions = new DevExpress.Utils.VisualEffects.Guide();
            this.guideItemOrder = new DevExpress.Utils.VisualEffects.Guide();
            this.guideItemInfo = new DevExpress.Utils.VisualEffects.Guide();
            this.guideActiveDivisions = new DevExpress.Utils.VisualEffects.Guide();
            this.guideTypeSettings = new DevExpress.Utils.VisualEffects.Guide();
            this.guideAccounts = new DevExpress.Utils.VisualEffects.Guide();
            this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            this.lblSaved = new DevExpress.XtraEditors.LabelControl();
            this.layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSaved = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonDropDownLists)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDropDownLists)).BeginInit();
            this.layoutControlDropDownLists.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLists)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewLists)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowFreeForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItemDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomerViewable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listActiveDivisions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTypeSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLists)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupParentLists)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLists)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterLists)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupListItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemItemTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAllowFreeForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemItemDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomerViewable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequiredItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpActiveDivisions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemActiveDivisions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTypeSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNoSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTypeSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutRename)).BeginInit();
            this.flyoutRename.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutRenameControl)).BeginInit();
            this.flyoutRenameControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRename)).BeginInit();
            this.layoutControlRename.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRenameNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRenameCascade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRename)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRenameOld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRenameNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRenameCascade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRenameCascadeUnsupported)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceRename)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceRenameButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRenameOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRenameCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutSetAccounts)).BeginInit();
            this.flyoutSetAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutSetAccountsControl)).BeginInit();
            this.flyoutSetAccountsControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSetAccounts)).BeginInit();
            this.layoutControlSetAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSetIncome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSetTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSetCOGS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSetWIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSetInventory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSetClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSetAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSetIncome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSetTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSetCOGS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSetWIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSetInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSetClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSetAccountsCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceSetAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceSetAccountsButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSetAccountsOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSetAccountsCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManagerGuides)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).BeginInit();
            this.saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).BeginInit();
            this.saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).BeginInit();
            this.layoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaved)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonDropDownLists
            // 
            this.ribbonDropDownLists.ExpandCollapseItem.Id = 0;
            this.ribbonDropDownLists.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonDropDownLists.ExpandCollapseItem,
            this.cboDivision,
            this.chkGroupByCategory,
            this.btnExpandAll,
            this.btnCollapseAll,
            this.chkShowInactiveItems,
            this.btnNewItem,
            this.btnSave,
            this.btnCancelChanges,
            this.btnRename,
            this.btnDeactivate,
            this.btnEditSort,
            this.btnSaveSort,
            this.btnCancelSort,
            this.btnSortAZ,
            this.btnSetAccounts,
            this.btnWalkthrough,
            this.btnHelpGuide});
            this.ribbonDropDownLists.Location = new System.Drawing.Point(0, 0);
            this.ribbonDropDownLists.MaxItemId = 18;
            this.ribbonDropDownLists.Name = "ribbonDropDownLists";
            this.ribbonDropDownLists.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbnPageMain});
            this.ribbonDropDownLists.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoDivision});
            this.ribbonDropDownLists.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            this.ribbonDropDownLists.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonDropDownLists.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonDropDownLists.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonDropDownLists.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonDropDownLists.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonDropDownLists.ShowQatLocationSelector = false;
            this.ribbonDropDownLists.ShowToolbarCustomizeItem = false;
            this.ribbonDropDownLists.Size = new System.Drawing.Size(1959, 219);
            this.ribbonDropDownLists.Toolbar.ShowCustomizeItem = false;
            this.ribbonDropDownLists.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // cboDivision
            // 
            this.cboDivision.Caption = "Division";
            this.cboDivision.Edit = this.repoDivision;
            this.cboDivision.EditWidth = 200;
            this.cboDivision.Id = 1;
            this.cboDivision.Name = "cboDivision";
            this.cboDivision.EditValueChanged += new System.EventHandler(this.cboDivision_EditValueChanged);
            // 
            // repoDivision
            // 
            this.repoDivision.AutoHeight = false;
            this.repoDivision.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoDivision.Name = "repoDivision";
            this.repoDivision.NullText = "";
            // 
            // chkGroupByCategory
            // 
            this.chkGroupByCategory.Caption = "Group by Category";
            this.chkGroupByCategory.Id = 2;
            this.chkGroupByCategory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("chkGroupByCategory.ImageOptions.SvgImage")));
            this.chkGroupByCategory.Name = "chkGroupByCategory";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Group by Category";
            toolTipItem1.Text = "Group the lists by category, or turn off to\r\nsee one A→Z list.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.chkGroupByCategory.SuperTip = superToolTip1;
            this.chkGroupByCategory.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkGroupByCategory_CheckedChanged);
            // 
            // btnExpandAll
            // 
            this.btnExpandAll.Caption = "Expand All";
            this.btnExpandAll.Id = 3;
            this.btnExpandAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExpandAll.ImageOptions.SvgImage")));
            this.btnExpandAll.Name = "btnExpandAll";
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Expand All";
            toolTipItem2.Text = "Expand every category.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnExpandAll.SuperTip = superToolTip2;
            this.btnExpandAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExpandAll_ItemClick);
            // 
            // btnCollapseAll
            // 
            this.btnCollapseAll.Caption = "Collapse All";
            this.btnCollapseAll.Id = 4;
            this.btnCollapseAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCollapseAll.ImageOptions.SvgImage")));
            this.btnCollapseAll.Name = "btnCollapseAll";
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Collapse All";
            toolTipItem3.Text = "Collapse every category.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnCollapseAll.SuperTip = superToolTip3;
            this.btnCollapseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCollapseAll_ItemClick);
            // 
            // chkShowInactiveItems
            // 
            this.chkShowInactiveItems.Caption = "Show Inactive";
            this.chkShowInactiveItems.Id = 5;
            this.chkShowInactiveItems.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("chkShowInactiveItems.ImageOptions.SvgImage")));
            this.chkShowInactiveItems.Name = "chkShowInactiveItems";
            toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Show Inactive";
            toolTipItem4.Text = "Also show items that are inactive in this\r\ndivision.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.chkShowInactiveItems.SuperTip = superToolTip4;
            this.chkShowInactiveItems.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkShowInactiveItems_CheckedChanged);
            // 
            // btnNewItem
            // 
            this.btnNewItem.Caption = "New Item";
            this.btnNewItem.Id = 6;
            this.btnNewItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNewItem.ImageOptions.SvgImage")));
            this.btnNewItem.Name = "btnNewItem";
            toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "New Item";
            toolTipItem5.Text = "Start a new item in the selected list.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.btnNewItem.SuperTip = superToolTip5;
            this.btnNewItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewItem_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save";
            this.btnSave.Id = 7;
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.Name = "btnSave";
            toolTipTitleItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage5")));
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Save";
            toolTipItem6.Text = "Save the selected item for this division.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.btnSave.SuperTip = superToolTip6;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnCancelChanges
            // 
            this.btnCancelChanges.Caption = "Cancel Changes";
            this.btnCancelChanges.Id = 8;
            this.btnCancelChanges.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancelChanges.ImageOptions.SvgImage")));
            this.btnCancelChanges.Name = "btnCancelChanges";
            toolTipTitleItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage6")));
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Cancel Changes";
            toolTipItem7.Text = "Discard unsaved changes to the selected item.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.btnCancelChanges.SuperTip = superToolTip7;
            this.btnCancelChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelChanges_ItemClick);
            // 
            // btnRename
            // 
            this.btnRename.Caption = "Rename";
            this.btnRename.Id = 9;
            this.btnRename.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRename.ImageOptions.SvgImage")));
            this.btnRename.Name = "btnRename";
            toolTipTitleItem8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage7")));
            toolTipTitleItem8.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem8.Text = "Rename";
            toolTipItem8.Text = "Rename the selected item and, optionally,\r\nupdate existing records that use it.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.btnRename.SuperTip = superToolTip8;
            this.btnRename.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRename_ItemClick);
            // 
            // btnDeactivate
            // 
            this.btnDeactivate.Caption = "Deactivate";
            this.btnDeactivate.Id = 10;
            this.btnDeactivate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeactivate.ImageOptions.SvgImage")));
            this.btnDeactivate.Name = "btnDeactivate";
            toolTipTitleItem9.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage8")));
            toolTipTitleItem9.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem9.Text = "Deactivate";
            toolTipItem9.Text = "Make the selected item inactive in every\r\ndivision. Its settings are kept.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.btnDeactivate.SuperTip = superToolTip9;
            this.btnDeactivate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeactivate_ItemClick);
            // 
            // btnEditSort
            // 
            this.btnEditSort.Caption = "Edit Sort";
            this.btnEditSort.Id = 11;
            this.btnEditSort.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEditSort.ImageOptions.SvgImage")));
            this.btnEditSort.Name = "btnEditSort";
            toolTipTitleItem10.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage9")));
            toolTipTitleItem10.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem10.Text = "Edit Sort";
            toolTipItem10.Text = "Drag and drop items into a new order.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipSeparatorItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.btnEditSort.SuperTip = superToolTip10;
            this.btnEditSort.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditSort_ItemClick);
            // 
            // btnSaveSort
            // 
            this.btnSaveSort.Caption = "Save Sort";
            this.btnSaveSort.Id = 12;
            this.btnSaveSort.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveSort.ImageOptions.SvgImage")));
            this.btnSaveSort.Name = "btnSaveSort";
            toolTipTitleItem11.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage10")));
            toolTipTitleItem11.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem11.Text = "Save Sort";
            toolTipItem11.Text = "Keep the new order.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipSeparatorItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.btnSaveSort.SuperTip = superToolTip11;
            this.btnSaveSort.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSaveSort.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveSort_ItemClick);
            // 
            // btnCancelSort
            // 
            this.btnCancelSort.Caption = "Cancel Sort";
            this.btnCancelSort.Id = 13;
            this.btnCancelSort.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancelSort.ImageOptions.SvgImage")));
            this.btnCancelSort.Name = "btnCancelSort";
            toolTipTitleItem12.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage11")));
            toolTipTitleItem12.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem12.Text = "Cancel Sort";
            toolTipItem12.Text = "Discard the new order.";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipSeparatorItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.btnCancelSort.SuperTip = superToolTip12;
            this.btnCancelSort.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnCancelSort.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelSort_ItemClick);
            // 
            // btnSortAZ
            // 
            this.btnSortAZ.Caption = "Sort Items A→Z";
            this.btnSortAZ.Id = 14;
            this.btnSortAZ.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSortAZ.ImageOptions.SvgImage")));
            this.btnSortAZ.Name = "btnSortAZ";
            toolTipTitleItem13.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage12")));
            toolTipTitleItem13.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem13.Text = "Sort Items A→Z";
            toolTipItem13.Text = "Put the items of this list in alphabetical\r\norder for this division.";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipSeparatorItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.btnSortAZ.SuperTip = superToolTip13;
            this.btnSortAZ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSortAZ_ItemClick);
            // 
            // btnSetAccounts
            // 
            this.btnSetAccounts.Caption = "Set Accounts on Selected Items";
            this.btnSetAccounts.Id = 15;
            this.btnSetAccounts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSetAccounts.ImageOptions.SvgImage")));
            this.btnSetAccounts.Name = "btnSetAccounts";
            toolTipTitleItem14.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage13")));
            toolTipTitleItem14.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem14.Text = "Set Accounts on Selected Items";
            toolTipItem14.Text = "Set QuickBooks accounts or class on every\r\nselected item at once.";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipSeparatorItem14);
            superToolTip14.Items.Add(toolTipItem14);
            this.btnSetAccounts.SuperTip = superToolTip14;
            this.btnSetAccounts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSetAccounts_ItemClick);
            // 
            // btnWalkthrough
            // 
            this.btnWalkthrough.Caption = "Walkthrough Guide";
            this.btnWalkthrough.Id = 16;
            this.btnWalkthrough.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnWalkthrough.ImageOptions.SvgImage")));
            this.btnWalkthrough.Name = "btnWalkthrough";
            toolTipTitleItem15.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage14")));
            toolTipTitleItem15.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem15.Text = "Walkthrough Guide";
            toolTipItem15.Text = "Step through each area of this screen with a\r\nshort explanation of what it does.";
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipSeparatorItem15);
            superToolTip15.Items.Add(toolTipItem15);
            this.btnWalkthrough.SuperTip = superToolTip15;
            this.btnWalkthrough.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWalkthrough_ItemClick);
            // 
            // btnHelpGuide
            // 
            this.btnHelpGuide.Caption = "Help Guide";
            this.btnHelpGuide.Id = 17;
            this.btnHelpGuide.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelpGuide.ImageOptions.SvgImage")));
            this.btnHelpGuide.Name = "btnHelpGuide";
            toolTipTitleItem16.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage15")));
            toolTipTitleItem16.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem16.Text = "Help Guide";
            toolTipItem16.Text = "Open the Drop Down Lists help article.";
            superToolTip16.Items.Add(toolTipTitleItem16);
            superToolTip16.Items.Add(toolTipSeparatorItem16);
            superToolTip16.Items.Add(toolTipItem16);
            this.btnHelpGuide.SuperTip = superToolTip16;
            this.btnHelpGuide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpGuide_ItemClick);
            // 
            // rbnPageMain
            // 
            this.rbnPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupDivision,
            this.rbnGroupView,
            this.rbnGroupItem,
            this.rbnGroupItemOrder,
            this.rbnGroupAccounts,
            this.rbnGroupHelp});
            this.rbnPageMain.Name = "rbnPageMain";
            this.rbnPageMain.Text = "Main";
            // 
            // rbnGroupDivision
            // 
            this.rbnGroupDivision.ItemLinks.Add(this.cboDivision);
            this.rbnGroupDivision.Name = "rbnGroupDivision";
            this.rbnGroupDivision.Text = "Division";
            // 
            // rbnGroupView
            // 
            this.rbnGroupView.ItemLinks.Add(this.chkGroupByCategory);
            this.rbnGroupView.ItemLinks.Add(this.btnExpandAll);
            this.rbnGroupView.ItemLinks.Add(this.btnCollapseAll);
            this.rbnGroupView.ItemLinks.Add(this.chkShowInactiveItems);
            this.rbnGroupView.Name = "rbnGroupView";
            this.rbnGroupView.Text = "View";
            // 
            // rbnGroupItem
            // 
            this.rbnGroupItem.ItemLinks.Add(this.btnNewItem);
            this.rbnGroupItem.ItemLinks.Add(this.btnSave);
            this.rbnGroupItem.ItemLinks.Add(this.btnCancelChanges);
            this.rbnGroupItem.ItemLinks.Add(this.btnRename);
            this.rbnGroupItem.ItemLinks.Add(this.btnDeactivate);
            this.rbnGroupItem.Name = "rbnGroupItem";
            this.rbnGroupItem.Text = "Item";
            // 
            // rbnGroupItemOrder
            // 
            this.rbnGroupItemOrder.ItemLinks.Add(this.btnEditSort);
            this.rbnGroupItemOrder.ItemLinks.Add(this.btnSaveSort);
            this.rbnGroupItemOrder.ItemLinks.Add(this.btnCancelSort);
            this.rbnGroupItemOrder.ItemLinks.Add(this.btnSortAZ);
            this.rbnGroupItemOrder.Name = "rbnGroupItemOrder";
            this.rbnGroupItemOrder.Text = "Item Order";
            // 
            // rbnGroupAccounts
            // 
            this.rbnGroupAccounts.ItemLinks.Add(this.btnSetAccounts);
            this.rbnGroupAccounts.Name = "rbnGroupAccounts";
            this.rbnGroupAccounts.Text = "Accounts";
            this.rbnGroupAccounts.Visible = false;
            // 
            // rbnGroupHelp
            // 
            this.rbnGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.rbnGroupHelp.ItemLinks.Add(this.btnWalkthrough);
            this.rbnGroupHelp.ItemLinks.Add(this.btnHelpGuide);
            this.rbnGroupHelp.Name = "rbnGroupHelp";
            this.rbnGroupHelp.Text = "Help";
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.layoutControlDropDownLists);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 219);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1959, 1024);
            this.pnlMain.TabIndex = 1;
            // 
            // layoutControlDropDownLists
            // 
            this.layoutControlDropDownLists.Controls.Add(this.gridLists);
            this.layoutControlDropDownLists.Controls.Add(this.gridItems);
            this.layoutControlDropDownLists.Controls.Add(this.lblItemTitle);
            this.layoutControlDropDownLists.Controls.Add(this.txtItemName);
            this.layoutControlDropDownLists.Controls.Add(this.chkAllowFreeForm);
            this.layoutControlDropDownLists.Controls.Add(this.chkItemDefault);
            this.layoutControlDropDownLists.Controls.Add(this.chkCustomerViewable);
            this.layoutControlDropDownLists.Controls.Add(this.lblRequiredItem);
            this.layoutControlDropDownLists.Controls.Add(this.listActiveDivisions);
            this.layoutControlDropDownLists.Controls.Add(this.lblNoSettings);
            this.layoutControlDropDownLists.Controls.Add(this.pnlTypeSettings);
            this.layoutControlDropDownLists.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlDropDownLists.Location = new System.Drawing.Point(0, 0);
            this.layoutControlDropDownLists.Name = "layoutControlDropDownLists";
            this.layoutControlDropDownLists.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControlDropDownLists.Root = this.Root;
            this.layoutControlDropDownLists.Size = new System.Drawing.Size(1959, 1024);
            this.layoutControlDropDownLists.TabIndex = 0;
            this.layoutControlDropDownLists.Text = "layoutControlDropDownLists";
            // 
            // gridLists
            // 
            this.gridLists.Location = new System.Drawing.Point(31, 72);
            this.gridLists.MainView = this.viewLists;
            this.gridLists.MenuManager = this.ribbonDropDownLists;
            this.gridLists.Name = "gridLists";
            this.gridLists.Size = new System.Drawing.Size(1004, 1766);
            this.gridLists.TabIndex = 1;
            this.gridLists.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewLists});
            // 
            // viewLists
            // 
            this.viewLists.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colListName,
            this.colListCategory});
            this.viewLists.GridControl = this.gridLists;
            this.viewLists.GroupCount = 1;
            this.viewLists.GroupFormat = "{1}";
            this.viewLists.Name = "viewLists";
            this.viewLists.OptionsBehavior.Editable = false;
            this.viewLists.OptionsDetail.EnableMasterViewMode = false;
            this.viewLists.OptionsFind.AlwaysVisible = true;
            this.viewLists.OptionsFind.FindNullPrompt = "Find a list…";
            this.viewLists.OptionsView.ShowColumnHeaders = false;
            this.viewLists.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.viewLists.OptionsView.ShowGroupPanel = false;
            this.viewLists.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colListCategory, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colListName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewLists.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.viewLists_FocusedRowObjectChanged);
            // 
            // colListName
            // 
            this.colListName.Caption = "List";
            this.colListName.FieldName = "Name";
            this.colListName.MinWidth = 30;
            this.colListName.Name = "colListName";
            this.colListName.Visible = true;
            this.colListName.VisibleIndex = 0;
            this.colListName.Width = 200;
            // 
            // colListCategory
            // 
            this.colListCategory.Caption = "Category";
            this.colListCategory.FieldName = "Category";
            this.colListCategory.MinWidth = 30;
            this.colListCategory.Name = "colListCategory";
            this.colListCategory.Width = 150;
            // 
            // gridItems
            // 
            this.gridItems.Location = new System.Drawing.Point(1077, 72);
            this.gridItems.MainView = this.viewItems;
            this.gridItems.MenuManager = this.ribbonDropDownLists;
            this.gridItems.Name = "gridItems";
            this.gridItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoCheckReadOnly});
            this.gridItems.Size = new System.Drawing.Size(1307, 1766);
            this.gridItems.TabIndex = 2;
            this.gridItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewItems});
            // 
            // viewItems
            // 
            this.viewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemName,
            this.colItemActive,
            this.colItemPriority,
            this.colItemIncome,
            this.colItemTax,
            this.colItemCOGS,
            this.colItemWIP,
            this.colItemInventory,
            this.colItemClass});
            this.viewItems.GridControl = this.gridItems;
            this.viewItems.Name = "viewItems";
            this.viewItems.OptionsBehavior.Editable = false;
            this.viewItems.OptionsCustomization.AllowFilter = false;
            this.viewItems.OptionsDetail.EnableMasterViewMode = false;
            this.viewItems.OptionsFind.AlwaysVisible = true;
            this.viewItems.OptionsFind.FindNullPrompt = "Filter items…";
            this.viewItems.OptionsSelection.MultiSelect = true;
            this.viewItems.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.viewItems.OptionsView.ShowGroupPanel = false;
            this.viewItems.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colItemPriority, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewItems.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.viewItems_RowStyle);
            this.viewItems.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.viewItems_FocusedRowObjectChanged);
            this.viewItems.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewItems_CustomColumnDisplayText);
            // 
            // colItemName
            // 
            this.colItemName.Caption = "Item";
            this.colItemName.FieldName = "DropDownListItemText";
            this.colItemName.MinWidth = 30;
            this.colItemName.Name = "colItemName";
            this.colItemName.Visible = true;
            this.colItemName.VisibleIndex = 0;
            this.colItemName.Width = 220;
            // 
            // colItemActive
            // 
            this.colItemActive.Caption = "Active";
            this.colItemActive.ColumnEdit = this.repoCheckReadOnly;
            this.colItemActive.FieldName = "ActiveInDivision";
            this.colItemActive.MinWidth = 30;
            this.colItemActive.Name = "colItemActive";
            this.colItemActive.Visible = true;
            this.colItemActive.VisibleIndex = 1;
            this.colItemActive.Width = 55;
            // 
            // repoCheckReadOnly
            // 
            this.repoCheckReadOnly.AutoHeight = false;
            this.repoCheckReadOnly.Name = "repoCheckReadOnly";
            this.repoCheckReadOnly.ReadOnly = true;
            // 
            // colItemPriority
            // 
            this.colItemPriority.Caption = "Priority";
            this.colItemPriority.FieldName = "Priority";
            this.colItemPriority.MinWidth = 30;
            this.colItemPriority.Name = "colItemPriority";
            this.colItemPriority.Width = 80;
            // 
            // colItemIncome
            // 
            this.colItemIncome.Caption = "Income";
            this.colItemIncome.FieldName = "DivisionSettings.AccountID";
            this.colItemIncome.MinWidth = 30;
            this.colItemIncome.Name = "colItemIncome";
            this.colItemIncome.Width = 150;
            // 
            // colItemTax
            // 
            this.colItemTax.Caption = "Tax";
            this.colItemTax.FieldName = "DivisionSettings.TaxAccountID";
            this.colItemTax.MinWidth = 30;
            this.colItemTax.Name = "colItemTax";
            this.colItemTax.Width = 150;
            // 
            // colItemCOGS
            // 
            this.colItemCOGS.Caption = "COGS";
            this.colItemCOGS.FieldName = "DivisionSettings.COGSAccountID";
            this.colItemCOGS.MinWidth = 30;
            this.colItemCOGS.Name = "colItemCOGS";
            this.colItemCOGS.Width = 150;
            // 
            // colItemWIP
            // 
            this.colItemWIP.Caption = "WIP";
            this.colItemWIP.FieldName = "DivisionSettings.WIPAccountID";
            this.colItemWIP.MinWidth = 30;
            this.colItemWIP.Name = "colItemWIP";
            this.colItemWIP.Width = 150;
            // 
            // colItemInventory
            // 
            this.colItemInventory.Caption = "Inventory";
            this.colItemInventory.FieldName = "DivisionSettings.InventoryAccountID";
            this.colItemInventory.MinWidth = 30;
            this.colItemInventory.Name = "colItemInventory";
            this.colItemInventory.Width = 150;
            // 
            // colItemClass
            // 
            this.colItemClass.Caption = "QB Class";
            this.colItemClass.FieldName = "DivisionSettings.ClassID";
            this.colItemClass.MinWidth = 30;
            this.colItemClass.Name = "colItemClass";
            this.colItemClass.Width = 150;
            // 
            // lblItemTitle
            // 
            this.lblItemTitle.Appearance.FontSizeDelta = 3;
            this.lblItemTitle.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblItemTitle.Appearance.Options.UseFont = true;
            this.lblItemTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblItemTitle.Location = new System.Drawing.Point(2421, 26);
            this.lblItemTitle.Name = "lblItemTitle";
            this.lblItemTitle.Size = new System.Drawing.Size(408, 27);
            this.lblItemTitle.StyleController = this.layoutControlDropDownLists;
            this.lblItemTitle.TabIndex = 3;
            this.lblItemTitle.Text = "New Item";
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(2501, 117);
            this.txtItemName.MenuManager = this.ribbonDropDownLists;
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Properties.MaxLength = 85;
            this.txtItemName.Size = new System.Drawing.Size(313, 40);
            this.txtItemName.StyleController = this.layoutControlDropDownLists;
            this.txtItemName.TabIndex = 4;
            // 
            // chkAllowFreeForm
            // 
            this.chkAllowFreeForm.Location = new System.Drawing.Point(2436, 165);
            this.chkAllowFreeForm.MenuManager = this.ribbonDropDownLists;
            this.chkAllowFreeForm.Name = "chkAllowFreeForm";
            this.chkAllowFreeForm.Properties.Caption = "Allow Free Form (all divisions)";
            this.chkAllowFreeForm.Size = new System.Drawing.Size(378, 31);
            this.chkAllowFreeForm.StyleController = this.layoutControlDropDownLists;
            this.chkAllowFreeForm.TabIndex = 5;
            // 
            // chkItemDefault
            // 
            this.chkItemDefault.Location = new System.Drawing.Point(2436, 204);
            this.chkItemDefault.MenuManager = this.ribbonDropDownLists;
            this.chkItemDefault.Name = "chkItemDefault";
            this.chkItemDefault.Properties.Caption = "Default";
            this.chkItemDefault.Size = new System.Drawing.Size(378, 31);
            this.chkItemDefault.StyleController = this.layoutControlDropDownLists;
            this.chkItemDefault.TabIndex = 6;
            this.chkItemDefault.ToolTip = "The item selected by default in this list for this division. Only one item per li" +
    "st can be the default.";
            // 
            // chkCustomerViewable
            // 
            this.chkCustomerViewable.Location = new System.Drawing.Point(2436, 243);
            this.chkCustomerViewable.MenuManager = this.ribbonDropDownLists;
            this.chkCustomerViewable.Name = "chkCustomerViewable";
            this.chkCustomerViewable.Properties.Caption = "Visible in Customer App";
            this.chkCustomerViewable.Size = new System.Drawing.Size(378, 31);
            this.chkCustomerViewable.StyleController = this.layoutControlDropDownLists;
            this.chkCustomerViewable.TabIndex = 7;
            this.chkCustomerViewable.ToolTip = "Show this item in the customer app for this division.";
            // 
            // lblRequiredItem
            // 
            this.lblRequiredItem.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblRequiredItem.Location = new System.Drawing.Point(2436, 282);
            this.lblRequiredItem.Name = "lblRequiredItem";
            this.lblRequiredItem.Size = new System.Drawing.Size(378, 38);
            this.lblRequiredItem.StyleController = this.layoutControlDropDownLists;
            this.lblRequiredItem.TabIndex = 6;
            this.lblRequiredItem.Text = "This is a required item. It can\'t be renamed or deactivated.";
            // 
            // listActiveDivisions
            // 
            this.listActiveDivisions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.listActiveDivisions.CheckOnClick = true;
            this.listActiveDivisions.DisplayMember = "Name";
            this.listActiveDivisions.Location = new System.Drawing.Point(2426, 350);
            this.listActiveDivisions.Name = "listActiveDivisions";
            this.listActiveDivisions.Size = new System.Drawing.Size(398, 1357);
            this.listActiveDivisions.StyleController = this.layoutControlDropDownLists;
            this.listActiveDivisions.TabIndex = 7;
            this.listActiveDivisions.ValueMember = "ID";
            // 
            // lblNoSettings
            // 
            this.lblNoSettings.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNoSettings.Location = new System.Drawing.Point(2448, 1788);
            this.lblNoSettings.Name = "lblNoSettings";
            this.lblNoSettings.Size = new System.Drawing.Size(354, 19);
            this.lblNoSettings.StyleController = this.layoutControlDropDownLists;
            this.lblNoSettings.TabIndex = 8;
            this.lblNoSettings.Text = "This list has no extra settings.";
            // 
            // pnlTypeSettings
            // 
            this.pnlTypeSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTypeSettings.Location = new System.Drawing.Point(2448, 1815);
            this.pnlTypeSettings.Name = "pnlTypeSettings";
            this.pnlTypeSettings.Size = new System.Drawing.Size(354, 1);
            this.pnlTypeSettings.TabIndex = 9;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grpLists,
            this.splitterLists,
            this.grpItems,
            this.splitterItems,
            this.grpDetail});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(1959, 1024);
            this.Root.TextVisible = false;
            // 
            // grpLists
            // 
            this.grpLists.GroupBordersVisible = false;
            this.grpLists.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupParentLists});
            this.grpLists.Location = new System.Drawing.Point(0, 0);
            this.grpLists.Name = "grpLists";
            this.grpLists.Size = new System.Drawing.Size(450, 1010);
            this.grpLists.TextVisible = false;
            // 
            // layoutGroupParentLists
            // 
            this.layoutGroupParentLists.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupParentLists.CaptionImageOptions.SvgImage")));
            this.layoutGroupParentLists.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupParentLists.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemLists});
            this.layoutGroupParentLists.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupParentLists.Name = "layoutGroupParentLists";
            this.layoutGroupParentLists.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupParentLists.Size = new System.Drawing.Size(450, 1010);
            this.layoutGroupParentLists.Text = "Parent Lists";
            // 
            // layoutItemLists
            // 
            this.layoutItemLists.Control = this.gridLists;
            this.layoutItemLists.Location = new System.Drawing.Point(0, 0);
            this.layoutItemLists.MinSize = new System.Drawing.Size(300, 181);
            this.layoutItemLists.Name = "layoutItemLists";
            this.layoutItemLists.Size = new System.Drawing.Size(440, 959);
            this.layoutItemLists.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemLists.TextVisible = false;
            // 
            // splitterLists
            // 
            this.splitterLists.Location = new System.Drawing.Point(450, 0);
            this.splitterLists.Name = "splitterLists";
            this.splitterLists.Size = new System.Drawing.Size(12, 1010);
            // 
            // grpItems
            // 
            this.grpItems.GroupBordersVisible = false;
            this.grpItems.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupListItems});
            this.grpItems.Location = new System.Drawing.Point(462, 0);
            this.grpItems.Name = "grpItems";
            this.grpItems.Size = new System.Drawing.Size(674, 1010);
            this.grpItems.TextVisible = false;
            // 
            // layoutGroupListItems
            // 
            this.layoutGroupListItems.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupListItems.CaptionImageOptions.SvgImage")));
            this.layoutGroupListItems.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupListItems.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemItems});
            this.layoutGroupListItems.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupListItems.Name = "layoutGroupListItems";
            this.layoutGroupListItems.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupListItems.Size = new System.Drawing.Size(674, 1010);
            this.layoutGroupListItems.Text = "Drop Down Items";
            // 
            // layoutItemItems
            // 
            this.layoutItemItems.Control = this.gridItems;
            this.layoutItemItems.Location = new System.Drawing.Point(0, 0);
            this.layoutItemItems.MinSize = new System.Drawing.Size(390, 181);
            this.layoutItemItems.Name = "layoutItemItems";
            this.layoutItemItems.Size = new System.Drawing.Size(664, 959);
            this.layoutItemItems.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemItems.TextVisible = false;
            // 
            // splitterItems
            // 
            this.splitterItems.Location = new System.Drawing.Point(1136, 0);
            this.splitterItems.Name = "splitterItems";
            this.splitterItems.Size = new System.Drawing.Size(12, 1010);
            // 
            // grpDetail
            // 
            this.grpDetail.GroupBordersVisible = false;
            this.grpDetail.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemItemTitle,
            this.grpItemInfo,
            this.grpActiveDivisions,
            this.grpTypeSettings});
            this.grpDetail.Location = new System.Drawing.Point(1148, 0);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(797, 1010);
            this.grpDetail.TextVisible = false;
            // 
            // layoutItemItemTitle
            // 
            this.layoutItemItemTitle.Control = this.lblItemTitle;
            this.layoutItemItemTitle.Location = new System.Drawing.Point(0, 0);
            this.layoutItemItemTitle.Name = "layoutItemItemTitle";
            this.layoutItemItemTitle.Size = new System.Drawing.Size(797, 35);
            this.layoutItemItemTitle.TextVisible = false;
            // 
            // grpItemInfo
            // 
            this.grpItemInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("grpItemInfo.CaptionImageOptions.SvgImage")));
            this.grpItemInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.grpItemInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemItemName,
            this.layoutItemAllowFreeForm,
            this.layoutItemItemDefault,
            this.layoutItemCustomerViewable,
            this.layoutItemRequiredItem});
            this.grpItemInfo.Location = new System.Drawing.Point(0, 35);
            this.grpItemInfo.Name = "grpItemInfo";
            this.grpItemInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.grpItemInfo.Size = new System.Drawing.Size(797, 276);
            this.grpItemInfo.Text = "Item";
            // 
            // layoutItemItemName
            // 
            this.layoutItemItemName.Control = this.txtItemName;
            this.layoutItemItemName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemItemName.Name = "layoutItemItemName";
            this.layoutItemItemName.Size = new System.Drawing.Size(773, 48);
            this.layoutItemItemName.Text = "Name";
            this.layoutItemItemName.TextSize = new System.Drawing.Size(41, 19);
            // 
            // layoutItemAllowFreeForm
            // 
            this.layoutItemAllowFreeForm.Control = this.chkAllowFreeForm;
            this.layoutItemAllowFreeForm.Location = new System.Drawing.Point(0, 48);
            this.layoutItemAllowFreeForm.Name = "layoutItemAllowFreeForm";
            this.layoutItemAllowFreeForm.Size = new System.Drawing.Size(773, 39);
            this.layoutItemAllowFreeForm.TextVisible = false;
            // 
            // layoutItemItemDefault
            // 
            this.layoutItemItemDefault.Control = this.chkItemDefault;
            this.layoutItemItemDefault.Location = new System.Drawing.Point(0, 87);
            this.layoutItemItemDefault.Name = "layoutItemItemDefault";
            this.layoutItemItemDefault.Size = new System.Drawing.Size(773, 39);
            this.layoutItemItemDefault.TextVisible = false;
            // 
            // layoutItemCustomerViewable
            // 
            this.layoutItemCustomerViewable.Control = this.chkCustomerViewable;
            this.layoutItemCustomerViewable.Location = new System.Drawing.Point(0, 126);
            this.layoutItemCustomerViewable.Name = "layoutItemCustomerViewable";
            this.layoutItemCustomerViewable.Size = new System.Drawing.Size(773, 39);
            this.layoutItemCustomerViewable.TextVisible = false;
            // 
            // layoutItemRequiredItem
            // 
            this.layoutItemRequiredItem.Control = this.lblRequiredItem;
            this.layoutItemRequiredItem.Location = new System.Drawing.Point(0, 165);
            this.layoutItemRequiredItem.Name = "layoutItemRequiredItem";
            this.layoutItemRequiredItem.Size = new System.Drawing.Size(773, 46);
            this.layoutItemRequiredItem.TextVisible = false;
            this.layoutItemRequiredItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // grpActiveDivisions
            // 
            this.grpActiveDivisions.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("grpActiveDivisions.CaptionImageOptions.SvgImage")));
            this.grpActiveDivisions.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.grpActiveDivisions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemActiveDivisions});
            this.grpActiveDivisions.Location = new System.Drawing.Point(0, 311);
            this.grpActiveDivisions.Name = "grpActiveDivisions";
            this.grpActiveDivisions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.grpActiveDivisions.Size = new System.Drawing.Size(797, 456);
            this.grpActiveDivisions.AllowHtmlStringInCaption = true;
            this.grpActiveDivisions.Text = "Active in Divisions <color=red>*</color>";
            // 
            // layoutItemActiveDivisions
            // 
            this.layoutItemActiveDivisions.Control = this.listActiveDivisions;
            this.layoutItemActiveDivisions.Location = new System.Drawing.Point(0, 0);
            this.layoutItemActiveDivisions.MaxSize = new System.Drawing.Size(0, 405);
            this.layoutItemActiveDivisions.MinSize = new System.Drawing.Size(121, 405);
            this.layoutItemActiveDivisions.Name = "layoutItemActiveDivisions";
            this.layoutItemActiveDivisions.Size = new System.Drawing.Size(787, 405);
            this.layoutItemActiveDivisions.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemActiveDivisions.TextVisible = false;
            // 
            // grpTypeSettings
            // 
            this.grpTypeSettings.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("grpTypeSettings.CaptionImageOptions.SvgImage")));
            this.grpTypeSettings.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.grpTypeSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemNoSettings,
            this.layoutItemTypeSettings});
            this.grpTypeSettings.Location = new System.Drawing.Point(0, 767);
            this.grpTypeSettings.Name = "grpTypeSettings";
            this.grpTypeSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.grpTypeSettings.Size = new System.Drawing.Size(797, 243);
            this.grpTypeSettings.Text = "Settings";
            // 
            // layoutItemNoSettings
            // 
            this.layoutItemNoSettings.Control = this.lblNoSettings;
            this.layoutItemNoSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutItemNoSettings.Name = "layoutItemNoSettings";
            this.layoutItemNoSettings.Size = new System.Drawing.Size(773, 27);
            this.layoutItemNoSettings.TextVisible = false;
            // 
            // layoutItemTypeSettings
            // 
            this.layoutItemTypeSettings.Control = this.pnlTypeSettings;
            this.layoutItemTypeSettings.Location = new System.Drawing.Point(0, 27);
            this.layoutItemTypeSettings.Name = "layoutItemTypeSettings";
            this.layoutItemTypeSettings.Size = new System.Drawing.Size(773, 151);
            this.layoutItemTypeSettings.TextVisible = false;
            // 
            // flyoutRename
            // 
            this.flyoutRename.Controls.Add(this.flyoutRenameControl);
            this.flyoutRename.Location = new System.Drawing.Point(0, 0);
            this.flyoutRename.Name = "flyoutRename";
            this.flyoutRename.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Bottom;
            this.flyoutRename.OwnerControl = this;
            this.flyoutRename.Size = new System.Drawing.Size(600, 213);
            this.flyoutRename.TabIndex = 2;
            // 
            // flyoutRenameControl
            // 
            this.flyoutRenameControl.Controls.Add(this.layoutControlRename);
            this.flyoutRenameControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutRenameControl.FlyoutPanel = this.flyoutRename;
            this.flyoutRenameControl.Location = new System.Drawing.Point(0, 0);
            this.flyoutRenameControl.Name = "flyoutRenameControl";
            this.flyoutRenameControl.Size = new System.Drawing.Size(600, 213);
            this.flyoutRenameControl.TabIndex = 0;
            // 
            // layoutControlRename
            // 
            this.layoutControlRename.Controls.Add(this.lblRenameOld);
            this.layoutControlRename.Controls.Add(this.txtRenameNew);
            this.layoutControlRename.Controls.Add(this.chkRenameCascade);
            this.layoutControlRename.Controls.Add(this.lblRenameCascadeUnsupported);
            this.layoutControlRename.Controls.Add(this.btnRenameOK);
            this.layoutControlRename.Controls.Add(this.btnRenameCancel);
            this.layoutControlRename.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlRename.Location = new System.Drawing.Point(2, 2);
            this.layoutControlRename.Name = "layoutControlRename";
            this.layoutControlRename.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControlRename.Root = this.grpRename;
            this.layoutControlRename.Size = new System.Drawing.Size(596, 209);
            this.layoutControlRename.TabIndex = 0;
            this.layoutControlRename.Text = "layoutControlRename";
            // 
            // lblRenameOld
            // 
            this.lblRenameOld.Location = new System.Drawing.Point(53, 53);
            this.lblRenameOld.Name = "lblRenameOld";
            this.lblRenameOld.Size = new System.Drawing.Size(103, 19);
            this.lblRenameOld.StyleController = this.layoutControlRename;
            this.lblRenameOld.TabIndex = 1;
            this.lblRenameOld.Text = "Current name:";
            // 
            // txtRenameNew
            // 
            this.txtRenameNew.Location = new System.Drawing.Point(154, 80);
            this.txtRenameNew.MenuManager = this.ribbonDropDownLists;
            this.txtRenameNew.Name = "txtRenameNew";
            this.txtRenameNew.Properties.MaxLength = 85;
            this.txtRenameNew.Size = new System.Drawing.Size(363, 40);
            this.txtRenameNew.StyleController = this.layoutControlRename;
            this.txtRenameNew.TabIndex = 2;
            // 
            // chkRenameCascade
            // 
            this.chkRenameCascade.EditValue = true;
            this.chkRenameCascade.Location = new System.Drawing.Point(53, 128);
            this.chkRenameCascade.MenuManager = this.ribbonDropDownLists;
            this.chkRenameCascade.Name = "chkRenameCascade";
            this.chkRenameCascade.Properties.Caption = "Also update existing records";
            this.chkRenameCascade.Size = new System.Drawing.Size(464, 31);
            this.chkRenameCascade.StyleController = this.layoutControlRename;
            this.chkRenameCascade.TabIndex = 3;
            // 
            // lblRenameCascadeUnsupported
            // 
            this.lblRenameCascadeUnsupported.Location = new System.Drawing.Point(53, 167);
            this.lblRenameCascadeUnsupported.Name = "lblRenameCascadeUnsupported";
            this.lblRenameCascadeUnsupported.Size = new System.Drawing.Size(318, 19);
            this.lblRenameCascadeUnsupported.StyleController = this.layoutControlRename;
            this.lblRenameCascadeUnsupported.TabIndex = 4;
            this.lblRenameCascadeUnsupported.Text = "Existing records for this list can\'t be updated.";
            // 
            // btnRenameOK
            // 
            this.btnRenameOK.Location = new System.Drawing.Point(282, 204);
            this.btnRenameOK.Name = "btnRenameOK";
            this.btnRenameOK.Size = new System.Drawing.Size(113, 41);
            this.btnRenameOK.StyleController = this.layoutControlRename;
            this.btnRenameOK.TabIndex = 5;
            this.btnRenameOK.Text = "Rename";
            this.btnRenameOK.Click += new System.EventHandler(this.btnRenameOK_Click);
            // 
            // btnRenameCancel
            // 
            this.btnRenameCancel.Location = new System.Drawing.Point(403, 204);
            this.btnRenameCancel.Name = "btnRenameCancel";
            this.btnRenameCancel.Size = new System.Drawing.Size(114, 41);
            this.btnRenameCancel.StyleController = this.layoutControlRename;
            this.btnRenameCancel.TabIndex = 6;
            this.btnRenameCancel.Text = "Cancel";
            this.btnRenameCancel.Click += new System.EventHandler(this.btnRenameCancel_Click);
            // 
            // grpRename
            // 
            this.grpRename.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.grpRename.GroupBordersVisible = false;
            this.grpRename.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemRenameOld,
            this.layoutItemRenameNew,
            this.layoutItemRenameCascade,
            this.layoutItemRenameCascadeUnsupported,
            this.emptySpaceRename,
            this.emptySpaceRenameButtons,
            this.layoutItemRenameOK,
            this.layoutItemRenameCancel});
            this.grpRename.Name = "grpRename";
            this.grpRename.Padding = new DevExpress.XtraLayout.Utils.Padding(49, 49, 49, 49);
            this.grpRename.Size = new System.Drawing.Size(570, 298);
            this.grpRename.TextVisible = false;
            // 
            // layoutItemRenameOld
            // 
            this.layoutItemRenameOld.Control = this.lblRenameOld;
            this.layoutItemRenameOld.Location = new System.Drawing.Point(0, 0);
            this.layoutItemRenameOld.Name = "layoutItemRenameOld";
            this.layoutItemRenameOld.Size = new System.Drawing.Size(472, 27);
            this.layoutItemRenameOld.TextVisible = false;
            // 
            // layoutItemRenameNew
            // 
            this.layoutItemRenameNew.Control = this.txtRenameNew;
            this.layoutItemRenameNew.Location = new System.Drawing.Point(0, 27);
            this.layoutItemRenameNew.Name = "layoutItemRenameNew";
            this.layoutItemRenameNew.Size = new System.Drawing.Size(472, 48);
            this.layoutItemRenameNew.Text = "New Name";
            this.layoutItemRenameNew.TextSize = new System.Drawing.Size(77, 19);
            // 
            // layoutItemRenameCascade
            // 
            this.layoutItemRenameCascade.Control = this.chkRenameCascade;
            this.layoutItemRenameCascade.Location = new System.Drawing.Point(0, 75);
            this.layoutItemRenameCascade.Name = "layoutItemRenameCascade";
            this.layoutItemRenameCascade.Size = new System.Drawing.Size(472, 39);
            this.layoutItemRenameCascade.TextVisible = false;
            // 
            // layoutItemRenameCascadeUnsupported
            // 
            this.layoutItemRenameCascadeUnsupported.Control = this.lblRenameCascadeUnsupported;
            this.layoutItemRenameCascadeUnsupported.Location = new System.Drawing.Point(0, 114);
            this.layoutItemRenameCascadeUnsupported.Name = "layoutItemRenameCascadeUnsupported";
            this.layoutItemRenameCascadeUnsupported.Size = new System.Drawing.Size(472, 27);
            this.layoutItemRenameCascadeUnsupported.TextVisible = false;
            this.layoutItemRenameCascadeUnsupported.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceRename
            // 
            this.emptySpaceRename.Location = new System.Drawing.Point(0, 141);
            this.emptySpaceRename.Name = "emptySpaceRename";
            this.emptySpaceRename.Size = new System.Drawing.Size(472, 10);
            // 
            // emptySpaceRenameButtons
            // 
            this.emptySpaceRenameButtons.Location = new System.Drawing.Point(0, 151);
            this.emptySpaceRenameButtons.Name = "emptySpaceRenameButtons";
            this.emptySpaceRenameButtons.Size = new System.Drawing.Size(229, 49);
            // 
            // layoutItemRenameOK
            // 
            this.layoutItemRenameOK.Control = this.btnRenameOK;
            this.layoutItemRenameOK.Location = new System.Drawing.Point(229, 151);
            this.layoutItemRenameOK.Name = "layoutItemRenameOK";
            this.layoutItemRenameOK.Size = new System.Drawing.Size(121, 49);
            this.layoutItemRenameOK.TextVisible = false;
            // 
            // layoutItemRenameCancel
            // 
            this.layoutItemRenameCancel.Control = this.btnRenameCancel;
            this.layoutItemRenameCancel.Location = new System.Drawing.Point(350, 151);
            this.layoutItemRenameCancel.Name = "layoutItemRenameCancel";
            this.layoutItemRenameCancel.Size = new System.Drawing.Size(122, 49);
            this.layoutItemRenameCancel.TextVisible = false;
            // 
            // flyoutSetAccounts
            // 
            this.flyoutSetAccounts.Controls.Add(this.flyoutSetAccountsControl);
            this.flyoutSetAccounts.Location = new System.Drawing.Point(0, 0);
            this.flyoutSetAccounts.Name = "flyoutSetAccounts";
            this.flyoutSetAccounts.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Top;
            this.flyoutSetAccounts.OwnerControl = this;
            this.flyoutSetAccounts.Size = new System.Drawing.Size(700, 387);
            this.flyoutSetAccounts.TabIndex = 3;
            // 
            // flyoutSetAccountsControl
            // 
            this.flyoutSetAccountsControl.Controls.Add(this.layoutControlSetAccounts);
            this.flyoutSetAccountsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutSetAccountsControl.FlyoutPanel = this.flyoutSetAccounts;
            this.flyoutSetAccountsControl.Location = new System.Drawing.Point(0, 0);
            this.flyoutSetAccountsControl.Name = "flyoutSetAccountsControl";
            this.flyoutSetAccountsControl.Size = new System.Drawing.Size(700, 387);
            this.flyoutSetAccountsControl.TabIndex = 0;
            // 
            // layoutControlSetAccounts
            // 
            this.layoutControlSetAccounts.Controls.Add(this.cboSetIncome);
            this.layoutControlSetAccounts.Controls.Add(this.cboSetTax);
            this.layoutControlSetAccounts.Controls.Add(this.cboSetCOGS);
            this.layoutControlSetAccounts.Controls.Add(this.cboSetWIP);
            this.layoutControlSetAccounts.Controls.Add(this.cboSetInventory);
            this.layoutControlSetAccounts.Controls.Add(this.cboSetClass);
            this.layoutControlSetAccounts.Controls.Add(this.lblSetAccountsCount);
            this.layoutControlSetAccounts.Controls.Add(this.btnSetAccountsOK);
            this.layoutControlSetAccounts.Controls.Add(this.btnSetAccountsCancel);
            this.layoutControlSetAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSetAccounts.Location = new System.Drawing.Point(2, 2);
            this.layoutControlSetAccounts.Name = "layoutControlSetAccounts";
            this.layoutControlSetAccounts.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControlSetAccounts.Root = this.grpSetAccounts;
            this.layoutControlSetAccounts.Size = new System.Drawing.Size(696, 383);
            this.layoutControlSetAccounts.TabIndex = 0;
            this.layoutControlSetAccounts.Text = "layoutControlSetAccounts";
            // 
            // cboSetIncome
            // 
            this.cboSetIncome.Location = new System.Drawing.Point(164, 10);
            this.cboSetIncome.MenuManager = this.ribbonDropDownLists;
            this.cboSetIncome.Name = "cboSetIncome";
            this.cboSetIncome.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboSetIncome.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSetIncome.Properties.NullText = "(no change)";
            this.cboSetIncome.Size = new System.Drawing.Size(496, 40);
            this.cboSetIncome.StyleController = this.layoutControlSetAccounts;
            this.cboSetIncome.TabIndex = 1;
            // 
            // cboSetTax
            // 
            this.cboSetTax.Location = new System.Drawing.Point(164, 58);
            this.cboSetTax.MenuManager = this.ribbonDropDownLists;
            this.cboSetTax.Name = "cboSetTax";
            this.cboSetTax.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboSetTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSetTax.Properties.NullText = "(no change)";
            this.cboSetTax.Size = new System.Drawing.Size(496, 40);
            this.cboSetTax.StyleController = this.layoutControlSetAccounts;
            this.cboSetTax.TabIndex = 2;
            // 
            // cboSetCOGS
            // 
            this.cboSetCOGS.Location = new System.Drawing.Point(164, 106);
            this.cboSetCOGS.MenuManager = this.ribbonDropDownLists;
            this.cboSetCOGS.Name = "cboSetCOGS";
            this.cboSetCOGS.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboSetCOGS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSetCOGS.Properties.NullText = "(no change)";
            this.cboSetCOGS.Size = new System.Drawing.Size(496, 40);
            this.cboSetCOGS.StyleController = this.layoutControlSetAccounts;
            this.cboSetCOGS.TabIndex = 3;
            // 
            // cboSetWIP
            // 
            this.cboSetWIP.Location = new System.Drawing.Point(164, 154);
            this.cboSetWIP.MenuManager = this.ribbonDropDownLists;
            this.cboSetWIP.Name = "cboSetWIP";
            this.cboSetWIP.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboSetWIP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSetWIP.Properties.NullText = "(no change)";
            this.cboSetWIP.Size = new System.Drawing.Size(496, 40);
            this.cboSetWIP.StyleController = this.layoutControlSetAccounts;
            this.cboSetWIP.TabIndex = 4;
            // 
            // cboSetInventory
            // 
            this.cboSetInventory.Location = new System.Drawing.Point(164, 202);
            this.cboSetInventory.MenuManager = this.ribbonDropDownLists;
            this.cboSetInventory.Name = "cboSetInventory";
            this.cboSetInventory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboSetInventory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSetInventory.Properties.NullText = "(no change)";
            this.cboSetInventory.Size = new System.Drawing.Size(496, 40);
            this.cboSetInventory.StyleController = this.layoutControlSetAccounts;
            this.cboSetInventory.TabIndex = 5;
            // 
            // cboSetClass
            // 
            this.cboSetClass.Location = new System.Drawing.Point(164, 250);
            this.cboSetClass.MenuManager = this.ribbonDropDownLists;
            this.cboSetClass.Name = "cboSetClass";
            this.cboSetClass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboSetClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSetClass.Properties.NullText = "(no change)";
            this.cboSetClass.Size = new System.Drawing.Size(496, 40);
            this.cboSetClass.StyleController = this.layoutControlSetAccounts;
            this.cboSetClass.TabIndex = 6;
            // 
            // lblSetAccountsCount
            // 
            this.lblSetAccountsCount.Location = new System.Drawing.Point(10, 298);
            this.lblSetAccountsCount.Name = "lblSetAccountsCount";
            this.lblSetAccountsCount.Size = new System.Drawing.Size(189, 19);
            this.lblSetAccountsCount.StyleController = this.layoutControlSetAccounts;
            this.lblSetAccountsCount.TabIndex = 7;
            this.lblSetAccountsCount.Text = "Applies to 0 selected items";
            // 
            // btnSetAccountsOK
            // 
            this.btnSetAccountsOK.Location = new System.Drawing.Point(381, 335);
            this.btnSetAccountsOK.Name = "btnSetAccountsOK";
            this.btnSetAccountsOK.Size = new System.Drawing.Size(135, 41);
            this.btnSetAccountsOK.StyleController = this.layoutControlSetAccounts;
            this.btnSetAccountsOK.TabIndex = 8;
            this.btnSetAccountsOK.Text = "Apply";
            this.btnSetAccountsOK.Click += new System.EventHandler(this.btnSetAccountsOK_Click);
            // 
            // btnSetAccountsCancel
            // 
            this.btnSetAccountsCancel.Location = new System.Drawing.Point(524, 335);
            this.btnSetAccountsCancel.Name = "btnSetAccountsCancel";
            this.btnSetAccountsCancel.Size = new System.Drawing.Size(136, 41);
            this.btnSetAccountsCancel.StyleController = this.layoutControlSetAccounts;
            this.btnSetAccountsCancel.TabIndex = 9;
            this.btnSetAccountsCancel.Text = "Cancel";
            this.btnSetAccountsCancel.Click += new System.EventHandler(this.btnSetAccountsCancel_Click);
            // 
            // grpSetAccounts
            // 
            this.grpSetAccounts.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.grpSetAccounts.GroupBordersVisible = false;
            this.grpSetAccounts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSetIncome,
            this.layoutItemSetTax,
            this.layoutItemSetCOGS,
            this.layoutItemSetWIP,
            this.layoutItemSetInventory,
            this.layoutItemSetClass,
            this.layoutItemSetAccountsCount,
            this.emptySpaceSetAccounts,
            this.emptySpaceSetAccountsButtons,
            this.layoutItemSetAccountsOK,
            this.layoutItemSetAccountsCancel});
            this.grpSetAccounts.Name = "grpSetAccounts";
            this.grpSetAccounts.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.grpSetAccounts.Size = new System.Drawing.Size(670, 386);
            this.grpSetAccounts.TextVisible = false;
            // 
            // layoutItemSetIncome
            // 
            this.layoutItemSetIncome.Control = this.cboSetIncome;
            this.layoutItemSetIncome.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSetIncome.Name = "layoutItemSetIncome";
            this.layoutItemSetIncome.Size = new System.Drawing.Size(658, 48);
            this.layoutItemSetIncome.Text = "Income Account";
            this.layoutItemSetIncome.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemSetTax
            // 
            this.layoutItemSetTax.Control = this.cboSetTax;
            this.layoutItemSetTax.Location = new System.Drawing.Point(0, 48);
            this.layoutItemSetTax.Name = "layoutItemSetTax";
            this.layoutItemSetTax.Size = new System.Drawing.Size(658, 48);
            this.layoutItemSetTax.Text = "Tax Account";
            this.layoutItemSetTax.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemSetCOGS
            // 
            this.layoutItemSetCOGS.Control = this.cboSetCOGS;
            this.layoutItemSetCOGS.Location = new System.Drawing.Point(0, 96);
            this.layoutItemSetCOGS.Name = "layoutItemSetCOGS";
            this.layoutItemSetCOGS.Size = new System.Drawing.Size(658, 48);
            this.layoutItemSetCOGS.Text = "COGS Account";
            this.layoutItemSetCOGS.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemSetWIP
            // 
            this.layoutItemSetWIP.Control = this.cboSetWIP;
            this.layoutItemSetWIP.Location = new System.Drawing.Point(0, 144);
            this.layoutItemSetWIP.Name = "layoutItemSetWIP";
            this.layoutItemSetWIP.Size = new System.Drawing.Size(658, 48);
            this.layoutItemSetWIP.Text = "WIP Account";
            this.layoutItemSetWIP.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemSetInventory
            // 
            this.layoutItemSetInventory.Control = this.cboSetInventory;
            this.layoutItemSetInventory.Location = new System.Drawing.Point(0, 192);
            this.layoutItemSetInventory.Name = "layoutItemSetInventory";
            this.layoutItemSetInventory.Size = new System.Drawing.Size(658, 48);
            this.layoutItemSetInventory.Text = "Inventory Account";
            this.layoutItemSetInventory.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemSetClass
            // 
            this.layoutItemSetClass.Control = this.cboSetClass;
            this.layoutItemSetClass.Location = new System.Drawing.Point(0, 240);
            this.layoutItemSetClass.Name = "layoutItemSetClass";
            this.layoutItemSetClass.Size = new System.Drawing.Size(658, 48);
            this.layoutItemSetClass.Text = "QB Class";
            this.layoutItemSetClass.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemSetAccountsCount
            // 
            this.layoutItemSetAccountsCount.Control = this.lblSetAccountsCount;
            this.layoutItemSetAccountsCount.Location = new System.Drawing.Point(0, 288);
            this.layoutItemSetAccountsCount.Name = "layoutItemSetAccountsCount";
            this.layoutItemSetAccountsCount.Size = new System.Drawing.Size(658, 27);
            this.layoutItemSetAccountsCount.TextVisible = false;
            // 
            // emptySpaceSetAccounts
            // 
            this.emptySpaceSetAccounts.Location = new System.Drawing.Point(0, 315);
            this.emptySpaceSetAccounts.Name = "emptySpaceSetAccounts";
            this.emptySpaceSetAccounts.Size = new System.Drawing.Size(658, 10);
            // 
            // emptySpaceSetAccountsButtons
            // 
            this.emptySpaceSetAccountsButtons.Location = new System.Drawing.Point(0, 325);
            this.emptySpaceSetAccountsButtons.Name = "emptySpaceSetAccountsButtons";
            this.emptySpaceSetAccountsButtons.Size = new System.Drawing.Size(371, 49);
            // 
            // layoutItemSetAccountsOK
            // 
            this.layoutItemSetAccountsOK.Control = this.btnSetAccountsOK;
            this.layoutItemSetAccountsOK.Location = new System.Drawing.Point(371, 325);
            this.layoutItemSetAccountsOK.Name = "layoutItemSetAccountsOK";
            this.layoutItemSetAccountsOK.Size = new System.Drawing.Size(143, 49);
            this.layoutItemSetAccountsOK.TextVisible = false;
            // 
            // layoutItemSetAccountsCancel
            // 
            this.layoutItemSetAccountsCancel.Control = this.btnSetAccountsCancel;
            this.layoutItemSetAccountsCancel.Location = new System.Drawing.Point(514, 325);
            this.layoutItemSetAccountsCancel.Name = "layoutItemSetAccountsCancel";
            this.layoutItemSetAccountsCancel.Size = new System.Drawing.Size(144, 49);
            this.layoutItemSetAccountsCancel.TextVisible = false;
            // 
            // adornerUIManagerGuides
            // 
            this.adornerUIManagerGuides.AllowArrowKeysNavigation = false;
            this.adornerUIManagerGuides.AllowTabNavigation = false;
            this.adornerUIManagerGuides.Elements.Add(this.guideDivision);
            this.adornerUIManagerGuides.Elements.Add(this.guideLists);
            this.adornerUIManagerGuides.Elements.Add(this.guideView);
            this.adornerUIManagerGuides.Elements.Add(this.guideItems);
            this.adornerUIManagerGuides.Elements.Add(this.guideItemActions);
            this.adornerUIManagerGuides.Elements.Add(this.guideItemOrder);
            this.adornerUIManagerGuides.Elements.Add(this.guideItemInfo);
            this.adornerUIManagerGuides.Elements.Add(this.guideActiveDivisions);
            this.adornerUIManagerGuides.Elements.Add(this.guideTypeSettings);
            this.adornerUIManagerGuides.Elements.Add(this.guideAccounts);
            this.adornerUIManagerGuides.Owner = this;
            this.adornerUIManagerGuides.QueryGuideFlyoutControl += new DevExpress.Utils.VisualEffects.QueryGuideFlyoutControlEventHandler(this.adornerUIManagerGuides_QueryGuideFlyoutControl);
            // 
            // guideDivision
            // 
            this.guideDivision.TargetElement = this.rbnGroupDivision;
            // 
            // guideLists
            // 
            this.guideLists.TargetElement = this.gridLists;
            // 
            // guideView
            // 
            this.guideView.TargetElement = this.rbnGroupView;
            // 
            // guideItems
            // 
            this.guideItems.TargetElement = this.gridItems;
            // 
            // guideItemActions
            // 
            this.guideItemActions.TargetElement = this.rbnGroupItem;
            // 
            // guideItemOrder
            // 
            this.guideItemOrder.TargetElement = this.rbnGroupItemOrder;
            // 
            // guideItemInfo
            // 
            this.guideItemInfo.TargetElement = this.txtItemName;
            // 
            // guideActiveDivisions
            // 
            this.guideActiveDivisions.TargetElement = this.listActiveDivisions;
            // 
            // guideTypeSettings
            // 
            this.guideTypeSettings.TargetElement = this.pnlTypeSettings;
            // 
            // guideAccounts
            // 
            this.guideAccounts.TargetElement = this.rbnGroupAccounts;
            // 
            // saveFlyoutPanel
            // 
            this.saveFlyoutPanel.Controls.Add(this.saveFlyoutPanelControl);
            this.saveFlyoutPanel.Location = new System.Drawing.Point(0, 0);
            this.saveFlyoutPanel.Name = "saveFlyoutPanel";
            this.saveFlyoutPanel.Options.CloseOnOuterClick = true;
            this.saveFlyoutPanel.OwnerControl = this.pnlMain;
            this.saveFlyoutPanel.Size = new System.Drawing.Size(300, 62);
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
            this.saveFlyoutPanelControl.Size = new System.Drawing.Size(300, 62);
            this.saveFlyoutPanelControl.TabIndex = 0;
            // 
            // layoutControlSave
            // 
            this.layoutControlSave.Controls.Add(this.lblSaved);
            this.layoutControlSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSave.Location = new System.Drawing.Point(2, 2);
            this.layoutControlSave.Name = "layoutControlSave";
            this.layoutControlSave.Root = this.layoutGroupSave;
            this.layoutControlSave.Size = new System.Drawing.Size(296, 58);
            this.layoutControlSave.TabIndex = 0;
            this.layoutControlSave.Text = "layoutControlSave";
            // 
            // lblSaved
            // 
            this.lblSaved.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblSaved.Appearance.Options.UseFont = true;
            this.lblSaved.Location = new System.Drawing.Point(123, 19);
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
            this.layoutGroupSave.Size = new System.Drawing.Size(296, 58);
            this.layoutGroupSave.TextVisible = false;
            // 
            // layoutItemSaved
            // 
            this.layoutItemSaved.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemSaved.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutItemSaved.Control = this.lblSaved;
            this.layoutItemSaved.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSaved.Name = "layoutItemSaved";
            this.layoutItemSaved.Size = new System.Drawing.Size(296, 58);
            this.layoutItemSaved.TextVisible = false;
            // 
            // saveTimer
            // 
            this.saveTimer.Interval = 2000;
            this.saveTimer.Tick += new System.EventHandler(this.saveTimer_Tick);
            // 
            // DropDownListConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.saveFlyoutPanel);
            this.Controls.Add(this.flyoutSetAccounts);
            this.Controls.Add(this.flyoutRename);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ribbonDropDownLists);
            this.Name = "DropDownListConfiguration";
            this.Size = new System.Drawing.Size(1959, 1243);
            this.Load += new System.EventHandler(this.DropDownListConfiguration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonDropDownLists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDropDownLists)).EndInit();
            this.layoutControlDropDownLists.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewLists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowFreeForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItemDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomerViewable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listActiveDivisions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTypeSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupParentLists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterLists)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupListItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemItemTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAllowFreeForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemItemDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomerViewable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequiredItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpActiveDivisions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemActiveDivisions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTypeSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNoSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTypeSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutRename)).EndInit();
            this.flyoutRename.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutRenameControl)).EndInit();
            this.flyoutRenameControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRename)).EndInit();
            this.layoutControlRename.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRenameNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRenameCascade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRenameOld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRenameNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRenameCascade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRenameCascadeUnsupported)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceRename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceRenameButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRenameOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRenameCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutSetAccounts)).EndInit();
            this.flyoutSetAccounts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutSetAccountsControl)).EndInit();
            this.flyoutSetAccountsControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSetAccounts)).EndInit();
            this.layoutControlSetAccounts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboSetIncome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSetTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSetCOGS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSetWIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSetInventory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSetClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSetAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSetIncome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSetTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSetCOGS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSetWIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSetInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSetClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSetAccountsCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceSetAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceSetAccountsButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSetAccountsOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSetAccountsCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManagerGuides)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).EndInit();
            this.saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).EndInit();
            this.saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).EndInit();
            this.layoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
