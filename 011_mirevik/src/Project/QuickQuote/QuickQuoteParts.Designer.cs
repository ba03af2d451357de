namespace mirevik.Project.QuickQuote
{
    public partial class QuickQuoteParts : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickQuoteParts));
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            this.viewFinishes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewFinishesID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewFinishesOptionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewFinishesOptionDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewFinishesPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewFinishesTxtPriority = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewFinishesOptionQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewFinishesTxtQty = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewFinishesGroupCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewFinishesListPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewFinishesTxtList = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewFinishesError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkError = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridQQParts = new DevExpress.XtraGrid.GridControl();
            this.viewParts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewPartsTempQQPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsTempQQID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboVendor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.viewPartsQty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPartQty = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPartNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsInternalPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtInternalPartNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.viewPartsUnitofMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboUOM = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.viewPartsWeightEach = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtWeightEa = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsCostEach = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCostEa = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsListEach = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtListEa = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsCustomerDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCustomerDiscount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsGSA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDiscount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsTotalWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTotalWeight = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTotalCost = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsTotalList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsCommissionable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCommissionable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.viewPartsTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTaxRate = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTax = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsTaxedTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTaxedTotal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtProfit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsProfitMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtProfitMargin = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboProductType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.viewPartsPartsCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboPartsCategory = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.viewPartsAdjustable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAdjustable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.viewPartsShowOnQuote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkShowOnQuote = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.viewPartsManHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsUseTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtUseTaxRate = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsPriceEa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPriceEa = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsMarkup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtMarkUp = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsAssemblyParentID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsQtyMultiplyFactor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsLineError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkLineError = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.viewPartsCalculatePhase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsCalculateOption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsMegaPart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsAutoPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsMFGCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtMFGCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPriority = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsUseTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtUseTax = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsTaxable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkTaxable = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsPOID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsContractID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsContractNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsSifImportID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsBaseQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsQQPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsQQPhaseDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsQQPhaseQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsQQPhaseUOM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsAssociatedPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsGSTTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGSTRate = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsPSTTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPSTRate = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsGSTTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGST = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsPSTTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPST = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsHideOpts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkHideOpts = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.viewPartsVendorRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtVendorRef = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewPartsSpecialTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsPicture = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsFreightPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsProductCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboProductCategory = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.viewPartsLastModification = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsModifiedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsModifiedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsT3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsT4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsT5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsCG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsL3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsU1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsU2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsU3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewPartsTotalSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTotalSale = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridTemplateParts = new mirevik.Grid_Template.GridTemplateControl();
            this.popupContainerSearchGrid = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridTemplateSearch = new mirevik.Grid_Template.GridTemplateControl();
            this.gridControlSearch = new DevExpress.XtraGrid.GridControl();
            this.viewSearch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridviewSearchPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchMFGPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtSearchDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridviewSearchProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchMFGCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchVendorRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchPartsCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchProductCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchUnitOfMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtSearchList = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridviewSearchCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtSearchCost = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridviewSearchSellPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtSearchSell = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridviewSearchUseSetPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchQtyMultiplyFactor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewSearchInventory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.searchInvViewAvailable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchInvViewUOM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchInvViewVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchInvViewWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchInvViewInvWarehouseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchInvViewPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchInvViewPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchInvViewProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchInvViewPartsCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchInvViewBasePicture = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchInvViewMFGCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchInvViewVendorRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchInvViewProductLine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchInvViewManufacturer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pnlControls = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlControls = new DevExpress.XtraLayout.LayoutControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnCatalogs = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewPart = new DevExpress.XtraEditors.SimpleButton();
            this.btnPSpec = new DevExpress.XtraEditors.SimpleButton();
            this.cboSearchFrom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtQty = new DevExpress.XtraEditors.TextEdit();
            this.cboSearch = new DevExpress.XtraEditors.PopupContainerEdit();
            this.cboAPartTemplates = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemQty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSearch = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemImport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCatalog = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAutoParts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layouItemSpec = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNewPart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRefresh = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSearchGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.fileWatcherForSpec = new System.IO.FileSystemWatcher();
            this.specTimer = new System.Windows.Forms.Timer(this.components);
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.viewFinishes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFinishesTxtPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFinishesTxtQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFinishesTxtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridQQParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternalPartNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightEa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostEa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListEa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCommissionable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxedTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfitMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPartsCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAdjustable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOnQuote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUseTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriceEa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarkUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLineError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMFGCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUseTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGSTRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPSTRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideOpts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendorRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateParts.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateParts.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateParts.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateParts.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateParts.SplitContainer.SuspendLayout();
            this.gridTemplateParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerSearchGrid)).BeginInit();
            this.popupContainerSearchGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSearch.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSearch.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSearch.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateSearch.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateSearch.SplitContainer.SuspendLayout();
            this.gridTemplateSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchSell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSearchInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlControls)).BeginInit();
            this.pnlControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlControls)).BeginInit();
            this.layoutControlControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearchFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAPartTemplates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCatalog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAutoParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layouItemSpec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNewPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSearchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileWatcherForSpec)).BeginInit();
            this.SuspendLayout();
            // 
            // viewFinishes
            // 
            this.viewFinishes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.viewFinishesID,
            this.viewFinishesOptionNumber,
            this.viewFinishesOptionDescription,
            this.viewFinishesPriority,
            this.viewFinishesOptionQty,
            this.viewFinishesGroupCode,
            this.viewFinishesListPrice,
            this.viewFinishesError});
            this.viewFinishes.GridControl = this.gridQQParts;
            this.viewFinishes.Name = "viewFinishes";
            this.viewFinishes.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewFinishes.OptionsMenu.EnableGroupRowMenu = true;
            this.viewFinishes.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.viewFinishes.OptionsMenu.ShowConditionalFormattingItem = true;
            this.viewFinishes.OptionsMenu.ShowFooterItem = true;
            this.viewFinishes.OptionsSelection.MultiSelect = true;
            this.viewFinishes.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewFinishes_CellValueChanged);
            // 
            // viewFinishesID
            // 
            this.viewFinishesID.Caption = "ID";
            this.viewFinishesID.FieldName = "TempQQPartSifOptID";
            this.viewFinishesID.Name = "viewFinishesID";
            this.viewFinishesID.OptionsColumn.AllowEdit = false;
            this.viewFinishesID.OptionsColumn.ReadOnly = true;
            this.viewFinishesID.Visible = true;
            this.viewFinishesID.VisibleIndex = 0;
            // 
            // viewFinishesOptionNumber
            // 
            this.viewFinishesOptionNumber.Caption = "Option Number";
            this.viewFinishesOptionNumber.FieldName = "OptionNumber";
            this.viewFinishesOptionNumber.Name = "viewFinishesOptionNumber";
            this.viewFinishesOptionNumber.Visible = true;
            this.viewFinishesOptionNumber.VisibleIndex = 1;
            // 
            // viewFinishesOptionDescription
            // 
            this.viewFinishesOptionDescription.Caption = "Option Description";
            this.viewFinishesOptionDescription.FieldName = "OptionDescription";
            this.viewFinishesOptionDescription.Name = "viewFinishesOptionDescription";
            this.viewFinishesOptionDescription.Visible = true;
            this.viewFinishesOptionDescription.VisibleIndex = 2;
            // 
            // viewFinishesPriority
            // 
            this.viewFinishesPriority.Caption = "Priority";
            this.viewFinishesPriority.ColumnEdit = this.viewFinishesTxtPriority;
            this.viewFinishesPriority.FieldName = "Priority";
            this.viewFinishesPriority.Name = "viewFinishesPriority";
            this.viewFinishesPriority.Visible = true;
            this.viewFinishesPriority.VisibleIndex = 3;
            // 
            // viewFinishesTxtPriority
            // 
            this.viewFinishesTxtPriority.AutoHeight = false;
            this.viewFinishesTxtPriority.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.viewFinishesTxtPriority.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.viewFinishesTxtPriority.MaskSettings.Set("mask", "f");
            this.viewFinishesTxtPriority.Name = "viewFinishesTxtPriority";
            // 
            // viewFinishesOptionQty
            // 
            this.viewFinishesOptionQty.Caption = "Qty";
            this.viewFinishesOptionQty.ColumnEdit = this.viewFinishesTxtQty;
            this.viewFinishesOptionQty.FieldName = "OptionQty";
            this.viewFinishesOptionQty.Name = "viewFinishesOptionQty";
            this.viewFinishesOptionQty.Visible = true;
            this.viewFinishesOptionQty.VisibleIndex = 4;
            // 
            // viewFinishesTxtQty
            // 
            this.viewFinishesTxtQty.AutoHeight = false;
            this.viewFinishesTxtQty.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.viewFinishesTxtQty.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.viewFinishesTxtQty.MaskSettings.Set("mask", "f");
            this.viewFinishesTxtQty.Name = "viewFinishesTxtQty";
            // 
            // viewFinishesGroupCode
            // 
            this.viewFinishesGroupCode.Caption = "Group Code";
            this.viewFinishesGroupCode.FieldName = "GroupCode";
            this.viewFinishesGroupCode.Name = "viewFinishesGroupCode";
            this.viewFinishesGroupCode.Visible = true;
            this.viewFinishesGroupCode.VisibleIndex = 5;
            // 
            // viewFinishesListPrice
            // 
            this.viewFinishesListPrice.Caption = "List Price";
            this.viewFinishesListPrice.ColumnEdit = this.viewFinishesTxtList;
            this.viewFinishesListPrice.FieldName = "OptionListPrice";
            this.viewFinishesListPrice.Name = "viewFinishesListPrice";
            this.viewFinishesListPrice.Visible = true;
            this.viewFinishesListPrice.VisibleIndex = 6;
            // 
            // viewFinishesTxtList
            // 
            this.viewFinishesTxtList.AutoHeight = false;
            this.viewFinishesTxtList.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.viewFinishesTxtList.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.viewFinishesTxtList.MaskSettings.Set("mask", "c");
            this.viewFinishesTxtList.Name = "viewFinishesTxtList";
            // 
            // viewFinishesError
            // 
            this.viewFinishesError.Caption = "Error";
            this.viewFinishesError.ColumnEdit = this.chkError;
            this.viewFinishesError.FieldName = "Error";
            this.viewFinishesError.Name = "viewFinishesError";
            this.viewFinishesError.Visible = true;
            this.viewFinishesError.VisibleIndex = 7;
            // 
            // chkError
            // 
            this.chkError.AutoHeight = false;
            this.chkError.Name = "chkError";
            // 
            // gridQQParts
            // 
            this.gridQQParts.AllowDrop = true;
            this.gridQQParts.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.viewFinishes;
            gridLevelNode1.RelationName = "Finishes";
            this.gridQQParts.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridQQParts.Location = new System.Drawing.Point(0, 0);
            this.gridQQParts.MainView = this.viewParts;
            this.gridQQParts.Name = "gridQQParts";
            this.gridQQParts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboVendor,
            this.cboProductType,
            this.cboPartsCategory,
            this.cboProductCategory,
            this.cboUOM,
            this.txtPriceEa,
            this.txtCostEa,
            this.txtListEa,
            this.txtPartNumber,
            this.txtTaxRate,
            this.txtTax,
            this.txtPartQty,
            this.txtUseTax,
            this.txtUseTaxRate,
            this.txtInternalPartNumber,
            this.txtTotalCost,
            this.txtTaxedTotal,
            this.txtCustomerDiscount,
            this.txtDiscount,
            this.txtMarkUp,
            this.txtProfit,
            this.txtProfitMargin,
            this.txtGST,
            this.txtGSTRate,
            this.txtPST,
            this.txtPSTRate,
            this.txtPriority,
            this.txtWeightEa,
            this.chkCommissionable,
            this.chkAdjustable,
            this.chkHideOpts,
            this.txtTotalWeight,
            this.chkShowOnQuote,
            this.chkTaxable,
            this.txtVendorRef,
            this.txtMFGCode,
            this.txtTotalSale,
            this.txtDescription,
            this.viewFinishesTxtQty,
            this.viewFinishesTxtPriority,
            this.viewFinishesTxtList,
            this.chkLineError,
            this.chkError});
            this.gridQQParts.Size = new System.Drawing.Size(1545, 327);
            this.gridQQParts.TabIndex = 0;
            this.gridQQParts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewParts,
            this.viewFinishes});
            this.gridQQParts.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridParts_DragDrop);
            this.gridQQParts.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridParts_DragEnter);
            this.gridQQParts.DragOver += new System.Windows.Forms.DragEventHandler(this.gridParts_DragOver);
            // 
            // viewParts
            // 
            this.viewParts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.viewPartsTempQQPartID,
            this.viewPartsTempQQID,
            this.viewPartsPartID,
            this.viewPartsVendor,
            this.viewPartsQty2,
            this.viewPartsPartNumber,
            this.viewPartsInternalPartNumber,
            this.viewPartsDescription,
            this.viewPartsUnitofMeasure,
            this.viewPartsWeightEach,
            this.viewPartsCostEach,
            this.viewPartsListEach,
            this.viewPartsCustomerDiscount,
            this.viewPartsGSA,
            this.viewPartsDiscount,
            this.viewPartsTotalWeight,
            this.viewPartsTotalCost,
            this.viewPartsTotalList,
            this.viewPartsCommissionable,
            this.viewPartsTaxRate,
            this.viewPartsTax,
            this.viewPartsTaxedTotal,
            this.viewPartsProfit,
            this.viewPartsProfitMargin,
            this.viewPartsProductType,
            this.viewPartsPartsCategory,
            this.viewPartsAdjustable,
            this.viewPartsShowOnQuote,
            this.viewPartsManHours,
            this.viewPartsUseTaxRate,
            this.viewPartsPriceEa,
            this.viewPartsMarkup,
            this.viewPartsAssemblyParentID,
            this.viewPartsQtyMultiplyFactor,
            this.viewPartsLineError,
            this.viewPartsCalculatePhase,
            this.viewPartsCalculateOption,
            this.viewPartsMegaPart,
            this.viewPartsAutoPartID,
            this.viewPartsMFGCode,
            this.viewPartsPriority,
            this.viewPartsUseTax,
            this.viewPartsTaxable,
            this.viewPartsPOID,
            this.viewPartsContractID,
            this.viewPartsContractNumber,
            this.viewPartsSifImportID,
            this.viewPartsBaseQty,
            this.viewPartsQQPhase,
            this.viewPartsQQPhaseDescription,
            this.viewPartsQQPhaseQty,
            this.viewPartsQQPhaseUOM,
            this.viewPartsAssociatedPartID,
            this.viewPartsGSTTaxRate,
            this.viewPartsPSTTaxRate,
            this.viewPartsGSTTax,
            this.viewPartsPSTTax,
            this.viewPartsHideOpts,
            this.viewPartsVendorRef,
            this.viewPartsSpecialTax,
            this.viewPartsPicture,
            this.viewPartsFreightPartID,
            this.viewPartsProductCategory,
            this.viewPartsLastModification,
            this.viewPartsModifiedBy,
            this.viewPartsModifiedDate,
            this.viewPartsT1,
            this.viewPartsT2,
            this.viewPartsT3,
            this.viewPartsT4,
            this.viewPartsT5,
            this.viewPartsCG,
            this.viewPartsL1,
            this.viewPartsL2,
            this.viewPartsL3,
            this.viewPartsU1,
            this.viewPartsU2,
            this.viewPartsU3,
            this.viewPartsTotalSale});
            this.viewParts.GridControl = this.gridQQParts;
            this.viewParts.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalList", this.viewPartsTotalList, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCost", this.viewPartsTotalCost, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TaxedTotal", this.viewPartsTaxedTotal, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tax", this.viewPartsTax, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ListEach", this.viewPartsListEach, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CostEach", this.viewPartsCostEach, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PriceEa", this.viewPartsPriceEa, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ID", this.viewPartsTempQQPartID, "{0}")});
            this.viewParts.Name = "viewParts";
            this.viewParts.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.viewParts.OptionsBehavior.AllowPartialGroups = DevExpress.Utils.DefaultBoolean.False;
            this.viewParts.OptionsBehavior.AutoExpandAllGroups = true;
            this.viewParts.OptionsCustomization.AllowRowSizing = true;
            this.viewParts.OptionsFind.AlwaysVisible = true;
            this.viewParts.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.viewParts.OptionsMenu.EnableGroupRowMenu = true;
            this.viewParts.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.viewParts.OptionsMenu.ShowConditionalFormattingItem = true;
            this.viewParts.OptionsMenu.ShowFooterItem = true;
            this.viewParts.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.viewParts.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            this.viewParts.OptionsSelection.MultiSelect = true;
            this.viewParts.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.viewParts.OptionsView.RowAutoHeight = true;
            this.viewParts.OptionsView.ShowFooter = true;
            this.viewParts.OptionsView.ShowGroupedColumns = true;
            this.viewParts.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewParts.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.viewParts_CustomDrawCell);
            this.viewParts.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.viewParts_MasterRowEmpty);
            this.viewParts.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.viewParts_MasterRowGetChildList);
            this.viewParts.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.viewParts_MasterRowGetRelationName);
            this.viewParts.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.viewParts_MasterRowGetRelationCount);
            this.viewParts.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.viewParts_PopupMenuShowing);
            this.viewParts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewParts_CellValueChanged);
            this.viewParts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewParts_KeyDown);
            this.viewParts.DoubleClick += new System.EventHandler(this.viewParts_DoubleClick);
            // 
            // viewPartsTempQQPartID
            // 
            this.viewPartsTempQQPartID.AppearanceCell.Options.UseTextOptions = true;
            this.viewPartsTempQQPartID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.viewPartsTempQQPartID.Caption = "ID";
            this.viewPartsTempQQPartID.FieldName = "ID";
            this.viewPartsTempQQPartID.Name = "viewPartsTempQQPartID";
            this.viewPartsTempQQPartID.OptionsColumn.AllowEdit = false;
            this.viewPartsTempQQPartID.OptionsColumn.ReadOnly = true;
            this.viewPartsTempQQPartID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ID", "{0}")});
            this.viewPartsTempQQPartID.Width = 21;
            // 
            // viewPartsTempQQID
            // 
            this.viewPartsTempQQID.Caption = "QQ ID";
            this.viewPartsTempQQID.FieldName = "TempQQID";
            this.viewPartsTempQQID.Name = "viewPartsTempQQID";
            this.viewPartsTempQQID.OptionsColumn.AllowEdit = false;
            this.viewPartsTempQQID.OptionsColumn.ReadOnly = true;
            this.viewPartsTempQQID.Width = 70;
            // 
            // viewPartsPartID
            // 
            this.viewPartsPartID.Caption = "Part ID";
            this.viewPartsPartID.FieldName = "PartID";
            this.viewPartsPartID.Name = "viewPartsPartID";
            this.viewPartsPartID.OptionsColumn.AllowEdit = false;
            this.viewPartsPartID.OptionsColumn.ReadOnly = true;
            this.viewPartsPartID.Width = 70;
            // 
            // viewPartsVendor
            // 
            this.viewPartsVendor.AppearanceCell.Options.UseTextOptions = true;
            this.viewPartsVendor.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.viewPartsVendor.Caption = "Vendor";
            this.viewPartsVendor.ColumnEdit = this.cboVendor;
            this.viewPartsVendor.FieldName = "Vendor";
            this.viewPartsVendor.Name = "viewPartsVendor";
            this.viewPartsVendor.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.viewPartsVendor.Visible = true;
            this.viewPartsVendor.VisibleIndex = 7;
            this.viewPartsVendor.Width = 124;
            // 
            // cboVendor
            // 
            this.cboVendor.AutoHeight = false;
            this.cboVendor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.NullText = "";
            // 
            // viewPartsQty2
            // 
            this.viewPartsQty2.Caption = "Qty";
            this.viewPartsQty2.ColumnEdit = this.txtPartQty;
            this.viewPartsQty2.FieldName = "Qty2";
            this.viewPartsQty2.Name = "viewPartsQty2";
            this.viewPartsQty2.Visible = true;
            this.viewPartsQty2.VisibleIndex = 1;
            this.viewPartsQty2.Width = 34;
            // 
            // txtPartQty
            // 
            this.txtPartQty.AutoHeight = false;
            this.txtPartQty.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtPartQty.Name = "txtPartQty";
            // 
            // viewPartsPartNumber
            // 
            this.viewPartsPartNumber.AppearanceCell.Options.UseTextOptions = true;
            this.viewPartsPartNumber.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.viewPartsPartNumber.Caption = "Part #";
            this.viewPartsPartNumber.ColumnEdit = this.txtPartNumber;
            this.viewPartsPartNumber.FieldName = "PartNumber";
            this.viewPartsPartNumber.Name = "viewPartsPartNumber";
            this.viewPartsPartNumber.Visible = true;
            this.viewPartsPartNumber.VisibleIndex = 2;
            this.viewPartsPartNumber.Width = 62;
            // 
            // txtPartNumber
            // 
            this.txtPartNumber.AutoHeight = false;
            this.txtPartNumber.Name = "txtPartNumber";
            // 
            // viewPartsInternalPartNumber
            // 
            this.viewPartsInternalPartNumber.AppearanceCell.Options.UseTextOptions = true;
            this.viewPartsInternalPartNumber.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.viewPartsInternalPartNumber.Caption = "Internal Part #";
            this.viewPartsInternalPartNumber.ColumnEdit = this.txtInternalPartNumber;
            this.viewPartsInternalPartNumber.FieldName = "InternalPartNumber";
            this.viewPartsInternalPartNumber.Name = "viewPartsInternalPartNumber";
            this.viewPartsInternalPartNumber.Width = 23;
            // 
            // txtInternalPartNumber
            // 
            this.txtInternalPartNumber.AutoHeight = false;
            this.txtInternalPartNumber.Name = "txtInternalPartNumber";
            // 
            // viewPartsDescription
            // 
            this.viewPartsDescription.AppearanceCell.Options.UseTextOptions = true;
            this.viewPartsDescription.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.viewPartsDescription.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.viewPartsDescription.Caption = "Description";
            this.viewPartsDescription.ColumnEdit = this.txtDescription;
            this.viewPartsDescription.FieldName = "Description";
            this.viewPartsDescription.Name = "viewPartsDescription";
            this.viewPartsDescription.Visible = true;
            this.viewPartsDescription.VisibleIndex = 3;
            this.viewPartsDescription.Width = 101;
            // 
            // txtDescription
            // 
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // viewPartsUnitofMeasure
            // 
            this.viewPartsUnitofMeasure.AppearanceCell.Options.UseTextOptions = true;
            this.viewPartsUnitofMeasure.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.viewPartsUnitofMeasure.Caption = "UOM";
            this.viewPartsUnitofMeasure.ColumnEdit = this.cboUOM;
            this.viewPartsUnitofMeasure.FieldName = "UnitofMeasure";
            this.viewPartsUnitofMeasure.Name = "viewPartsUnitofMeasure";
            this.viewPartsUnitofMeasure.Visible = true;
            this.viewPartsUnitofMeasure.VisibleIndex = 6;
            this.viewPartsUnitofMeasure.Width = 43;
            // 
            // cboUOM
            // 
            this.cboUOM.AutoHeight = false;
            this.cboUOM.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboUOM.Name = "cboUOM";
            this.cboUOM.NullText = "";
            // 
            // viewPartsWeightEach
            // 
            this.viewPartsWeightEach.Caption = "Weight Each";
            this.viewPartsWeightEach.ColumnEdit = this.txtWeightEa;
            this.viewPartsWeightEach.FieldName = "WeightEach";
            this.viewPartsWeightEach.Name = "viewPartsWeightEach";
            this.viewPartsWeightEach.Width = 23;
            // 
            // txtWeightEa
            // 
            this.txtWeightEa.AutoHeight = false;
            this.txtWeightEa.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtWeightEa.MaskSettings.Set("mask", "f");
            this.txtWeightEa.Name = "txtWeightEa";
            this.txtWeightEa.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsCostEach
            // 
            this.viewPartsCostEach.Caption = "Cost Ea";
            this.viewPartsCostEach.ColumnEdit = this.txtCostEa;
            this.viewPartsCostEach.FieldName = "CostEach";
            this.viewPartsCostEach.Name = "viewPartsCostEach";
            this.viewPartsCostEach.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CostEach", "{0:n2}")});
            this.viewPartsCostEach.Visible = true;
            this.viewPartsCostEach.VisibleIndex = 10;
            this.viewPartsCostEach.Width = 59;
            // 
            // txtCostEa
            // 
            this.txtCostEa.AutoHeight = false;
            this.txtCostEa.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtCostEa.MaskSettings.Set("mask", "c");
            this.txtCostEa.Name = "txtCostEa";
            this.txtCostEa.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsListEach
            // 
            this.viewPartsListEach.Caption = "List Ea";
            this.viewPartsListEach.ColumnEdit = this.txtListEa;
            this.viewPartsListEach.FieldName = "ListEach";
            this.viewPartsListEach.Name = "viewPartsListEach";
            this.viewPartsListEach.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ListEach", "{0:n2}")});
            this.viewPartsListEach.Visible = true;
            this.viewPartsListEach.VisibleIndex = 8;
            this.viewPartsListEach.Width = 59;
            // 
            // txtListEa
            // 
            this.txtListEa.AutoHeight = false;
            this.txtListEa.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtListEa.MaskSettings.Set("mask", "c");
            this.txtListEa.Name = "txtListEa";
            this.txtListEa.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsCustomerDiscount
            // 
            this.viewPartsCustomerDiscount.Caption = "Customer Discount";
            this.viewPartsCustomerDiscount.ColumnEdit = this.txtCustomerDiscount;
            this.viewPartsCustomerDiscount.FieldName = "CustomerDiscount";
            this.viewPartsCustomerDiscount.Name = "viewPartsCustomerDiscount";
            this.viewPartsCustomerDiscount.Width = 23;
            // 
            // txtCustomerDiscount
            // 
            this.txtCustomerDiscount.AutoHeight = false;
            this.txtCustomerDiscount.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtCustomerDiscount.MaskSettings.Set("mask", "p");
            this.txtCustomerDiscount.Name = "txtCustomerDiscount";
            this.txtCustomerDiscount.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsGSA
            // 
            this.viewPartsGSA.Caption = "Direct Bill";
            this.viewPartsGSA.FieldName = "GSA";
            this.viewPartsGSA.Name = "viewPartsGSA";
            this.viewPartsGSA.Width = 23;
            // 
            // viewPartsDiscount
            // 
            this.viewPartsDiscount.Caption = "Discount";
            this.viewPartsDiscount.ColumnEdit = this.txtDiscount;
            this.viewPartsDiscount.FieldName = "Discount";
            this.viewPartsDiscount.Name = "viewPartsDiscount";
            this.viewPartsDiscount.Width = 23;
            // 
            // txtDiscount
            // 
            this.txtDiscount.AutoHeight = false;
            this.txtDiscount.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtDiscount.MaskSettings.Set("mask", "p");
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsTotalWeight
            // 
            this.viewPartsTotalWeight.Caption = "Total Weight";
            this.viewPartsTotalWeight.ColumnEdit = this.txtTotalWeight;
            this.viewPartsTotalWeight.FieldName = "TotalWeight";
            this.viewPartsTotalWeight.Name = "viewPartsTotalWeight";
            this.viewPartsTotalWeight.OptionsColumn.AllowEdit = false;
            this.viewPartsTotalWeight.OptionsColumn.ReadOnly = true;
            this.viewPartsTotalWeight.Width = 23;
            // 
            // txtTotalWeight
            // 
            this.txtTotalWeight.AutoHeight = false;
            this.txtTotalWeight.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtTotalWeight.MaskSettings.Set("mask", "f");
            this.txtTotalWeight.Name = "txtTotalWeight";
            this.txtTotalWeight.ReadOnly = true;
            this.txtTotalWeight.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsTotalCost
            // 
            this.viewPartsTotalCost.Caption = "Total Cost";
            this.viewPartsTotalCost.ColumnEdit = this.txtTotalCost;
            this.viewPartsTotalCost.FieldName = "TotalCost";
            this.viewPartsTotalCost.Name = "viewPartsTotalCost";
            this.viewPartsTotalCost.OptionsColumn.AllowEdit = false;
            this.viewPartsTotalCost.OptionsColumn.ReadOnly = true;
            this.viewPartsTotalCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCost", "{0:n2}")});
            this.viewPartsTotalCost.Visible = true;
            this.viewPartsTotalCost.VisibleIndex = 11;
            this.viewPartsTotalCost.Width = 62;
            // 
            // txtTotalCost
            // 
            this.txtTotalCost.AutoHeight = false;
            this.txtTotalCost.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtTotalCost.MaskSettings.Set("mask", "c");
            this.txtTotalCost.Name = "txtTotalCost";
            this.txtTotalCost.ReadOnly = true;
            this.txtTotalCost.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsTotalList
            // 
            this.viewPartsTotalList.Caption = "Total List";
            this.viewPartsTotalList.ColumnEdit = this.txtListEa;
            this.viewPartsTotalList.FieldName = "TotalList";
            this.viewPartsTotalList.Name = "viewPartsTotalList";
            this.viewPartsTotalList.OptionsColumn.AllowEdit = false;
            this.viewPartsTotalList.OptionsColumn.ReadOnly = true;
            this.viewPartsTotalList.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalList", "{0:n2}")});
            this.viewPartsTotalList.Visible = true;
            this.viewPartsTotalList.VisibleIndex = 9;
            this.viewPartsTotalList.Width = 60;
            // 
            // viewPartsCommissionable
            // 
            this.viewPartsCommissionable.Caption = "Commissionable";
            this.viewPartsCommissionable.ColumnEdit = this.chkCommissionable;
            this.viewPartsCommissionable.FieldName = "Commissionable";
            this.viewPartsCommissionable.Name = "viewPartsCommissionable";
            this.viewPartsCommissionable.Width = 23;
            // 
            // chkCommissionable
            // 
            this.chkCommissionable.AutoHeight = false;
            this.chkCommissionable.Name = "chkCommissionable";
            // 
            // viewPartsTaxRate
            // 
            this.viewPartsTaxRate.Caption = "Tax Rate";
            this.viewPartsTaxRate.ColumnEdit = this.txtTaxRate;
            this.viewPartsTaxRate.FieldName = "TaxRate";
            this.viewPartsTaxRate.Name = "viewPartsTaxRate";
            this.viewPartsTaxRate.Visible = true;
            this.viewPartsTaxRate.VisibleIndex = 14;
            this.viewPartsTaxRate.Width = 70;
            // 
            // txtTaxRate
            // 
            this.txtTaxRate.AutoHeight = false;
            this.txtTaxRate.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtTaxRate.MaskSettings.Set("mask", "p");
            this.txtTaxRate.Name = "txtTaxRate";
            this.txtTaxRate.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsTax
            // 
            this.viewPartsTax.Caption = "Tax";
            this.viewPartsTax.ColumnEdit = this.txtTax;
            this.viewPartsTax.FieldName = "Tax";
            this.viewPartsTax.Name = "viewPartsTax";
            this.viewPartsTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tax", "{0:n2}")});
            this.viewPartsTax.Visible = true;
            this.viewPartsTax.VisibleIndex = 15;
            this.viewPartsTax.Width = 57;
            // 
            // txtTax
            // 
            this.txtTax.AutoHeight = false;
            this.txtTax.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtTax.MaskSettings.Set("mask", "c");
            this.txtTax.Name = "txtTax";
            this.txtTax.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsTaxedTotal
            // 
            this.viewPartsTaxedTotal.Caption = "Pre-Tax Sale";
            this.viewPartsTaxedTotal.ColumnEdit = this.txtTaxedTotal;
            this.viewPartsTaxedTotal.FieldName = "TaxedTotal";
            this.viewPartsTaxedTotal.Name = "viewPartsTaxedTotal";
            this.viewPartsTaxedTotal.OptionsColumn.AllowEdit = false;
            this.viewPartsTaxedTotal.OptionsColumn.ReadOnly = true;
            this.viewPartsTaxedTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TaxedTotal", "{0:n2}")});
            this.viewPartsTaxedTotal.Visible = true;
            this.viewPartsTaxedTotal.VisibleIndex = 13;
            this.viewPartsTaxedTotal.Width = 80;
            // 
            // txtTaxedTotal
            // 
            this.txtTaxedTotal.AutoHeight = false;
            this.txtTaxedTotal.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtTaxedTotal.MaskSettings.Set("mask", "c");
            this.txtTaxedTotal.Name = "txtTaxedTotal";
            this.txtTaxedTotal.ReadOnly = true;
            this.txtTaxedTotal.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsProfit
            // 
            this.viewPartsProfit.Caption = "Profit";
            this.viewPartsProfit.ColumnEdit = this.txtProfit;
            this.viewPartsProfit.FieldName = "Profit";
            this.viewPartsProfit.Name = "viewPartsProfit";
            this.viewPartsProfit.OptionsColumn.AllowEdit = false;
            this.viewPartsProfit.OptionsColumn.ReadOnly = true;
            this.viewPartsProfit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Profit", "{0:n2}")});
            this.viewPartsProfit.Width = 23;
            // 
            // txtProfit
            // 
            this.txtProfit.AutoHeight = false;
            this.txtProfit.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtProfit.MaskSettings.Set("mask", "c");
            this.txtProfit.Name = "txtProfit";
            this.txtProfit.ReadOnly = true;
            this.txtProfit.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsProfitMargin
            // 
            this.viewPartsProfitMargin.Caption = "Profit Margin";
            this.viewPartsProfitMargin.ColumnEdit = this.txtProfitMargin;
            this.viewPartsProfitMargin.FieldName = "ProfitMargin";
            this.viewPartsProfitMargin.Name = "viewPartsProfitMargin";
            this.viewPartsProfitMargin.Width = 23;
            // 
            // txtProfitMargin
            // 
            this.txtProfitMargin.AutoHeight = false;
            this.txtProfitMargin.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtProfitMargin.MaskSettings.Set("mask", "p");
            this.txtProfitMargin.Name = "txtProfitMargin";
            this.txtProfitMargin.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsProductType
            // 
            this.viewPartsProductType.AppearanceCell.Options.UseTextOptions = true;
            this.viewPartsProductType.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.viewPartsProductType.Caption = "Product Type";
            this.viewPartsProductType.ColumnEdit = this.cboProductType;
            this.viewPartsProductType.FieldName = "ProductType";
            this.viewPartsProductType.Name = "viewPartsProductType";
            this.viewPartsProductType.Visible = true;
            this.viewPartsProductType.VisibleIndex = 4;
            this.viewPartsProductType.Width = 89;
            // 
            // cboProductType
            // 
            this.cboProductType.AutoHeight = false;
            this.cboProductType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductType.Name = "cboProductType";
            this.cboProductType.NullText = "";
            // 
            // viewPartsPartsCategory
            // 
            this.viewPartsPartsCategory.AppearanceCell.Options.UseTextOptions = true;
            this.viewPartsPartsCategory.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.viewPartsPartsCategory.Caption = "Parts Category";
            this.viewPartsPartsCategory.ColumnEdit = this.cboPartsCategory;
            this.viewPartsPartsCategory.FieldName = "PartsCategory";
            this.viewPartsPartsCategory.Name = "viewPartsPartsCategory";
            this.viewPartsPartsCategory.Visible = true;
            this.viewPartsPartsCategory.VisibleIndex = 5;
            this.viewPartsPartsCategory.Width = 83;
            // 
            // cboPartsCategory
            // 
            this.cboPartsCategory.AutoHeight = false;
            this.cboPartsCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPartsCategory.Name = "cboPartsCategory";
            this.cboPartsCategory.NullText = "";
            // 
            // viewPartsAdjustable
            // 
            this.viewPartsAdjustable.Caption = "Adjustable";
            this.viewPartsAdjustable.ColumnEdit = this.chkAdjustable;
            this.viewPartsAdjustable.FieldName = "Adjustable";
            this.viewPartsAdjustable.Name = "viewPartsAdjustable";
            this.viewPartsAdjustable.Width = 20;
            // 
            // chkAdjustable
            // 
            this.chkAdjustable.AutoHeight = false;
            this.chkAdjustable.Name = "chkAdjustable";
            // 
            // viewPartsShowOnQuote
            // 
            this.viewPartsShowOnQuote.Caption = "Show On Quote";
            this.viewPartsShowOnQuote.ColumnEdit = this.chkShowOnQuote;
            this.viewPartsShowOnQuote.FieldName = "ShowOnQuote";
            this.viewPartsShowOnQuote.Name = "viewPartsShowOnQuote";
            this.viewPartsShowOnQuote.Width = 52;
            // 
            // chkShowOnQuote
            // 
            this.chkShowOnQuote.AutoHeight = false;
            this.chkShowOnQuote.Name = "chkShowOnQuote";
            // 
            // viewPartsManHours
            // 
            this.viewPartsManHours.Caption = "ManHours";
            this.viewPartsManHours.FieldName = "ManHours";
            this.viewPartsManHours.Name = "viewPartsManHours";
            this.viewPartsManHours.Width = 20;
            // 
            // viewPartsUseTaxRate
            // 
            this.viewPartsUseTaxRate.Caption = "Use Tax Rate";
            this.viewPartsUseTaxRate.ColumnEdit = this.txtUseTaxRate;
            this.viewPartsUseTaxRate.FieldName = "UseTaxRate";
            this.viewPartsUseTaxRate.Name = "viewPartsUseTaxRate";
            this.viewPartsUseTaxRate.Width = 50;
            // 
            // txtUseTaxRate
            // 
            this.txtUseTaxRate.AutoHeight = false;
            this.txtUseTaxRate.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtUseTaxRate.MaskSettings.Set("mask", "p");
            this.txtUseTaxRate.Name = "txtUseTaxRate";
            this.txtUseTaxRate.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsPriceEa
            // 
            this.viewPartsPriceEa.Caption = "Price Ea";
            this.viewPartsPriceEa.ColumnEdit = this.txtPriceEa;
            this.viewPartsPriceEa.FieldName = "PriceEa";
            this.viewPartsPriceEa.Name = "viewPartsPriceEa";
            this.viewPartsPriceEa.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PriceEa", "{0:n2}")});
            this.viewPartsPriceEa.Visible = true;
            this.viewPartsPriceEa.VisibleIndex = 12;
            this.viewPartsPriceEa.Width = 55;
            // 
            // txtPriceEa
            // 
            this.txtPriceEa.AutoHeight = false;
            this.txtPriceEa.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtPriceEa.MaskSettings.Set("mask", "c");
            this.txtPriceEa.Name = "txtPriceEa";
            this.txtPriceEa.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsMarkup
            // 
            this.viewPartsMarkup.Caption = "Markup";
            this.viewPartsMarkup.ColumnEdit = this.txtMarkUp;
            this.viewPartsMarkup.FieldName = "Markup";
            this.viewPartsMarkup.Name = "viewPartsMarkup";
            this.viewPartsMarkup.Width = 20;
            // 
            // txtMarkUp
            // 
            this.txtMarkUp.AutoHeight = false;
            this.txtMarkUp.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtMarkUp.MaskSettings.Set("mask", "p");
            this.txtMarkUp.Name = "txtMarkUp";
            this.txtMarkUp.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsAssemblyParentID
            // 
            this.viewPartsAssemblyParentID.Caption = "Assembly Parent ID";
            this.viewPartsAssemblyParentID.FieldName = "AssemblyParentID";
            this.viewPartsAssemblyParentID.Name = "viewPartsAssemblyParentID";
            this.viewPartsAssemblyParentID.OptionsColumn.AllowEdit = false;
            this.viewPartsAssemblyParentID.OptionsColumn.ReadOnly = true;
            this.viewPartsAssemblyParentID.Width = 20;
            // 
            // viewPartsQtyMultiplyFactor
            // 
            this.viewPartsQtyMultiplyFactor.Caption = "Qty Multiply Factor";
            this.viewPartsQtyMultiplyFactor.FieldName = "QtyMultiplyFactor";
            this.viewPartsQtyMultiplyFactor.Name = "viewPartsQtyMultiplyFactor";
            this.viewPartsQtyMultiplyFactor.Width = 20;
            // 
            // viewPartsLineError
            // 
            this.viewPartsLineError.Caption = "Line Error";
            this.viewPartsLineError.ColumnEdit = this.chkLineError;
            this.viewPartsLineError.FieldName = "LineError";
            this.viewPartsLineError.Name = "viewPartsLineError";
            this.viewPartsLineError.Width = 20;
            // 
            // chkLineError
            // 
            this.chkLineError.AutoHeight = false;
            this.chkLineError.Name = "chkLineError";
            // 
            // viewPartsCalculatePhase
            // 
            this.viewPartsCalculatePhase.Caption = "Calculate Phase";
            this.viewPartsCalculatePhase.FieldName = "CalculatePhase";
            this.viewPartsCalculatePhase.Name = "viewPartsCalculatePhase";
            this.viewPartsCalculatePhase.OptionsColumn.AllowEdit = false;
            this.viewPartsCalculatePhase.OptionsColumn.ReadOnly = true;
            this.viewPartsCalculatePhase.Width = 20;
            // 
            // viewPartsCalculateOption
            // 
            this.viewPartsCalculateOption.Caption = "Calculate Option";
            this.viewPartsCalculateOption.FieldName = "CalculateOption";
            this.viewPartsCalculateOption.Name = "viewPartsCalculateOption";
            this.viewPartsCalculateOption.OptionsColumn.AllowEdit = false;
            this.viewPartsCalculateOption.OptionsColumn.ReadOnly = true;
            this.viewPartsCalculateOption.Width = 20;
            // 
            // viewPartsMegaPart
            // 
            this.viewPartsMegaPart.Caption = "Mega Part";
            this.viewPartsMegaPart.FieldName = "MegaPart";
            this.viewPartsMegaPart.Name = "viewPartsMegaPart";
            this.viewPartsMegaPart.OptionsColumn.AllowEdit = false;
            this.viewPartsMegaPart.OptionsColumn.ReadOnly = true;
            this.viewPartsMegaPart.Width = 70;
            // 
            // viewPartsAutoPartID
            // 
            this.viewPartsAutoPartID.Caption = "Auto Part ID";
            this.viewPartsAutoPartID.FieldName = "AutoPartID";
            this.viewPartsAutoPartID.Name = "viewPartsAutoPartID";
            this.viewPartsAutoPartID.OptionsColumn.AllowEdit = false;
            this.viewPartsAutoPartID.OptionsColumn.ReadOnly = true;
            this.viewPartsAutoPartID.Width = 20;
            // 
            // viewPartsMFGCode
            // 
            this.viewPartsMFGCode.AppearanceCell.Options.UseTextOptions = true;
            this.viewPartsMFGCode.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.viewPartsMFGCode.Caption = "CAT Code";
            this.viewPartsMFGCode.ColumnEdit = this.txtMFGCode;
            this.viewPartsMFGCode.FieldName = "MFGCode";
            this.viewPartsMFGCode.Name = "viewPartsMFGCode";
            this.viewPartsMFGCode.Width = 23;
            // 
            // txtMFGCode
            // 
            this.txtMFGCode.AutoHeight = false;
            this.txtMFGCode.Name = "txtMFGCode";
            // 
            // viewPartsPriority
            // 
            this.viewPartsPriority.Caption = "Priority";
            this.viewPartsPriority.ColumnEdit = this.txtPriority;
            this.viewPartsPriority.FieldName = "Priority";
            this.viewPartsPriority.Name = "viewPartsPriority";
            this.viewPartsPriority.Width = 23;
            // 
            // txtPriority
            // 
            this.txtPriority.AutoHeight = false;
            this.txtPriority.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtPriority.MaskSettings.Set("mask", "f");
            this.txtPriority.Name = "txtPriority";
            this.txtPriority.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsUseTax
            // 
            this.viewPartsUseTax.Caption = "Use Tax";
            this.viewPartsUseTax.ColumnEdit = this.txtUseTax;
            this.viewPartsUseTax.FieldName = "UseTax";
            this.viewPartsUseTax.Name = "viewPartsUseTax";
            this.viewPartsUseTax.Width = 23;
            // 
            // txtUseTax
            // 
            this.txtUseTax.AutoHeight = false;
            this.txtUseTax.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtUseTax.MaskSettings.Set("mask", "c");
            this.txtUseTax.Name = "txtUseTax";
            this.txtUseTax.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsTaxable
            // 
            this.viewPartsTaxable.Caption = "Taxable";
            this.viewPartsTaxable.ColumnEdit = this.chkTaxable;
            this.viewPartsTaxable.FieldName = "Taxable";
            this.viewPartsTaxable.Name = "viewPartsTaxable";
            this.viewPartsTaxable.Width = 105;
            // 
            // chkTaxable
            // 
            this.chkTaxable.AutoHeight = false;
            this.chkTaxable.Name = "chkTaxable";
            // 
            // viewPartsPOID
            // 
            this.viewPartsPOID.Caption = "PO ID";
            this.viewPartsPOID.FieldName = "POID";
            this.viewPartsPOID.Name = "viewPartsPOID";
            this.viewPartsPOID.OptionsColumn.AllowEdit = false;
            this.viewPartsPOID.OptionsColumn.ReadOnly = true;
            this.viewPartsPOID.Width = 36;
            // 
            // viewPartsContractID
            // 
            this.viewPartsContractID.Caption = "Contract ID";
            this.viewPartsContractID.FieldName = "ContractID";
            this.viewPartsContractID.Name = "viewPartsContractID";
            this.viewPartsContractID.Width = 95;
            // 
            // viewPartsContractNumber
            // 
            this.viewPartsContractNumber.Caption = "Contract Number";
            this.viewPartsContractNumber.FieldName = "ContractNumber";
            this.viewPartsContractNumber.Name = "viewPartsContractNumber";
            this.viewPartsContractNumber.Width = 79;
            // 
            // viewPartsSifImportID
            // 
            this.viewPartsSifImportID.Caption = "Sif Import ID";
            this.viewPartsSifImportID.FieldName = "SifImportID";
            this.viewPartsSifImportID.Name = "viewPartsSifImportID";
            this.viewPartsSifImportID.Width = 36;
            // 
            // viewPartsBaseQty
            // 
            this.viewPartsBaseQty.Caption = "Base Qty";
            this.viewPartsBaseQty.FieldName = "BaseQty";
            this.viewPartsBaseQty.Name = "viewPartsBaseQty";
            this.viewPartsBaseQty.OptionsColumn.AllowEdit = false;
            this.viewPartsBaseQty.OptionsColumn.ReadOnly = true;
            this.viewPartsBaseQty.Width = 36;
            // 
            // viewPartsQQPhase
            // 
            this.viewPartsQQPhase.AppearanceCell.Options.UseTextOptions = true;
            this.viewPartsQQPhase.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.viewPartsQQPhase.Caption = "Phase";
            this.viewPartsQQPhase.FieldName = "QQPhase";
            this.viewPartsQQPhase.Name = "viewPartsQQPhase";
            this.viewPartsQQPhase.Visible = true;
            this.viewPartsQQPhase.VisibleIndex = 18;
            this.viewPartsQQPhase.Width = 174;
            // 
            // viewPartsQQPhaseDescription
            // 
            this.viewPartsQQPhaseDescription.AppearanceCell.Options.UseTextOptions = true;
            this.viewPartsQQPhaseDescription.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.viewPartsQQPhaseDescription.Caption = "Phase Description";
            this.viewPartsQQPhaseDescription.FieldName = "QQPhaseDescription";
            this.viewPartsQQPhaseDescription.Name = "viewPartsQQPhaseDescription";
            this.viewPartsQQPhaseDescription.Width = 36;
            // 
            // viewPartsQQPhaseQty
            // 
            this.viewPartsQQPhaseQty.Caption = "Phase Qty";
            this.viewPartsQQPhaseQty.FieldName = "QQPhaseQty";
            this.viewPartsQQPhaseQty.Name = "viewPartsQQPhaseQty";
            this.viewPartsQQPhaseQty.Width = 36;
            // 
            // viewPartsQQPhaseUOM
            // 
            this.viewPartsQQPhaseUOM.AppearanceCell.Options.UseTextOptions = true;
            this.viewPartsQQPhaseUOM.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.viewPartsQQPhaseUOM.Caption = "Phase UOM";
            this.viewPartsQQPhaseUOM.ColumnEdit = this.cboUOM;
            this.viewPartsQQPhaseUOM.FieldName = "QQPhaseUOM";
            this.viewPartsQQPhaseUOM.Name = "viewPartsQQPhaseUOM";
            this.viewPartsQQPhaseUOM.Width = 36;
            // 
            // viewPartsAssociatedPartID
            // 
            this.viewPartsAssociatedPartID.Caption = "Associated Part ID";
            this.viewPartsAssociatedPartID.FieldName = "AssociatedPartID";
            this.viewPartsAssociatedPartID.Name = "viewPartsAssociatedPartID";
            this.viewPartsAssociatedPartID.OptionsColumn.AllowEdit = false;
            this.viewPartsAssociatedPartID.OptionsColumn.ReadOnly = true;
            this.viewPartsAssociatedPartID.Width = 36;
            // 
            // viewPartsGSTTaxRate
            // 
            this.viewPartsGSTTaxRate.Caption = "GST Rate";
            this.viewPartsGSTTaxRate.ColumnEdit = this.txtGSTRate;
            this.viewPartsGSTTaxRate.FieldName = "GSTTaxRate";
            this.viewPartsGSTTaxRate.Name = "viewPartsGSTTaxRate";
            this.viewPartsGSTTaxRate.Width = 36;
            // 
            // txtGSTRate
            // 
            this.txtGSTRate.AutoHeight = false;
            this.txtGSTRate.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtGSTRate.MaskSettings.Set("mask", "p");
            this.txtGSTRate.Name = "txtGSTRate";
            this.txtGSTRate.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsPSTTaxRate
            // 
            this.viewPartsPSTTaxRate.Caption = "PST Rate";
            this.viewPartsPSTTaxRate.ColumnEdit = this.txtPSTRate;
            this.viewPartsPSTTaxRate.FieldName = "PSTTaxRate";
            this.viewPartsPSTTaxRate.Name = "viewPartsPSTTaxRate";
            this.viewPartsPSTTaxRate.Width = 145;
            // 
            // txtPSTRate
            // 
            this.txtPSTRate.AutoHeight = false;
            this.txtPSTRate.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtPSTRate.MaskSettings.Set("mask", "p");
            this.txtPSTRate.Name = "txtPSTRate";
            this.txtPSTRate.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsGSTTax
            // 
            this.viewPartsGSTTax.Caption = "GST";
            this.viewPartsGSTTax.ColumnEdit = this.txtGST;
            this.viewPartsGSTTax.FieldName = "GSTTax";
            this.viewPartsGSTTax.Name = "viewPartsGSTTax";
            this.viewPartsGSTTax.Width = 48;
            // 
            // txtGST
            // 
            this.txtGST.AutoHeight = false;
            this.txtGST.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtGST.MaskSettings.Set("mask", "c");
            this.txtGST.Name = "txtGST";
            this.txtGST.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsPSTTax
            // 
            this.viewPartsPSTTax.Caption = "PST";
            this.viewPartsPSTTax.ColumnEdit = this.txtPST;
            this.viewPartsPSTTax.FieldName = "PSTTax";
            this.viewPartsPSTTax.Name = "viewPartsPSTTax";
            this.viewPartsPSTTax.Width = 48;
            // 
            // txtPST
            // 
            this.txtPST.AutoHeight = false;
            this.txtPST.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtPST.MaskSettings.Set("mask", "c");
            this.txtPST.Name = "txtPST";
            this.txtPST.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsHideOpts
            // 
            this.viewPartsHideOpts.Caption = "Hide Opts";
            this.viewPartsHideOpts.ColumnEdit = this.chkHideOpts;
            this.viewPartsHideOpts.FieldName = "HideOpts";
            this.viewPartsHideOpts.Name = "viewPartsHideOpts";
            this.viewPartsHideOpts.Width = 56;
            // 
            // chkHideOpts
            // 
            this.chkHideOpts.AutoHeight = false;
            this.chkHideOpts.Name = "chkHideOpts";
            // 
            // viewPartsVendorRef
            // 
            this.viewPartsVendorRef.AppearanceCell.Options.UseTextOptions = true;
            this.viewPartsVendorRef.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.viewPartsVendorRef.Caption = "Vendor Ref";
            this.viewPartsVendorRef.ColumnEdit = this.txtVendorRef;
            this.viewPartsVendorRef.FieldName = "VendorRef";
            this.viewPartsVendorRef.Name = "viewPartsVendorRef";
            this.viewPartsVendorRef.Width = 56;
            // 
            // txtVendorRef
            // 
            this.txtVendorRef.AutoHeight = false;
            this.txtVendorRef.Name = "txtVendorRef";
            // 
            // viewPartsSpecialTax
            // 
            this.viewPartsSpecialTax.Caption = "Special Tax";
            this.viewPartsSpecialTax.FieldName = "SpecialTax";
            this.viewPartsSpecialTax.Name = "viewPartsSpecialTax";
            this.viewPartsSpecialTax.Width = 56;
            // 
            // viewPartsPicture
            // 
            this.viewPartsPicture.Caption = "Picture";
            this.viewPartsPicture.FieldName = "Picture";
            this.viewPartsPicture.Name = "viewPartsPicture";
            this.viewPartsPicture.Visible = true;
            this.viewPartsPicture.VisibleIndex = 0;
            this.viewPartsPicture.Width = 46;
            // 
            // viewPartsFreightPartID
            // 
            this.viewPartsFreightPartID.Caption = "Freight Part ID";
            this.viewPartsFreightPartID.FieldName = "FreightPartID";
            this.viewPartsFreightPartID.Name = "viewPartsFreightPartID";
            this.viewPartsFreightPartID.Width = 20;
            // 
            // viewPartsProductCategory
            // 
            this.viewPartsProductCategory.AppearanceCell.Options.UseTextOptions = true;
            this.viewPartsProductCategory.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.viewPartsProductCategory.Caption = "Product Category";
            this.viewPartsProductCategory.ColumnEdit = this.cboProductCategory;
            this.viewPartsProductCategory.FieldName = "ProductCategory";
            this.viewPartsProductCategory.Name = "viewPartsProductCategory";
            this.viewPartsProductCategory.Visible = true;
            this.viewPartsProductCategory.VisibleIndex = 17;
            this.viewPartsProductCategory.Width = 101;
            // 
            // cboProductCategory
            // 
            this.cboProductCategory.AutoHeight = false;
            this.cboProductCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductCategory.Name = "cboProductCategory";
            this.cboProductCategory.NullText = "";
            // 
            // viewPartsLastModification
            // 
            this.viewPartsLastModification.AppearanceCell.Options.UseTextOptions = true;
            this.viewPartsLastModification.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.viewPartsLastModification.Caption = "Last Modification";
            this.viewPartsLastModification.FieldName = "LastModification";
            this.viewPartsLastModification.Name = "viewPartsLastModification";
            this.viewPartsLastModification.OptionsColumn.AllowEdit = false;
            this.viewPartsLastModification.OptionsColumn.ReadOnly = true;
            this.viewPartsLastModification.Width = 20;
            // 
            // viewPartsModifiedBy
            // 
            this.viewPartsModifiedBy.AppearanceCell.Options.UseTextOptions = true;
            this.viewPartsModifiedBy.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.viewPartsModifiedBy.Caption = "Modified By";
            this.viewPartsModifiedBy.FieldName = "ModifiedBy";
            this.viewPartsModifiedBy.Name = "viewPartsModifiedBy";
            this.viewPartsModifiedBy.OptionsColumn.AllowEdit = false;
            this.viewPartsModifiedBy.OptionsColumn.ReadOnly = true;
            this.viewPartsModifiedBy.Width = 20;
            // 
            // viewPartsModifiedDate
            // 
            this.viewPartsModifiedDate.Caption = "Modified Date";
            this.viewPartsModifiedDate.FieldName = "ModifiedDate";
            this.viewPartsModifiedDate.Name = "viewPartsModifiedDate";
            this.viewPartsModifiedDate.OptionsColumn.AllowEdit = false;
            this.viewPartsModifiedDate.OptionsColumn.ReadOnly = true;
            this.viewPartsModifiedDate.Width = 20;
            // 
            // viewPartsT1
            // 
            this.viewPartsT1.Caption = "T1";
            this.viewPartsT1.FieldName = "SifPart.T1";
            this.viewPartsT1.Name = "viewPartsT1";
            this.viewPartsT1.Width = 20;
            // 
            // viewPartsT2
            // 
            this.viewPartsT2.Caption = "T2";
            this.viewPartsT2.FieldName = "SifPart.T2";
            this.viewPartsT2.Name = "viewPartsT2";
            this.viewPartsT2.Width = 20;
            // 
            // viewPartsT3
            // 
            this.viewPartsT3.Caption = "T3";
            this.viewPartsT3.FieldName = "SifPart.T3";
            this.viewPartsT3.Name = "viewPartsT3";
            this.viewPartsT3.Width = 23;
            // 
            // viewPartsT4
            // 
            this.viewPartsT4.Caption = "T4";
            this.viewPartsT4.FieldName = "SifPart.T4";
            this.viewPartsT4.Name = "viewPartsT4";
            this.viewPartsT4.Width = 56;
            // 
            // viewPartsT5
            // 
            this.viewPartsT5.Caption = "T5";
            this.viewPartsT5.FieldName = "SifPart.T5";
            this.viewPartsT5.Name = "viewPartsT5";
            this.viewPartsT5.Width = 56;
            // 
            // viewPartsCG
            // 
            this.viewPartsCG.Caption = "CG";
            this.viewPartsCG.FieldName = "SifPart.CG";
            this.viewPartsCG.Name = "viewPartsCG";
            this.viewPartsCG.Width = 56;
            // 
            // viewPartsL1
            // 
            this.viewPartsL1.Caption = "L1";
            this.viewPartsL1.FieldName = "SifPart.L1";
            this.viewPartsL1.Name = "viewPartsL1";
            this.viewPartsL1.Width = 56;
            // 
            // viewPartsL2
            // 
            this.viewPartsL2.Caption = "L2";
            this.viewPartsL2.FieldName = "SifPart.L2";
            this.viewPartsL2.Name = "viewPartsL2";
            this.viewPartsL2.Width = 56;
            // 
            // viewPartsL3
            // 
            this.viewPartsL3.Caption = "L3";
            this.viewPartsL3.FieldName = "SifPart.L3";
            this.viewPartsL3.Name = "viewPartsL3";
            this.viewPartsL3.Width = 56;
            // 
            // viewPartsU1
            // 
            this.viewPartsU1.Caption = "U1";
            this.viewPartsU1.FieldName = "SifPart.U1";
            this.viewPartsU1.Name = "viewPartsU1";
            this.viewPartsU1.Width = 56;
            // 
            // viewPartsU2
            // 
            this.viewPartsU2.Caption = "U2";
            this.viewPartsU2.FieldName = "SifPart.U2";
            this.viewPartsU2.Name = "viewPartsU2";
            this.viewPartsU2.Width = 56;
            // 
            // viewPartsU3
            // 
            this.viewPartsU3.Caption = "U3";
            this.viewPartsU3.FieldName = "SifPart.U3";
            this.viewPartsU3.Name = "viewPartsU3";
            this.viewPartsU3.Width = 249;
            // 
            // viewPartsTotalSale
            // 
            this.viewPartsTotalSale.Caption = "Sale + Tax";
            this.viewPartsTotalSale.ColumnEdit = this.txtTotalSale;
            this.viewPartsTotalSale.FieldName = "viewPartsTotalSale";
            this.viewPartsTotalSale.Name = "viewPartsTotalSale";
            this.viewPartsTotalSale.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "viewPartsTotalSale", "{0:n2}")});
            this.viewPartsTotalSale.UnboundDataType = typeof(decimal);
            this.viewPartsTotalSale.UnboundExpression = "[TaxedTotal] + [Tax]";
            this.viewPartsTotalSale.Visible = true;
            this.viewPartsTotalSale.VisibleIndex = 16;
            // 
            // txtTotalSale
            // 
            this.txtTotalSale.AutoHeight = false;
            this.txtTotalSale.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtTotalSale.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtTotalSale.MaskSettings.Set("mask", "c");
            this.txtTotalSale.Name = "txtTotalSale";
            this.txtTotalSale.UseMaskAsDisplayFormat = true;
            // 
            // gridTemplateParts
            // 
            this.gridTemplateParts.Location = new System.Drawing.Point(8, 355);
            this.gridTemplateParts.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateParts.Name = "gridTemplateParts";
            // 
            // gridTemplateParts.SplitContainer
            // 
            this.gridTemplateParts.SplitContainer.Collapsed = true;
            this.gridTemplateParts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateParts.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateParts.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateParts.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateParts.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateParts.SplitContainer.Panel1
            // 
            this.gridTemplateParts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateParts.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateParts.SplitContainer.Panel2
            // 
            this.gridTemplateParts.SplitContainer.Panel2.Controls.Add(this.gridQQParts);
            this.gridTemplateParts.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateParts.SplitContainer.Size = new System.Drawing.Size(1557, 327);
            this.gridTemplateParts.SplitContainer.SplitterPosition = 252;
            this.gridTemplateParts.SplitContainer.TabIndex = 1;
            this.gridTemplateParts.Size = new System.Drawing.Size(1557, 327);
            this.gridTemplateParts.TabIndex = 0;
            // 
            // popupContainerSearchGrid
            // 
            this.popupContainerSearchGrid.Controls.Add(this.gridTemplateSearch);
            this.popupContainerSearchGrid.Location = new System.Drawing.Point(2, 2);
            this.popupContainerSearchGrid.Name = "popupContainerSearchGrid";
            this.popupContainerSearchGrid.Size = new System.Drawing.Size(1545, 280);
            this.popupContainerSearchGrid.TabIndex = 1;
            // 
            // gridTemplateSearch
            // 
            this.gridTemplateSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateSearch.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateSearch.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateSearch.Name = "gridTemplateSearch";
            // 
            // gridTemplateSearch.SplitContainer
            // 
            this.gridTemplateSearch.SplitContainer.Collapsed = true;
            this.gridTemplateSearch.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateSearch.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateSearch.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateSearch.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateSearch.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateSearch.SplitContainer.Panel1
            // 
            this.gridTemplateSearch.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateSearch.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateSearch.SplitContainer.Panel2
            // 
            this.gridTemplateSearch.SplitContainer.Panel2.Controls.Add(this.gridControlSearch);
            this.gridTemplateSearch.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateSearch.SplitContainer.Size = new System.Drawing.Size(1545, 280);
            this.gridTemplateSearch.SplitContainer.SplitterPosition = 252;
            this.gridTemplateSearch.SplitContainer.TabIndex = 1;
            this.gridTemplateSearch.Size = new System.Drawing.Size(1545, 280);
            this.gridTemplateSearch.TabIndex = 0;
            // 
            // gridControlSearch
            // 
            this.gridControlSearch.AllowDrop = true;
            this.gridControlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSearch.Location = new System.Drawing.Point(0, 0);
            this.gridControlSearch.MainView = this.viewSearch;
            this.gridControlSearch.Name = "gridControlSearch";
            this.gridControlSearch.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtSearchList,
            this.txtSearchCost,
            this.txtSearchSell,
            this.txtSearchDescription});
            this.gridControlSearch.Size = new System.Drawing.Size(1533, 280);
            this.gridControlSearch.TabIndex = 0;
            this.gridControlSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSearch,
            this.viewSearchInventory});
            // 
            // viewSearch
            // 
            this.viewSearch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridviewSearchPartID,
            this.gridviewSearchPartNumber,
            this.gridviewSearchMFGPartNumber,
            this.gridviewSearchDescription,
            this.gridviewSearchProductType,
            this.gridviewSearchMFGCode,
            this.gridviewSearchVendorRef,
            this.gridviewSearchPartsCategory,
            this.gridviewSearchProductCategory,
            this.gridviewSearchUnitOfMeasure,
            this.gridviewSearchList,
            this.gridviewSearchCost,
            this.gridviewSearchSellPrice,
            this.gridviewSearchUseSetPrice,
            this.gridviewSearchQtyMultiplyFactor,
            this.gridviewSearchVendor});
            this.viewSearch.GridControl = this.gridControlSearch;
            this.viewSearch.Name = "viewSearch";
            this.viewSearch.OptionsBehavior.Editable = false;
            this.viewSearch.OptionsBehavior.ReadOnly = true;
            this.viewSearch.OptionsCustomization.AllowRowSizing = true;
            this.viewSearch.OptionsFind.AlwaysVisible = true;
            this.viewSearch.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.viewSearch.OptionsMenu.EnableGroupRowMenu = true;
            this.viewSearch.OptionsMenu.ShowConditionalFormattingItem = true;
            this.viewSearch.OptionsMenu.ShowFooterItem = true;
            this.viewSearch.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.viewSearch.OptionsSelection.MultiSelect = true;
            this.viewSearch.OptionsView.ShowGroupedColumns = true;
            this.viewSearch.OptionsView.ShowGroupPanel = false;
            this.viewSearch.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewSearch.DoubleClick += new System.EventHandler(this.viewSearch_DoubleClick);
            this.viewSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.viewSearch_KeyUp);
            this.viewSearch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.viewSearch_MouseDown);
            this.viewSearch.MouseMove += new System.Windows.Forms.MouseEventHandler(this.viewSearch_MouseMove);
            //
            // gridviewSearchPartID
            //
            this.gridviewSearchPartID.Caption = "ID";
            this.gridviewSearchPartID.FieldName = "PartID";
            this.gridviewSearchPartID.Name = "gridviewSearchPartID";
            this.gridviewSearchPartID.Width = 31;
            // 
            // gridviewSearchPartNumber
            // 
            this.gridviewSearchPartNumber.AppearanceCell.Options.UseTextOptions = true;
            this.gridviewSearchPartNumber.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridviewSearchPartNumber.Caption = "Part Number";
            this.gridviewSearchPartNumber.FieldName = "PartNumber";
            this.gridviewSearchPartNumber.Name = "gridviewSearchPartNumber";
            this.gridviewSearchPartNumber.Visible = true;
            this.gridviewSearchPartNumber.VisibleIndex = 0;
            this.gridviewSearchPartNumber.Width = 72;
            // 
            // gridviewSearchMFGPartNumber
            // 
            this.gridviewSearchMFGPartNumber.AppearanceCell.Options.UseTextOptions = true;
            this.gridviewSearchMFGPartNumber.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridviewSearchMFGPartNumber.Caption = "MFG Part Number";
            this.gridviewSearchMFGPartNumber.FieldName = "MFGPartNum";
            this.gridviewSearchMFGPartNumber.Name = "gridviewSearchMFGPartNumber";
            this.gridviewSearchMFGPartNumber.Visible = true;
            this.gridviewSearchMFGPartNumber.VisibleIndex = 1;
            this.gridviewSearchMFGPartNumber.Width = 72;
            // 
            // gridviewSearchDescription
            // 
            this.gridviewSearchDescription.AppearanceCell.Options.UseTextOptions = true;
            this.gridviewSearchDescription.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridviewSearchDescription.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridviewSearchDescription.Caption = "Description";
            this.gridviewSearchDescription.ColumnEdit = this.txtSearchDescription;
            this.gridviewSearchDescription.FieldName = "Description";
            this.gridviewSearchDescription.Name = "gridviewSearchDescription";
            this.gridviewSearchDescription.Visible = true;
            this.gridviewSearchDescription.VisibleIndex = 2;
            this.gridviewSearchDescription.Width = 72;
            // 
            // txtSearchDescription
            // 
            this.txtSearchDescription.Appearance.Options.UseTextOptions = true;
            this.txtSearchDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.txtSearchDescription.Name = "txtSearchDescription";
            this.txtSearchDescription.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // gridviewSearchProductType
            // 
            this.gridviewSearchProductType.AppearanceCell.Options.UseTextOptions = true;
            this.gridviewSearchProductType.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridviewSearchProductType.Caption = "Product Type";
            this.gridviewSearchProductType.FieldName = "ProductType";
            this.gridviewSearchProductType.Name = "gridviewSearchProductType";
            this.gridviewSearchProductType.Visible = true;
            this.gridviewSearchProductType.VisibleIndex = 4;
            this.gridviewSearchProductType.Width = 72;
            // 
            // gridviewSearchMFGCode
            // 
            this.gridviewSearchMFGCode.AppearanceCell.Options.UseTextOptions = true;
            this.gridviewSearchMFGCode.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridviewSearchMFGCode.Caption = "CAT Code";
            this.gridviewSearchMFGCode.FieldName = "MFGCode";
            this.gridviewSearchMFGCode.Name = "gridviewSearchMFGCode";
            this.gridviewSearchMFGCode.Visible = true;
            this.gridviewSearchMFGCode.VisibleIndex = 7;
            this.gridviewSearchMFGCode.Width = 72;
            // 
            // gridviewSearchVendorRef
            // 
            this.gridviewSearchVendorRef.AppearanceCell.Options.UseTextOptions = true;
            this.gridviewSearchVendorRef.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridviewSearchVendorRef.Caption = "Vendor Ref";
            this.gridviewSearchVendorRef.FieldName = "VendorRef";
            this.gridviewSearchVendorRef.Name = "gridviewSearchVendorRef";
            this.gridviewSearchVendorRef.Visible = true;
            this.gridviewSearchVendorRef.VisibleIndex = 8;
            this.gridviewSearchVendorRef.Width = 72;
            // 
            // gridviewSearchPartsCategory
            // 
            this.gridviewSearchPartsCategory.AppearanceCell.Options.UseTextOptions = true;
            this.gridviewSearchPartsCategory.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridviewSearchPartsCategory.Caption = "Parts Category";
            this.gridviewSearchPartsCategory.FieldName = "PartsCategory";
            this.gridviewSearchPartsCategory.Name = "gridviewSearchPartsCategory";
            this.gridviewSearchPartsCategory.Visible = true;
            this.gridviewSearchPartsCategory.VisibleIndex = 5;
            this.gridviewSearchPartsCategory.Width = 72;
            // 
            // gridviewSearchProductCategory
            // 
            this.gridviewSearchProductCategory.AppearanceCell.Options.UseTextOptions = true;
            this.gridviewSearchProductCategory.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridviewSearchProductCategory.Caption = "Product Category";
            this.gridviewSearchProductCategory.FieldName = "ProductCategory";
            this.gridviewSearchProductCategory.Name = "gridviewSearchProductCategory";
            this.gridviewSearchProductCategory.OptionsColumn.ReadOnly = true;
            this.gridviewSearchProductCategory.Visible = true;
            this.gridviewSearchProductCategory.VisibleIndex = 6;
            // 
            // gridviewSearchUnitOfMeasure
            // 
            this.gridviewSearchUnitOfMeasure.AppearanceCell.Options.UseTextOptions = true;
            this.gridviewSearchUnitOfMeasure.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridviewSearchUnitOfMeasure.Caption = "UOM";
            this.gridviewSearchUnitOfMeasure.FieldName = "UnitofMeasure";
            this.gridviewSearchUnitOfMeasure.Name = "gridviewSearchUnitOfMeasure";
            this.gridviewSearchUnitOfMeasure.Visible = true;
            this.gridviewSearchUnitOfMeasure.VisibleIndex = 9;
            this.gridviewSearchUnitOfMeasure.Width = 72;
            // 
            // gridviewSearchList
            // 
            this.gridviewSearchList.Caption = "List";
            this.gridviewSearchList.ColumnEdit = this.txtSearchList;
            this.gridviewSearchList.FieldName = "List";
            this.gridviewSearchList.Name = "gridviewSearchList";
            this.gridviewSearchList.Visible = true;
            this.gridviewSearchList.VisibleIndex = 10;
            this.gridviewSearchList.Width = 72;
            // 
            // txtSearchList
            // 
            this.txtSearchList.AutoHeight = false;
            this.txtSearchList.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtSearchList.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtSearchList.MaskSettings.Set("mask", "c");
            this.txtSearchList.Name = "txtSearchList";
            this.txtSearchList.UseMaskAsDisplayFormat = true;
            // 
            // gridviewSearchCost
            // 
            this.gridviewSearchCost.Caption = "Cost";
            this.gridviewSearchCost.ColumnEdit = this.txtSearchCost;
            this.gridviewSearchCost.FieldName = "Cost";
            this.gridviewSearchCost.Name = "gridviewSearchCost";
            this.gridviewSearchCost.Visible = true;
            this.gridviewSearchCost.VisibleIndex = 11;
            this.gridviewSearchCost.Width = 72;
            // 
            // txtSearchCost
            // 
            this.txtSearchCost.AutoHeight = false;
            this.txtSearchCost.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtSearchCost.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtSearchCost.MaskSettings.Set("mask", "c");
            this.txtSearchCost.Name = "txtSearchCost";
            this.txtSearchCost.UseMaskAsDisplayFormat = true;
            // 
            // gridviewSearchSellPrice
            // 
            this.gridviewSearchSellPrice.Caption = "Sell Price";
            this.gridviewSearchSellPrice.ColumnEdit = this.txtSearchSell;
            this.gridviewSearchSellPrice.FieldName = "CustomerPrice";
            this.gridviewSearchSellPrice.Name = "gridviewSearchSellPrice";
            this.gridviewSearchSellPrice.Visible = true;
            this.gridviewSearchSellPrice.VisibleIndex = 12;
            this.gridviewSearchSellPrice.Width = 72;
            // 
            // txtSearchSell
            // 
            this.txtSearchSell.AutoHeight = false;
            this.txtSearchSell.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtSearchSell.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtSearchSell.MaskSettings.Set("mask", "c");
            this.txtSearchSell.Name = "txtSearchSell";
            this.txtSearchSell.UseMaskAsDisplayFormat = true;
            // 
            // gridviewSearchUseSetPrice
            // 
            this.gridviewSearchUseSetPrice.Caption = "Use Set Price";
            this.gridviewSearchUseSetPrice.FieldName = "UseSetPrice";
            this.gridviewSearchUseSetPrice.Name = "gridviewSearchUseSetPrice";
            this.gridviewSearchUseSetPrice.Visible = true;
            this.gridviewSearchUseSetPrice.VisibleIndex = 13;
            this.gridviewSearchUseSetPrice.Width = 72;
            // 
            // gridviewSearchQtyMultiplyFactor
            // 
            this.gridviewSearchQtyMultiplyFactor.Caption = "Qty Multiply Factor";
            this.gridviewSearchQtyMultiplyFactor.FieldName = "QtyMultiplyFactor";
            this.gridviewSearchQtyMultiplyFactor.Name = "gridviewSearchQtyMultiplyFactor";
            this.gridviewSearchQtyMultiplyFactor.Visible = true;
            this.gridviewSearchQtyMultiplyFactor.VisibleIndex = 14;
            this.gridviewSearchQtyMultiplyFactor.Width = 72;
            // 
            // gridviewSearchVendor
            // 
            this.gridviewSearchVendor.AppearanceCell.Options.UseTextOptions = true;
            this.gridviewSearchVendor.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridviewSearchVendor.Caption = "Vendor";
            this.gridviewSearchVendor.FieldName = "Vendor";
            this.gridviewSearchVendor.Name = "gridviewSearchVendor";
            this.gridviewSearchVendor.Visible = true;
            this.gridviewSearchVendor.VisibleIndex = 3;
            this.gridviewSearchVendor.Width = 82;
            // 
            // viewSearchInventory
            // 
            this.viewSearchInventory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.searchInvViewAvailable,
            this.searchInvViewUOM,
            this.searchInvViewVendor,
            this.searchInvViewWarehouse,
            this.searchInvViewInvWarehouseID,
            this.searchInvViewPartID,
            this.searchInvViewPartNumber,
            this.searchInvViewProductType,
            this.searchInvViewPartsCategory,
            this.searchInvViewBasePicture,
            this.searchInvViewMFGCode,
            this.searchInvViewVendorRef,
            this.searchInvViewProductLine,
            this.searchInvViewManufacturer});
            this.viewSearchInventory.GridControl = this.gridControlSearch;
            this.viewSearchInventory.Name = "viewSearchInventory";
            this.viewSearchInventory.OptionsBehavior.Editable = false;
            this.viewSearchInventory.OptionsBehavior.ReadOnly = true;
            this.viewSearchInventory.OptionsFind.AlwaysVisible = true;
            this.viewSearchInventory.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.viewSearchInventory.OptionsSelection.MultiSelect = true;
            this.viewSearchInventory.OptionsView.ShowGroupedColumns = true;
            this.viewSearchInventory.OptionsView.ShowGroupPanel = false;
            this.viewSearchInventory.DoubleClick += new System.EventHandler(this.viewSearchInventory_DoubleClick);
            this.viewSearchInventory.KeyUp += new System.Windows.Forms.KeyEventHandler(this.viewSearchInventory_KeyUp);
            this.viewSearchInventory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.viewSearch_MouseDown);
            this.viewSearchInventory.MouseMove += new System.Windows.Forms.MouseEventHandler(this.viewSearch_MouseMove);
            // 
            // searchInvViewAvailable
            // 
            this.searchInvViewAvailable.Caption = "Available";
            this.searchInvViewAvailable.FieldName = "Available";
            this.searchInvViewAvailable.Name = "searchInvViewAvailable";
            this.searchInvViewAvailable.Visible = true;
            this.searchInvViewAvailable.VisibleIndex = 0;
            this.searchInvViewAvailable.Width = 55;
            // 
            // searchInvViewUOM
            // 
            this.searchInvViewUOM.Caption = "UOM";
            this.searchInvViewUOM.FieldName = "UOM";
            this.searchInvViewUOM.Name = "searchInvViewUOM";
            this.searchInvViewUOM.Visible = true;
            this.searchInvViewUOM.VisibleIndex = 6;
            this.searchInvViewUOM.Width = 95;
            // 
            // searchInvViewVendor
            // 
            this.searchInvViewVendor.Caption = "Vendor";
            this.searchInvViewVendor.FieldName = "Vendor";
            this.searchInvViewVendor.Name = "searchInvViewVendor";
            this.searchInvViewVendor.Visible = true;
            this.searchInvViewVendor.VisibleIndex = 3;
            this.searchInvViewVendor.Width = 95;
            // 
            // searchInvViewWarehouse
            // 
            this.searchInvViewWarehouse.Caption = "Warehouse";
            this.searchInvViewWarehouse.FieldName = "Warehouse";
            this.searchInvViewWarehouse.Name = "searchInvViewWarehouse";
            this.searchInvViewWarehouse.Visible = true;
            this.searchInvViewWarehouse.VisibleIndex = 7;
            this.searchInvViewWarehouse.Width = 95;
            // 
            // searchInvViewInvWarehouseID
            // 
            this.searchInvViewInvWarehouseID.Caption = "Warehouse ID";
            this.searchInvViewInvWarehouseID.FieldName = "InvWarehouseID";
            this.searchInvViewInvWarehouseID.Name = "searchInvViewInvWarehouseID";
            // 
            // searchInvViewPartID
            // 
            this.searchInvViewPartID.Caption = "Part ID";
            this.searchInvViewPartID.FieldName = "PartID";
            this.searchInvViewPartID.Name = "searchInvViewPartID";
            // 
            // searchInvViewPartNumber
            // 
            this.searchInvViewPartNumber.Caption = "Part Number";
            this.searchInvViewPartNumber.FieldName = "InternalPartNumber";
            this.searchInvViewPartNumber.Name = "searchInvViewPartNumber";
            this.searchInvViewPartNumber.Visible = true;
            this.searchInvViewPartNumber.VisibleIndex = 1;
            this.searchInvViewPartNumber.Width = 95;
            // 
            // searchInvViewProductType
            // 
            this.searchInvViewProductType.Caption = "Product Type";
            this.searchInvViewProductType.FieldName = "ProductType";
            this.searchInvViewProductType.Name = "searchInvViewProductType";
            this.searchInvViewProductType.Visible = true;
            this.searchInvViewProductType.VisibleIndex = 4;
            this.searchInvViewProductType.Width = 95;
            // 
            // searchInvViewPartsCategory
            // 
            this.searchInvViewPartsCategory.Caption = "Parts Category";
            this.searchInvViewPartsCategory.FieldName = "PartsCategory";
            this.searchInvViewPartsCategory.Name = "searchInvViewPartsCategory";
            this.searchInvViewPartsCategory.Visible = true;
            this.searchInvViewPartsCategory.VisibleIndex = 5;
            this.searchInvViewPartsCategory.Width = 95;
            // 
            // searchInvViewBasePicture
            // 
            this.searchInvViewBasePicture.Caption = "Picture";
            this.searchInvViewBasePicture.FieldName = "BasePicture";
            this.searchInvViewBasePicture.Name = "searchInvViewBasePicture";
            this.searchInvViewBasePicture.Visible = true;
            this.searchInvViewBasePicture.VisibleIndex = 2;
            this.searchInvViewBasePicture.Width = 95;
            // 
            // searchInvViewMFGCode
            // 
            this.searchInvViewMFGCode.Caption = "CAT Code";
            this.searchInvViewMFGCode.FieldName = "MFGCode";
            this.searchInvViewMFGCode.Name = "searchInvViewMFGCode";
            this.searchInvViewMFGCode.Visible = true;
            this.searchInvViewMFGCode.VisibleIndex = 10;
            this.searchInvViewMFGCode.Width = 95;
            // 
            // searchInvViewVendorRef
            // 
            this.searchInvViewVendorRef.Caption = "Vendor Ref";
            this.searchInvViewVendorRef.FieldName = "VendorRef";
            this.searchInvViewVendorRef.Name = "searchInvViewVendorRef";
            this.searchInvViewVendorRef.Visible = true;
            this.searchInvViewVendorRef.VisibleIndex = 11;
            this.searchInvViewVendorRef.Width = 116;
            // 
            // searchInvViewProductLine
            // 
            this.searchInvViewProductLine.Caption = "Product Line";
            this.searchInvViewProductLine.FieldName = "ProductLine";
            this.searchInvViewProductLine.Name = "searchInvViewProductLine";
            this.searchInvViewProductLine.Visible = true;
            this.searchInvViewProductLine.VisibleIndex = 8;
            this.searchInvViewProductLine.Width = 95;
            // 
            // searchInvViewManufacturer
            // 
            this.searchInvViewManufacturer.Caption = "Manufacturer";
            this.searchInvViewManufacturer.FieldName = "Manufacturer";
            this.searchInvViewManufacturer.Name = "searchInvViewManufacturer";
            this.searchInvViewManufacturer.Visible = true;
            this.searchInvViewManufacturer.VisibleIndex = 9;
            this.searchInvViewManufacturer.Width = 95;
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.panelControl1);
            this.layoutControlMain.Controls.Add(this.pnlControls);
            this.layoutControlMain.Controls.Add(this.gridTemplateParts);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.Root;
            this.layoutControlMain.Size = new System.Drawing.Size(1573, 690);
            this.layoutControlMain.TabIndex = 1;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.popupContainerSearchGrid);
            this.panelControl1.Location = new System.Drawing.Point(8, 44);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1557, 309);
            this.panelControl1.TabIndex = 5;
            // 
            // pnlControls
            // 
            this.pnlControls.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlControls.Controls.Add(this.layoutControlControls);
            this.pnlControls.Location = new System.Drawing.Point(7, 7);
            this.pnlControls.MaximumSize = new System.Drawing.Size(0, 50);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(1559, 34);
            this.pnlControls.TabIndex = 4;
            // 
            // layoutControlControls
            // 
            this.layoutControlControls.Controls.Add(this.btnRefresh);
            this.layoutControlControls.Controls.Add(this.btnCatalogs);
            this.layoutControlControls.Controls.Add(this.btnImport);
            this.layoutControlControls.Controls.Add(this.btnNewPart);
            this.layoutControlControls.Controls.Add(this.btnPSpec);
            this.layoutControlControls.Controls.Add(this.cboSearchFrom);
            this.layoutControlControls.Controls.Add(this.txtQty);
            this.layoutControlControls.Controls.Add(this.cboSearch);
            this.layoutControlControls.Controls.Add(this.cboAPartTemplates);
            this.layoutControlControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlControls.Location = new System.Drawing.Point(0, 0);
            this.layoutControlControls.Name = "layoutControlControls";
            this.layoutControlControls.Root = this.layoutControlGroup1;
            this.layoutControlControls.Size = new System.Drawing.Size(1559, 34);
            this.layoutControlControls.TabIndex = 0;
            this.layoutControlControls.Text = "layoutControl2";
            // 
            // btnRefresh
            // 
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnRefresh.Location = new System.Drawing.Point(1314, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(72, 22);
            this.btnRefresh.StyleController = this.layoutControlControls;
            this.btnRefresh.TabIndex = 11;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnCatalogs
            // 
            this.btnCatalogs.Location = new System.Drawing.Point(1033, 4);
            this.btnCatalogs.Name = "btnCatalogs";
            this.btnCatalogs.Size = new System.Drawing.Size(63, 22);
            this.btnCatalogs.StyleController = this.layoutControlControls;
            this.btnCatalogs.TabIndex = 9;
            this.btnCatalogs.Text = "Catalogs";
            this.btnCatalogs.Click += new System.EventHandler(this.btnCatalogs_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(1098, 4);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(58, 22);
            this.btnImport.StyleController = this.layoutControlControls;
            this.btnImport.TabIndex = 8;
            this.btnImport.Text = "Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnNewPart
            // 
            this.btnNewPart.Location = new System.Drawing.Point(1158, 4);
            this.btnNewPart.Name = "btnNewPart";
            this.btnNewPart.Size = new System.Drawing.Size(62, 22);
            this.btnNewPart.StyleController = this.layoutControlControls;
            this.btnNewPart.TabIndex = 7;
            this.btnNewPart.Text = "New Part";
            this.btnNewPart.Click += new System.EventHandler(this.btnNewPart_Click);
            // 
            // btnPSpec
            // 
            this.btnPSpec.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btnPSpec.ImageOptions.SvgImage = global::mirevik.My.Resources.Resources.spec2;
            this.btnPSpec.ImageOptions.SvgImageSize = new System.Drawing.Size(80, 18);
            this.btnPSpec.Location = new System.Drawing.Point(1222, 4);
            this.btnPSpec.Name = "btnPSpec";
            this.btnPSpec.Size = new System.Drawing.Size(90, 22);
            this.btnPSpec.StyleController = this.layoutControlControls;
            this.btnPSpec.TabIndex = 6;
            this.btnPSpec.Click += new System.EventHandler(this.btnPSpec_Click);
            // 
            // cboSearchFrom
            // 
            this.cboSearchFrom.EditValue = "";
            this.cboSearchFrom.Location = new System.Drawing.Point(116, 4);
            this.cboSearchFrom.Name = "cboSearchFrom";
            this.cboSearchFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSearchFrom.Properties.Items.AddRange(new object[] {
            "All Parts",
            "Catalog",
            "Favorites",
            "Inventory",
            "Library"});
            this.cboSearchFrom.Size = new System.Drawing.Size(116, 22);
            this.cboSearchFrom.StyleController = this.layoutControlControls;
            this.cboSearchFrom.TabIndex = 5;
            this.cboSearchFrom.EditValueChanged += new System.EventHandler(this.cboSearchFrom_EditValueChanged);
            // 
            // txtQty
            // 
            this.txtQty.EditValue = "1";
            this.txtQty.Location = new System.Drawing.Point(22, 4);
            this.txtQty.Name = "txtQty";
            this.txtQty.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtQty.Properties.MaskSettings.Set("mask", "d");
            this.txtQty.Properties.NullText = "1";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtQty, true);
            this.txtQty.Size = new System.Drawing.Size(68, 22);
            this.spellChecker1.SetSpellCheckerOptions(this.txtQty, optionsSpelling1);
            this.txtQty.StyleController = this.layoutControlControls;
            this.txtQty.TabIndex = 4;
            // 
            // cboSearch
            // 
            this.cboSearch.EditValue = "Search For Parts";
            this.cboSearch.Location = new System.Drawing.Point(272, 4);
            this.cboSearch.Name = "cboSearch";
            this.cboSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSearch.Properties.PopupControl = this.popupContainerSearchGrid;
            this.cboSearch.Size = new System.Drawing.Size(759, 22);
            this.cboSearch.StyleController = this.layoutControlControls;
            this.cboSearch.TabIndex = 1;
            this.cboSearch.Popup += new System.EventHandler(this.cboSearch_Popup);
            // 
            // cboAPartTemplates
            // 
            this.cboAPartTemplates.Location = new System.Drawing.Point(1444, 4);
            this.cboAPartTemplates.Name = "cboAPartTemplates";
            this.cboAPartTemplates.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAPartTemplates.Properties.NullText = "";
            this.cboAPartTemplates.Properties.PopupSizeable = false;
            this.cboAPartTemplates.Size = new System.Drawing.Size(111, 22);
            this.cboAPartTemplates.StyleController = this.layoutControlControls;
            this.cboAPartTemplates.TabIndex = 10;
            this.cboAPartTemplates.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboAPartTemplates_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemQty,
            this.layoutItemSearch,
            this.layoutItemImport,
            this.layoutItemFrom,
            this.layoutItemCatalog,
            this.layoutItemAutoParts,
            this.layouItemSpec,
            this.layoutItemNewPart,
            this.layoutItemRefresh});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignWithChildren;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1559, 34);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutItemQty
            // 
            this.layoutItemQty.Control = this.txtQty;
            this.layoutItemQty.Location = new System.Drawing.Point(0, 0);
            this.layoutItemQty.Name = "layoutItemQty";
            this.layoutItemQty.Size = new System.Drawing.Size(88, 28);
            this.layoutItemQty.Text = "Qty";
            this.layoutItemQty.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutItemQty.TextSize = new System.Drawing.Size(18, 13);
            this.layoutItemQty.TextToControlDistance = 0;
            // 
            // layoutItemSearch
            // 
            this.layoutItemSearch.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutItemSearch.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutItemSearch.Control = this.cboSearch;
            this.layoutItemSearch.Location = new System.Drawing.Point(230, 0);
            this.layoutItemSearch.Name = "layoutItemSearch";
            this.layoutItemSearch.Size = new System.Drawing.Size(799, 28);
            this.layoutItemSearch.Text = "Search";
            this.layoutItemSearch.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutItemSearch.TextSize = new System.Drawing.Size(33, 13);
            this.layoutItemSearch.TextToControlDistance = 5;
            // 
            // layoutItemImport
            // 
            this.layoutItemImport.Control = this.btnImport;
            this.layoutItemImport.Location = new System.Drawing.Point(1094, 0);
            this.layoutItemImport.Name = "layoutItemImport";
            this.layoutItemImport.Size = new System.Drawing.Size(60, 28);
            this.layoutItemImport.TextVisible = false;
            // 
            // layoutItemFrom
            // 
            this.layoutItemFrom.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutItemFrom.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutItemFrom.Control = this.cboSearchFrom;
            this.layoutItemFrom.Location = new System.Drawing.Point(88, 0);
            this.layoutItemFrom.Name = "layoutItemFrom";
            this.layoutItemFrom.Size = new System.Drawing.Size(142, 28);
            this.layoutItemFrom.Text = "From";
            this.layoutItemFrom.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutItemFrom.TextSize = new System.Drawing.Size(24, 13);
            this.layoutItemFrom.TextToControlDistance = 0;
            // 
            // layoutItemCatalog
            // 
            this.layoutItemCatalog.Control = this.btnCatalogs;
            this.layoutItemCatalog.Location = new System.Drawing.Point(1029, 0);
            this.layoutItemCatalog.Name = "layoutItemCatalog";
            this.layoutItemCatalog.Size = new System.Drawing.Size(65, 28);
            this.layoutItemCatalog.TextVisible = false;
            // 
            // layoutItemAutoParts
            // 
            this.layoutItemAutoParts.Control = this.cboAPartTemplates;
            this.layoutItemAutoParts.Location = new System.Drawing.Point(1384, 0);
            this.layoutItemAutoParts.Name = "layoutItemAutoParts";
            this.layoutItemAutoParts.Size = new System.Drawing.Size(169, 28);
            this.layoutItemAutoParts.Text = "Auto Parts";
            this.layoutItemAutoParts.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutItemAutoParts.TextSize = new System.Drawing.Size(51, 13);
            this.layoutItemAutoParts.TextToControlDistance = 5;
            // 
            // layouItemSpec
            // 
            this.layouItemSpec.Control = this.btnPSpec;
            this.layouItemSpec.Location = new System.Drawing.Point(1218, 0);
            this.layouItemSpec.Name = "layouItemSpec";
            this.layouItemSpec.Size = new System.Drawing.Size(92, 28);
            this.layouItemSpec.TextVisible = false;
            // 
            // layoutItemNewPart
            // 
            this.layoutItemNewPart.Control = this.btnNewPart;
            this.layoutItemNewPart.Location = new System.Drawing.Point(1154, 0);
            this.layoutItemNewPart.Name = "layoutItemNewPart";
            this.layoutItemNewPart.Size = new System.Drawing.Size(64, 28);
            this.layoutItemNewPart.TextVisible = false;
            // 
            // layoutItemRefresh
            // 
            this.layoutItemRefresh.Control = this.btnRefresh;
            this.layoutItemRefresh.Location = new System.Drawing.Point(1310, 0);
            this.layoutItemRefresh.Name = "layoutItemRefresh";
            this.layoutItemRefresh.Size = new System.Drawing.Size(74, 28);
            this.layoutItemRefresh.TextVisible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItemSearchGrid,
            this.simpleSeparator1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1573, 690);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pnlControls;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 1);
            this.layoutControlItem1.Size = new System.Drawing.Size(1559, 35);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridTemplateParts;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 347);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1559, 329);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItemSearchGrid
            // 
            this.layoutControlItemSearchGrid.Control = this.panelControl1;
            this.layoutControlItemSearchGrid.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItemSearchGrid.Name = "layoutControlItemSearchGrid";
            this.layoutControlItemSearchGrid.Size = new System.Drawing.Size(1559, 311);
            this.layoutControlItemSearchGrid.TextVisible = false;
            this.layoutControlItemSearchGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 35);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(1559, 1);
            // 
            // fileWatcherForSpec
            // 
            this.fileWatcherForSpec.EnableRaisingEvents = true;
            this.fileWatcherForSpec.SynchronizingObject = this;
            this.fileWatcherForSpec.Created += new System.IO.FileSystemEventHandler(this.fileWatcherForSpec_Created);
            // 
            // specTimer
            // 
            this.specTimer.Tick += new System.EventHandler(this.specTimer_Tick);
            // 
            // spellChecker1
            // 
            this.spellChecker1.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
            this.spellChecker1.Culture = new System.Globalization.CultureInfo("en-US");
            this.spellChecker1.ParentContainer = this;
            this.spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.AsYouType;
            // 
            // QuickQuoteParts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "QuickQuoteParts";
            this.Size = new System.Drawing.Size(1573, 690);
            ((System.ComponentModel.ISupportInitialize)(this.viewFinishes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFinishesTxtPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFinishesTxtQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFinishesTxtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridQQParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternalPartNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightEa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostEa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListEa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCommissionable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxedTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfitMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPartsCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAdjustable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOnQuote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUseTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriceEa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMarkUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLineError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMFGCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUseTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGSTRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPSTRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideOpts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendorRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateParts.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateParts.SplitContainer.Panel2)).EndInit();
            this.gridTemplateParts.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateParts.SplitContainer)).EndInit();
            this.gridTemplateParts.SplitContainer.ResumeLayout(false);
            this.gridTemplateParts.ResumeLayout(false);
            this.gridTemplateParts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerSearchGrid)).EndInit();
            this.popupContainerSearchGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSearch.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSearch.SplitContainer.Panel2)).EndInit();
            this.gridTemplateSearch.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSearch.SplitContainer)).EndInit();
            this.gridTemplateSearch.SplitContainer.ResumeLayout(false);
            this.gridTemplateSearch.ResumeLayout(false);
            this.gridTemplateSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchSell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSearchInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlControls)).EndInit();
            this.pnlControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlControls)).EndInit();
            this.layoutControlControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboSearchFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAPartTemplates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCatalog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAutoParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layouItemSpec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNewPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSearchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileWatcherForSpec)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
