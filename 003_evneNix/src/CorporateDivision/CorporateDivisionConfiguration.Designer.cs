namespace evneNix.CorporateDivision
{
    public partial class CorporateDivisionConfiguration: DevExpress.XtraEditors.XtraUserControl, IConfirmLeave
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(evneNix.CorporateDivision.CorporateDivisionConfiguration));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribbonCorporateDivision = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelChanges = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeactivate = new DevExpress.XtraBars.BarButtonItem();
            this.btnWalkthrough = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelpGuide = new DevExpress.XtraBars.BarButtonItem();
            this.chkShowInactive = new DevExpress.XtraBars.BarCheckItem();
            this.chkShowCredentials = new DevExpress.XtraBars.BarCheckItem();
            this.rbnPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupDivision = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupManage = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlDivision = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateDivisions = new evneNix.Grid_Template.GridTemplateControl();
            this.gridCorpDivConfig = new DevExpress.XtraGrid.GridControl();
            this.viewDivisions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDivisionID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDivisionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDivisionDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDivisionActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCheckActive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDivisionQuickBooks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDivisionCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDivisionCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDivisionName = new DevExpress.XtraEditors.TextEdit();
            this.txtDivisionDescription = new DevExpress.XtraEditors.TextEdit();
            this.cboMyCompany = new DevExpress.XtraEditors.LookUpEdit();
            this.chkDivisionActive = new DevExpress.XtraEditors.CheckEdit();
            this.txtGSATaxPercent = new DevExpress.XtraEditors.SpinEdit();
            this.chkUseTaxCodes = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseOriginSalesTax = new DevExpress.XtraEditors.CheckEdit();
            this.cboShipTo = new DevExpress.XtraEditors.LookUpEdit();
            this.chkDirectToCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.cboDefaultPricingType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtDefaultInstallStart = new DevExpress.XtraEditors.TimeEdit();
            this.dtDefaultInstallEnd = new DevExpress.XtraEditors.TimeEdit();
            this.cboWorkOrderApprovalAI = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkRequireMarketingCampaign = new DevExpress.XtraEditors.CheckEdit();
            this.chkUpdateApproxValue = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseSif = new DevExpress.XtraEditors.CheckEdit();
            this.chkNoDoubleTime = new DevExpress.XtraEditors.CheckEdit();
            this.cboDefaultClass = new DevExpress.XtraEditors.LookUpEdit();
            this.cboDefaultDepositAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.cboDefaultCommissionAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.cboAccruedLiabilitiesAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCommPayDay = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkReverseWIP = new DevExpress.XtraEditors.CheckEdit();
            this.lblAccountingNewDivision = new DevExpress.XtraEditors.LabelControl();
            this.chkUseQBO = new DevExpress.XtraEditors.CheckEdit();
            this.txtQBCompanyFilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.txtQBInternalPath = new DevExpress.XtraEditors.TextEdit();
            this.txtQBFileDescription = new DevExpress.XtraEditors.TextEdit();
            this.btnRemoveQBFile = new DevExpress.XtraEditors.SimpleButton();
            this.chkQBFiguresSalesTax = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseProjectTypesForQB = new DevExpress.XtraEditors.CheckEdit();
            this.txtHermanMillerAccount = new DevExpress.XtraEditors.TextEdit();
            this.txtHermanMillerPartner = new DevExpress.XtraEditors.TextEdit();
            this.txtZalvovexDealerNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtZalvovexDealerName = new DevExpress.XtraEditors.TextEdit();
            this.txtIxrelinAccount = new DevExpress.XtraEditors.TextEdit();
            this.txtSpaceNetID = new DevExpress.XtraEditors.TextEdit();
            this.txtQUATERELDealerNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtQUATERELUsername = new DevExpress.XtraEditors.TextEdit();
            this.txtQUATERELPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtGlobalFGCode = new DevExpress.XtraEditors.TextEdit();
            this.txtGlobalFGUsername = new DevExpress.XtraEditors.TextEdit();
            this.txtGlobalFGPassword = new DevExpress.XtraEditors.TextEdit();
            this.chkEnableShoppingCart = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnableLargeProjects = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnableReorder = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnableHelpDesk = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnableKnowledgeBase = new DevExpress.XtraEditors.CheckEdit();
            this.txtWebName = new DevExpress.XtraEditors.TextEdit();
            this.txtWebUrl = new DevExpress.XtraEditors.TextEdit();
            this.cboReportLogo = new DevExpress.XtraEditors.LookUpEdit();
            this.gridUserAccess = new DevExpress.XtraGrid.GridControl();
            this.viewUserAccess = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGranted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCheckGranted = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colUserDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoCheckDefault = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLynxUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLynxPassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoPassword = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colOM45User = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOM45Password = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZALVEBEXUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZALVEBEXPassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDivisions = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabSettings = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabDivisionSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.grpGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.grpDivisionInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDivisionName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDivisionDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMyCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDivisionActive = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGSATaxPercent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUseTaxCodes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUseOriginSalesTax = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpPurchasing = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemShipTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDirectToCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDefaultPricingType = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpProjectsSales = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDefaultInstallStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDefaultInstallEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemWorkOrderApprovalAI = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRequireMarketingCampaign = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUpdateApproxValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUseSif = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceGeneral = new DevExpress.XtraLayout.EmptySpaceItem();
            this.grpAccounting = new DevExpress.XtraLayout.LayoutControlGroup();
            this.grpAccountingSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDefaultClass = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDefaultDepositAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDefaultCommissionAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAccruedLiabilitiesAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCommPayDay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUseQBO = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemQBFiguresSalesTax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUseProjectTypesForQB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReverseWIP = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNoDoubleTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAccountingNewDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpQBDesktopFile = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemQBCompanyFilePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemQBInternalPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemQBFileDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRemoveQBFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceQBDesktopFile = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceAccounting = new DevExpress.XtraLayout.EmptySpaceItem();
            this.grpManufacturers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.grpHermanMiller = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemHermanMillerAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemHermanMillerPartner = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpZalvovex = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemZalvovexDealerNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemZalvovexDealerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpIxrelin = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemIxrelinAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpTellevan = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSpaceNetID = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpQUATEREL = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemQUATERELDealerNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemQUATERELUsername = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemQUATERELPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpGlobalFG = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGlobalFGCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGlobalFGUsername = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGlobalFGPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceManufacturers = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabUsersAccess = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemUserAccess = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabWebPortal = new DevExpress.XtraLayout.LayoutControlGroup();
            this.grpWebPortalFeatures = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemEnableShoppingCart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEnableLargeProjects = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEnableReorder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEnableHelpDesk = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEnableKnowledgeBase = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpWebPortalDisplay = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemWebName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemWebUrl = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReportLogo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceWebPortalDisplay = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceWebPortal = new DevExpress.XtraLayout.EmptySpaceItem();
            this.openFileQBCompany = new System.Windows.Forms.OpenFileDialog();
            this.adornerUIManagerGuides = new DevExpress.Utils.VisualEffects.AdornerUIManager(this.components);
            this.guideDivisions = new DevExpress.Utils.VisualEffects.Guide();
            this.guideDivisionActions = new DevExpress.Utils.VisualEffects.Guide();
            this.guideManage = new DevExpress.Utils.VisualEffects.Guide();
            this.guideTabs = new DevExpress.Utils.VisualEffects.Guide();
            this.guideGeneral = new DevExpress.Utils.VisualEffects.Guide();
            this.guideAccounting = new DevExpress.Utils.VisualEffects.Guide();
            this.guideManufacturers = new DevExpress.Utils.VisualEffects.Guide();
            this.guideUsers = new DevExpress.Utils.VisualEffects.Guide();
            this.guideWebPortal = new DevExpress.Utils.VisualEffects.Guide();
            this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            this.lblSaved = new DevExpress.XtraEditors.LabelControl();
            this.layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSaved = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCorporateDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDivision)).BeginInit();
            this.layoutControlDivision.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateDivisions.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateDivisions.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateDivisions.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateDivisions.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateDivisions.SplitContainer.SuspendLayout();
            this.gridTemplateDivisions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCorpDivConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDivisions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDivisionName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDivisionDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMyCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDivisionActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGSATaxPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseTaxCodes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseOriginSalesTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDirectToCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultPricingType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDefaultInstallStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDefaultInstallEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWorkOrderApprovalAI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequireMarketingCampaign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateApproxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseSif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoDoubleTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultDepositAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultCommissionAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccruedLiabilitiesAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCommPayDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReverseWIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseQBO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQBCompanyFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQBInternalPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQBFileDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQBFiguresSalesTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseProjectTypesForQB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHermanMillerAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHermanMillerPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZalvovexDealerNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZalvovexDealerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIxrelinAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpaceNetID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQUATERELDealerNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQUATERELUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQUATERELPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGlobalFGCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGlobalFGUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGlobalFGPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableShoppingCart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableLargeProjects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableReorder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableHelpDesk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableKnowledgeBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUserAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUserAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckGranted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDivisions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDivisionSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDivisionInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDivisionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDivisionDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMyCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDivisionActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGSATaxPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUseTaxCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUseOriginSalesTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPurchasing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDirectToCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDefaultPricingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpProjectsSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDefaultInstallStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDefaultInstallEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWorkOrderApprovalAI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequireMarketingCampaign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUpdateApproxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUseSif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAccounting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAccountingSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDefaultClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDefaultDepositAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDefaultCommissionAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAccruedLiabilitiesAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommPayDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUseQBO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQBFiguresSalesTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUseProjectTypesForQB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReverseWIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNoDoubleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAccountingNewDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpQBDesktopFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQBCompanyFilePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQBInternalPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQBFileDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRemoveQBFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceQBDesktopFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceAccounting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpManufacturers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpHermanMiller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHermanMillerAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHermanMillerPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZalvovex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemZalvovexDealerNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemZalvovexDealerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIxrelin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIxrelinAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTellevan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpaceNetID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpQUATEREL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQUATERELDealerNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQUATERELUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQUATERELPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGlobalFG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGlobalFGCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGlobalFGUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGlobalFGPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceManufacturers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabUsersAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUserAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabWebPortal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpWebPortalFeatures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEnableShoppingCart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEnableLargeProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEnableReorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEnableHelpDesk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEnableKnowledgeBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpWebPortalDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWebName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWebUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReportLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceWebPortalDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceWebPortal)).BeginInit();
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
            // ribbonCorporateDivision
            // 
            this.ribbonCorporateDivision.ExpandCollapseItem.Id = 0;
            this.ribbonCorporateDivision.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonCorporateDivision.ExpandCollapseItem,
            this.btnNew,
            this.btnSave,
            this.btnCancelChanges,
            this.btnRefresh,
            this.btnDeactivate,
            this.btnWalkthrough,
            this.btnHelpGuide,
            this.chkShowInactive,
            this.chkShowCredentials});
            this.ribbonCorporateDivision.Location = new System.Drawing.Point(0, 0);
            this.ribbonCorporateDivision.MaxItemId = 11;
            this.ribbonCorporateDivision.Name = "ribbonCorporateDivision";
            this.ribbonCorporateDivision.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbnPageMain});
            this.ribbonCorporateDivision.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonCorporateDivision.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCorporateDivision.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCorporateDivision.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCorporateDivision.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCorporateDivision.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonCorporateDivision.ShowQatLocationSelector = false;
            this.ribbonCorporateDivision.ShowToolbarCustomizeItem = false;
            this.ribbonCorporateDivision.Size = new System.Drawing.Size(1959, 219);
            this.ribbonCorporateDivision.Toolbar.ShowCustomizeItem = false;
            this.ribbonCorporateDivision.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnNew
            // 
            this.btnNew.Caption = "New Division";
            this.btnNew.Id = 1;
            this.btnNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNew.ImageOptions.SvgImage")));
            this.btnNew.Name = "btnNew";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "New Division";
            toolTipItem1.Text = "Clear the panel to set up a new division.\r\nIt is created when you save.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnNew.SuperTip = superToolTip1;
            this.btnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save";
            this.btnSave.Id = 2;
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.Name = "btnSave";
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Save";
            toolTipItem2.Text = "Save every tab for the selected division.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnSave.SuperTip = superToolTip2;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnCancelChanges
            // 
            this.btnCancelChanges.Caption = "Cancel Changes";
            this.btnCancelChanges.Id = 3;
            this.btnCancelChanges.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancelChanges.ImageOptions.SvgImage")));
            this.btnCancelChanges.Name = "btnCancelChanges";
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Cancel Changes";
            toolTipItem3.Text = "Discard unsaved changes on every tab and\r\nreload the division.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnCancelChanges.SuperTip = superToolTip3;
            this.btnCancelChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelChanges_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 4;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Refresh";
            toolTipItem4.Text = "Reload all divisions, including changes made\r\nby other users.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnRefresh.SuperTip = superToolTip4;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnDeactivate
            // 
            this.btnDeactivate.Caption = "Deactivate";
            this.btnDeactivate.Id = 5;
            this.btnDeactivate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeactivate.ImageOptions.SvgImage")));
            this.btnDeactivate.Name = "btnDeactivate";
            toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Deactivate";
            toolTipItem5.Text = "Make the selected division inactive. Nothing\r\nis deleted; you can reactivate it l" +
                "ater.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.btnDeactivate.SuperTip = superToolTip5;
            this.btnDeactivate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeactivate_ItemClick);
            // 
            // btnWalkthrough
            // 
            this.btnWalkthrough.Caption = "Walkthrough Guide";
            this.btnWalkthrough.Id = 6;
            this.btnWalkthrough.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnWalkthrough.ImageOptions.SvgImage")));
            this.btnWalkthrough.Name = "btnWalkthrough";
            toolTipTitleItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage5")));
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Walkthrough Guide";
            toolTipItem6.Text = "Step through each area of this screen with a\r\nshort explanation of what it does." +
                "";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.btnWalkthrough.SuperTip = superToolTip6;
            this.btnWalkthrough.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWalkthrough_ItemClick);
            // 
            // btnHelpGuide
            // 
            this.btnHelpGuide.Caption = "Help Guide";
            this.btnHelpGuide.Id = 7;
            this.btnHelpGuide.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelpGuide.ImageOptions.SvgImage")));
            this.btnHelpGuide.Name = "btnHelpGuide";
            toolTipTitleItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage6")));
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Help Guide";
            toolTipItem7.Text = "Open the Corporate Division help article.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.btnHelpGuide.SuperTip = superToolTip7;
            this.btnHelpGuide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpGuide_ItemClick);
            // 
            // chkShowInactive
            // 
            this.chkShowInactive.Caption = "Show Inactive Divisions";
            this.chkShowInactive.Id = 9;
            this.chkShowInactive.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("chkShowInactive.ImageOptions.SvgImage")));
            this.chkShowInactive.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.chkShowInactive.Name = "chkShowInactive";
            this.chkShowInactive.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkShowInactive_CheckedChanged);
            // 
            // chkShowCredentials
            // 
            this.chkShowCredentials.Caption = "Show Credentials";
            this.chkShowCredentials.Id = 10;
            this.chkShowCredentials.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("chkShowCredentials.ImageOptions.SvgImage")));
            this.chkShowCredentials.Name = "chkShowCredentials";
            toolTipTitleItem8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage7")));
            toolTipTitleItem8.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem8.Text = "Show Credentials";
            toolTipItem8.Text = "Show the Lynx, OM45 and ZALVEBEX Quote Tool passwords\r\nin Users & Access and the OF" +
                "S and GlobalFG\r\npasswords in Manufacturer Integrations instead of\r\nhiding them.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.chkShowCredentials.SuperTip = superToolTip8;
            this.chkShowCredentials.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkShowCredentials_CheckedChanged);
            // 
            // rbnPageMain
            // 
            this.rbnPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupDivision,
            this.rbnGroupManage,
            this.rbnGroupHelp});
            this.rbnPageMain.Name = "rbnPageMain";
            this.rbnPageMain.Text = "Main";
            // 
            // rbnGroupDivision
            // 
            this.rbnGroupDivision.ItemLinks.Add(this.btnNew);
            this.rbnGroupDivision.ItemLinks.Add(this.btnSave);
            this.rbnGroupDivision.ItemLinks.Add(this.btnCancelChanges);
            this.rbnGroupDivision.ItemLinks.Add(this.chkShowInactive);
            this.rbnGroupDivision.Name = "rbnGroupDivision";
            this.rbnGroupDivision.Text = "Division";
            // 
            // rbnGroupManage
            // 
            this.rbnGroupManage.ItemLinks.Add(this.btnRefresh);
            this.rbnGroupManage.ItemLinks.Add(this.btnDeactivate);
            this.rbnGroupManage.ItemLinks.Add(this.chkShowCredentials);
            this.rbnGroupManage.Name = "rbnGroupManage";
            this.rbnGroupManage.Text = "Manage";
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
            this.pnlMain.Controls.Add(this.layoutControlDivision);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 219);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1959, 1024);
            this.pnlMain.TabIndex = 1;
            // 
            // layoutControlDivision
            // 
            this.layoutControlDivision.Controls.Add(this.gridTemplateDivisions);
            this.layoutControlDivision.Controls.Add(this.txtDivisionName);
            this.layoutControlDivision.Controls.Add(this.txtDivisionDescription);
            this.layoutControlDivision.Controls.Add(this.cboMyCompany);
            this.layoutControlDivision.Controls.Add(this.chkDivisionActive);
            this.layoutControlDivision.Controls.Add(this.txtGSATaxPercent);
            this.layoutControlDivision.Controls.Add(this.chkUseTaxCodes);
            this.layoutControlDivision.Controls.Add(this.chkUseOriginSalesTax);
            this.layoutControlDivision.Controls.Add(this.cboShipTo);
            this.layoutControlDivision.Controls.Add(this.chkDirectToCustomer);
            this.layoutControlDivision.Controls.Add(this.cboDefaultPricingType);
            this.layoutControlDivision.Controls.Add(this.dtDefaultInstallStart);
            this.layoutControlDivision.Controls.Add(this.dtDefaultInstallEnd);
            this.layoutControlDivision.Controls.Add(this.cboWorkOrderApprovalAI);
            this.layoutControlDivision.Controls.Add(this.chkRequireMarketingCampaign);
            this.layoutControlDivision.Controls.Add(this.chkUpdateApproxValue);
            this.layoutControlDivision.Controls.Add(this.chkUseSif);
            this.layoutControlDivision.Controls.Add(this.chkNoDoubleTime);
            this.layoutControlDivision.Controls.Add(this.cboDefaultClass);
            this.layoutControlDivision.Controls.Add(this.cboDefaultDepositAccount);
            this.layoutControlDivision.Controls.Add(this.cboDefaultCommissionAccount);
            this.layoutControlDivision.Controls.Add(this.cboAccruedLiabilitiesAccount);
            this.layoutControlDivision.Controls.Add(this.cboCommPayDay);
            this.layoutControlDivision.Controls.Add(this.chkReverseWIP);
            this.layoutControlDivision.Controls.Add(this.lblAccountingNewDivision);
            this.layoutControlDivision.Controls.Add(this.chkUseQBO);
            this.layoutControlDivision.Controls.Add(this.txtQBCompanyFilePath);
            this.layoutControlDivision.Controls.Add(this.txtQBInternalPath);
            this.layoutControlDivision.Controls.Add(this.txtQBFileDescription);
            this.layoutControlDivision.Controls.Add(this.btnRemoveQBFile);
            this.layoutControlDivision.Controls.Add(this.chkQBFiguresSalesTax);
            this.layoutControlDivision.Controls.Add(this.chkUseProjectTypesForQB);
            this.layoutControlDivision.Controls.Add(this.txtHermanMillerAccount);
            this.layoutControlDivision.Controls.Add(this.txtHermanMillerPartner);
            this.layoutControlDivision.Controls.Add(this.txtZalvovexDealerNumber);
            this.layoutControlDivision.Controls.Add(this.txtZalvovexDealerName);
            this.layoutControlDivision.Controls.Add(this.txtIxrelinAccount);
            this.layoutControlDivision.Controls.Add(this.txtSpaceNetID);
            this.layoutControlDivision.Controls.Add(this.txtQUATERELDealerNumber);
            this.layoutControlDivision.Controls.Add(this.txtQUATERELUsername);
            this.layoutControlDivision.Controls.Add(this.txtQUATERELPassword);
            this.layoutControlDivision.Controls.Add(this.txtGlobalFGCode);
            this.layoutControlDivision.Controls.Add(this.txtGlobalFGUsername);
            this.layoutControlDivision.Controls.Add(this.txtGlobalFGPassword);
            this.layoutControlDivision.Controls.Add(this.chkEnableShoppingCart);
            this.layoutControlDivision.Controls.Add(this.chkEnableLargeProjects);
            this.layoutControlDivision.Controls.Add(this.chkEnableReorder);
            this.layoutControlDivision.Controls.Add(this.chkEnableHelpDesk);
            this.layoutControlDivision.Controls.Add(this.chkEnableKnowledgeBase);
            this.layoutControlDivision.Controls.Add(this.txtWebName);
            this.layoutControlDivision.Controls.Add(this.txtWebUrl);
            this.layoutControlDivision.Controls.Add(this.cboReportLogo);
            this.layoutControlDivision.Controls.Add(this.gridUserAccess);
            this.layoutControlDivision.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlDivision.Location = new System.Drawing.Point(0, 0);
            this.layoutControlDivision.Name = "layoutControlDivision";
            this.layoutControlDivision.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
            this.layoutControlDivision.Root = this.Root;
            this.layoutControlDivision.Size = new System.Drawing.Size(1959, 1024);
            this.layoutControlDivision.TabIndex = 0;
            this.layoutControlDivision.Text = "layoutControlDivision";
            // 
            // gridTemplateDivisions
            // 
            this.gridTemplateDivisions.Location = new System.Drawing.Point(11, 11);
            this.gridTemplateDivisions.Margin = new System.Windows.Forms.Padding(5);
            this.gridTemplateDivisions.Name = "gridTemplateDivisions";
            this.gridTemplateDivisions.Size = new System.Drawing.Size(1911, 517);
            // 
            // gridTemplateDivisions.SplitContainer
            // 
            this.gridTemplateDivisions.SplitContainer.Collapsed = true;
            this.gridTemplateDivisions.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateDivisions.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateDivisions.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateDivisions.SplitContainer.Margin = new System.Windows.Forms.Padding(5);
            this.gridTemplateDivisions.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateDivisions.SplitContainer.Panel1
            // 
            this.gridTemplateDivisions.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateDivisions.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateDivisions.SplitContainer.Panel2
            // 
            this.gridTemplateDivisions.SplitContainer.Panel2.Controls.Add(this.gridCorpDivConfig);
            this.gridTemplateDivisions.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateDivisions.SplitContainer.Size = new System.Drawing.Size(1911, 517);
            this.gridTemplateDivisions.SplitContainer.SplitterPosition = 378;
            this.gridTemplateDivisions.SplitContainer.TabIndex = 1;
            this.gridTemplateDivisions.TabIndex = 2;
            // 
            // gridCorpDivConfig
            // 
            this.gridCorpDivConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCorpDivConfig.Location = new System.Drawing.Point(0, 0);
            this.gridCorpDivConfig.MainView = this.viewDivisions;
            this.gridCorpDivConfig.Name = "gridCorpDivConfig";
            this.gridCorpDivConfig.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoCheckActive});
            this.gridCorpDivConfig.Size = new System.Drawing.Size(1887, 517);
            this.gridCorpDivConfig.TabIndex = 0;
            this.gridCorpDivConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDivisions});
            // 
            // viewDivisions
            // 
            this.viewDivisions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDivisionID,
            this.colDivisionName,
            this.colDivisionDescription,
            this.colDivisionActive,
            this.colDivisionQuickBooks,
            this.colDivisionCreatedBy,
            this.colDivisionCreateDate});
            this.viewDivisions.GridControl = this.gridCorpDivConfig;
            this.viewDivisions.Name = "viewDivisions";
            this.viewDivisions.OptionsBehavior.Editable = false;
            this.viewDivisions.OptionsDetail.EnableMasterViewMode = false;
            this.viewDivisions.OptionsFind.AlwaysVisible = true;
            this.viewDivisions.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.viewDivisions.OptionsView.ShowGroupPanel = false;
            this.viewDivisions.OptionsView.ShowIndicator = false;
            this.viewDivisions.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDivisionID, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewDivisions.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.viewDivisions_FocusedRowObjectChanged);
            this.viewDivisions.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewDivisions_CustomUnboundColumnData);
            // 
            // colDivisionID
            // 
            this.colDivisionID.Caption = "ID";
            this.colDivisionID.FieldName = "ID";
            this.colDivisionID.MinWidth = 30;
            this.colDivisionID.Name = "colDivisionID";
            this.colDivisionID.OptionsColumn.AllowEdit = false;
            this.colDivisionID.OptionsColumn.FixedWidth = true;
            this.colDivisionID.OptionsColumn.ReadOnly = true;
            this.colDivisionID.Visible = true;
            this.colDivisionID.VisibleIndex = 0;
            this.colDivisionID.Width = 90;
            // 
            // colDivisionName
            // 
            this.colDivisionName.Caption = "Division";
            this.colDivisionName.FieldName = "Name";
            this.colDivisionName.MinWidth = 30;
            this.colDivisionName.Name = "colDivisionName";
            this.colDivisionName.Visible = true;
            this.colDivisionName.VisibleIndex = 1;
            this.colDivisionName.Width = 300;
            // 
            // colDivisionDescription
            // 
            this.colDivisionDescription.Caption = "Description";
            this.colDivisionDescription.FieldName = "Description";
            this.colDivisionDescription.MinWidth = 30;
            this.colDivisionDescription.Name = "colDivisionDescription";
            this.colDivisionDescription.Visible = true;
            this.colDivisionDescription.VisibleIndex = 2;
            this.colDivisionDescription.Width = 600;
            // 
            // colDivisionActive
            // 
            this.colDivisionActive.Caption = "Active";
            this.colDivisionActive.ColumnEdit = this.repoCheckActive;
            this.colDivisionActive.FieldName = "Active";
            this.colDivisionActive.MinWidth = 30;
            this.colDivisionActive.Name = "colDivisionActive";
            this.colDivisionActive.OptionsColumn.FixedWidth = true;
            this.colDivisionActive.Visible = true;
            this.colDivisionActive.VisibleIndex = 3;
            this.colDivisionActive.Width = 113;
            // 
            // repoCheckActive
            // 
            this.repoCheckActive.AutoHeight = false;
            this.repoCheckActive.Name = "repoCheckActive";
            // 
            // colDivisionQuickBooks
            // 
            this.colDivisionQuickBooks.Caption = "QuickBooks";
            this.colDivisionQuickBooks.FieldName = "QuickBooks";
            this.colDivisionQuickBooks.MinWidth = 30;
            this.colDivisionQuickBooks.Name = "colDivisionQuickBooks";
            this.colDivisionQuickBooks.OptionsColumn.FixedWidth = true;
            this.colDivisionQuickBooks.UnboundDataType = typeof(string);
            this.colDivisionQuickBooks.Visible = true;
            this.colDivisionQuickBooks.VisibleIndex = 4;
            this.colDivisionQuickBooks.Width = 152;
            // 
            // colDivisionCreatedBy
            // 
            this.colDivisionCreatedBy.Caption = "Created By";
            this.colDivisionCreatedBy.FieldName = "CreatedBy.FullName";
            this.colDivisionCreatedBy.MinWidth = 30;
            this.colDivisionCreatedBy.Name = "colDivisionCreatedBy";
            this.colDivisionCreatedBy.OptionsColumn.FixedWidth = true;
            this.colDivisionCreatedBy.Visible = true;
            this.colDivisionCreatedBy.VisibleIndex = 5;
            this.colDivisionCreatedBy.Width = 146;
            // 
            // colDivisionCreateDate
            // 
            this.colDivisionCreateDate.Caption = "Created Date";
            this.colDivisionCreateDate.DisplayFormat.FormatString = "d";
            this.colDivisionCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDivisionCreateDate.FieldName = "CreateDate";
            this.colDivisionCreateDate.MinWidth = 30;
            this.colDivisionCreateDate.Name = "colDivisionCreateDate";
            this.colDivisionCreateDate.OptionsColumn.FixedWidth = true;
            this.colDivisionCreateDate.Visible = true;
            this.colDivisionCreateDate.VisibleIndex = 6;
            this.colDivisionCreateDate.Width = 161;
            // 
            // txtDivisionName
            // 
            this.txtDivisionName.Location = new System.Drawing.Point(144, 638);
            this.txtDivisionName.MenuManager = this.ribbonCorporateDivision;
            this.txtDivisionName.Name = "txtDivisionName";
            this.txtDivisionName.Properties.MaxLength = 85;
            this.txtDivisionName.Size = new System.Drawing.Size(488, 40);
            this.txtDivisionName.StyleController = this.layoutControlDivision;
            this.txtDivisionName.TabIndex = 5;
            // 
            // txtDivisionDescription
            // 
            this.txtDivisionDescription.Location = new System.Drawing.Point(144, 686);
            this.txtDivisionDescription.MenuManager = this.ribbonCorporateDivision;
            this.txtDivisionDescription.Name = "txtDivisionDescription";
            this.txtDivisionDescription.Size = new System.Drawing.Size(488, 40);
            this.txtDivisionDescription.StyleController = this.layoutControlDivision;
            this.txtDivisionDescription.TabIndex = 6;
            // 
            // cboMyCompany
            // 
            this.cboMyCompany.Location = new System.Drawing.Point(144, 734);
            this.cboMyCompany.MenuManager = this.ribbonCorporateDivision;
            this.cboMyCompany.Name = "cboMyCompany";
            this.cboMyCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMyCompany.Properties.NullText = "";
            this.cboMyCompany.Size = new System.Drawing.Size(488, 40);
            this.cboMyCompany.StyleController = this.layoutControlDivision;
            this.cboMyCompany.TabIndex = 7;
            // 
            // chkDivisionActive
            // 
            this.chkDivisionActive.Location = new System.Drawing.Point(28, 782);
            this.chkDivisionActive.MenuManager = this.ribbonCorporateDivision;
            this.chkDivisionActive.Name = "chkDivisionActive";
            this.chkDivisionActive.Properties.Caption = "Active";
            this.chkDivisionActive.Size = new System.Drawing.Size(604, 31);
            this.chkDivisionActive.StyleController = this.layoutControlDivision;
            this.chkDivisionActive.TabIndex = 8;
            // 
            // txtGSATaxPercent
            // 
            this.txtGSATaxPercent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGSATaxPercent.Location = new System.Drawing.Point(932, 878);
            this.txtGSATaxPercent.MenuManager = this.ribbonCorporateDivision;
            this.txtGSATaxPercent.Name = "txtGSATaxPercent";
            this.txtGSATaxPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGSATaxPercent.Properties.MaskSettings.Set("mask", "n2");
            this.txtGSATaxPercent.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtGSATaxPercent.Size = new System.Drawing.Size(336, 40);
            this.txtGSATaxPercent.StyleController = this.layoutControlDivision;
            this.txtGSATaxPercent.TabIndex = 9;
            // 
            // chkUseTaxCodes
            // 
            this.chkUseTaxCodes.Location = new System.Drawing.Point(664, 1082);
            this.chkUseTaxCodes.MenuManager = this.ribbonCorporateDivision;
            this.chkUseTaxCodes.Name = "chkUseTaxCodes";
            this.chkUseTaxCodes.Properties.Caption = "Use Tax Codes";
            this.chkUseTaxCodes.Size = new System.Drawing.Size(604, 31);
            this.chkUseTaxCodes.StyleController = this.layoutControlDivision;
            this.chkUseTaxCodes.TabIndex = 10;
            // 
            // chkUseOriginSalesTax
            // 
            this.chkUseOriginSalesTax.Location = new System.Drawing.Point(664, 926);
            this.chkUseOriginSalesTax.MenuManager = this.ribbonCorporateDivision;
            this.chkUseOriginSalesTax.Name = "chkUseOriginSalesTax";
            this.chkUseOriginSalesTax.Properties.Caption = "Use Origin Sales Tax";
            this.chkUseOriginSalesTax.Size = new System.Drawing.Size(604, 31);
            this.chkUseOriginSalesTax.StyleController = this.layoutControlDivision;
            this.chkUseOriginSalesTax.TabIndex = 11;
            this.chkUseOriginSalesTax.CheckedChanged += new System.EventHandler(this.chkUseOriginSalesTax_CheckedChanged);
            // 
            // cboShipTo
            // 
            this.cboShipTo.Location = new System.Drawing.Point(133, 886);
            this.cboShipTo.MenuManager = this.ribbonCorporateDivision;
            this.cboShipTo.Name = "cboShipTo";
            this.cboShipTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShipTo.Properties.NullText = "";
            this.cboShipTo.Size = new System.Drawing.Size(499, 40);
            this.cboShipTo.StyleController = this.layoutControlDivision;
            this.cboShipTo.TabIndex = 12;
            this.cboShipTo.EditValueChanged += new System.EventHandler(this.cboShipTo_EditValueChanged);
            // 
            // chkDirectToCustomer
            // 
            this.chkDirectToCustomer.Location = new System.Drawing.Point(28, 934);
            this.chkDirectToCustomer.MenuManager = this.ribbonCorporateDivision;
            this.chkDirectToCustomer.Name = "chkDirectToCustomer";
            this.chkDirectToCustomer.Properties.Caption = "Direct To Customer";
            this.chkDirectToCustomer.Size = new System.Drawing.Size(604, 31);
            this.chkDirectToCustomer.StyleController = this.layoutControlDivision;
            this.chkDirectToCustomer.TabIndex = 13;
            this.chkDirectToCustomer.CheckedChanged += new System.EventHandler(this.chkDirectToCustomer_CheckedChanged);
            // 
            // cboDefaultPricingType
            // 
            this.cboDefaultPricingType.Location = new System.Drawing.Point(235, 1182);
            this.cboDefaultPricingType.MenuManager = this.ribbonCorporateDivision;
            this.cboDefaultPricingType.Name = "cboDefaultPricingType";
            this.cboDefaultPricingType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDefaultPricingType.Properties.Items.AddRange(new object[] {
            "Lump Sum Sale",
            "Lump Sum Sale + Tax",
            "Discount From List",
            "Markup"});
            this.cboDefaultPricingType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDefaultPricingType.Size = new System.Drawing.Size(397, 40);
            this.cboDefaultPricingType.StyleController = this.layoutControlDivision;
            this.cboDefaultPricingType.TabIndex = 14;
            // 
            // dtDefaultInstallStart
            // 
            this.dtDefaultInstallStart.EditValue = new System.DateTime(2026, 10, 6, 0, 0, 0, 0);
            this.dtDefaultInstallStart.Location = new System.Drawing.Point(235, 1038);
            this.dtDefaultInstallStart.MenuManager = this.ribbonCorporateDivision;
            this.dtDefaultInstallStart.Name = "dtDefaultInstallStart";
            this.dtDefaultInstallStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDefaultInstallStart.Properties.DisplayFormat.FormatString = "t";
            this.dtDefaultInstallStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDefaultInstallStart.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dtDefaultInstallStart.Properties.MaskSettings.Set("mask", "t");
            this.dtDefaultInstallStart.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.dtDefaultInstallStart.Properties.TouchUIMinuteIncrement = 15;
            this.dtDefaultInstallStart.Size = new System.Drawing.Size(397, 40);
            this.dtDefaultInstallStart.StyleController = this.layoutControlDivision;
            this.dtDefaultInstallStart.TabIndex = 15;
            // 
            // dtDefaultInstallEnd
            // 
            this.dtDefaultInstallEnd.EditValue = new System.DateTime(2026, 10, 6, 0, 0, 0, 0);
            this.dtDefaultInstallEnd.Location = new System.Drawing.Point(235, 1086);
            this.dtDefaultInstallEnd.MenuManager = this.ribbonCorporateDivision;
            this.dtDefaultInstallEnd.Name = "dtDefaultInstallEnd";
            this.dtDefaultInstallEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDefaultInstallEnd.Properties.DisplayFormat.FormatString = "t";
            this.dtDefaultInstallEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDefaultInstallEnd.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dtDefaultInstallEnd.Properties.MaskSettings.Set("mask", "t");
            this.dtDefaultInstallEnd.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.dtDefaultInstallEnd.Properties.TouchUIMinuteIncrement = 15;
            this.dtDefaultInstallEnd.Size = new System.Drawing.Size(397, 40);
            this.dtDefaultInstallEnd.StyleController = this.layoutControlDivision;
            this.dtDefaultInstallEnd.TabIndex = 16;
            // 
            // cboWorkOrderApprovalAI
            // 
            this.cboWorkOrderApprovalAI.Location = new System.Drawing.Point(235, 1134);
            this.cboWorkOrderApprovalAI.MenuManager = this.ribbonCorporateDivision;
            this.cboWorkOrderApprovalAI.Name = "cboWorkOrderApprovalAI";
            this.cboWorkOrderApprovalAI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboWorkOrderApprovalAI.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboWorkOrderApprovalAI.Size = new System.Drawing.Size(397, 40);
            this.cboWorkOrderApprovalAI.StyleController = this.layoutControlDivision;
            this.cboWorkOrderApprovalAI.TabIndex = 17;
            // 
            // chkRequireMarketingCampaign
            // 
            this.chkRequireMarketingCampaign.Location = new System.Drawing.Point(28, 1230);
            this.chkRequireMarketingCampaign.MenuManager = this.ribbonCorporateDivision;
            this.chkRequireMarketingCampaign.Name = "chkRequireMarketingCampaign";
            this.chkRequireMarketingCampaign.Properties.Caption = "Require Marketing Campaign on New Leads";
            this.chkRequireMarketingCampaign.Size = new System.Drawing.Size(604, 31);
            this.chkRequireMarketingCampaign.StyleController = this.layoutControlDivision;
            this.chkRequireMarketingCampaign.TabIndex = 18;
            // 
            // chkUpdateApproxValue
            // 
            this.chkUpdateApproxValue.Location = new System.Drawing.Point(28, 1269);
            this.chkUpdateApproxValue.MenuManager = this.ribbonCorporateDivision;
            this.chkUpdateApproxValue.Name = "chkUpdateApproxValue";
            this.chkUpdateApproxValue.Properties.Caption = "Update Approx Value with Quote Value";
            this.chkUpdateApproxValue.Size = new System.Drawing.Size(604, 31);
            this.chkUpdateApproxValue.StyleController = this.layoutControlDivision;
            this.chkUpdateApproxValue.TabIndex = 19;
            // 
            // chkUseSif
            // 
            this.chkUseSif.Location = new System.Drawing.Point(28, 1308);
            this.chkUseSif.MenuManager = this.ribbonCorporateDivision;
            this.chkUseSif.Name = "chkUseSif";
            this.chkUseSif.Properties.Caption = "Import BOM from .sif / .xml";
            this.chkUseSif.Size = new System.Drawing.Size(604, 31);
            this.chkUseSif.StyleController = this.layoutControlDivision;
            this.chkUseSif.TabIndex = 20;
            // 
            // chkNoDoubleTime
            // 
            this.chkNoDoubleTime.Location = new System.Drawing.Point(664, 1160);
            this.chkNoDoubleTime.MenuManager = this.ribbonCorporateDivision;
            this.chkNoDoubleTime.Name = "chkNoDoubleTime";
            this.chkNoDoubleTime.Properties.Caption = "I Do Not Pay Double Time";
            this.chkNoDoubleTime.Size = new System.Drawing.Size(604, 31);
            this.chkNoDoubleTime.StyleController = this.layoutControlDivision;
            this.chkNoDoubleTime.TabIndex = 21;
            // 
            // cboDefaultClass
            // 
            this.cboDefaultClass.Location = new System.Drawing.Point(932, 638);
            this.cboDefaultClass.MenuManager = this.ribbonCorporateDivision;
            this.cboDefaultClass.Name = "cboDefaultClass";
            this.cboDefaultClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDefaultClass.Properties.NullText = "";
            this.cboDefaultClass.Size = new System.Drawing.Size(336, 40);
            this.cboDefaultClass.StyleController = this.layoutControlDivision;
            this.cboDefaultClass.TabIndex = 22;
            // 
            // cboDefaultDepositAccount
            // 
            this.cboDefaultDepositAccount.Location = new System.Drawing.Point(932, 686);
            this.cboDefaultDepositAccount.MenuManager = this.ribbonCorporateDivision;
            this.cboDefaultDepositAccount.Name = "cboDefaultDepositAccount";
            this.cboDefaultDepositAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDefaultDepositAccount.Properties.NullText = "";
            this.cboDefaultDepositAccount.Size = new System.Drawing.Size(336, 40);
            this.cboDefaultDepositAccount.StyleController = this.layoutControlDivision;
            this.cboDefaultDepositAccount.TabIndex = 23;
            // 
            // cboDefaultCommissionAccount
            // 
            this.cboDefaultCommissionAccount.Location = new System.Drawing.Point(932, 734);
            this.cboDefaultCommissionAccount.MenuManager = this.ribbonCorporateDivision;
            this.cboDefaultCommissionAccount.Name = "cboDefaultCommissionAccount";
            this.cboDefaultCommissionAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDefaultCommissionAccount.Properties.NullText = "";
            this.cboDefaultCommissionAccount.Size = new System.Drawing.Size(336, 40);
            this.cboDefaultCommissionAccount.StyleController = this.layoutControlDivision;
            this.cboDefaultCommissionAccount.TabIndex = 24;
            // 
            // cboAccruedLiabilitiesAccount
            // 
            this.cboAccruedLiabilitiesAccount.Location = new System.Drawing.Point(932, 782);
            this.cboAccruedLiabilitiesAccount.MenuManager = this.ribbonCorporateDivision;
            this.cboAccruedLiabilitiesAccount.Name = "cboAccruedLiabilitiesAccount";
            this.cboAccruedLiabilitiesAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAccruedLiabilitiesAccount.Properties.NullText = "";
            this.cboAccruedLiabilitiesAccount.Size = new System.Drawing.Size(336, 40);
            this.cboAccruedLiabilitiesAccount.StyleController = this.layoutControlDivision;
            this.cboAccruedLiabilitiesAccount.TabIndex = 25;
            // 
            // cboCommPayDay
            // 
            this.cboCommPayDay.Location = new System.Drawing.Point(932, 830);
            this.cboCommPayDay.MenuManager = this.ribbonCorporateDivision;
            this.cboCommPayDay.Name = "cboCommPayDay";
            this.cboCommPayDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCommPayDay.Properties.Items.AddRange(new object[] {
            "1st Day of Month",
            "15th Day of Month",
            "Last Day of Month"});
            this.cboCommPayDay.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCommPayDay.Size = new System.Drawing.Size(336, 40);
            this.cboCommPayDay.StyleController = this.layoutControlDivision;
            this.cboCommPayDay.TabIndex = 26;
            // 
            // chkReverseWIP
            // 
            this.chkReverseWIP.Location = new System.Drawing.Point(664, 1121);
            this.chkReverseWIP.MenuManager = this.ribbonCorporateDivision;
            this.chkReverseWIP.Name = "chkReverseWIP";
            this.chkReverseWIP.Properties.Caption = "Use Reverse WIP";
            this.chkReverseWIP.Size = new System.Drawing.Size(604, 31);
            this.chkReverseWIP.StyleController = this.layoutControlDivision;
            this.chkReverseWIP.TabIndex = 27;
            // 
            // lblAccountingNewDivision
            // 
            this.lblAccountingNewDivision.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAccountingNewDivision.Location = new System.Drawing.Point(664, 1199);
            this.lblAccountingNewDivision.Name = "lblAccountingNewDivision";
            this.lblAccountingNewDivision.Size = new System.Drawing.Size(604, 19);
            this.lblAccountingNewDivision.StyleController = this.layoutControlDivision;
            this.lblAccountingNewDivision.TabIndex = 28;
            this.lblAccountingNewDivision.Text = "Accounts and classes are available after the division is saved.";
            // 
            // chkUseQBO
            // 
            this.chkUseQBO.Location = new System.Drawing.Point(664, 965);
            this.chkUseQBO.MenuManager = this.ribbonCorporateDivision;
            this.chkUseQBO.Name = "chkUseQBO";
            this.chkUseQBO.Properties.Caption = "Use QuickBooks Online";
            this.chkUseQBO.Size = new System.Drawing.Size(604, 31);
            this.chkUseQBO.StyleController = this.layoutControlDivision;
            this.chkUseQBO.TabIndex = 29;
            this.chkUseQBO.CheckedChanged += new System.EventHandler(this.chkUseQBO_CheckedChanged);
            // 
            // txtQBCompanyFilePath
            // 
            this.txtQBCompanyFilePath.Location = new System.Drawing.Point(820, 1291);
            this.txtQBCompanyFilePath.MenuManager = this.ribbonCorporateDivision;
            this.txtQBCompanyFilePath.Name = "txtQBCompanyFilePath";
            this.txtQBCompanyFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Browse", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtQBCompanyFilePath.Size = new System.Drawing.Size(448, 40);
            this.txtQBCompanyFilePath.StyleController = this.layoutControlDivision;
            this.txtQBCompanyFilePath.TabIndex = 30;
            this.txtQBCompanyFilePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtQBCompanyFilePath_ButtonClick);
            // 
            // txtQBInternalPath
            // 
            this.txtQBInternalPath.Location = new System.Drawing.Point(820, 1339);
            this.txtQBInternalPath.MenuManager = this.ribbonCorporateDivision;
            this.txtQBInternalPath.Name = "txtQBInternalPath";
            this.txtQBInternalPath.Size = new System.Drawing.Size(448, 40);
            this.txtQBInternalPath.StyleController = this.layoutControlDivision;
            this.txtQBInternalPath.TabIndex = 31;
            // 
            // txtQBFileDescription
            // 
            this.txtQBFileDescription.Location = new System.Drawing.Point(820, 1387);
            this.txtQBFileDescription.MenuManager = this.ribbonCorporateDivision;
            this.txtQBFileDescription.Name = "txtQBFileDescription";
            this.txtQBFileDescription.Properties.MaxLength = 85;
            this.txtQBFileDescription.Size = new System.Drawing.Size(448, 40);
            this.txtQBFileDescription.StyleController = this.layoutControlDivision;
            this.txtQBFileDescription.TabIndex = 32;
            // 
            // btnRemoveQBFile
            // 
            this.btnRemoveQBFile.Location = new System.Drawing.Point(664, 1435);
            this.btnRemoveQBFile.Name = "btnRemoveQBFile";
            this.btnRemoveQBFile.Size = new System.Drawing.Size(176, 41);
            this.btnRemoveQBFile.StyleController = this.layoutControlDivision;
            this.btnRemoveQBFile.TabIndex = 33;
            this.btnRemoveQBFile.Text = "Remove Company File";
            this.btnRemoveQBFile.Click += new System.EventHandler(this.btnRemoveQBFile_Click);
            // 
            // chkQBFiguresSalesTax
            // 
            this.chkQBFiguresSalesTax.Location = new System.Drawing.Point(664, 1004);
            this.chkQBFiguresSalesTax.MenuManager = this.ribbonCorporateDivision;
            this.chkQBFiguresSalesTax.Name = "chkQBFiguresSalesTax";
            this.chkQBFiguresSalesTax.Properties.Caption = "QuickBooks Figures Sales Tax";
            this.chkQBFiguresSalesTax.Size = new System.Drawing.Size(604, 31);
            this.chkQBFiguresSalesTax.StyleController = this.layoutControlDivision;
            this.chkQBFiguresSalesTax.TabIndex = 34;
            // 
            // chkUseProjectTypesForQB
            // 
            this.chkUseProjectTypesForQB.Location = new System.Drawing.Point(664, 1043);
            this.chkUseProjectTypesForQB.MenuManager = this.ribbonCorporateDivision;
            this.chkUseProjectTypesForQB.Name = "chkUseProjectTypesForQB";
            this.chkUseProjectTypesForQB.Properties.Caption = "Use Project Types for QB Account Breakdown (Instead of Product Types)";
            this.chkUseProjectTypesForQB.Size = new System.Drawing.Size(604, 31);
            this.chkUseProjectTypesForQB.StyleController = this.layoutControlDivision;
            this.chkUseProjectTypesForQB.TabIndex = 35;
            // 
            // txtHermanMillerAccount
            // 
            this.txtHermanMillerAccount.Location = new System.Drawing.Point(1398, 638);
            this.txtHermanMillerAccount.MenuManager = this.ribbonCorporateDivision;
            this.txtHermanMillerAccount.Name = "txtHermanMillerAccount";
            this.txtHermanMillerAccount.Size = new System.Drawing.Size(507, 40);
            this.txtHermanMillerAccount.StyleController = this.layoutControlDivision;
            this.txtHermanMillerAccount.TabIndex = 36;
            // 
            // txtHermanMillerPartner
            // 
            this.txtHermanMillerPartner.Location = new System.Drawing.Point(1398, 686);
            this.txtHermanMillerPartner.MenuManager = this.ribbonCorporateDivision;
            this.txtHermanMillerPartner.Name = "txtHermanMillerPartner";
            this.txtHermanMillerPartner.Size = new System.Drawing.Size(507, 40);
            this.txtHermanMillerPartner.StyleController = this.layoutControlDivision;
            this.txtHermanMillerPartner.TabIndex = 37;
            // 
            // txtZalvovexDealerNumber
            // 
            this.txtZalvovexDealerNumber.Location = new System.Drawing.Point(1415, 799);
            this.txtZalvovexDealerNumber.MenuManager = this.ribbonCorporateDivision;
            this.txtZalvovexDealerNumber.Name = "txtZalvovexDealerNumber";
            this.txtZalvovexDealerNumber.Size = new System.Drawing.Size(490, 40);
            this.txtZalvovexDealerNumber.StyleController = this.layoutControlDivision;
            this.txtZalvovexDealerNumber.TabIndex = 38;
            // 
            // txtZalvovexDealerName
            // 
            this.txtZalvovexDealerName.Location = new System.Drawing.Point(1415, 847);
            this.txtZalvovexDealerName.MenuManager = this.ribbonCorporateDivision;
            this.txtZalvovexDealerName.Name = "txtZalvovexDealerName";
            this.txtZalvovexDealerName.Size = new System.Drawing.Size(490, 40);
            this.txtZalvovexDealerName.StyleController = this.layoutControlDivision;
            this.txtZalvovexDealerName.TabIndex = 39;
            // 
            // txtIxrelinAccount
            // 
            this.txtIxrelinAccount.Location = new System.Drawing.Point(1398, 960);
            this.txtIxrelinAccount.MenuManager = this.ribbonCorporateDivision;
            this.txtIxrelinAccount.Name = "txtIxrelinAccount";
            this.txtIxrelinAccount.Size = new System.Drawing.Size(507, 40);
            this.txtIxrelinAccount.StyleController = this.layoutControlDivision;
            this.txtIxrelinAccount.TabIndex = 40;
            // 
            // txtSpaceNetID
            // 
            this.txtSpaceNetID.Location = new System.Drawing.Point(1411, 1073);
            this.txtSpaceNetID.MenuManager = this.ribbonCorporateDivision;
            this.txtSpaceNetID.Name = "txtSpaceNetID";
            this.txtSpaceNetID.Size = new System.Drawing.Size(494, 40);
            this.txtSpaceNetID.StyleController = this.layoutControlDivision;
            this.txtSpaceNetID.TabIndex = 41;
            // 
            // txtQUATERELDealerNumber
            // 
            this.txtQUATERELDealerNumber.Location = new System.Drawing.Point(1400, 1186);
            this.txtQUATERELDealerNumber.MenuManager = this.ribbonCorporateDivision;
            this.txtQUATERELDealerNumber.Name = "txtQUATERELDealerNumber";
            this.txtQUATERELDealerNumber.Size = new System.Drawing.Size(505, 40);
            this.txtQUATERELDealerNumber.StyleController = this.layoutControlDivision;
            this.txtQUATERELDealerNumber.TabIndex = 42;
            // 
            // txtQUATERELUsername
            // 
            this.txtQUATERELUsername.Location = new System.Drawing.Point(1400, 1234);
            this.txtQUATERELUsername.MenuManager = this.ribbonCorporateDivision;
            this.txtQUATERELUsername.Name = "txtQUATERELUsername";
            this.txtQUATERELUsername.Size = new System.Drawing.Size(505, 40);
            this.txtQUATERELUsername.StyleController = this.layoutControlDivision;
            this.txtQUATERELUsername.TabIndex = 43;
            // 
            // txtQUATERELPassword
            // 
            this.txtQUATERELPassword.Location = new System.Drawing.Point(1400, 1282);
            this.txtQUATERELPassword.MenuManager = this.ribbonCorporateDivision;
            this.txtQUATERELPassword.Name = "txtQUATERELPassword";
            this.txtQUATERELPassword.Properties.UseSystemPasswordChar = true;
            this.txtQUATERELPassword.Size = new System.Drawing.Size(505, 40);
            this.txtQUATERELPassword.StyleController = this.layoutControlDivision;
            this.txtQUATERELPassword.TabIndex = 44;
            // 
            // txtGlobalFGCode
            // 
            this.txtGlobalFGCode.Location = new System.Drawing.Point(1395, 1395);
            this.txtGlobalFGCode.MenuManager = this.ribbonCorporateDivision;
            this.txtGlobalFGCode.Name = "txtGlobalFGCode";
            this.txtGlobalFGCode.Size = new System.Drawing.Size(510, 40);
            this.txtGlobalFGCode.StyleController = this.layoutControlDivision;
            this.txtGlobalFGCode.TabIndex = 45;
            // 
            // txtGlobalFGUsername
            // 
            this.txtGlobalFGUsername.Location = new System.Drawing.Point(1395, 1443);
            this.txtGlobalFGUsername.MenuManager = this.ribbonCorporateDivision;
            this.txtGlobalFGUsername.Name = "txtGlobalFGUsername";
            this.txtGlobalFGUsername.Size = new System.Drawing.Size(510, 40);
            this.txtGlobalFGUsername.StyleController = this.layoutControlDivision;
            this.txtGlobalFGUsername.TabIndex = 46;
            // 
            // txtGlobalFGPassword
            // 
            this.txtGlobalFGPassword.Location = new System.Drawing.Point(1395, 1491);
            this.txtGlobalFGPassword.MenuManager = this.ribbonCorporateDivision;
            this.txtGlobalFGPassword.Name = "txtGlobalFGPassword";
            this.txtGlobalFGPassword.Properties.UseSystemPasswordChar = true;
            this.txtGlobalFGPassword.Size = new System.Drawing.Size(510, 40);
            this.txtGlobalFGPassword.StyleController = this.layoutControlDivision;
            this.txtGlobalFGPassword.TabIndex = 47;
            // 
            // chkEnableShoppingCart
            // 
            this.chkEnableShoppingCart.Location = new System.Drawing.Point(28, 638);
            this.chkEnableShoppingCart.MenuManager = this.ribbonCorporateDivision;
            this.chkEnableShoppingCart.Name = "chkEnableShoppingCart";
            this.chkEnableShoppingCart.Properties.Caption = "Enable Customer Shopping Cart";
            this.chkEnableShoppingCart.Size = new System.Drawing.Size(922, 31);
            this.chkEnableShoppingCart.StyleController = this.layoutControlDivision;
            this.chkEnableShoppingCart.TabIndex = 48;
            // 
            // chkEnableLargeProjects
            // 
            this.chkEnableLargeProjects.Location = new System.Drawing.Point(28, 677);
            this.chkEnableLargeProjects.MenuManager = this.ribbonCorporateDivision;
            this.chkEnableLargeProjects.Name = "chkEnableLargeProjects";
            this.chkEnableLargeProjects.Properties.Caption = "Enable Customer Large Projects";
            this.chkEnableLargeProjects.Size = new System.Drawing.Size(922, 31);
            this.chkEnableLargeProjects.StyleController = this.layoutControlDivision;
            this.chkEnableLargeProjects.TabIndex = 49;
            // 
            // chkEnableReorder
            // 
            this.chkEnableReorder.Location = new System.Drawing.Point(28, 716);
            this.chkEnableReorder.MenuManager = this.ribbonCorporateDivision;
            this.chkEnableReorder.Name = "chkEnableReorder";
            this.chkEnableReorder.Properties.Caption = "Enable Customer Dupe of Projects";
            this.chkEnableReorder.Size = new System.Drawing.Size(922, 31);
            this.chkEnableReorder.StyleController = this.layoutControlDivision;
            this.chkEnableReorder.TabIndex = 50;
            // 
            // chkEnableHelpDesk
            // 
            this.chkEnableHelpDesk.Location = new System.Drawing.Point(28, 755);
            this.chkEnableHelpDesk.MenuManager = this.ribbonCorporateDivision;
            this.chkEnableHelpDesk.Name = "chkEnableHelpDesk";
            this.chkEnableHelpDesk.Properties.Caption = "Enable Customer Help Desk";
            this.chkEnableHelpDesk.Size = new System.Drawing.Size(922, 31);
            this.chkEnableHelpDesk.StyleController = this.layoutControlDivision;
            this.chkEnableHelpDesk.TabIndex = 51;
            // 
            // chkEnableKnowledgeBase
            // 
            this.chkEnableKnowledgeBase.Location = new System.Drawing.Point(28, 794);
            this.chkEnableKnowledgeBase.MenuManager = this.ribbonCorporateDivision;
            this.chkEnableKnowledgeBase.Name = "chkEnableKnowledgeBase";
            this.chkEnableKnowledgeBase.Properties.Caption = "Enable Customer Knowledge Base";
            this.chkEnableKnowledgeBase.Size = new System.Drawing.Size(922, 31);
            this.chkEnableKnowledgeBase.StyleController = this.layoutControlDivision;
            this.chkEnableKnowledgeBase.TabIndex = 52;
            // 
            // txtWebName
            // 
            this.txtWebName.Location = new System.Drawing.Point(1099, 638);
            this.txtWebName.MenuManager = this.ribbonCorporateDivision;
            this.txtWebName.Name = "txtWebName";
            this.txtWebName.Size = new System.Drawing.Size(806, 40);
            this.txtWebName.StyleController = this.layoutControlDivision;
            this.txtWebName.TabIndex = 53;
            // 
            // txtWebUrl
            // 
            this.txtWebUrl.Location = new System.Drawing.Point(1099, 686);
            this.txtWebUrl.MenuManager = this.ribbonCorporateDivision;
            this.txtWebUrl.Name = "txtWebUrl";
            this.txtWebUrl.Size = new System.Drawing.Size(806, 40);
            this.txtWebUrl.StyleController = this.layoutControlDivision;
            this.txtWebUrl.TabIndex = 54;
            // 
            // cboReportLogo
            // 
            this.cboReportLogo.Location = new System.Drawing.Point(1099, 734);
            this.cboReportLogo.MenuManager = this.ribbonCorporateDivision;
            this.cboReportLogo.Name = "cboReportLogo";
            this.cboReportLogo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReportLogo.Properties.NullText = "";
            this.cboReportLogo.Size = new System.Drawing.Size(806, 40);
            this.cboReportLogo.StyleController = this.layoutControlDivision;
            this.cboReportLogo.TabIndex = 55;
            // 
            // gridUserAccess
            // 
            this.gridUserAccess.Location = new System.Drawing.Point(16, 585);
            this.gridUserAccess.MainView = this.viewUserAccess;
            this.gridUserAccess.Name = "gridUserAccess";
            this.gridUserAccess.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoCheckGranted,
            this.repoCheckDefault,
            this.repoPassword});
            this.gridUserAccess.Size = new System.Drawing.Size(1901, 968);
            this.gridUserAccess.TabIndex = 56;
            this.gridUserAccess.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewUserAccess});
            // 
            // viewUserAccess
            // 
            this.viewUserAccess.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGranted,
            this.colUserDefault,
            this.colUserName,
            this.colLynxUser,
            this.colLynxPassword,
            this.colOM45User,
            this.colOM45Password,
            this.colZALVEBEXUser,
            this.colZALVEBEXPassword});
            this.viewUserAccess.GridControl = this.gridUserAccess;
            this.viewUserAccess.Name = "viewUserAccess";
            this.viewUserAccess.OptionsDetail.EnableMasterViewMode = false;
            this.viewUserAccess.OptionsFind.AlwaysVisible = true;
            this.viewUserAccess.OptionsFind.FindFilterColumns = "User.FullName;LynxUsername;OM45Username;GalteZaToolUsername";
            this.viewUserAccess.OptionsView.ShowGroupPanel = false;
            this.viewUserAccess.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.viewUserAccess_ShowingEditor);
            // 
            // colGranted
            // 
            this.colGranted.Caption = "Granted";
            this.colGranted.ColumnEdit = this.repoCheckGranted;
            this.colGranted.FieldName = "Granted";
            this.colGranted.MinWidth = 30;
            this.colGranted.Name = "colGranted";
            this.colGranted.Visible = true;
            this.colGranted.VisibleIndex = 0;
            this.colGranted.Width = 90;
            // 
            // repoCheckGranted
            // 
            this.repoCheckGranted.AutoHeight = false;
            this.repoCheckGranted.Name = "repoCheckGranted";
            // 
            // colUserDefault
            // 
            this.colUserDefault.Caption = "Default";
            this.colUserDefault.ColumnEdit = this.repoCheckDefault;
            this.colUserDefault.FieldName = "DefaultDivision";
            this.colUserDefault.MinWidth = 30;
            this.colUserDefault.Name = "colUserDefault";
            this.colUserDefault.Visible = true;
            this.colUserDefault.VisibleIndex = 1;
            this.colUserDefault.Width = 90;
            // 
            // repoCheckDefault
            // 
            this.repoCheckDefault.AutoHeight = false;
            this.repoCheckDefault.Name = "repoCheckDefault";
            // 
            // colUserName
            // 
            this.colUserName.Caption = "User";
            this.colUserName.FieldName = "User.FullName";
            this.colUserName.MinWidth = 30;
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowEdit = false;
            this.colUserName.OptionsColumn.ReadOnly = true;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 2;
            this.colUserName.Width = 220;
            // 
            // colLynxUser
            // 
            this.colLynxUser.Caption = "Lynx User ID";
            this.colLynxUser.FieldName = "LynxUsername";
            this.colLynxUser.MinWidth = 30;
            this.colLynxUser.Name = "colLynxUser";
            this.colLynxUser.Visible = true;
            this.colLynxUser.VisibleIndex = 3;
            this.colLynxUser.Width = 150;
            // 
            // colLynxPassword
            // 
            this.colLynxPassword.Caption = "Lynx Password";
            this.colLynxPassword.ColumnEdit = this.repoPassword;
            this.colLynxPassword.FieldName = "LynxPassword";
            this.colLynxPassword.MinWidth = 30;
            this.colLynxPassword.Name = "colLynxPassword";
            this.colLynxPassword.Visible = true;
            this.colLynxPassword.VisibleIndex = 4;
            this.colLynxPassword.Width = 150;
            // 
            // repoPassword
            // 
            this.repoPassword.AutoHeight = false;
            this.repoPassword.Name = "repoPassword";
            this.repoPassword.UseSystemPasswordChar = true;
            // 
            // colOM45User
            // 
            this.colOM45User.Caption = "OM45 Username";
            this.colOM45User.FieldName = "OM45Username";
            this.colOM45User.MinWidth = 30;
            this.colOM45User.Name = "colOM45User";
            this.colOM45User.Visible = true;
            this.colOM45User.VisibleIndex = 5;
            this.colOM45User.Width = 150;
            // 
            // colOM45Password
            // 
            this.colOM45Password.Caption = "OM45 Password";
            this.colOM45Password.ColumnEdit = this.repoPassword;
            this.colOM45Password.FieldName = "OM45Password";
            this.colOM45Password.MinWidth = 30;
            this.colOM45Password.Name = "colOM45Password";
            this.colOM45Password.Visible = true;
            this.colOM45Password.VisibleIndex = 6;
            this.colOM45Password.Width = 150;
            // 
            // colZALVEBEXUser
            // 
            this.colZALVEBEXUser.Caption = "ZALVEBEX Quote Tool Username";
            this.colZALVEBEXUser.FieldName = "GalteZaToolUsername";
            this.colZALVEBEXUser.MinWidth = 30;
            this.colZALVEBEXUser.Name = "colZALVEBEXUser";
            this.colZALVEBEXUser.Visible = true;
            this.colZALVEBEXUser.VisibleIndex = 7;
            this.colZALVEBEXUser.Width = 190;
            // 
            // colZALVEBEXPassword
            // 
            this.colZALVEBEXPassword.Caption = "ZALVEBEX Quote Tool Password";
            this.colZALVEBEXPassword.ColumnEdit = this.repoPassword;
            this.colZALVEBEXPassword.FieldName = "GalteZaToolPassword";
            this.colZALVEBEXPassword.MinWidth = 30;
            this.colZALVEBEXPassword.Name = "colZALVEBEXPassword";
            this.colZALVEBEXPassword.Visible = true;
            this.colZALVEBEXPassword.VisibleIndex = 8;
            this.colZALVEBEXPassword.Width = 190;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDivisions,
            this.tabSettings});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(1933, 1569);
            this.Root.TextVisible = false;
            // 
            // layoutItemDivisions
            // 
            this.layoutItemDivisions.Control = this.gridTemplateDivisions;
            this.layoutItemDivisions.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDivisions.MaxSize = new System.Drawing.Size(0, 525);
            this.layoutItemDivisions.MinSize = new System.Drawing.Size(225, 525);
            this.layoutItemDivisions.Name = "layoutItemDivisions";
            this.layoutItemDivisions.Size = new System.Drawing.Size(1919, 525);
            this.layoutItemDivisions.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemDivisions.TextVisible = false;
            // 
            // tabSettings
            // 
            this.tabSettings.Location = new System.Drawing.Point(0, 525);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabSettings.SelectedTabPage = this.tabDivisionSettings;
            this.tabSettings.Size = new System.Drawing.Size(1919, 1030);
            this.tabSettings.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabDivisionSettings,
            this.tabUsersAccess,
            this.tabWebPortal});
            // 
            // tabDivisionSettings
            // 
            this.tabDivisionSettings.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabDivisionSettings.CaptionImageOptions.SvgImage")));
            this.tabDivisionSettings.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.tabDivisionSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grpGeneral,
            this.grpAccounting,
            this.grpManufacturers});
            this.tabDivisionSettings.Location = new System.Drawing.Point(0, 0);
            this.tabDivisionSettings.Name = "tabDivisionSettings";
            this.tabDivisionSettings.Size = new System.Drawing.Size(1909, 976);
            this.tabDivisionSettings.Text = "Division Settings";
            // 
            // grpGeneral
            // 
            this.grpGeneral.GroupBordersVisible = false;
            this.grpGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grpDivisionInfo,
            this.grpPurchasing,
            this.grpProjectsSales,
            this.emptySpaceGeneral});
            this.grpGeneral.Location = new System.Drawing.Point(0, 0);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(636, 976);
            this.grpGeneral.Text = "General";
            this.grpGeneral.TextVisible = false;
            // 
            // grpDivisionInfo
            // 
            this.grpDivisionInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("grpDivisionInfo.CaptionImageOptions.SvgImage")));
            this.grpDivisionInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.grpDivisionInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDivisionName,
            this.layoutItemDivisionDescription,
            this.layoutItemMyCompany,
            this.layoutItemDivisionActive});
            this.grpDivisionInfo.Location = new System.Drawing.Point(0, 0);
            this.grpDivisionInfo.Name = "grpDivisionInfo";
            this.grpDivisionInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.grpDivisionInfo.Size = new System.Drawing.Size(636, 248);
            this.grpDivisionInfo.Text = "Division";
            // 
            // layoutItemDivisionName
            // 
            this.layoutItemDivisionName.Control = this.txtDivisionName;
            this.layoutItemDivisionName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDivisionName.Name = "layoutItemDivisionName";
            this.layoutItemDivisionName.Size = new System.Drawing.Size(612, 48);
            this.layoutItemDivisionName.Text = "Name";
            this.layoutItemDivisionName.TextSize = new System.Drawing.Size(92, 19);
            // 
            // layoutItemDivisionDescription
            // 
            this.layoutItemDivisionDescription.Control = this.txtDivisionDescription;
            this.layoutItemDivisionDescription.Location = new System.Drawing.Point(0, 48);
            this.layoutItemDivisionDescription.Name = "layoutItemDivisionDescription";
            this.layoutItemDivisionDescription.Size = new System.Drawing.Size(612, 48);
            this.layoutItemDivisionDescription.Text = "Description";
            this.layoutItemDivisionDescription.TextSize = new System.Drawing.Size(92, 19);
            // 
            // layoutItemMyCompany
            // 
            this.layoutItemMyCompany.Control = this.cboMyCompany;
            this.layoutItemMyCompany.Location = new System.Drawing.Point(0, 96);
            this.layoutItemMyCompany.Name = "layoutItemMyCompany";
            this.layoutItemMyCompany.Size = new System.Drawing.Size(612, 48);
            this.layoutItemMyCompany.Text = "My Company";
            this.layoutItemMyCompany.TextSize = new System.Drawing.Size(92, 19);
            // 
            // layoutItemDivisionActive
            // 
            this.layoutItemDivisionActive.Control = this.chkDivisionActive;
            this.layoutItemDivisionActive.Location = new System.Drawing.Point(0, 144);
            this.layoutItemDivisionActive.Name = "layoutItemDivisionActive";
            this.layoutItemDivisionActive.Size = new System.Drawing.Size(612, 39);
            this.layoutItemDivisionActive.TextVisible = false;
            // 
            // layoutItemGSATaxPercent
            // 
            this.layoutItemGSATaxPercent.Control = this.txtGSATaxPercent;
            this.layoutItemGSATaxPercent.Location = new System.Drawing.Point(0, 240);
            this.layoutItemGSATaxPercent.Name = "layoutItemGSATaxPercent";
            this.layoutItemGSATaxPercent.Size = new System.Drawing.Size(612, 48);
            this.layoutItemGSATaxPercent.Text = "GSA Tax %";
            this.layoutItemGSATaxPercent.TextSize = new System.Drawing.Size(244, 19);
            // 
            // layoutItemUseTaxCodes
            // 
            this.layoutItemUseTaxCodes.Control = this.chkUseTaxCodes;
            this.layoutItemUseTaxCodes.Location = new System.Drawing.Point(0, 444);
            this.layoutItemUseTaxCodes.Name = "layoutItemUseTaxCodes";
            this.layoutItemUseTaxCodes.Size = new System.Drawing.Size(612, 39);
            this.layoutItemUseTaxCodes.TextVisible = false;
            // 
            // layoutItemUseOriginSalesTax
            // 
            this.layoutItemUseOriginSalesTax.Control = this.chkUseOriginSalesTax;
            this.layoutItemUseOriginSalesTax.Location = new System.Drawing.Point(0, 288);
            this.layoutItemUseOriginSalesTax.Name = "layoutItemUseOriginSalesTax";
            this.layoutItemUseOriginSalesTax.Size = new System.Drawing.Size(612, 39);
            this.layoutItemUseOriginSalesTax.TextVisible = false;
            // 
            // grpPurchasing
            // 
            this.grpPurchasing.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("grpPurchasing.CaptionImageOptions.SvgImage")));
            this.grpPurchasing.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.grpPurchasing.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemShipTo,
            this.layoutItemDirectToCustomer});
            this.grpPurchasing.Location = new System.Drawing.Point(0, 248);
            this.grpPurchasing.Name = "grpPurchasing";
            this.grpPurchasing.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.grpPurchasing.Size = new System.Drawing.Size(636, 152);
            this.grpPurchasing.Text = "Purchasing";
            // 
            // layoutItemShipTo
            // 
            this.layoutItemShipTo.Control = this.cboShipTo;
            this.layoutItemShipTo.Location = new System.Drawing.Point(0, 0);
            this.layoutItemShipTo.Name = "layoutItemShipTo";
            this.layoutItemShipTo.Size = new System.Drawing.Size(612, 48);
            this.layoutItemShipTo.Text = "PO Ship To";
            this.layoutItemShipTo.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutItemDirectToCustomer
            // 
            this.layoutItemDirectToCustomer.Control = this.chkDirectToCustomer;
            this.layoutItemDirectToCustomer.Location = new System.Drawing.Point(0, 48);
            this.layoutItemDirectToCustomer.Name = "layoutItemDirectToCustomer";
            this.layoutItemDirectToCustomer.Size = new System.Drawing.Size(612, 39);
            this.layoutItemDirectToCustomer.TextVisible = false;
            // 
            // layoutItemDefaultPricingType
            // 
            this.layoutItemDefaultPricingType.Control = this.cboDefaultPricingType;
            this.layoutItemDefaultPricingType.Location = new System.Drawing.Point(0, 144);
            this.layoutItemDefaultPricingType.Name = "layoutItemDefaultPricingType";
            this.layoutItemDefaultPricingType.Size = new System.Drawing.Size(612, 48);
            this.layoutItemDefaultPricingType.Text = "Default Pricing Type";
            this.layoutItemDefaultPricingType.TextSize = new System.Drawing.Size(183, 19);
            // 
            // grpProjectsSales
            // 
            this.grpProjectsSales.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("grpProjectsSales.CaptionImageOptions.SvgImage")));
            this.grpProjectsSales.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.grpProjectsSales.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDefaultInstallStart,
            this.layoutItemDefaultInstallEnd,
            this.layoutItemWorkOrderApprovalAI,
            this.layoutItemRequireMarketingCampaign,
            this.layoutItemUpdateApproxValue,
            this.layoutItemUseSif,
            this.layoutItemDefaultPricingType});
            this.grpProjectsSales.Location = new System.Drawing.Point(0, 400);
            this.grpProjectsSales.Name = "grpProjectsSales";
            this.grpProjectsSales.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.grpProjectsSales.Size = new System.Drawing.Size(636, 374);
            this.grpProjectsSales.Text = "Projects && Sales";
            // 
            // layoutItemDefaultInstallStart
            // 
            this.layoutItemDefaultInstallStart.Control = this.dtDefaultInstallStart;
            this.layoutItemDefaultInstallStart.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDefaultInstallStart.Name = "layoutItemDefaultInstallStart";
            this.layoutItemDefaultInstallStart.Size = new System.Drawing.Size(612, 48);
            this.layoutItemDefaultInstallStart.Text = "Default Install Start";
            this.layoutItemDefaultInstallStart.TextSize = new System.Drawing.Size(183, 19);
            // 
            // layoutItemDefaultInstallEnd
            // 
            this.layoutItemDefaultInstallEnd.Control = this.dtDefaultInstallEnd;
            this.layoutItemDefaultInstallEnd.Location = new System.Drawing.Point(0, 48);
            this.layoutItemDefaultInstallEnd.Name = "layoutItemDefaultInstallEnd";
            this.layoutItemDefaultInstallEnd.Size = new System.Drawing.Size(612, 48);
            this.layoutItemDefaultInstallEnd.Text = "Default Install End";
            this.layoutItemDefaultInstallEnd.TextSize = new System.Drawing.Size(183, 19);
            // 
            // layoutItemWorkOrderApprovalAI
            // 
            this.layoutItemWorkOrderApprovalAI.Control = this.cboWorkOrderApprovalAI;
            this.layoutItemWorkOrderApprovalAI.Location = new System.Drawing.Point(0, 96);
            this.layoutItemWorkOrderApprovalAI.Name = "layoutItemWorkOrderApprovalAI";
            this.layoutItemWorkOrderApprovalAI.Size = new System.Drawing.Size(612, 48);
            this.layoutItemWorkOrderApprovalAI.Text = "WO Approval Action Item";
            this.layoutItemWorkOrderApprovalAI.TextSize = new System.Drawing.Size(183, 19);
            // 
            // layoutItemRequireMarketingCampaign
            // 
            this.layoutItemRequireMarketingCampaign.Control = this.chkRequireMarketingCampaign;
            this.layoutItemRequireMarketingCampaign.Location = new System.Drawing.Point(0, 192);
            this.layoutItemRequireMarketingCampaign.Name = "layoutItemRequireMarketingCampaign";
            this.layoutItemRequireMarketingCampaign.Size = new System.Drawing.Size(612, 39);
            this.layoutItemRequireMarketingCampaign.TextVisible = false;
            // 
            // layoutItemUpdateApproxValue
            // 
            this.layoutItemUpdateApproxValue.Control = this.chkUpdateApproxValue;
            this.layoutItemUpdateApproxValue.Location = new System.Drawing.Point(0, 231);
            this.layoutItemUpdateApproxValue.Name = "layoutItemUpdateApproxValue";
            this.layoutItemUpdateApproxValue.Size = new System.Drawing.Size(612, 39);
            this.layoutItemUpdateApproxValue.TextVisible = false;
            // 
            // layoutItemUseSif
            // 
            this.layoutItemUseSif.Control = this.chkUseSif;
            this.layoutItemUseSif.Location = new System.Drawing.Point(0, 270);
            this.layoutItemUseSif.Name = "layoutItemUseSif";
            this.layoutItemUseSif.Size = new System.Drawing.Size(612, 39);
            this.layoutItemUseSif.TextVisible = false;
            // 
            // emptySpaceGeneral
            // 
            this.emptySpaceGeneral.Location = new System.Drawing.Point(0, 774);
            this.emptySpaceGeneral.Name = "emptySpaceGeneral";
            this.emptySpaceGeneral.Size = new System.Drawing.Size(636, 202);
            // 
            // grpAccounting
            // 
            this.grpAccounting.GroupBordersVisible = false;
            this.grpAccounting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grpAccountingSettings,
            this.grpQBDesktopFile,
            this.emptySpaceAccounting});
            this.grpAccounting.Location = new System.Drawing.Point(636, 0);
            this.grpAccounting.Name = "grpAccounting";
            this.grpAccounting.Size = new System.Drawing.Size(636, 976);
            this.grpAccounting.Text = "Accounting & QuickBooks";
            this.grpAccounting.TextVisible = false;
            // 
            // grpAccountingSettings
            // 
            this.grpAccountingSettings.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("grpAccountingSettings.CaptionImageOptions.SvgImage")));
            this.grpAccountingSettings.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.grpAccountingSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDefaultClass,
            this.layoutItemDefaultDepositAccount,
            this.layoutItemDefaultCommissionAccount,
            this.layoutItemAccruedLiabilitiesAccount,
            this.layoutItemCommPayDay,
            this.layoutItemUseQBO,
            this.layoutItemQBFiguresSalesTax,
            this.layoutItemUseProjectTypesForQB,
            this.layoutItemReverseWIP,
            this.layoutItemAccountingNewDivision,
            this.layoutItemGSATaxPercent,
            this.layoutItemNoDoubleTime,
            this.layoutItemUseTaxCodes,
            this.layoutItemUseOriginSalesTax});
            this.grpAccountingSettings.Location = new System.Drawing.Point(0, 0);
            this.grpAccountingSettings.Name = "grpAccountingSettings";
            this.grpAccountingSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.grpAccountingSettings.Size = new System.Drawing.Size(636, 653);
            this.grpAccountingSettings.Text = "Accounting";
            // 
            // layoutItemDefaultClass
            // 
            this.layoutItemDefaultClass.Control = this.cboDefaultClass;
            this.layoutItemDefaultClass.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDefaultClass.Name = "layoutItemDefaultClass";
            this.layoutItemDefaultClass.Size = new System.Drawing.Size(612, 48);
            this.layoutItemDefaultClass.Text = "Default QB Class";
            this.layoutItemDefaultClass.TextSize = new System.Drawing.Size(244, 19);
            // 
            // layoutItemDefaultDepositAccount
            // 
            this.layoutItemDefaultDepositAccount.Control = this.cboDefaultDepositAccount;
            this.layoutItemDefaultDepositAccount.Location = new System.Drawing.Point(0, 48);
            this.layoutItemDefaultDepositAccount.Name = "layoutItemDefaultDepositAccount";
            this.layoutItemDefaultDepositAccount.Size = new System.Drawing.Size(612, 48);
            this.layoutItemDefaultDepositAccount.Text = "Default Deposit Account";
            this.layoutItemDefaultDepositAccount.TextSize = new System.Drawing.Size(244, 19);
            // 
            // layoutItemDefaultCommissionAccount
            // 
            this.layoutItemDefaultCommissionAccount.Control = this.cboDefaultCommissionAccount;
            this.layoutItemDefaultCommissionAccount.Location = new System.Drawing.Point(0, 96);
            this.layoutItemDefaultCommissionAccount.Name = "layoutItemDefaultCommissionAccount";
            this.layoutItemDefaultCommissionAccount.Size = new System.Drawing.Size(612, 48);
            this.layoutItemDefaultCommissionAccount.Text = "Default Commission Account";
            this.layoutItemDefaultCommissionAccount.TextSize = new System.Drawing.Size(244, 19);
            // 
            // layoutItemAccruedLiabilitiesAccount
            // 
            this.layoutItemAccruedLiabilitiesAccount.Control = this.cboAccruedLiabilitiesAccount;
            this.layoutItemAccruedLiabilitiesAccount.Location = new System.Drawing.Point(0, 144);
            this.layoutItemAccruedLiabilitiesAccount.Name = "layoutItemAccruedLiabilitiesAccount";
            this.layoutItemAccruedLiabilitiesAccount.Size = new System.Drawing.Size(612, 48);
            this.layoutItemAccruedLiabilitiesAccount.Text = "Default Accrued Liabilities Account";
            this.layoutItemAccruedLiabilitiesAccount.TextSize = new System.Drawing.Size(244, 19);
            // 
            // layoutItemCommPayDay
            // 
            this.layoutItemCommPayDay.Control = this.cboCommPayDay;
            this.layoutItemCommPayDay.Location = new System.Drawing.Point(0, 192);
            this.layoutItemCommPayDay.Name = "layoutItemCommPayDay";
            this.layoutItemCommPayDay.Size = new System.Drawing.Size(612, 48);
            this.layoutItemCommPayDay.Text = "Commission Pay Day";
            this.layoutItemCommPayDay.TextSize = new System.Drawing.Size(244, 19);
            // 
            // layoutItemUseQBO
            // 
            this.layoutItemUseQBO.Control = this.chkUseQBO;
            this.layoutItemUseQBO.Location = new System.Drawing.Point(0, 327);
            this.layoutItemUseQBO.Name = "layoutItemUseQBO";
            this.layoutItemUseQBO.Size = new System.Drawing.Size(612, 39);
            this.layoutItemUseQBO.TextVisible = false;
            // 
            // layoutItemQBFiguresSalesTax
            // 
            this.layoutItemQBFiguresSalesTax.Control = this.chkQBFiguresSalesTax;
            this.layoutItemQBFiguresSalesTax.Location = new System.Drawing.Point(0, 366);
            this.layoutItemQBFiguresSalesTax.Name = "layoutItemQBFiguresSalesTax";
            this.layoutItemQBFiguresSalesTax.Size = new System.Drawing.Size(612, 39);
            this.layoutItemQBFiguresSalesTax.TextVisible = false;
            // 
            // layoutItemUseProjectTypesForQB
            // 
            this.layoutItemUseProjectTypesForQB.Control = this.chkUseProjectTypesForQB;
            this.layoutItemUseProjectTypesForQB.Location = new System.Drawing.Point(0, 405);
            this.layoutItemUseProjectTypesForQB.Name = "layoutItemUseProjectTypesForQB";
            this.layoutItemUseProjectTypesForQB.Size = new System.Drawing.Size(612, 39);
            this.layoutItemUseProjectTypesForQB.TextVisible = false;
            // 
            // layoutItemReverseWIP
            // 
            this.layoutItemReverseWIP.Control = this.chkReverseWIP;
            this.layoutItemReverseWIP.Location = new System.Drawing.Point(0, 483);
            this.layoutItemReverseWIP.Name = "layoutItemReverseWIP";
            this.layoutItemReverseWIP.Size = new System.Drawing.Size(612, 39);
            this.layoutItemReverseWIP.TextVisible = false;
            // 
            // layoutItemNoDoubleTime
            // 
            this.layoutItemNoDoubleTime.Control = this.chkNoDoubleTime;
            this.layoutItemNoDoubleTime.Location = new System.Drawing.Point(0, 522);
            this.layoutItemNoDoubleTime.Name = "layoutItemNoDoubleTime";
            this.layoutItemNoDoubleTime.Size = new System.Drawing.Size(612, 39);
            this.layoutItemNoDoubleTime.TextVisible = false;
            // 
            // layoutItemAccountingNewDivision
            // 
            this.layoutItemAccountingNewDivision.Control = this.lblAccountingNewDivision;
            this.layoutItemAccountingNewDivision.Location = new System.Drawing.Point(0, 561);
            this.layoutItemAccountingNewDivision.Name = "layoutItemAccountingNewDivision";
            this.layoutItemAccountingNewDivision.Size = new System.Drawing.Size(612, 27);
            this.layoutItemAccountingNewDivision.TextVisible = false;
            this.layoutItemAccountingNewDivision.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // grpQBDesktopFile
            // 
            this.grpQBDesktopFile.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("grpQBDesktopFile.CaptionImageOptions.SvgImage")));
            this.grpQBDesktopFile.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.grpQBDesktopFile.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemQBCompanyFilePath,
            this.layoutItemQBInternalPath,
            this.layoutItemQBFileDescription,
            this.layoutItemRemoveQBFile,
            this.emptySpaceQBDesktopFile});
            this.grpQBDesktopFile.Location = new System.Drawing.Point(0, 653);
            this.grpQBDesktopFile.Name = "grpQBDesktopFile";
            this.grpQBDesktopFile.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.grpQBDesktopFile.Size = new System.Drawing.Size(636, 258);
            this.grpQBDesktopFile.Text = "Desktop Company File";
            // 
            // layoutItemQBCompanyFilePath
            // 
            this.layoutItemQBCompanyFilePath.Control = this.txtQBCompanyFilePath;
            this.layoutItemQBCompanyFilePath.Location = new System.Drawing.Point(0, 0);
            this.layoutItemQBCompanyFilePath.Name = "layoutItemQBCompanyFilePath";
            this.layoutItemQBCompanyFilePath.Size = new System.Drawing.Size(612, 48);
            this.layoutItemQBCompanyFilePath.Text = "Company File Path";
            this.layoutItemQBCompanyFilePath.TextSize = new System.Drawing.Size(132, 19);
            // 
            // layoutItemQBInternalPath
            // 
            this.layoutItemQBInternalPath.Control = this.txtQBInternalPath;
            this.layoutItemQBInternalPath.Location = new System.Drawing.Point(0, 48);
            this.layoutItemQBInternalPath.Name = "layoutItemQBInternalPath";
            this.layoutItemQBInternalPath.Size = new System.Drawing.Size(612, 48);
            this.layoutItemQBInternalPath.Text = "Internal Path";
            this.layoutItemQBInternalPath.TextSize = new System.Drawing.Size(132, 19);
            // 
            // layoutItemQBFileDescription
            // 
            this.layoutItemQBFileDescription.Control = this.txtQBFileDescription;
            this.layoutItemQBFileDescription.Location = new System.Drawing.Point(0, 96);
            this.layoutItemQBFileDescription.Name = "layoutItemQBFileDescription";
            this.layoutItemQBFileDescription.Size = new System.Drawing.Size(612, 48);
            this.layoutItemQBFileDescription.Text = "Description";
            this.layoutItemQBFileDescription.TextSize = new System.Drawing.Size(132, 19);
            // 
            // layoutItemRemoveQBFile
            // 
            this.layoutItemRemoveQBFile.Control = this.btnRemoveQBFile;
            this.layoutItemRemoveQBFile.Location = new System.Drawing.Point(0, 144);
            this.layoutItemRemoveQBFile.Name = "layoutItemRemoveQBFile";
            this.layoutItemRemoveQBFile.Size = new System.Drawing.Size(184, 49);
            this.layoutItemRemoveQBFile.TextVisible = false;
            // 
            // emptySpaceQBDesktopFile
            // 
            this.emptySpaceQBDesktopFile.Location = new System.Drawing.Point(184, 144);
            this.emptySpaceQBDesktopFile.Name = "emptySpaceQBDesktopFile";
            this.emptySpaceQBDesktopFile.Size = new System.Drawing.Size(428, 49);
            // 
            // emptySpaceAccounting
            // 
            this.emptySpaceAccounting.Location = new System.Drawing.Point(0, 911);
            this.emptySpaceAccounting.Name = "emptySpaceAccounting";
            this.emptySpaceAccounting.Size = new System.Drawing.Size(636, 65);
            // 
            // grpManufacturers
            // 
            this.grpManufacturers.GroupBordersVisible = false;
            this.grpManufacturers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grpHermanMiller,
            this.grpZalvovex,
            this.grpIxrelin,
            this.grpTellevan,
            this.grpQUATEREL,
            this.grpGlobalFG,
            this.emptySpaceManufacturers});
            this.grpManufacturers.Location = new System.Drawing.Point(1272, 0);
            this.grpManufacturers.Name = "grpManufacturers";
            this.grpManufacturers.Size = new System.Drawing.Size(637, 976);
            this.grpManufacturers.Text = "Manufacturer Integrations";
            this.grpManufacturers.TextVisible = false;
            // 
            // grpHermanMiller
            // 
            this.grpHermanMiller.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("grpHermanMiller.CaptionImageOptions.SvgImage")));
            this.grpHermanMiller.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.grpHermanMiller.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemHermanMillerAccount,
            this.layoutItemHermanMillerPartner});
            this.grpHermanMiller.Location = new System.Drawing.Point(0, 0);
            this.grpHermanMiller.Name = "grpHermanMiller";
            this.grpHermanMiller.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.grpHermanMiller.Size = new System.Drawing.Size(637, 161);
            this.grpHermanMiller.Text = "Herman Miller";
            // 
            // layoutItemHermanMillerAccount
            // 
            this.layoutItemHermanMillerAccount.Control = this.txtHermanMillerAccount;
            this.layoutItemHermanMillerAccount.Location = new System.Drawing.Point(0, 0);
            this.layoutItemHermanMillerAccount.Name = "layoutItemHermanMillerAccount";
            this.layoutItemHermanMillerAccount.Size = new System.Drawing.Size(613, 48);
            this.layoutItemHermanMillerAccount.Text = "Account #";
            this.layoutItemHermanMillerAccount.TextSize = new System.Drawing.Size(74, 19);
            // 
            // layoutItemHermanMillerPartner
            // 
            this.layoutItemHermanMillerPartner.Control = this.txtHermanMillerPartner;
            this.layoutItemHermanMillerPartner.Location = new System.Drawing.Point(0, 48);
            this.layoutItemHermanMillerPartner.Name = "layoutItemHermanMillerPartner";
            this.layoutItemHermanMillerPartner.Size = new System.Drawing.Size(613, 48);
            this.layoutItemHermanMillerPartner.Text = "Partner #";
            this.layoutItemHermanMillerPartner.TextSize = new System.Drawing.Size(74, 19);
            // 
            // grpZalvovex
            // 
            this.grpZalvovex.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("grpZalvovex.CaptionImageOptions.SvgImage")));
            this.grpZalvovex.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.grpZalvovex.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemZalvovexDealerNumber,
            this.layoutItemZalvovexDealerName});
            this.grpZalvovex.Location = new System.Drawing.Point(0, 161);
            this.grpZalvovex.Name = "grpZalvovex";
            this.grpZalvovex.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.grpZalvovex.Size = new System.Drawing.Size(637, 161);
            this.grpZalvovex.Text = "Zalvovex";
            // 
            // layoutItemZalvovexDealerNumber
            // 
            this.layoutItemZalvovexDealerNumber.Control = this.txtZalvovexDealerNumber;
            this.layoutItemZalvovexDealerNumber.Location = new System.Drawing.Point(0, 0);
            this.layoutItemZalvovexDealerNumber.Name = "layoutItemZalvovexDealerNumber";
            this.layoutItemZalvovexDealerNumber.Size = new System.Drawing.Size(613, 48);
            this.layoutItemZalvovexDealerNumber.Text = "Dealer #";
            this.layoutItemZalvovexDealerNumber.TextSize = new System.Drawing.Size(91, 19);
            // 
            // layoutItemZalvovexDealerName
            // 
            this.layoutItemZalvovexDealerName.Control = this.txtZalvovexDealerName;
            this.layoutItemZalvovexDealerName.Location = new System.Drawing.Point(0, 48);
            this.layoutItemZalvovexDealerName.Name = "layoutItemZalvovexDealerName";
            this.layoutItemZalvovexDealerName.Size = new System.Drawing.Size(613, 48);
            this.layoutItemZalvovexDealerName.Text = "Dealer Name";
            this.layoutItemZalvovexDealerName.TextSize = new System.Drawing.Size(91, 19);
            // 
            // grpIxrelin
            // 
            this.grpIxrelin.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("grpIxrelin.CaptionImageOptions.SvgImage")));
            this.grpIxrelin.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.grpIxrelin.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemIxrelinAccount});
            this.grpIxrelin.Location = new System.Drawing.Point(0, 322);
            this.grpIxrelin.Name = "grpIxrelin";
            this.grpIxrelin.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.grpIxrelin.Size = new System.Drawing.Size(637, 113);
            this.grpIxrelin.Text = "Ixrelin";
            // 
            // layoutItemIxrelinAccount
            // 
            this.layoutItemIxrelinAccount.Control = this.txtIxrelinAccount;
            this.layoutItemIxrelinAccount.Location = new System.Drawing.Point(0, 0);
            this.layoutItemIxrelinAccount.Name = "layoutItemIxrelinAccount";
            this.layoutItemIxrelinAccount.Size = new System.Drawing.Size(613, 48);
            this.layoutItemIxrelinAccount.Text = "Account #";
            this.layoutItemIxrelinAccount.TextSize = new System.Drawing.Size(74, 19);
            // 
            // grpTellevan
            // 
            this.grpTellevan.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("grpTellevan.CaptionImageOptions.SvgImage")));
            this.grpTellevan.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.grpTellevan.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSpaceNetID});
            this.grpTellevan.Location = new System.Drawing.Point(0, 435);
            this.grpTellevan.Name = "grpTellevan";
            this.grpTellevan.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.grpTellevan.Size = new System.Drawing.Size(637, 113);
            this.grpTellevan.Text = "Tellevan";
            // 
            // layoutItemSpaceNetID
            // 
            this.layoutItemSpaceNetID.Control = this.txtSpaceNetID;
            this.layoutItemSpaceNetID.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSpaceNetID.Name = "layoutItemSpaceNetID";
            this.layoutItemSpaceNetID.Size = new System.Drawing.Size(613, 48);
            this.layoutItemSpaceNetID.Text = "SpaceNet ID";
            this.layoutItemSpaceNetID.TextSize = new System.Drawing.Size(87, 19);
            // 
            // grpQUATEREL
            // 
            this.grpQUATEREL.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("grpQUATEREL.CaptionImageOptions.SvgImage")));
            this.grpQUATEREL.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.grpQUATEREL.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemQUATERELDealerNumber,
            this.layoutItemQUATERELUsername,
            this.layoutItemQUATERELPassword});
            this.grpQUATEREL.Location = new System.Drawing.Point(0, 548);
            this.grpQUATEREL.Name = "grpQUATEREL";
            this.grpQUATEREL.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.grpQUATEREL.Size = new System.Drawing.Size(637, 209);
            this.grpQUATEREL.Text = "QUATEREL";
            // 
            // layoutItemQUATERELDealerNumber
            // 
            this.layoutItemQUATERELDealerNumber.Control = this.txtQUATERELDealerNumber;
            this.layoutItemQUATERELDealerNumber.Location = new System.Drawing.Point(0, 0);
            this.layoutItemQUATERELDealerNumber.Name = "layoutItemQUATERELDealerNumber";
            this.layoutItemQUATERELDealerNumber.Size = new System.Drawing.Size(613, 48);
            this.layoutItemQUATERELDealerNumber.Text = "Dealer #";
            this.layoutItemQUATERELDealerNumber.TextSize = new System.Drawing.Size(76, 19);
            // 
            // layoutItemQUATERELUsername
            // 
            this.layoutItemQUATERELUsername.Control = this.txtQUATERELUsername;
            this.layoutItemQUATERELUsername.Location = new System.Drawing.Point(0, 48);
            this.layoutItemQUATERELUsername.Name = "layoutItemQUATERELUsername";
            this.layoutItemQUATERELUsername.Size = new System.Drawing.Size(613, 48);
            this.layoutItemQUATERELUsername.Text = "User Login";
            this.layoutItemQUATERELUsername.TextSize = new System.Drawing.Size(76, 19);
            // 
            // layoutItemQUATERELPassword
            // 
            this.layoutItemQUATERELPassword.Control = this.txtQUATERELPassword;
            this.layoutItemQUATERELPassword.Location = new System.Drawing.Point(0, 96);
            this.layoutItemQUATERELPassword.Name = "layoutItemQUATERELPassword";
            this.layoutItemQUATERELPassword.Size = new System.Drawing.Size(613, 48);
            this.layoutItemQUATERELPassword.Text = "Password";
            this.layoutItemQUATERELPassword.TextSize = new System.Drawing.Size(76, 19);
            // 
            // grpGlobalFG
            // 
            this.grpGlobalFG.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("grpGlobalFG.CaptionImageOptions.SvgImage")));
            this.grpGlobalFG.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.grpGlobalFG.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGlobalFGCode,
            this.layoutItemGlobalFGUsername,
            this.layoutItemGlobalFGPassword});
            this.grpGlobalFG.Location = new System.Drawing.Point(0, 757);
            this.grpGlobalFG.Name = "grpGlobalFG";
            this.grpGlobalFG.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.grpGlobalFG.Size = new System.Drawing.Size(637, 209);
            this.grpGlobalFG.Text = "GlobalFG";
            // 
            // layoutItemGlobalFGCode
            // 
            this.layoutItemGlobalFGCode.Control = this.txtGlobalFGCode;
            this.layoutItemGlobalFGCode.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGlobalFGCode.Name = "layoutItemGlobalFGCode";
            this.layoutItemGlobalFGCode.Size = new System.Drawing.Size(613, 48);
            this.layoutItemGlobalFGCode.Text = "Code";
            this.layoutItemGlobalFGCode.TextSize = new System.Drawing.Size(71, 19);
            // 
            // layoutItemGlobalFGUsername
            // 
            this.layoutItemGlobalFGUsername.Control = this.txtGlobalFGUsername;
            this.layoutItemGlobalFGUsername.Location = new System.Drawing.Point(0, 48);
            this.layoutItemGlobalFGUsername.Name = "layoutItemGlobalFGUsername";
            this.layoutItemGlobalFGUsername.Size = new System.Drawing.Size(613, 48);
            this.layoutItemGlobalFGUsername.Text = "Username";
            this.layoutItemGlobalFGUsername.TextSize = new System.Drawing.Size(71, 19);
            // 
            // layoutItemGlobalFGPassword
            // 
            this.layoutItemGlobalFGPassword.Control = this.txtGlobalFGPassword;
            this.layoutItemGlobalFGPassword.Location = new System.Drawing.Point(0, 96);
            this.layoutItemGlobalFGPassword.Name = "layoutItemGlobalFGPassword";
            this.layoutItemGlobalFGPassword.Size = new System.Drawing.Size(613, 48);
            this.layoutItemGlobalFGPassword.Text = "Password";
            this.layoutItemGlobalFGPassword.TextSize = new System.Drawing.Size(71, 19);
            // 
            // emptySpaceManufacturers
            // 
            this.emptySpaceManufacturers.Location = new System.Drawing.Point(0, 966);
            this.emptySpaceManufacturers.Name = "emptySpaceManufacturers";
            this.emptySpaceManufacturers.Size = new System.Drawing.Size(637, 10);
            // 
            // tabUsersAccess
            // 
            this.tabUsersAccess.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabUsersAccess.CaptionImageOptions.SvgImage")));
            this.tabUsersAccess.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.tabUsersAccess.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemUserAccess});
            this.tabUsersAccess.Location = new System.Drawing.Point(0, 0);
            this.tabUsersAccess.Name = "tabUsersAccess";
            this.tabUsersAccess.Size = new System.Drawing.Size(1909, 976);
            this.tabUsersAccess.Text = "Users && Access";
            // 
            // layoutItemUserAccess
            // 
            this.layoutItemUserAccess.Control = this.gridUserAccess;
            this.layoutItemUserAccess.Location = new System.Drawing.Point(0, 0);
            this.layoutItemUserAccess.Name = "layoutItemUserAccess";
            this.layoutItemUserAccess.Size = new System.Drawing.Size(1909, 976);
            this.layoutItemUserAccess.TextVisible = false;
            // 
            // tabWebPortal
            // 
            this.tabWebPortal.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabWebPortal.CaptionImageOptions.SvgImage")));
            this.tabWebPortal.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.tabWebPortal.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grpWebPortalFeatures,
            this.grpWebPortalDisplay,
            this.emptySpaceWebPortal});
            this.tabWebPortal.Location = new System.Drawing.Point(0, 0);
            this.tabWebPortal.Name = "tabWebPortal";
            this.tabWebPortal.Size = new System.Drawing.Size(1909, 976);
            this.tabWebPortal.Text = "Web Portal";
            // 
            // grpWebPortalFeatures
            // 
            this.grpWebPortalFeatures.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("grpWebPortalFeatures.CaptionImageOptions.SvgImage")));
            this.grpWebPortalFeatures.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.grpWebPortalFeatures.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemEnableShoppingCart,
            this.layoutItemEnableLargeProjects,
            this.layoutItemEnableReorder,
            this.layoutItemEnableHelpDesk,
            this.layoutItemEnableKnowledgeBase});
            this.grpWebPortalFeatures.Location = new System.Drawing.Point(0, 0);
            this.grpWebPortalFeatures.Name = "grpWebPortalFeatures";
            this.grpWebPortalFeatures.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.grpWebPortalFeatures.Size = new System.Drawing.Size(954, 260);
            this.grpWebPortalFeatures.Text = "Features";
            // 
            // layoutItemEnableShoppingCart
            // 
            this.layoutItemEnableShoppingCart.Control = this.chkEnableShoppingCart;
            this.layoutItemEnableShoppingCart.Location = new System.Drawing.Point(0, 0);
            this.layoutItemEnableShoppingCart.Name = "layoutItemEnableShoppingCart";
            this.layoutItemEnableShoppingCart.Size = new System.Drawing.Size(930, 39);
            this.layoutItemEnableShoppingCart.TextVisible = false;
            // 
            // layoutItemEnableLargeProjects
            // 
            this.layoutItemEnableLargeProjects.Control = this.chkEnableLargeProjects;
            this.layoutItemEnableLargeProjects.Location = new System.Drawing.Point(0, 39);
            this.layoutItemEnableLargeProjects.Name = "layoutItemEnableLargeProjects";
            this.layoutItemEnableLargeProjects.Size = new System.Drawing.Size(930, 39);
            this.layoutItemEnableLargeProjects.TextVisible = false;
            // 
            // layoutItemEnableReorder
            // 
            this.layoutItemEnableReorder.Control = this.chkEnableReorder;
            this.layoutItemEnableReorder.Location = new System.Drawing.Point(0, 78);
            this.layoutItemEnableReorder.Name = "layoutItemEnableReorder";
            this.layoutItemEnableReorder.Size = new System.Drawing.Size(930, 39);
            this.layoutItemEnableReorder.TextVisible = false;
            // 
            // layoutItemEnableHelpDesk
            // 
            this.layoutItemEnableHelpDesk.Control = this.chkEnableHelpDesk;
            this.layoutItemEnableHelpDesk.Location = new System.Drawing.Point(0, 117);
            this.layoutItemEnableHelpDesk.Name = "layoutItemEnableHelpDesk";
            this.layoutItemEnableHelpDesk.Size = new System.Drawing.Size(930, 39);
            this.layoutItemEnableHelpDesk.TextVisible = false;
            // 
            // layoutItemEnableKnowledgeBase
            // 
            this.layoutItemEnableKnowledgeBase.Control = this.chkEnableKnowledgeBase;
            this.layoutItemEnableKnowledgeBase.Location = new System.Drawing.Point(0, 156);
            this.layoutItemEnableKnowledgeBase.Name = "layoutItemEnableKnowledgeBase";
            this.layoutItemEnableKnowledgeBase.Size = new System.Drawing.Size(930, 39);
            this.layoutItemEnableKnowledgeBase.TextVisible = false;
            // 
            // grpWebPortalDisplay
            // 
            this.grpWebPortalDisplay.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("grpWebPortalDisplay.CaptionImageOptions.SvgImage")));
            this.grpWebPortalDisplay.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.grpWebPortalDisplay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemWebName,
            this.layoutItemWebUrl,
            this.layoutItemReportLogo,
            this.emptySpaceWebPortalDisplay});
            this.grpWebPortalDisplay.Location = new System.Drawing.Point(954, 0);
            this.grpWebPortalDisplay.Name = "grpWebPortalDisplay";
            this.grpWebPortalDisplay.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.grpWebPortalDisplay.Size = new System.Drawing.Size(955, 260);
            this.grpWebPortalDisplay.Text = "Display";
            // 
            // layoutItemWebName
            // 
            this.layoutItemWebName.Control = this.txtWebName;
            this.layoutItemWebName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemWebName.Name = "layoutItemWebName";
            this.layoutItemWebName.Size = new System.Drawing.Size(931, 48);
            this.layoutItemWebName.Text = "Web Name";
            this.layoutItemWebName.TextSize = new System.Drawing.Size(93, 19);
            // 
            // layoutItemWebUrl
            // 
            this.layoutItemWebUrl.Control = this.txtWebUrl;
            this.layoutItemWebUrl.Location = new System.Drawing.Point(0, 48);
            this.layoutItemWebUrl.Name = "layoutItemWebUrl";
            this.layoutItemWebUrl.Size = new System.Drawing.Size(931, 48);
            this.layoutItemWebUrl.Text = "Web Address";
            this.layoutItemWebUrl.TextSize = new System.Drawing.Size(93, 19);
            // 
            // layoutItemReportLogo
            // 
            this.layoutItemReportLogo.Control = this.cboReportLogo;
            this.layoutItemReportLogo.Location = new System.Drawing.Point(0, 96);
            this.layoutItemReportLogo.Name = "layoutItemReportLogo";
            this.layoutItemReportLogo.Size = new System.Drawing.Size(931, 48);
            this.layoutItemReportLogo.Text = "Report Logo";
            this.layoutItemReportLogo.TextSize = new System.Drawing.Size(93, 19);
            // 
            // emptySpaceWebPortalDisplay
            // 
            this.emptySpaceWebPortalDisplay.Location = new System.Drawing.Point(0, 144);
            this.emptySpaceWebPortalDisplay.Name = "emptySpaceWebPortalDisplay";
            this.emptySpaceWebPortalDisplay.Size = new System.Drawing.Size(931, 51);
            // 
            // emptySpaceWebPortal
            // 
            this.emptySpaceWebPortal.Location = new System.Drawing.Point(0, 260);
            this.emptySpaceWebPortal.Name = "emptySpaceWebPortal";
            this.emptySpaceWebPortal.Size = new System.Drawing.Size(1909, 716);
            // 
            // openFileQBCompany
            // 
            this.openFileQBCompany.Filter = "QuickBooks Company Files (*.qbw)|*.qbw|All Files (*.*)|*.*";
            //
            // adornerUIManagerGuides
            //
            this.adornerUIManagerGuides.AllowArrowKeysNavigation = false;
            this.adornerUIManagerGuides.AllowTabNavigation = false;
            this.adornerUIManagerGuides.Elements.Add(this.guideDivisions);
            this.adornerUIManagerGuides.Elements.Add(this.guideDivisionActions);
            this.adornerUIManagerGuides.Elements.Add(this.guideManage);
            this.adornerUIManagerGuides.Elements.Add(this.guideTabs);
            this.adornerUIManagerGuides.Elements.Add(this.guideGeneral);
            this.adornerUIManagerGuides.Elements.Add(this.guideAccounting);
            this.adornerUIManagerGuides.Elements.Add(this.guideManufacturers);
            this.adornerUIManagerGuides.Elements.Add(this.guideUsers);
            this.adornerUIManagerGuides.Elements.Add(this.guideWebPortal);
            this.adornerUIManagerGuides.Owner = this;
            this.adornerUIManagerGuides.QueryGuideFlyoutControl += new DevExpress.Utils.VisualEffects.QueryGuideFlyoutControlEventHandler(this.adornerUIManagerGuides_QueryGuideFlyoutControl);
            //
            // guideDivisions
            //
            this.guideDivisions.TargetElement = this.gridCorpDivConfig;
            //
            // guideDivisionActions
            //
            this.guideDivisionActions.TargetElement = this.rbnGroupDivision;
            //
            // guideManage
            //
            this.guideManage.TargetElement = this.rbnGroupManage;
            //
            // guideTabs
            //
            this.guideTabs.TargetElement = this.tabDivisionSettings;
            //
            // guideGeneral
            //
            this.guideGeneral.TargetElement = this.txtDivisionName;
            //
            // guideAccounting
            //
            this.guideAccounting.TargetElement = this.cboDefaultClass;
            //
            // guideManufacturers
            //
            this.guideManufacturers.TargetElement = this.txtHermanMillerAccount;
            //
            // guideUsers
            //
            this.guideUsers.TargetElement = this.gridUserAccess;
            //
            // guideWebPortal
            //
            this.guideWebPortal.TargetElement = this.chkEnableShoppingCart;
            //
            // saveFlyoutPanel
            //
            this.saveFlyoutPanel.Controls.Add(this.saveFlyoutPanelControl);
            this.saveFlyoutPanel.Location = new System.Drawing.Point(0, 0);
            this.saveFlyoutPanel.Name = "saveFlyoutPanel";
            this.saveFlyoutPanel.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Bottom;
            this.saveFlyoutPanel.Options.CloseOnOuterClick = true;
            this.saveFlyoutPanel.OwnerControl = this.pnlMain;
            this.saveFlyoutPanel.Size = new System.Drawing.Size(300, 62);
            this.saveFlyoutPanel.TabIndex = 2;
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
            // CorporateDivisionConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.saveFlyoutPanel);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ribbonCorporateDivision);
            this.Name = "CorporateDivisionConfiguration";
            this.Size = new System.Drawing.Size(1959, 1243);
            this.Load += new System.EventHandler(this.CorporateDivisionConfiguration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCorporateDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDivision)).EndInit();
            this.layoutControlDivision.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateDivisions.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateDivisions.SplitContainer.Panel2)).EndInit();
            this.gridTemplateDivisions.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateDivisions.SplitContainer)).EndInit();
            this.gridTemplateDivisions.SplitContainer.ResumeLayout(false);
            this.gridTemplateDivisions.ResumeLayout(false);
            this.gridTemplateDivisions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCorpDivConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDivisions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDivisionName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDivisionDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMyCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDivisionActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGSATaxPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseTaxCodes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseOriginSalesTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDirectToCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultPricingType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDefaultInstallStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDefaultInstallEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWorkOrderApprovalAI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequireMarketingCampaign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateApproxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseSif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoDoubleTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultDepositAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultCommissionAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccruedLiabilitiesAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCommPayDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReverseWIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseQBO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQBCompanyFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQBInternalPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQBFileDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQBFiguresSalesTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseProjectTypesForQB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHermanMillerAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHermanMillerPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZalvovexDealerNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZalvovexDealerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIxrelinAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpaceNetID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQUATERELDealerNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQUATERELUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQUATERELPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGlobalFGCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGlobalFGUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGlobalFGPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableShoppingCart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableLargeProjects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableReorder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableHelpDesk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableKnowledgeBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUserAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUserAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckGranted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDivisions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDivisionSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDivisionInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDivisionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDivisionDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMyCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDivisionActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGSATaxPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUseTaxCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUseOriginSalesTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPurchasing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDirectToCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDefaultPricingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpProjectsSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDefaultInstallStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDefaultInstallEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWorkOrderApprovalAI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequireMarketingCampaign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUpdateApproxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUseSif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAccounting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAccountingSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDefaultClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDefaultDepositAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDefaultCommissionAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAccruedLiabilitiesAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommPayDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUseQBO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQBFiguresSalesTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUseProjectTypesForQB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReverseWIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNoDoubleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAccountingNewDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpQBDesktopFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQBCompanyFilePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQBInternalPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQBFileDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRemoveQBFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceQBDesktopFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceAccounting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpManufacturers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpHermanMiller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHermanMillerAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHermanMillerPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpZalvovex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemZalvovexDealerNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemZalvovexDealerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIxrelin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIxrelinAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTellevan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpaceNetID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpQUATEREL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQUATERELDealerNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQUATERELUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQUATERELPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGlobalFG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGlobalFGCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGlobalFGUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGlobalFGPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceManufacturers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabUsersAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUserAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabWebPortal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpWebPortalFeatures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEnableShoppingCart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEnableLargeProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEnableReorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEnableHelpDesk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEnableKnowledgeBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpWebPortalDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWebName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWebUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReportLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceWebPortalDisplay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceWebPortal)).EndInit();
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
