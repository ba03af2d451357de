namespace mirevik {
    partial class ctlBOMAssociatedOptionConfig {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            try {

                if (disposing && (components != null)) {
                    components.Dispose();
                }
                base.Dispose(disposing);

            } catch (System.Exception ex) {

                string ParamDescriptions;
                ParamDescriptions = "disposing = " + disposing;

                clsGeneral.logWindowsEvent(log, ex, clsGeneral.enumEventLogType.Disposing, ParamDescriptions);

            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlBOMAssociatedOptionConfig));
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
            viewAssociatedBOMFinishes = new DevExpress.XtraGrid.Views.Grid.GridView();
            colFinishesID = new DevExpress.XtraGrid.Columns.GridColumn();
            colFinishesOptionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colFinishesOptionDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colFinishesPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            colFinishesGroupCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colFinishesListPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colFinishesError = new DevExpress.XtraGrid.Columns.GridColumn();
            colFinishesGroupDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            gridAssociatedOptionBOMParts = new DevExpress.XtraGrid.GridControl();
            viewAssociatedBOMParts = new DevExpress.XtraGrid.Views.Grid.GridView();
            viewBOMPartsID = new DevExpress.XtraGrid.Columns.GridColumn();
            viewBOMPartsPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            viewBOMPartsVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            viewBOMPartsQty = new DevExpress.XtraGrid.Columns.GridColumn();
            viewBOMPartsPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsInternalPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsUnitofMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsWeightEach = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsCostEach = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsListEach = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsCustomerDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            txtCustomerDiscount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            viewPartsGSA = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            txtDiscount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            viewPartsTotalWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsTotalList = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsCommissionable = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsTax = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsTaxedTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            txtTaxedTotal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            viewPartsProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            txtProfit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            viewPartsProfitMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            txtProfitMargin = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            viewPartsProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsPartsCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsAdjustable = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsShowOnQuote = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsManHours = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsUseTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsPriceEa = new DevExpress.XtraGrid.Columns.GridColumn();
            txtPriceEa = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            viewPartsMarkup = new DevExpress.XtraGrid.Columns.GridColumn();
            txtMarkUp = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            viewPartsAssemblyParentID = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsQtyMultiplyFactor = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsLineError = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsMFGCode = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsUseTax = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsTaxable = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsBaseQty = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsGSTTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsPSTTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsGSTTax = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsPSTTax = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsVendorRef = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsSpecialTax = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsPicture = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsProductCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsLastModification = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsModifiedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsModifiedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsT3 = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsT4 = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsT5 = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsCG = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsL3 = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsU1 = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsU2 = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsU3 = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsTotalSale = new DevExpress.XtraGrid.Columns.GridColumn();
            txtTotalSale = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            viewPartsChangeKey = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsChangeCaption = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsChangeType = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsChangeFromValue = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsChangeToValue = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsSquareFootage = new DevExpress.XtraGrid.Columns.GridColumn();
            txtPartsSquareFoot = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            viewPartsSquareFootageAdd = new DevExpress.XtraGrid.Columns.GridColumn();
            txtPartsSquareFootAdd = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            viewPartsLinealFootage = new DevExpress.XtraGrid.Columns.GridColumn();
            txtPartsLinealFoot = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            viewPartsLinealFootageAdd = new DevExpress.XtraGrid.Columns.GridColumn();
            txtPartsLinealFootAdd = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            viewPartsIsCalculatedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsPhaseName = new DevExpress.XtraGrid.Columns.GridColumn();
            viewPartsHideOnAssociatedOptions = new DevExpress.XtraGrid.Columns.GridColumn();
            chkGridHideOnAssociatedOptions = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            cboGridVendor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            layoutControlAssociatedOptionConfig = new DevExpress.XtraLayout.LayoutControl();
            cboBOMPhases = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            rbnAssociatedOptions = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnRevertPricingChanges = new DevExpress.XtraBars.BarButtonItem();
            btnSave = new DevExpress.XtraBars.BarButtonItem();
            btnViewChangedItems = new DevExpress.XtraBars.BarCheckItem();
            btnHelp = new DevExpress.XtraBars.BarButtonItem();
            btnAddPartAssociations = new DevExpress.XtraBars.BarButtonItem();
            btnBreakoutByPhase = new DevExpress.XtraBars.BarCheckItem();
            btnWalkthrough = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rbnGroupConfigure = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupAssociatedParts = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupSave = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            gridTemplateBOMParts = new Grid_Template.GridTemplateControl();
            pnlChooseAssociatedParents = new DevExpress.XtraEditors.PanelControl();
            popupParentParts = new DevExpress.XtraEditors.PopupContainerControl();
            listParentParts = new DevExpress.XtraTreeList.TreeList();
            colParentPartsSelected = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            chkParentPartsSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colParentPartsPartNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colParentPartsDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            gridTemplateAssociatedParts = new Grid_Template.GridTemplateControl();
            gridAssociatedOptionAssociatedParts = new DevExpress.XtraGrid.GridControl();
            viewAssociatedParts = new DevExpress.XtraGrid.Views.Grid.GridView();
            colAssociatedPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colAssociatedDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colAssociatedPicture = new DevExpress.XtraGrid.Columns.GridColumn();
            colAssociatedProductCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            colAssociatedPartsCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            colAssociatedProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            colAssociatedSellPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colAssociatedVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            colAssociatedManufacturer = new DevExpress.XtraGrid.Columns.GridColumn();
            colAssociatedProductLine = new DevExpress.XtraGrid.Columns.GridColumn();
            colAssociatedQuantityToAdd = new DevExpress.XtraGrid.Columns.GridColumn();
            txtGridQtyToAdd = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            colAssociatedTotalSale = new DevExpress.XtraGrid.Columns.GridColumn();
            colAssociatedMFGPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colAssociatedPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            cboParentAssociatedParts = new DevExpress.XtraEditors.PopupContainerEdit();
            cboBOMOptions = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            btnReloadAssociatedParts = new DevExpress.XtraEditors.SimpleButton();
            txtContractPrice = new DevExpress.XtraEditors.TextEdit();
            txtAssociatedPrice = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemOptions = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemParentAssociatedParts = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemReloadAssociatedParts = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemBOMParts = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemAssociatedParts = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            layoutItemParentPartList = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemPhases = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemContractPrice = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceContractPrice = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemAssociatedPrice = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceAssociatedPrice = new DevExpress.XtraLayout.EmptySpaceItem();
            adornerUIManagerGuides = new DevExpress.Utils.VisualEffects.AdornerUIManager(components);
            guideOptions = new DevExpress.Utils.VisualEffects.Guide();
            guidePhases = new DevExpress.Utils.VisualEffects.Guide();
            guideContractPrice = new DevExpress.Utils.VisualEffects.Guide();
            guideBOMParts = new DevExpress.Utils.VisualEffects.Guide();
            guideExistingOptions = new DevExpress.Utils.VisualEffects.Guide();
            guideParentParts = new DevExpress.Utils.VisualEffects.Guide();
            guideAssociatedPartsActions = new DevExpress.Utils.VisualEffects.Guide();
            guideAssociatedParts = new DevExpress.Utils.VisualEffects.Guide();
            guideAssociatedPrice = new DevExpress.Utils.VisualEffects.Guide();
            guideSave = new DevExpress.Utils.VisualEffects.Guide();
            pnlMain = new DevExpress.XtraEditors.PanelControl();
            flyoutPanelSaveInfo = new DevExpress.Utils.FlyoutPanel();
            flyoutControlSaveInfo = new DevExpress.Utils.FlyoutPanelControl();
            layoutControlAssoicatedOptionSaveInfo = new DevExpress.XtraLayout.LayoutControl();
            progressCreating = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            chkRemoveZeroQty = new DevExpress.XtraEditors.CheckEdit();
            btnCloseSaveInfo = new DevExpress.XtraEditors.SimpleButton();
            btnCreateOption = new DevExpress.XtraEditors.SimpleButton();
            txtPhase = new DevExpress.XtraEditors.TextEdit();
            txtOption = new DevExpress.XtraEditors.TextEdit();
            layoutGroupCreateOption = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemOptionName = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemPhaseName = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCreateOption = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCloseSaveInfo = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemRemoveZeroQty = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemProgress = new DevExpress.XtraLayout.LayoutControlItem();
            chkCreateAutoParts = new DevExpress.XtraEditors.CheckEdit();
            layoutItemAutoParts = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)viewAssociatedBOMFinishes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridAssociatedOptionBOMParts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewAssociatedBOMParts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCustomerDiscount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDiscount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTaxedTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtProfit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtProfitMargin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPriceEa).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMarkUp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalSale).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPartsSquareFoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPartsSquareFootAdd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPartsLinealFoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPartsLinealFootAdd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkGridHideOnAssociatedOptions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboGridVendor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlAssociatedOptionConfig).BeginInit();
            layoutControlAssociatedOptionConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboBOMPhases.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rbnAssociatedOptions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateBOMParts.SplitContainer).BeginInit();
            gridTemplateBOMParts.SplitContainer.Panel1.SuspendLayout();
            gridTemplateBOMParts.SplitContainer.Panel2.SuspendLayout();
            gridTemplateBOMParts.SplitContainer.SuspendLayout();
            gridTemplateBOMParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlChooseAssociatedParents).BeginInit();
            pnlChooseAssociatedParents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)popupParentParts).BeginInit();
            popupParentParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)listParentParts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkParentPartsSelect).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateAssociatedParts.SplitContainer).BeginInit();
            gridTemplateAssociatedParts.SplitContainer.Panel1.SuspendLayout();
            gridTemplateAssociatedParts.SplitContainer.Panel2.SuspendLayout();
            gridTemplateAssociatedParts.SplitContainer.SuspendLayout();
            gridTemplateAssociatedParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridAssociatedOptionAssociatedParts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewAssociatedParts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtGridQtyToAdd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboParentAssociatedParts.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboBOMOptions.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtContractPrice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAssociatedPrice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOptions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemParentAssociatedParts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemReloadAssociatedParts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemBOMParts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAssociatedParts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemParentPartList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPhases).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContractPrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceContractPrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAssociatedPrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceAssociatedPrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)adornerUIManagerGuides).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)flyoutPanelSaveInfo).BeginInit();
            flyoutPanelSaveInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)flyoutControlSaveInfo).BeginInit();
            flyoutControlSaveInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlAssoicatedOptionSaveInfo).BeginInit();
            layoutControlAssoicatedOptionSaveInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)progressCreating.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkRemoveZeroQty.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPhase.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtOption.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCreateOption).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOptionName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPhaseName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCreateOption).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCloseSaveInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRemoveZeroQty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProgress).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkCreateAutoParts.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAutoParts).BeginInit();
            SuspendLayout();
            // 
            // viewAssociatedBOMFinishes
            // 
            viewAssociatedBOMFinishes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colFinishesID, colFinishesOptionNumber, colFinishesOptionDescription, colFinishesPriority, colFinishesGroupCode, colFinishesListPrice, colFinishesError, colFinishesGroupDescription });
            viewAssociatedBOMFinishes.DetailHeight = 512;
            viewAssociatedBOMFinishes.GridControl = gridAssociatedOptionBOMParts;
            viewAssociatedBOMFinishes.Name = "viewAssociatedBOMFinishes";
            viewAssociatedBOMFinishes.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            viewAssociatedBOMFinishes.OptionsEditForm.PopupEditFormWidth = 1200;
            viewAssociatedBOMFinishes.OptionsMenu.EnableGroupRowMenu = true;
            viewAssociatedBOMFinishes.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            viewAssociatedBOMFinishes.OptionsMenu.ShowConditionalFormattingItem = true;
            viewAssociatedBOMFinishes.OptionsMenu.ShowFooterItem = true;
            viewAssociatedBOMFinishes.OptionsSelection.MultiSelect = true;
            viewAssociatedBOMFinishes.OptionsView.ShowGroupPanel = false;
            // 
            // colFinishesID
            // 
            colFinishesID.Caption = "ID";
            colFinishesID.FieldName = "ID";
            colFinishesID.MinWidth = 30;
            colFinishesID.Name = "colFinishesID";
            colFinishesID.OptionsColumn.AllowEdit = false;
            colFinishesID.OptionsColumn.ReadOnly = true;
            colFinishesID.Width = 112;
            // 
            // colFinishesOptionNumber
            // 
            colFinishesOptionNumber.Caption = "Option Number";
            colFinishesOptionNumber.FieldName = "Code";
            colFinishesOptionNumber.MinWidth = 30;
            colFinishesOptionNumber.Name = "colFinishesOptionNumber";
            colFinishesOptionNumber.OptionsColumn.AllowEdit = false;
            colFinishesOptionNumber.Visible = true;
            colFinishesOptionNumber.VisibleIndex = 0;
            colFinishesOptionNumber.Width = 112;
            // 
            // colFinishesOptionDescription
            // 
            colFinishesOptionDescription.Caption = "Option Description";
            colFinishesOptionDescription.FieldName = "Description";
            colFinishesOptionDescription.MinWidth = 30;
            colFinishesOptionDescription.Name = "colFinishesOptionDescription";
            colFinishesOptionDescription.OptionsColumn.AllowEdit = false;
            colFinishesOptionDescription.Visible = true;
            colFinishesOptionDescription.VisibleIndex = 1;
            colFinishesOptionDescription.Width = 112;
            // 
            // colFinishesPriority
            // 
            colFinishesPriority.Caption = "Priority";
            colFinishesPriority.FieldName = "Sequence";
            colFinishesPriority.MinWidth = 30;
            colFinishesPriority.Name = "colFinishesPriority";
            colFinishesPriority.OptionsColumn.AllowEdit = false;
            colFinishesPriority.Visible = true;
            colFinishesPriority.VisibleIndex = 2;
            colFinishesPriority.Width = 112;
            // 
            // colFinishesGroupCode
            // 
            colFinishesGroupCode.Caption = "Group Code";
            colFinishesGroupCode.FieldName = "GroupCode";
            colFinishesGroupCode.MinWidth = 30;
            colFinishesGroupCode.Name = "colFinishesGroupCode";
            colFinishesGroupCode.OptionsColumn.AllowEdit = false;
            colFinishesGroupCode.Visible = true;
            colFinishesGroupCode.VisibleIndex = 3;
            colFinishesGroupCode.Width = 112;
            // 
            // colFinishesListPrice
            // 
            colFinishesListPrice.Caption = "List Price";
            colFinishesListPrice.FieldName = "CustomPrice";
            colFinishesListPrice.MinWidth = 30;
            colFinishesListPrice.Name = "colFinishesListPrice";
            colFinishesListPrice.OptionsColumn.AllowEdit = false;
            colFinishesListPrice.Visible = true;
            colFinishesListPrice.VisibleIndex = 5;
            colFinishesListPrice.Width = 112;
            // 
            // colFinishesError
            // 
            colFinishesError.Caption = "Error";
            colFinishesError.FieldName = "Error";
            colFinishesError.MinWidth = 30;
            colFinishesError.Name = "colFinishesError";
            colFinishesError.OptionsColumn.AllowEdit = false;
            colFinishesError.Visible = true;
            colFinishesError.VisibleIndex = 6;
            colFinishesError.Width = 112;
            // 
            // colFinishesGroupDescription
            // 
            colFinishesGroupDescription.Caption = "Group Description";
            colFinishesGroupDescription.FieldName = "GroupDescription";
            colFinishesGroupDescription.MinWidth = 30;
            colFinishesGroupDescription.Name = "colFinishesGroupDescription";
            colFinishesGroupDescription.OptionsColumn.AllowEdit = false;
            colFinishesGroupDescription.Visible = true;
            colFinishesGroupDescription.VisibleIndex = 4;
            colFinishesGroupDescription.Width = 112;
            // 
            // gridAssociatedOptionBOMParts
            // 
            gridAssociatedOptionBOMParts.AllowDrop = true;
            gridAssociatedOptionBOMParts.Dock = System.Windows.Forms.DockStyle.Fill;
            gridAssociatedOptionBOMParts.EmbeddedNavigator.AllowDrop = true;
            gridAssociatedOptionBOMParts.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLevelNode1.LevelTemplate = viewAssociatedBOMFinishes;
            gridLevelNode1.RelationName = "Finishes";
            gridAssociatedOptionBOMParts.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            gridAssociatedOptionBOMParts.Location = new System.Drawing.Point(0, 0);
            gridAssociatedOptionBOMParts.MainView = viewAssociatedBOMParts;
            gridAssociatedOptionBOMParts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridAssociatedOptionBOMParts.Name = "gridAssociatedOptionBOMParts";
            gridAssociatedOptionBOMParts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { txtPriceEa, txtTaxedTotal, txtCustomerDiscount, txtDiscount, txtMarkUp, txtProfit, txtProfitMargin, txtTotalSale, cboGridVendor, txtPartsSquareFoot, txtPartsSquareFootAdd, txtPartsLinealFoot, txtPartsLinealFootAdd, chkGridHideOnAssociatedOptions });
            gridAssociatedOptionBOMParts.Size = new System.Drawing.Size(917, 934);
            gridAssociatedOptionBOMParts.TabIndex = 3;
            gridAssociatedOptionBOMParts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewAssociatedBOMParts, viewAssociatedBOMFinishes });
            // 
            // viewAssociatedBOMParts
            // 
            viewAssociatedBOMParts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { viewBOMPartsID, viewBOMPartsPartID, viewBOMPartsVendor, viewBOMPartsQty, viewBOMPartsPartNumber, viewPartsInternalPartNumber, viewPartsDescription, viewPartsUnitofMeasure, viewPartsWeightEach, viewPartsCostEach, viewPartsListEach, viewPartsCustomerDiscount, viewPartsGSA, viewPartsDiscount, viewPartsTotalWeight, viewPartsTotalCost, viewPartsTotalList, viewPartsCommissionable, viewPartsTaxRate, viewPartsTax, viewPartsTaxedTotal, viewPartsProfit, viewPartsProfitMargin, viewPartsProductType, viewPartsPartsCategory, viewPartsAdjustable, viewPartsShowOnQuote, viewPartsManHours, viewPartsUseTaxRate, viewPartsPriceEa, viewPartsMarkup, viewPartsAssemblyParentID, viewPartsQtyMultiplyFactor, viewPartsLineError, viewPartsMFGCode, viewPartsPriority, viewPartsUseTax, viewPartsTaxable, viewPartsBaseQty, viewPartsGSTTaxRate, viewPartsPSTTaxRate, viewPartsGSTTax, viewPartsPSTTax, viewPartsVendorRef, viewPartsSpecialTax, viewPartsPicture, viewPartsProductCategory, viewPartsLastModification, viewPartsModifiedBy, viewPartsModifiedDate, viewPartsT1, viewPartsT2, viewPartsT3, viewPartsT4, viewPartsT5, viewPartsCG, viewPartsL1, viewPartsL2, viewPartsL3, viewPartsU1, viewPartsU2, viewPartsU3, viewPartsTotalSale, viewPartsChangeKey, viewPartsChangeCaption, viewPartsChangeType, viewPartsChangeFromValue, viewPartsChangeToValue, viewPartsSquareFootage, viewPartsSquareFootageAdd, viewPartsLinealFootage, viewPartsLinealFootageAdd, viewPartsIsCalculatedOn, viewPartsPhaseName, viewPartsHideOnAssociatedOptions });
            viewAssociatedBOMParts.DetailHeight = 512;
            viewAssociatedBOMParts.GridControl = gridAssociatedOptionBOMParts;
            viewAssociatedBOMParts.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PublishedPriceExt", viewPartsTotalList, "{0:n2}"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OrderDealerPriceExt", viewPartsTotalCost, "{0:n2}"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EndCustomerPriceExt", viewPartsTaxedTotal, "{0:n2}"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tax", viewPartsTax, "{0:n2}"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PublishedPrice", viewPartsListEach, "{0:n2}"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OrderDealerPrice", viewPartsCostEach, "{0:n2}"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EndCustomerPrice", viewPartsPriceEa, "{0:n2}"), new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ID", viewBOMPartsID, "{0}") });
            viewAssociatedBOMParts.Name = "viewAssociatedBOMParts";
            viewAssociatedBOMParts.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            viewAssociatedBOMParts.OptionsBehavior.AllowPartialGroups = DevExpress.Utils.DefaultBoolean.False;
            viewAssociatedBOMParts.OptionsBehavior.AutoExpandAllGroups = true;
            viewAssociatedBOMParts.OptionsBehavior.AutoPopulateColumns = false;
            viewAssociatedBOMParts.OptionsCustomization.AllowRowSizing = true;
            viewAssociatedBOMParts.OptionsEditForm.PopupEditFormWidth = 1200;
            viewAssociatedBOMParts.OptionsFind.AlwaysVisible = true;
            viewAssociatedBOMParts.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            viewAssociatedBOMParts.OptionsMenu.EnableGroupRowMenu = true;
            viewAssociatedBOMParts.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            viewAssociatedBOMParts.OptionsMenu.ShowConditionalFormattingItem = true;
            viewAssociatedBOMParts.OptionsMenu.ShowFooterItem = true;
            viewAssociatedBOMParts.OptionsMenu.ShowGroupSummaryEditorItem = true;
            viewAssociatedBOMParts.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.False;
            viewAssociatedBOMParts.OptionsSelection.MultiSelect = true;
            viewAssociatedBOMParts.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            viewAssociatedBOMParts.OptionsView.RowAutoHeight = true;
            viewAssociatedBOMParts.OptionsView.ShowFooter = true;
            viewAssociatedBOMParts.OptionsView.ShowGroupedColumns = true;
            viewAssociatedBOMParts.OptionsView.ShowGroupPanel = false;
            viewAssociatedBOMParts.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            viewAssociatedBOMParts.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            viewAssociatedBOMParts.RowCellStyle += viewAssociatedBOMParts_RowCellStyle;
            viewAssociatedBOMParts.CellValueChanged += viewAssociatedBOMParts_CellValueChanged;
            viewAssociatedBOMParts.CustomColumnDisplayText += viewAssociatedBOMParts_CustomColumnDisplayText;
            // 
            // viewBOMPartsID
            // 
            viewBOMPartsID.AppearanceCell.Options.UseTextOptions = true;
            viewBOMPartsID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            viewBOMPartsID.Caption = "ID";
            viewBOMPartsID.FieldName = "ID";
            viewBOMPartsID.MinWidth = 30;
            viewBOMPartsID.Name = "viewBOMPartsID";
            viewBOMPartsID.OptionsColumn.AllowEdit = false;
            viewBOMPartsID.OptionsColumn.ReadOnly = true;
            viewBOMPartsID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ID", "{0}") });
            viewBOMPartsID.Width = 31;
            // 
            // viewBOMPartsPartID
            // 
            viewBOMPartsPartID.Caption = "Part ID";
            viewBOMPartsPartID.FieldName = "PartID";
            viewBOMPartsPartID.MinWidth = 30;
            viewBOMPartsPartID.Name = "viewBOMPartsPartID";
            viewBOMPartsPartID.OptionsColumn.AllowEdit = false;
            viewBOMPartsPartID.OptionsColumn.ReadOnly = true;
            viewBOMPartsPartID.Width = 105;
            // 
            // viewBOMPartsVendor
            // 
            viewBOMPartsVendor.AppearanceCell.Options.UseTextOptions = true;
            viewBOMPartsVendor.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            viewBOMPartsVendor.Caption = "Vendor";
            viewBOMPartsVendor.FieldName = "VendorID";
            viewBOMPartsVendor.MinWidth = 30;
            viewBOMPartsVendor.Name = "viewBOMPartsVendor";
            viewBOMPartsVendor.OptionsColumn.AllowEdit = false;
            viewBOMPartsVendor.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            viewBOMPartsVendor.Visible = true;
            viewBOMPartsVendor.VisibleIndex = 4;
            viewBOMPartsVendor.Width = 296;
            // 
            // viewBOMPartsQty
            // 
            viewBOMPartsQty.Caption = "Qty";
            viewBOMPartsQty.FieldName = "Quantity";
            viewBOMPartsQty.MinWidth = 30;
            viewBOMPartsQty.Name = "viewBOMPartsQty";
            viewBOMPartsQty.OptionsColumn.AllowEdit = false;
            viewBOMPartsQty.Visible = true;
            viewBOMPartsQty.VisibleIndex = 1;
            viewBOMPartsQty.Width = 81;
            // 
            // viewBOMPartsPartNumber
            // 
            viewBOMPartsPartNumber.AppearanceCell.Options.UseTextOptions = true;
            viewBOMPartsPartNumber.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            viewBOMPartsPartNumber.Caption = "Part #";
            viewBOMPartsPartNumber.FieldName = "PartNumber";
            viewBOMPartsPartNumber.MinWidth = 30;
            viewBOMPartsPartNumber.Name = "viewBOMPartsPartNumber";
            viewBOMPartsPartNumber.OptionsColumn.AllowEdit = false;
            viewBOMPartsPartNumber.Visible = true;
            viewBOMPartsPartNumber.VisibleIndex = 2;
            viewBOMPartsPartNumber.Width = 147;
            // 
            // viewPartsInternalPartNumber
            // 
            viewPartsInternalPartNumber.AppearanceCell.Options.UseTextOptions = true;
            viewPartsInternalPartNumber.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            viewPartsInternalPartNumber.Caption = "Internal Part #";
            viewPartsInternalPartNumber.FieldName = "InternalPartNumber";
            viewPartsInternalPartNumber.MinWidth = 30;
            viewPartsInternalPartNumber.Name = "viewPartsInternalPartNumber";
            viewPartsInternalPartNumber.OptionsColumn.AllowEdit = false;
            viewPartsInternalPartNumber.Width = 34;
            // 
            // viewPartsDescription
            // 
            viewPartsDescription.AppearanceCell.Options.UseTextOptions = true;
            viewPartsDescription.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            viewPartsDescription.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            viewPartsDescription.Caption = "Description";
            viewPartsDescription.FieldName = "Description";
            viewPartsDescription.MinWidth = 30;
            viewPartsDescription.Name = "viewPartsDescription";
            viewPartsDescription.OptionsColumn.AllowEdit = false;
            viewPartsDescription.Visible = true;
            viewPartsDescription.VisibleIndex = 3;
            viewPartsDescription.Width = 240;
            // 
            // viewPartsUnitofMeasure
            // 
            viewPartsUnitofMeasure.AppearanceCell.Options.UseTextOptions = true;
            viewPartsUnitofMeasure.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            viewPartsUnitofMeasure.Caption = "UOM";
            viewPartsUnitofMeasure.FieldName = "UnitOfMeasure";
            viewPartsUnitofMeasure.MinWidth = 30;
            viewPartsUnitofMeasure.Name = "viewPartsUnitofMeasure";
            viewPartsUnitofMeasure.OptionsColumn.AllowEdit = false;
            viewPartsUnitofMeasure.Width = 64;
            // 
            // viewPartsWeightEach
            // 
            viewPartsWeightEach.Caption = "Weight Each";
            viewPartsWeightEach.FieldName = "WeightEach";
            viewPartsWeightEach.MinWidth = 30;
            viewPartsWeightEach.Name = "viewPartsWeightEach";
            viewPartsWeightEach.OptionsColumn.AllowEdit = false;
            viewPartsWeightEach.Width = 34;
            // 
            // viewPartsCostEach
            // 
            viewPartsCostEach.Caption = "Cost Ea";
            viewPartsCostEach.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            viewPartsCostEach.FieldName = "OrderDealerPrice";
            viewPartsCostEach.MinWidth = 30;
            viewPartsCostEach.Name = "viewPartsCostEach";
            viewPartsCostEach.OptionsColumn.AllowEdit = false;
            viewPartsCostEach.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OrderDealerPrice", "${0:n2}") });
            viewPartsCostEach.Width = 88;
            // 
            // viewPartsListEach
            // 
            viewPartsListEach.Caption = "List Ea";
            viewPartsListEach.DisplayFormat.FormatString = "C2";
            viewPartsListEach.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            viewPartsListEach.FieldName = "PublishedPrice";
            viewPartsListEach.MinWidth = 30;
            viewPartsListEach.Name = "viewPartsListEach";
            viewPartsListEach.OptionsColumn.AllowEdit = false;
            viewPartsListEach.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PublishedPrice", "${0:n2}") });
            viewPartsListEach.Width = 88;
            // 
            // viewPartsCustomerDiscount
            // 
            viewPartsCustomerDiscount.Caption = "Customer Discount";
            viewPartsCustomerDiscount.ColumnEdit = txtCustomerDiscount;
            viewPartsCustomerDiscount.FieldName = "EndCustomerDiscount";
            viewPartsCustomerDiscount.MinWidth = 30;
            viewPartsCustomerDiscount.Name = "viewPartsCustomerDiscount";
            viewPartsCustomerDiscount.Visible = true;
            viewPartsCustomerDiscount.VisibleIndex = 8;
            viewPartsCustomerDiscount.Width = 149;
            // 
            // txtCustomerDiscount
            // 
            txtCustomerDiscount.AutoHeight = false;
            txtCustomerDiscount.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtCustomerDiscount.MaskSettings.Set("mask", "p");
            txtCustomerDiscount.Name = "txtCustomerDiscount";
            txtCustomerDiscount.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsGSA
            // 
            viewPartsGSA.Caption = "Direct Bill";
            viewPartsGSA.FieldName = "GSA";
            viewPartsGSA.MinWidth = 30;
            viewPartsGSA.Name = "viewPartsGSA";
            viewPartsGSA.OptionsColumn.AllowEdit = false;
            viewPartsGSA.Width = 34;
            // 
            // viewPartsDiscount
            // 
            viewPartsDiscount.Caption = "MFG Discount";
            viewPartsDiscount.ColumnEdit = txtDiscount;
            viewPartsDiscount.FieldName = "OrderDealerDiscount";
            viewPartsDiscount.MinWidth = 30;
            viewPartsDiscount.Name = "viewPartsDiscount";
            viewPartsDiscount.OptionsColumn.AllowEdit = false;
            viewPartsDiscount.Visible = true;
            viewPartsDiscount.VisibleIndex = 6;
            viewPartsDiscount.Width = 34;
            // 
            // txtDiscount
            // 
            txtDiscount.AutoHeight = false;
            txtDiscount.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtDiscount.MaskSettings.Set("mask", "p");
            txtDiscount.Name = "txtDiscount";
            txtDiscount.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsTotalWeight
            // 
            viewPartsTotalWeight.Caption = "Total Weight";
            viewPartsTotalWeight.FieldName = "TotalWeight";
            viewPartsTotalWeight.MinWidth = 30;
            viewPartsTotalWeight.Name = "viewPartsTotalWeight";
            viewPartsTotalWeight.OptionsColumn.AllowEdit = false;
            viewPartsTotalWeight.OptionsColumn.ReadOnly = true;
            viewPartsTotalWeight.Width = 34;
            // 
            // viewPartsTotalCost
            // 
            viewPartsTotalCost.Caption = "Total Cost";
            viewPartsTotalCost.DisplayFormat.FormatString = "C2";
            viewPartsTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            viewPartsTotalCost.FieldName = "OrderDealerPriceExt";
            viewPartsTotalCost.MinWidth = 30;
            viewPartsTotalCost.Name = "viewPartsTotalCost";
            viewPartsTotalCost.OptionsColumn.AllowEdit = false;
            viewPartsTotalCost.OptionsColumn.ReadOnly = true;
            viewPartsTotalCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OrderDealerPriceExt", "${0:n2}") });
            viewPartsTotalCost.Visible = true;
            viewPartsTotalCost.VisibleIndex = 7;
            viewPartsTotalCost.Width = 93;
            // 
            // viewPartsTotalList
            // 
            viewPartsTotalList.Caption = "Total List";
            viewPartsTotalList.DisplayFormat.FormatString = "C2";
            viewPartsTotalList.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            viewPartsTotalList.FieldName = "PublishedPriceExt";
            viewPartsTotalList.MinWidth = 30;
            viewPartsTotalList.Name = "viewPartsTotalList";
            viewPartsTotalList.OptionsColumn.AllowEdit = false;
            viewPartsTotalList.OptionsColumn.ReadOnly = true;
            viewPartsTotalList.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PublishedPriceExt", "${0:n2}") });
            viewPartsTotalList.Visible = true;
            viewPartsTotalList.VisibleIndex = 5;
            viewPartsTotalList.Width = 90;
            // 
            // viewPartsCommissionable
            // 
            viewPartsCommissionable.Caption = "Commissionable";
            viewPartsCommissionable.FieldName = "Commissionable";
            viewPartsCommissionable.MinWidth = 30;
            viewPartsCommissionable.Name = "viewPartsCommissionable";
            viewPartsCommissionable.OptionsColumn.AllowEdit = false;
            viewPartsCommissionable.Width = 34;
            // 
            // viewPartsTaxRate
            // 
            viewPartsTaxRate.Caption = "Tax Rate";
            viewPartsTaxRate.FieldName = "TaxRate";
            viewPartsTaxRate.MinWidth = 30;
            viewPartsTaxRate.Name = "viewPartsTaxRate";
            viewPartsTaxRate.OptionsColumn.AllowEdit = false;
            viewPartsTaxRate.Width = 105;
            // 
            // viewPartsTax
            // 
            viewPartsTax.Caption = "Tax";
            viewPartsTax.DisplayFormat.FormatString = "C2";
            viewPartsTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            viewPartsTax.FieldName = "Tax";
            viewPartsTax.MinWidth = 30;
            viewPartsTax.Name = "viewPartsTax";
            viewPartsTax.OptionsColumn.AllowEdit = false;
            viewPartsTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tax", "${0:n2}") });
            viewPartsTax.Visible = true;
            viewPartsTax.VisibleIndex = 12;
            viewPartsTax.Width = 95;
            // 
            // viewPartsTaxedTotal
            // 
            viewPartsTaxedTotal.Caption = "Pre-Tax Sale";
            viewPartsTaxedTotal.ColumnEdit = txtTaxedTotal;
            viewPartsTaxedTotal.DisplayFormat.FormatString = "C2";
            viewPartsTaxedTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            viewPartsTaxedTotal.FieldName = "EndCustomerPriceExt";
            viewPartsTaxedTotal.MinWidth = 30;
            viewPartsTaxedTotal.Name = "viewPartsTaxedTotal";
            viewPartsTaxedTotal.OptionsColumn.AllowEdit = false;
            viewPartsTaxedTotal.OptionsColumn.ReadOnly = true;
            viewPartsTaxedTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EndCustomerPriceExt", "${0:n2}") });
            viewPartsTaxedTotal.Visible = true;
            viewPartsTaxedTotal.VisibleIndex = 11;
            viewPartsTaxedTotal.Width = 135;
            // 
            // txtTaxedTotal
            // 
            txtTaxedTotal.AutoHeight = false;
            txtTaxedTotal.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtTaxedTotal.MaskSettings.Set("mask", "c2");
            txtTaxedTotal.Name = "txtTaxedTotal";
            txtTaxedTotal.ReadOnly = true;
            txtTaxedTotal.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsProfit
            // 
            viewPartsProfit.Caption = "Profit";
            viewPartsProfit.ColumnEdit = txtProfit;
            viewPartsProfit.FieldName = "Profit";
            viewPartsProfit.MinWidth = 30;
            viewPartsProfit.Name = "viewPartsProfit";
            viewPartsProfit.OptionsColumn.AllowEdit = false;
            viewPartsProfit.OptionsColumn.ReadOnly = true;
            viewPartsProfit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Profit", "${0:n2}") });
            viewPartsProfit.Width = 34;
            // 
            // txtProfit
            // 
            txtProfit.AutoHeight = false;
            txtProfit.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtProfit.MaskSettings.Set("mask", "c2");
            txtProfit.Name = "txtProfit";
            txtProfit.ReadOnly = true;
            txtProfit.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsProfitMargin
            // 
            viewPartsProfitMargin.Caption = "Profit Margin";
            viewPartsProfitMargin.ColumnEdit = txtProfitMargin;
            viewPartsProfitMargin.FieldName = "ProfitMargin";
            viewPartsProfitMargin.MinWidth = 30;
            viewPartsProfitMargin.Name = "viewPartsProfitMargin";
            viewPartsProfitMargin.Visible = true;
            viewPartsProfitMargin.VisibleIndex = 9;
            viewPartsProfitMargin.Width = 111;
            // 
            // txtProfitMargin
            // 
            txtProfitMargin.AutoHeight = false;
            txtProfitMargin.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtProfitMargin.MaskSettings.Set("mask", "p2");
            txtProfitMargin.Name = "txtProfitMargin";
            txtProfitMargin.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsProductType
            // 
            viewPartsProductType.AppearanceCell.Options.UseTextOptions = true;
            viewPartsProductType.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            viewPartsProductType.Caption = "Product Type";
            viewPartsProductType.FieldName = "ProductType";
            viewPartsProductType.MinWidth = 30;
            viewPartsProductType.Name = "viewPartsProductType";
            viewPartsProductType.OptionsColumn.AllowEdit = false;
            viewPartsProductType.Width = 133;
            // 
            // viewPartsPartsCategory
            // 
            viewPartsPartsCategory.AppearanceCell.Options.UseTextOptions = true;
            viewPartsPartsCategory.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            viewPartsPartsCategory.Caption = "Parts Category";
            viewPartsPartsCategory.FieldName = "PartsCategory";
            viewPartsPartsCategory.MinWidth = 30;
            viewPartsPartsCategory.Name = "viewPartsPartsCategory";
            viewPartsPartsCategory.OptionsColumn.AllowEdit = false;
            viewPartsPartsCategory.Width = 124;
            // 
            // viewPartsAdjustable
            // 
            viewPartsAdjustable.Caption = "Adjustable";
            viewPartsAdjustable.FieldName = "Adjustable";
            viewPartsAdjustable.MinWidth = 30;
            viewPartsAdjustable.Name = "viewPartsAdjustable";
            viewPartsAdjustable.OptionsColumn.AllowEdit = false;
            viewPartsAdjustable.Width = 30;
            // 
            // viewPartsShowOnQuote
            // 
            viewPartsShowOnQuote.Caption = "Show On Quote";
            viewPartsShowOnQuote.FieldName = "ShowOnQuote";
            viewPartsShowOnQuote.MinWidth = 30;
            viewPartsShowOnQuote.Name = "viewPartsShowOnQuote";
            viewPartsShowOnQuote.OptionsColumn.AllowEdit = false;
            viewPartsShowOnQuote.Width = 78;
            // 
            // viewPartsManHours
            // 
            viewPartsManHours.Caption = "Man Hours";
            viewPartsManHours.FieldName = "ManHours";
            viewPartsManHours.MinWidth = 30;
            viewPartsManHours.Name = "viewPartsManHours";
            viewPartsManHours.OptionsColumn.AllowEdit = false;
            viewPartsManHours.Width = 30;
            // 
            // viewPartsUseTaxRate
            // 
            viewPartsUseTaxRate.Caption = "Use Tax Rate";
            viewPartsUseTaxRate.FieldName = "UseTaxRate";
            viewPartsUseTaxRate.MinWidth = 30;
            viewPartsUseTaxRate.Name = "viewPartsUseTaxRate";
            viewPartsUseTaxRate.OptionsColumn.AllowEdit = false;
            // 
            // viewPartsPriceEa
            // 
            viewPartsPriceEa.Caption = "Price Ea";
            viewPartsPriceEa.ColumnEdit = txtPriceEa;
            viewPartsPriceEa.FieldName = "EndCustomerPrice";
            viewPartsPriceEa.MinWidth = 30;
            viewPartsPriceEa.Name = "viewPartsPriceEa";
            viewPartsPriceEa.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "EndCustomerPrice", "${0:n2}") });
            viewPartsPriceEa.Visible = true;
            viewPartsPriceEa.VisibleIndex = 10;
            viewPartsPriceEa.Width = 92;
            // 
            // txtPriceEa
            // 
            txtPriceEa.AutoHeight = false;
            txtPriceEa.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtPriceEa.MaskSettings.Set("mask", "c2");
            txtPriceEa.Name = "txtPriceEa";
            txtPriceEa.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsMarkup
            // 
            viewPartsMarkup.Caption = "Markup";
            viewPartsMarkup.ColumnEdit = txtMarkUp;
            viewPartsMarkup.FieldName = "Markup";
            viewPartsMarkup.MinWidth = 30;
            viewPartsMarkup.Name = "viewPartsMarkup";
            viewPartsMarkup.Width = 30;
            // 
            // txtMarkUp
            // 
            txtMarkUp.AutoHeight = false;
            txtMarkUp.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtMarkUp.MaskSettings.Set("mask", "p");
            txtMarkUp.Name = "txtMarkUp";
            txtMarkUp.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsAssemblyParentID
            // 
            viewPartsAssemblyParentID.Caption = "Assembly Parent ID";
            viewPartsAssemblyParentID.FieldName = "AssemblyParentID";
            viewPartsAssemblyParentID.MinWidth = 30;
            viewPartsAssemblyParentID.Name = "viewPartsAssemblyParentID";
            viewPartsAssemblyParentID.OptionsColumn.AllowEdit = false;
            viewPartsAssemblyParentID.OptionsColumn.ReadOnly = true;
            viewPartsAssemblyParentID.Width = 30;
            // 
            // viewPartsQtyMultiplyFactor
            // 
            viewPartsQtyMultiplyFactor.Caption = "Qty Multiply Factor";
            viewPartsQtyMultiplyFactor.FieldName = "QtyMultiplyFactor";
            viewPartsQtyMultiplyFactor.MinWidth = 30;
            viewPartsQtyMultiplyFactor.Name = "viewPartsQtyMultiplyFactor";
            viewPartsQtyMultiplyFactor.OptionsColumn.AllowEdit = false;
            viewPartsQtyMultiplyFactor.Width = 30;
            // 
            // viewPartsLineError
            // 
            viewPartsLineError.Caption = "Line Error";
            viewPartsLineError.FieldName = "LineError";
            viewPartsLineError.MinWidth = 30;
            viewPartsLineError.Name = "viewPartsLineError";
            viewPartsLineError.OptionsColumn.AllowEdit = false;
            viewPartsLineError.Width = 30;
            // 
            // viewPartsMFGCode
            // 
            viewPartsMFGCode.AppearanceCell.Options.UseTextOptions = true;
            viewPartsMFGCode.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            viewPartsMFGCode.Caption = "CAT Code";
            viewPartsMFGCode.FieldName = "MFGCode";
            viewPartsMFGCode.MinWidth = 30;
            viewPartsMFGCode.Name = "viewPartsMFGCode";
            viewPartsMFGCode.OptionsColumn.AllowEdit = false;
            viewPartsMFGCode.Width = 34;
            // 
            // viewPartsPriority
            // 
            viewPartsPriority.Caption = "Priority";
            viewPartsPriority.FieldName = "Priority";
            viewPartsPriority.MinWidth = 30;
            viewPartsPriority.Name = "viewPartsPriority";
            viewPartsPriority.OptionsColumn.AllowEdit = false;
            viewPartsPriority.Width = 34;
            // 
            // viewPartsUseTax
            // 
            viewPartsUseTax.Caption = "Use Tax";
            viewPartsUseTax.FieldName = "UseTax";
            viewPartsUseTax.MinWidth = 30;
            viewPartsUseTax.Name = "viewPartsUseTax";
            viewPartsUseTax.OptionsColumn.AllowEdit = false;
            viewPartsUseTax.Width = 34;
            // 
            // viewPartsTaxable
            // 
            viewPartsTaxable.Caption = "Taxable";
            viewPartsTaxable.FieldName = "Taxable";
            viewPartsTaxable.MinWidth = 30;
            viewPartsTaxable.Name = "viewPartsTaxable";
            viewPartsTaxable.OptionsColumn.AllowEdit = false;
            viewPartsTaxable.Width = 157;
            // 
            // viewPartsBaseQty
            // 
            viewPartsBaseQty.Caption = "Base Qty";
            viewPartsBaseQty.FieldName = "BaseQty";
            viewPartsBaseQty.MinWidth = 30;
            viewPartsBaseQty.Name = "viewPartsBaseQty";
            viewPartsBaseQty.OptionsColumn.AllowEdit = false;
            viewPartsBaseQty.OptionsColumn.ReadOnly = true;
            viewPartsBaseQty.Width = 54;
            // 
            // viewPartsGSTTaxRate
            // 
            viewPartsGSTTaxRate.Caption = "GST Rate";
            viewPartsGSTTaxRate.FieldName = "GSTTaxRate";
            viewPartsGSTTaxRate.MinWidth = 30;
            viewPartsGSTTaxRate.Name = "viewPartsGSTTaxRate";
            viewPartsGSTTaxRate.OptionsColumn.AllowEdit = false;
            viewPartsGSTTaxRate.Width = 54;
            // 
            // viewPartsPSTTaxRate
            // 
            viewPartsPSTTaxRate.Caption = "PST Rate";
            viewPartsPSTTaxRate.FieldName = "PSTTaxRate";
            viewPartsPSTTaxRate.MinWidth = 30;
            viewPartsPSTTaxRate.Name = "viewPartsPSTTaxRate";
            viewPartsPSTTaxRate.OptionsColumn.AllowEdit = false;
            viewPartsPSTTaxRate.Width = 217;
            // 
            // viewPartsGSTTax
            // 
            viewPartsGSTTax.Caption = "GST";
            viewPartsGSTTax.FieldName = "GSTTax";
            viewPartsGSTTax.MinWidth = 30;
            viewPartsGSTTax.Name = "viewPartsGSTTax";
            viewPartsGSTTax.OptionsColumn.AllowEdit = false;
            viewPartsGSTTax.Width = 72;
            // 
            // viewPartsPSTTax
            // 
            viewPartsPSTTax.Caption = "PST";
            viewPartsPSTTax.FieldName = "PSTTax";
            viewPartsPSTTax.MinWidth = 30;
            viewPartsPSTTax.Name = "viewPartsPSTTax";
            viewPartsPSTTax.OptionsColumn.AllowEdit = false;
            viewPartsPSTTax.Width = 72;
            // 
            // viewPartsVendorRef
            // 
            viewPartsVendorRef.AppearanceCell.Options.UseTextOptions = true;
            viewPartsVendorRef.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            viewPartsVendorRef.Caption = "MFG Code";
            viewPartsVendorRef.FieldName = "VendorRef";
            viewPartsVendorRef.MinWidth = 30;
            viewPartsVendorRef.Name = "viewPartsVendorRef";
            viewPartsVendorRef.OptionsColumn.AllowEdit = false;
            viewPartsVendorRef.Width = 84;
            // 
            // viewPartsSpecialTax
            // 
            viewPartsSpecialTax.Caption = "Special Tax";
            viewPartsSpecialTax.FieldName = "SpecialTax";
            viewPartsSpecialTax.MinWidth = 30;
            viewPartsSpecialTax.Name = "viewPartsSpecialTax";
            viewPartsSpecialTax.OptionsColumn.AllowEdit = false;
            viewPartsSpecialTax.Width = 84;
            // 
            // viewPartsPicture
            // 
            viewPartsPicture.Caption = "Picture";
            viewPartsPicture.FieldName = "Picture";
            viewPartsPicture.MinWidth = 30;
            viewPartsPicture.Name = "viewPartsPicture";
            viewPartsPicture.OptionsColumn.AllowEdit = false;
            viewPartsPicture.Visible = true;
            viewPartsPicture.VisibleIndex = 0;
            viewPartsPicture.Width = 109;
            // 
            // viewPartsProductCategory
            // 
            viewPartsProductCategory.AppearanceCell.Options.UseTextOptions = true;
            viewPartsProductCategory.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            viewPartsProductCategory.Caption = "Product Category";
            viewPartsProductCategory.FieldName = "ProductCategory";
            viewPartsProductCategory.MinWidth = 30;
            viewPartsProductCategory.Name = "viewPartsProductCategory";
            viewPartsProductCategory.OptionsColumn.AllowEdit = false;
            viewPartsProductCategory.Width = 151;
            // 
            // viewPartsLastModification
            // 
            viewPartsLastModification.AppearanceCell.Options.UseTextOptions = true;
            viewPartsLastModification.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            viewPartsLastModification.Caption = "Last Modification";
            viewPartsLastModification.FieldName = "LastModification";
            viewPartsLastModification.MinWidth = 30;
            viewPartsLastModification.Name = "viewPartsLastModification";
            viewPartsLastModification.OptionsColumn.AllowEdit = false;
            viewPartsLastModification.OptionsColumn.ReadOnly = true;
            viewPartsLastModification.Width = 30;
            // 
            // viewPartsModifiedBy
            // 
            viewPartsModifiedBy.AppearanceCell.Options.UseTextOptions = true;
            viewPartsModifiedBy.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            viewPartsModifiedBy.Caption = "Modified By";
            viewPartsModifiedBy.FieldName = "ModifiedBy";
            viewPartsModifiedBy.MinWidth = 30;
            viewPartsModifiedBy.Name = "viewPartsModifiedBy";
            viewPartsModifiedBy.OptionsColumn.AllowEdit = false;
            viewPartsModifiedBy.OptionsColumn.ReadOnly = true;
            viewPartsModifiedBy.Width = 30;
            // 
            // viewPartsModifiedDate
            // 
            viewPartsModifiedDate.Caption = "Modified Date";
            viewPartsModifiedDate.FieldName = "ModifiedDate";
            viewPartsModifiedDate.MinWidth = 30;
            viewPartsModifiedDate.Name = "viewPartsModifiedDate";
            viewPartsModifiedDate.OptionsColumn.AllowEdit = false;
            viewPartsModifiedDate.OptionsColumn.ReadOnly = true;
            viewPartsModifiedDate.Width = 30;
            // 
            // viewPartsT1
            // 
            viewPartsT1.Caption = "T1";
            viewPartsT1.FieldName = "SIFPart.T1";
            viewPartsT1.MinWidth = 30;
            viewPartsT1.Name = "viewPartsT1";
            viewPartsT1.OptionsColumn.AllowEdit = false;
            viewPartsT1.Width = 30;
            // 
            // viewPartsT2
            // 
            viewPartsT2.Caption = "T2";
            viewPartsT2.FieldName = "SIFPart.T2";
            viewPartsT2.MinWidth = 30;
            viewPartsT2.Name = "viewPartsT2";
            viewPartsT2.OptionsColumn.AllowEdit = false;
            viewPartsT2.Width = 30;
            // 
            // viewPartsT3
            // 
            viewPartsT3.Caption = "T3";
            viewPartsT3.FieldName = "SIFPart.T3";
            viewPartsT3.MinWidth = 30;
            viewPartsT3.Name = "viewPartsT3";
            viewPartsT3.OptionsColumn.AllowEdit = false;
            viewPartsT3.Width = 34;
            // 
            // viewPartsT4
            // 
            viewPartsT4.Caption = "T4";
            viewPartsT4.FieldName = "SIFPart.T4";
            viewPartsT4.MinWidth = 30;
            viewPartsT4.Name = "viewPartsT4";
            viewPartsT4.OptionsColumn.AllowEdit = false;
            viewPartsT4.Width = 84;
            // 
            // viewPartsT5
            // 
            viewPartsT5.Caption = "T5";
            viewPartsT5.FieldName = "SIFPart.T5";
            viewPartsT5.MinWidth = 30;
            viewPartsT5.Name = "viewPartsT5";
            viewPartsT5.OptionsColumn.AllowEdit = false;
            viewPartsT5.Width = 84;
            // 
            // viewPartsCG
            // 
            viewPartsCG.Caption = "CG";
            viewPartsCG.FieldName = "SIFPart.CG";
            viewPartsCG.MinWidth = 30;
            viewPartsCG.Name = "viewPartsCG";
            viewPartsCG.OptionsColumn.AllowEdit = false;
            viewPartsCG.Width = 84;
            // 
            // viewPartsL1
            // 
            viewPartsL1.Caption = "L1";
            viewPartsL1.FieldName = "SIFPart.L1";
            viewPartsL1.MinWidth = 30;
            viewPartsL1.Name = "viewPartsL1";
            viewPartsL1.OptionsColumn.AllowEdit = false;
            viewPartsL1.Width = 84;
            // 
            // viewPartsL2
            // 
            viewPartsL2.Caption = "L2";
            viewPartsL2.FieldName = "SIFPart.L2";
            viewPartsL2.MinWidth = 30;
            viewPartsL2.Name = "viewPartsL2";
            viewPartsL2.OptionsColumn.AllowEdit = false;
            viewPartsL2.Width = 84;
            // 
            // viewPartsL3
            // 
            viewPartsL3.Caption = "L3";
            viewPartsL3.FieldName = "SIFPart.L3";
            viewPartsL3.MinWidth = 30;
            viewPartsL3.Name = "viewPartsL3";
            viewPartsL3.OptionsColumn.AllowEdit = false;
            viewPartsL3.Width = 84;
            // 
            // viewPartsU1
            // 
            viewPartsU1.Caption = "U1";
            viewPartsU1.FieldName = "SIFPart.U1";
            viewPartsU1.MinWidth = 30;
            viewPartsU1.Name = "viewPartsU1";
            viewPartsU1.OptionsColumn.AllowEdit = false;
            viewPartsU1.Width = 84;
            // 
            // viewPartsU2
            // 
            viewPartsU2.Caption = "U2";
            viewPartsU2.FieldName = "SIFPart.U2";
            viewPartsU2.MinWidth = 30;
            viewPartsU2.Name = "viewPartsU2";
            viewPartsU2.OptionsColumn.AllowEdit = false;
            viewPartsU2.Width = 84;
            // 
            // viewPartsU3
            // 
            viewPartsU3.Caption = "U3";
            viewPartsU3.FieldName = "SIFPart.U3";
            viewPartsU3.MinWidth = 30;
            viewPartsU3.Name = "viewPartsU3";
            viewPartsU3.OptionsColumn.AllowEdit = false;
            viewPartsU3.Width = 373;
            // 
            // viewPartsTotalSale
            // 
            viewPartsTotalSale.Caption = "Sale + Tax";
            viewPartsTotalSale.ColumnEdit = txtTotalSale;
            viewPartsTotalSale.DisplayFormat.FormatString = "C2";
            viewPartsTotalSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            viewPartsTotalSale.FieldName = "viewPartsTotalSale";
            viewPartsTotalSale.MinWidth = 30;
            viewPartsTotalSale.Name = "viewPartsTotalSale";
            viewPartsTotalSale.OptionsColumn.AllowEdit = false;
            viewPartsTotalSale.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "viewPartsTotalSale", "${0:n2}") });
            viewPartsTotalSale.UnboundDataType = typeof(decimal);
            viewPartsTotalSale.UnboundExpression = "[TaxedTotal] + [Tax]";
            viewPartsTotalSale.Visible = true;
            viewPartsTotalSale.VisibleIndex = 13;
            viewPartsTotalSale.Width = 149;
            // 
            // txtTotalSale
            // 
            txtTotalSale.AutoHeight = false;
            txtTotalSale.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txtTotalSale.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txtTotalSale.MaskSettings.Set("mask", "c2");
            txtTotalSale.Name = "txtTotalSale";
            txtTotalSale.UseMaskAsDisplayFormat = true;
            // 
            // viewPartsChangeKey
            // 
            viewPartsChangeKey.Caption = "Modified Key";
            viewPartsChangeKey.FieldName = "ChangeColumnKey";
            viewPartsChangeKey.MinWidth = 30;
            viewPartsChangeKey.Name = "viewPartsChangeKey";
            viewPartsChangeKey.OptionsColumn.AllowEdit = false;
            viewPartsChangeKey.Width = 112;
            // 
            // viewPartsChangeCaption
            // 
            viewPartsChangeCaption.Caption = "Modified Caption";
            viewPartsChangeCaption.FieldName = "ChangeColumnCaption";
            viewPartsChangeCaption.MinWidth = 30;
            viewPartsChangeCaption.Name = "viewPartsChangeCaption";
            viewPartsChangeCaption.OptionsColumn.AllowEdit = false;
            viewPartsChangeCaption.Width = 112;
            // 
            // viewPartsChangeType
            // 
            viewPartsChangeType.Caption = "Modified Type";
            viewPartsChangeType.FieldName = "ChangeColumnDataType";
            viewPartsChangeType.MinWidth = 30;
            viewPartsChangeType.Name = "viewPartsChangeType";
            viewPartsChangeType.OptionsColumn.AllowEdit = false;
            viewPartsChangeType.Width = 112;
            // 
            // viewPartsChangeFromValue
            // 
            viewPartsChangeFromValue.Caption = "Modified From Value";
            viewPartsChangeFromValue.FieldName = "ChangedFromValue";
            viewPartsChangeFromValue.MinWidth = 30;
            viewPartsChangeFromValue.Name = "viewPartsChangeFromValue";
            viewPartsChangeFromValue.OptionsColumn.AllowEdit = false;
            viewPartsChangeFromValue.Width = 112;
            // 
            // viewPartsChangeToValue
            // 
            viewPartsChangeToValue.Caption = "Modified To Value";
            viewPartsChangeToValue.FieldName = "ChangedToValue";
            viewPartsChangeToValue.MinWidth = 30;
            viewPartsChangeToValue.Name = "viewPartsChangeToValue";
            viewPartsChangeToValue.OptionsColumn.AllowEdit = false;
            viewPartsChangeToValue.Width = 112;
            // 
            // viewPartsSquareFootage
            // 
            viewPartsSquareFootage.Caption = "Square Footage";
            viewPartsSquareFootage.ColumnEdit = txtPartsSquareFoot;
            viewPartsSquareFootage.FieldName = "SquareFootage";
            viewPartsSquareFootage.MinWidth = 30;
            viewPartsSquareFootage.Name = "viewPartsSquareFootage";
            viewPartsSquareFootage.Visible = true;
            viewPartsSquareFootage.VisibleIndex = 14;
            viewPartsSquareFootage.Width = 112;
            // 
            // txtPartsSquareFoot
            // 
            txtPartsSquareFoot.AutoHeight = false;
            txtPartsSquareFoot.Name = "txtPartsSquareFoot";
            // 
            // viewPartsSquareFootageAdd
            // 
            viewPartsSquareFootageAdd.Caption = "Square Footage Add";
            viewPartsSquareFootageAdd.ColumnEdit = txtPartsSquareFootAdd;
            viewPartsSquareFootageAdd.FieldName = "SquareFootageAdd";
            viewPartsSquareFootageAdd.MinWidth = 30;
            viewPartsSquareFootageAdd.Name = "viewPartsSquareFootageAdd";
            viewPartsSquareFootageAdd.Visible = true;
            viewPartsSquareFootageAdd.VisibleIndex = 15;
            viewPartsSquareFootageAdd.Width = 112;
            // 
            // txtPartsSquareFootAdd
            // 
            txtPartsSquareFootAdd.AutoHeight = false;
            txtPartsSquareFootAdd.Name = "txtPartsSquareFootAdd";
            // 
            // viewPartsLinealFootage
            // 
            viewPartsLinealFootage.Caption = "Lineal Footage";
            viewPartsLinealFootage.ColumnEdit = txtPartsLinealFoot;
            viewPartsLinealFootage.FieldName = "LinealFootage";
            viewPartsLinealFootage.MinWidth = 30;
            viewPartsLinealFootage.Name = "viewPartsLinealFootage";
            viewPartsLinealFootage.Visible = true;
            viewPartsLinealFootage.VisibleIndex = 16;
            viewPartsLinealFootage.Width = 112;
            // 
            // txtPartsLinealFoot
            // 
            txtPartsLinealFoot.AutoHeight = false;
            txtPartsLinealFoot.Name = "txtPartsLinealFoot";
            // 
            // viewPartsLinealFootageAdd
            // 
            viewPartsLinealFootageAdd.Caption = "Lineal Footage Add";
            viewPartsLinealFootageAdd.ColumnEdit = txtPartsLinealFootAdd;
            viewPartsLinealFootageAdd.FieldName = "LinealFootageAdd";
            viewPartsLinealFootageAdd.MinWidth = 30;
            viewPartsLinealFootageAdd.Name = "viewPartsLinealFootageAdd";
            viewPartsLinealFootageAdd.Visible = true;
            viewPartsLinealFootageAdd.VisibleIndex = 17;
            viewPartsLinealFootageAdd.Width = 112;
            // 
            // txtPartsLinealFootAdd
            // 
            txtPartsLinealFootAdd.AutoHeight = false;
            txtPartsLinealFootAdd.Name = "txtPartsLinealFootAdd";
            // 
            // viewPartsIsCalculatedOn
            // 
            viewPartsIsCalculatedOn.Caption = "Calculated On";
            viewPartsIsCalculatedOn.FieldName = "IsCalculatedOn";
            viewPartsIsCalculatedOn.MinWidth = 30;
            viewPartsIsCalculatedOn.Name = "viewPartsIsCalculatedOn";
            viewPartsIsCalculatedOn.OptionsColumn.AllowEdit = false;
            viewPartsIsCalculatedOn.OptionsColumn.ReadOnly = true;
            viewPartsIsCalculatedOn.Visible = true;
            viewPartsIsCalculatedOn.VisibleIndex = 18;
            viewPartsIsCalculatedOn.Width = 112;
            // 
            // viewPartsPhaseName
            // 
            viewPartsPhaseName.Caption = "Phase";
            viewPartsPhaseName.FieldName = "Phase.Name";
            viewPartsPhaseName.MinWidth = 30;
            viewPartsPhaseName.Name = "viewPartsPhaseName";
            viewPartsPhaseName.OptionsColumn.AllowEdit = false;
            viewPartsPhaseName.OptionsColumn.ReadOnly = true;
            viewPartsPhaseName.Visible = true;
            viewPartsPhaseName.VisibleIndex = 19;
            viewPartsPhaseName.Width = 112;
            // 
            // viewPartsHideOnAssociatedOptions
            // 
            viewPartsHideOnAssociatedOptions.Caption = "HideOnAssociatedOptions";
            viewPartsHideOnAssociatedOptions.ColumnEdit = chkGridHideOnAssociatedOptions;
            viewPartsHideOnAssociatedOptions.FieldName = "MasterPart.HideOnAssociatedOptions";
            viewPartsHideOnAssociatedOptions.MinWidth = 30;
            viewPartsHideOnAssociatedOptions.Name = "viewPartsHideOnAssociatedOptions";
            viewPartsHideOnAssociatedOptions.Visible = true;
            viewPartsHideOnAssociatedOptions.VisibleIndex = 20;
            viewPartsHideOnAssociatedOptions.Width = 112;
            // 
            // chkGridHideOnAssociatedOptions
            // 
            chkGridHideOnAssociatedOptions.AutoHeight = false;
            chkGridHideOnAssociatedOptions.Name = "chkGridHideOnAssociatedOptions";
            // 
            // cboGridVendor
            // 
            cboGridVendor.AutoHeight = false;
            cboGridVendor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) });
            cboGridVendor.Name = "cboGridVendor";
            cboGridVendor.NullText = "";
            // 
            // layoutControlAssociatedOptionConfig
            // 
            layoutControlAssociatedOptionConfig.Controls.Add(cboBOMPhases);
            layoutControlAssociatedOptionConfig.Controls.Add(gridTemplateBOMParts);
            layoutControlAssociatedOptionConfig.Controls.Add(pnlChooseAssociatedParents);
            layoutControlAssociatedOptionConfig.Controls.Add(gridTemplateAssociatedParts);
            layoutControlAssociatedOptionConfig.Controls.Add(cboParentAssociatedParts);
            layoutControlAssociatedOptionConfig.Controls.Add(cboBOMOptions);
            layoutControlAssociatedOptionConfig.Controls.Add(btnReloadAssociatedParts);
            layoutControlAssociatedOptionConfig.Controls.Add(txtContractPrice);
            layoutControlAssociatedOptionConfig.Controls.Add(txtAssociatedPrice);
            layoutControlAssociatedOptionConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlAssociatedOptionConfig.Location = new System.Drawing.Point(2, 2);
            layoutControlAssociatedOptionConfig.Name = "layoutControlAssociatedOptionConfig";
            layoutControlAssociatedOptionConfig.Root = Root;
            layoutControlAssociatedOptionConfig.Size = new System.Drawing.Size(1999, 934);
            layoutControlAssociatedOptionConfig.TabIndex = 1;
            layoutControlAssociatedOptionConfig.Text = "layoutControl1";
            // 
            // cboBOMPhases
            // 
            cboBOMPhases.Location = new System.Drawing.Point(580, 48);
            cboBOMPhases.MenuManager = rbnAssociatedOptions;
            cboBOMPhases.Name = "cboBOMPhases";
            cboBOMPhases.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) });
            cboBOMPhases.Size = new System.Drawing.Size(338, 26);
            cboBOMPhases.StyleController = layoutControlAssociatedOptionConfig;
            cboBOMPhases.TabIndex = 9;
            cboBOMPhases.CloseUp += cboBOMPhases_CloseUp;
            // 
            // rbnAssociatedOptions
            // 
            rbnAssociatedOptions.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            rbnAssociatedOptions.ExpandCollapseItem.Id = 0;
            rbnAssociatedOptions.Items.AddRange(new DevExpress.XtraBars.BarItem[] { rbnAssociatedOptions.ExpandCollapseItem, btnRevertPricingChanges, btnSave, btnViewChangedItems, btnHelp, btnAddPartAssociations, btnBreakoutByPhase, btnWalkthrough });
            rbnAssociatedOptions.Location = new System.Drawing.Point(0, 0);
            rbnAssociatedOptions.MaxItemId = 14;
            rbnAssociatedOptions.Name = "rbnAssociatedOptions";
            rbnAssociatedOptions.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            rbnAssociatedOptions.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            rbnAssociatedOptions.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            rbnAssociatedOptions.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.True;
            rbnAssociatedOptions.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.True;
            rbnAssociatedOptions.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.True;
            rbnAssociatedOptions.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            rbnAssociatedOptions.ShowQatLocationSelector = false;
            rbnAssociatedOptions.ShowToolbarCustomizeItem = false;
            rbnAssociatedOptions.Size = new System.Drawing.Size(2003, 92);
            rbnAssociatedOptions.Toolbar.ShowCustomizeItem = false;
            rbnAssociatedOptions.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            rbnAssociatedOptions.CommandLayoutChanged += rbnAssociatedOptions_CommandLayoutChanged;
            // 
            // btnRevertPricingChanges
            // 
            btnRevertPricingChanges.Caption = "Undo Changes To Current Option(s)";
            btnRevertPricingChanges.Id = 1;
            btnRevertPricingChanges.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRevertPricingChanges.ImageOptions.SvgImage");
            btnRevertPricingChanges.Name = "btnRevertPricingChanges";
            toolTipTitleItem1.Appearance.Image = (System.Drawing.Image)resources.GetObject("toolTipItem1.Appearance.Image");
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Undo Changes To Current Option(s)";
            toolTipItem1.Text = "Put the sell prices you changed on the left back\r\nto their original values.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            btnRevertPricingChanges.SuperTip = superToolTip1;
            btnRevertPricingChanges.ItemClick += btnRevertPricingChanges_ItemClick;
            // 
            // btnSave
            // 
            btnSave.Caption = "Save and Create New Option";
            btnSave.Id = 2;
            btnSave.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSave.ImageOptions.SvgImage");
            btnSave.Name = "btnSave";
            toolTipTitleItem2.Image = (System.Drawing.Image)resources.GetObject("toolTipItem4.Image");
            toolTipTitleItem2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage1");
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Save and Create New Option";
            toolTipItem2.Text = "Name the new option and create a new quote\r\nholding the associated parts on the right.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            btnSave.SuperTip = superToolTip2;
            btnSave.ItemClick += btnSave_ItemClick;
            // 
            // btnViewChangedItems
            // 
            btnViewChangedItems.Caption = "Show Changed Prices";
            btnViewChangedItems.Id = 6;
            btnViewChangedItems.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnViewChangedItems.ImageOptions.SvgImage");
            btnViewChangedItems.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnViewChangedItems.Name = "btnViewChangedItems";
            toolTipTitleItem3.Image = (System.Drawing.Image)resources.GetObject("toolTipItem7.Image");
            toolTipTitleItem3.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage2");
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Show Changed Prices";
            toolTipItem3.Text = "Highlight the BOM items on the left whose sell\r\nprice has been changed on this screen.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            btnViewChangedItems.SuperTip = superToolTip3;
            btnViewChangedItems.DownChanged += btnViewChangedItems_DownChanged;
            // 
            // btnHelp
            // 
            btnHelp.Caption = "Help";
            btnHelp.Id = 10;
            btnHelp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnHelp.ImageOptions.SvgImage");
            btnHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnHelp.Name = "btnHelp";
            toolTipTitleItem4.Image = (System.Drawing.Image)resources.GetObject("toolTipItem10.Image");
            toolTipTitleItem4.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage3");
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Help";
            toolTipItem4.Text = "Open this screen's article in the e-manage|ONE\r\nHelp Guide.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            btnHelp.SuperTip = superToolTip4;
            btnHelp.ItemClick += btnHelp_ItemClick;
            // 
            // btnAddPartAssociations
            // 
            btnAddPartAssociations.Caption = "Add Part Associations";
            btnAddPartAssociations.Id = 11;
            btnAddPartAssociations.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddPartAssociations.ImageOptions.SvgImage");
            btnAddPartAssociations.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnAddPartAssociations.Name = "btnAddPartAssociations";
            toolTipTitleItem5.Image = (System.Drawing.Image)resources.GetObject("toolTipItem13.Image");
            toolTipTitleItem5.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage4");
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Add Part Associations";
            toolTipItem5.Text = "Select part(s) in the left grid to add as associated\r\nparts to a part selected in the right grid.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            btnAddPartAssociations.SuperTip = superToolTip5;
            btnAddPartAssociations.ItemClick += btnAddPartAssociations_ItemClick;
            // 
            // btnBreakoutByPhase
            // 
            btnBreakoutByPhase.Caption = "Breakout by Phase";
            btnBreakoutByPhase.Id = 12;
            btnBreakoutByPhase.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnBreakoutByPhase.ImageOptions.SvgImage");
            btnBreakoutByPhase.Name = "btnBreakoutByPhase";
            toolTipTitleItem6.Image = (System.Drawing.Image)resources.GetObject("toolTipItem16.Image");
            toolTipTitleItem6.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage5");
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Breakout by Phase";
            toolTipItem6.Text = "Calculate each associated part separately for every\r\nphase on the left, grouped by phase. The new option\r\nis created with the same phases.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem6);
            btnBreakoutByPhase.SuperTip = superToolTip6;
            btnBreakoutByPhase.DownChanged += btnBreakoutByPhase_DownChanged;
            // 
            // btnWalkthrough
            // 
            btnWalkthrough.Caption = "Walkthrough Guide";
            btnWalkthrough.Id = 13;
            btnWalkthrough.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnWalkthrough.ImageOptions.SvgImage");
            btnWalkthrough.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnWalkthrough.Name = "btnWalkthrough";
            toolTipTitleItem7.Image = (System.Drawing.Image)resources.GetObject("toolTipItem19.Image");
            toolTipTitleItem7.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage6");
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Walkthrough Guide";
            toolTipItem7.Text = "Take a short guided tour of this screen.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipItem7);
            btnWalkthrough.SuperTip = superToolTip7;
            btnWalkthrough.ItemClick += btnWalkthrough_ItemClick;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { rbnGroupConfigure, rbnGroupAssociatedParts, rbnGroupSave, rbnGroupHelp });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "ribbonPage1";
            // 
            // rbnGroupConfigure
            // 
            rbnGroupConfigure.ItemLinks.Add(btnViewChangedItems);
            rbnGroupConfigure.ItemLinks.Add(btnRevertPricingChanges);
            rbnGroupConfigure.Name = "rbnGroupConfigure";
            rbnGroupConfigure.Text = "Existing Options";
            // 
            // rbnGroupAssociatedParts
            // 
            rbnGroupAssociatedParts.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Center;
            rbnGroupAssociatedParts.ItemLinks.Add(btnAddPartAssociations);
            rbnGroupAssociatedParts.ItemLinks.Add(btnBreakoutByPhase);
            rbnGroupAssociatedParts.Name = "rbnGroupAssociatedParts";
            rbnGroupAssociatedParts.Text = "Associated Parts";
            // 
            // rbnGroupSave
            // 
            rbnGroupSave.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Center;
            rbnGroupSave.ItemLinks.Add(btnSave);
            rbnGroupSave.Name = "rbnGroupSave";
            rbnGroupSave.Text = "Save";
            // 
            // rbnGroupHelp
            // 
            rbnGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Center;
            rbnGroupHelp.ItemLinks.Add(btnWalkthrough);
            rbnGroupHelp.ItemLinks.Add(btnHelp);
            rbnGroupHelp.Name = "rbnGroupHelp";
            rbnGroupHelp.Text = "Help";
            // 
            // gridTemplateBOMParts
            // 
            gridTemplateBOMParts.Location = new System.Drawing.Point(10, 86);
            gridTemplateBOMParts.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridTemplateBOMParts.Name = "gridTemplateBOMParts";
            gridTemplateBOMParts.Size = new System.Drawing.Size(917, 934);
            // 
            // 
            // 
            gridTemplateBOMParts.SplitContainer.Collapsed = true;
            gridTemplateBOMParts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateBOMParts.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateBOMParts.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateBOMParts.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridTemplateBOMParts.SplitContainer.Name = "SplitContainer";
            // 
            // 
            // 
            gridTemplateBOMParts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridTemplateBOMParts.SplitContainer.Panel1.Text = "Panel1";
            // 
            // 
            // 
            gridTemplateBOMParts.SplitContainer.Panel2.Controls.Add(gridAssociatedOptionBOMParts);
            gridTemplateBOMParts.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateBOMParts.SplitContainer.Size = new System.Drawing.Size(917, 934);
            gridTemplateBOMParts.SplitContainer.SplitterPosition = 378;
            gridTemplateBOMParts.SplitContainer.TabIndex = 1;
            gridTemplateBOMParts.TabIndex = 6;
            // 
            // pnlChooseAssociatedParents
            // 
            pnlChooseAssociatedParents.Controls.Add(popupParentParts);
            pnlChooseAssociatedParents.Location = new System.Drawing.Point(1548, 86);
            pnlChooseAssociatedParents.Name = "pnlChooseAssociatedParents";
            pnlChooseAssociatedParents.Size = new System.Drawing.Size(350, 934);
            pnlChooseAssociatedParents.TabIndex = 8;
            pnlChooseAssociatedParents.Visible = false;
            // 
            // popupParentParts
            // 
            popupParentParts.Controls.Add(listParentParts);
            popupParentParts.Location = new System.Drawing.Point(2, 2);
            popupParentParts.Name = "popupParentParts";
            popupParentParts.Size = new System.Drawing.Size(345, 867);
            popupParentParts.TabIndex = 0;
            // 
            // listParentParts
            // 
            listParentParts.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { colParentPartsSelected, colParentPartsPartNumber, colParentPartsDescription });
            listParentParts.CustomizationFormBounds = new System.Drawing.Rectangle(1907, 1050, 384, 296);
            listParentParts.Dock = System.Windows.Forms.DockStyle.Fill;
            listParentParts.Location = new System.Drawing.Point(0, 0);
            listParentParts.MenuManager = rbnAssociatedOptions;
            listParentParts.Name = "listParentParts";
            listParentParts.OptionsBehavior.PopulateServiceColumns = true;
            listParentParts.OptionsFind.AlwaysVisible = true;
            listParentParts.OptionsFind.ExpandNodesOnIncrementalSearch = true;
            listParentParts.OptionsFind.ExpandNodesOnSearch = DevExpress.Utils.DefaultBoolean.False;
            listParentParts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { chkParentPartsSelect });
            listParentParts.Size = new System.Drawing.Size(345, 867);
            listParentParts.TabIndex = 0;
            listParentParts.TreeLevelWidth = 24;
            listParentParts.CellValueChanging += listParentParts_CellValueChanging;
            // 
            // colParentPartsSelected
            // 
            colParentPartsSelected.Caption = "Select";
            colParentPartsSelected.ColumnEdit = chkParentPartsSelect;
            colParentPartsSelected.FieldName = "Selected";
            colParentPartsSelected.Name = "colParentPartsSelected";
            colParentPartsSelected.Visible = true;
            colParentPartsSelected.VisibleIndex = 0;
            colParentPartsSelected.Width = 25;
            // 
            // chkParentPartsSelect
            // 
            chkParentPartsSelect.AutoHeight = false;
            chkParentPartsSelect.Name = "chkParentPartsSelect";
            // 
            // colParentPartsPartNumber
            // 
            colParentPartsPartNumber.Caption = "Part Number";
            colParentPartsPartNumber.FieldName = "MasterPart.PartNumber";
            colParentPartsPartNumber.Name = "colParentPartsPartNumber";
            colParentPartsPartNumber.OptionsColumn.AllowEdit = false;
            colParentPartsPartNumber.OptionsColumn.ReadOnly = true;
            colParentPartsPartNumber.Visible = true;
            colParentPartsPartNumber.VisibleIndex = 1;
            colParentPartsPartNumber.Width = 154;
            // 
            // colParentPartsDescription
            // 
            colParentPartsDescription.Caption = "Description";
            colParentPartsDescription.FieldName = "MasterPart.Description";
            colParentPartsDescription.Name = "colParentPartsDescription";
            colParentPartsDescription.OptionsColumn.AllowEdit = false;
            colParentPartsDescription.OptionsColumn.AllowSize = false;
            colParentPartsDescription.OptionsColumn.ReadOnly = true;
            colParentPartsDescription.Visible = true;
            colParentPartsDescription.VisibleIndex = 2;
            colParentPartsDescription.Width = 155;
            // 
            // gridTemplateAssociatedParts
            // 
            gridTemplateAssociatedParts.Location = new System.Drawing.Point(933, 86);
            gridTemplateAssociatedParts.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridTemplateAssociatedParts.Name = "gridTemplateAssociatedParts";
            gridTemplateAssociatedParts.Size = new System.Drawing.Size(609, 934);
            // 
            // 
            // 
            gridTemplateAssociatedParts.SplitContainer.Collapsed = true;
            gridTemplateAssociatedParts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateAssociatedParts.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateAssociatedParts.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateAssociatedParts.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridTemplateAssociatedParts.SplitContainer.Name = "SplitContainer";
            // 
            // 
            // 
            gridTemplateAssociatedParts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridTemplateAssociatedParts.SplitContainer.Panel1.Text = "Panel1";
            // 
            // 
            // 
            gridTemplateAssociatedParts.SplitContainer.Panel2.Controls.Add(gridAssociatedOptionAssociatedParts);
            gridTemplateAssociatedParts.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateAssociatedParts.SplitContainer.Size = new System.Drawing.Size(609, 934);
            gridTemplateAssociatedParts.SplitContainer.SplitterPosition = 378;
            gridTemplateAssociatedParts.SplitContainer.TabIndex = 1;
            gridTemplateAssociatedParts.TabIndex = 7;
            // 
            // gridAssociatedOptionAssociatedParts
            // 
            gridAssociatedOptionAssociatedParts.Dock = System.Windows.Forms.DockStyle.Fill;
            gridAssociatedOptionAssociatedParts.Location = new System.Drawing.Point(0, 0);
            gridAssociatedOptionAssociatedParts.MainView = viewAssociatedParts;
            gridAssociatedOptionAssociatedParts.Name = "gridAssociatedOptionAssociatedParts";
            gridAssociatedOptionAssociatedParts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { txtGridQtyToAdd });
            gridAssociatedOptionAssociatedParts.Size = new System.Drawing.Size(591, 934);
            gridAssociatedOptionAssociatedParts.TabIndex = 0;
            gridAssociatedOptionAssociatedParts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewAssociatedParts });
            // 
            // viewAssociatedParts
            // 
            viewAssociatedParts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colAssociatedPartNumber, colAssociatedDescription, colAssociatedPicture, colAssociatedProductCategory, colAssociatedPartsCategory, colAssociatedProductType, colAssociatedSellPrice, colAssociatedVendor, colAssociatedManufacturer, colAssociatedProductLine, colAssociatedQuantityToAdd, colAssociatedTotalSale, colAssociatedMFGPartNumber, colAssociatedPhase });
            viewAssociatedParts.GridControl = gridAssociatedOptionAssociatedParts;
            viewAssociatedParts.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colAssociatedTotalSale", colAssociatedTotalSale, "{0:n2}", "") });
            viewAssociatedParts.Name = "viewAssociatedParts";
            viewAssociatedParts.OptionsFind.AlwaysVisible = true;
            viewAssociatedParts.OptionsView.RowAutoHeight = true;
            viewAssociatedParts.OptionsView.ShowFooter = true;
            viewAssociatedParts.OptionsView.ShowGroupPanel = false;
            viewAssociatedParts.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colAssociatedQuantityToAdd, DevExpress.Data.ColumnSortOrder.Descending) });
            viewAssociatedParts.FocusedRowChanged += viewAssociatedParts_FocusedRowChanged;
            viewAssociatedParts.CellValueChanged += viewAssociatedParts_CellValueChanged;
            // 
            // colAssociatedPartNumber
            // 
            colAssociatedPartNumber.Caption = "Part Number";
            colAssociatedPartNumber.FieldName = "MasterPart.PartNumber";
            colAssociatedPartNumber.MinWidth = 30;
            colAssociatedPartNumber.Name = "colAssociatedPartNumber";
            colAssociatedPartNumber.OptionsColumn.AllowEdit = false;
            colAssociatedPartNumber.OptionsColumn.ReadOnly = true;
            colAssociatedPartNumber.Visible = true;
            colAssociatedPartNumber.VisibleIndex = 1;
            colAssociatedPartNumber.Width = 169;
            // 
            // colAssociatedDescription
            // 
            colAssociatedDescription.Caption = "Description";
            colAssociatedDescription.FieldName = "MasterPart.Description";
            colAssociatedDescription.MinWidth = 30;
            colAssociatedDescription.Name = "colAssociatedDescription";
            colAssociatedDescription.OptionsColumn.AllowEdit = false;
            colAssociatedDescription.OptionsColumn.ReadOnly = true;
            colAssociatedDescription.Visible = true;
            colAssociatedDescription.VisibleIndex = 2;
            colAssociatedDescription.Width = 169;
            // 
            // colAssociatedPicture
            // 
            colAssociatedPicture.Caption = "Picture";
            colAssociatedPicture.FieldName = "MasterPart.PartPicture";
            colAssociatedPicture.MinWidth = 30;
            colAssociatedPicture.Name = "colAssociatedPicture";
            colAssociatedPicture.OptionsColumn.AllowEdit = false;
            colAssociatedPicture.OptionsColumn.ReadOnly = true;
            colAssociatedPicture.Visible = true;
            colAssociatedPicture.VisibleIndex = 0;
            colAssociatedPicture.Width = 78;
            // 
            // colAssociatedProductCategory
            // 
            colAssociatedProductCategory.Caption = "Product Category";
            colAssociatedProductCategory.FieldName = "MasterPart.ProductCategory";
            colAssociatedProductCategory.MinWidth = 30;
            colAssociatedProductCategory.Name = "colAssociatedProductCategory";
            colAssociatedProductCategory.OptionsColumn.AllowEdit = false;
            colAssociatedProductCategory.OptionsColumn.ReadOnly = true;
            colAssociatedProductCategory.Visible = true;
            colAssociatedProductCategory.VisibleIndex = 3;
            colAssociatedProductCategory.Width = 169;
            // 
            // colAssociatedPartsCategory
            // 
            colAssociatedPartsCategory.Caption = "Parts Category";
            colAssociatedPartsCategory.FieldName = "MasterPart.PartsCategory";
            colAssociatedPartsCategory.MinWidth = 30;
            colAssociatedPartsCategory.Name = "colAssociatedPartsCategory";
            colAssociatedPartsCategory.OptionsColumn.AllowEdit = false;
            colAssociatedPartsCategory.OptionsColumn.ReadOnly = true;
            colAssociatedPartsCategory.Visible = true;
            colAssociatedPartsCategory.VisibleIndex = 4;
            colAssociatedPartsCategory.Width = 169;
            // 
            // colAssociatedProductType
            // 
            colAssociatedProductType.Caption = "Product Type";
            colAssociatedProductType.FieldName = "MasterPart.ProductType";
            colAssociatedProductType.MinWidth = 30;
            colAssociatedProductType.Name = "colAssociatedProductType";
            colAssociatedProductType.OptionsColumn.AllowEdit = false;
            colAssociatedProductType.OptionsColumn.ReadOnly = true;
            colAssociatedProductType.Visible = true;
            colAssociatedProductType.VisibleIndex = 5;
            colAssociatedProductType.Width = 169;
            // 
            // colAssociatedSellPrice
            // 
            colAssociatedSellPrice.Caption = "Price Ea";
            colAssociatedSellPrice.DisplayFormat.FormatString = "C2";
            colAssociatedSellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAssociatedSellPrice.FieldName = "MasterPart.SellPrice";
            colAssociatedSellPrice.MinWidth = 30;
            colAssociatedSellPrice.Name = "colAssociatedSellPrice";
            colAssociatedSellPrice.OptionsColumn.AllowEdit = false;
            colAssociatedSellPrice.OptionsColumn.ReadOnly = true;
            colAssociatedSellPrice.Visible = true;
            colAssociatedSellPrice.VisibleIndex = 6;
            colAssociatedSellPrice.Width = 169;
            // 
            // colAssociatedVendor
            // 
            colAssociatedVendor.Caption = "Vendor";
            colAssociatedVendor.FieldName = "MasterPart.VendorCompanyName";
            colAssociatedVendor.MinWidth = 30;
            colAssociatedVendor.Name = "colAssociatedVendor";
            colAssociatedVendor.OptionsColumn.AllowEdit = false;
            colAssociatedVendor.OptionsColumn.ReadOnly = true;
            colAssociatedVendor.Visible = true;
            colAssociatedVendor.VisibleIndex = 7;
            colAssociatedVendor.Width = 169;
            // 
            // colAssociatedManufacturer
            // 
            colAssociatedManufacturer.Caption = "Manufacturer";
            colAssociatedManufacturer.FieldName = "MasterPart.Manufacturer";
            colAssociatedManufacturer.MinWidth = 30;
            colAssociatedManufacturer.Name = "colAssociatedManufacturer";
            colAssociatedManufacturer.Visible = true;
            colAssociatedManufacturer.VisibleIndex = 10;
            colAssociatedManufacturer.Width = 112;
            // 
            // colAssociatedProductLine
            // 
            colAssociatedProductLine.Caption = "Product Line";
            colAssociatedProductLine.FieldName = "MasterPart.ProductLine";
            colAssociatedProductLine.MinWidth = 30;
            colAssociatedProductLine.Name = "colAssociatedProductLine";
            colAssociatedProductLine.Visible = true;
            colAssociatedProductLine.VisibleIndex = 11;
            colAssociatedProductLine.Width = 112;
            // 
            // colAssociatedQuantityToAdd
            // 
            colAssociatedQuantityToAdd.Caption = "Qty";
            colAssociatedQuantityToAdd.ColumnEdit = txtGridQtyToAdd;
            colAssociatedQuantityToAdd.FieldName = "QuantityToAdd";
            colAssociatedQuantityToAdd.MinWidth = 30;
            colAssociatedQuantityToAdd.Name = "colAssociatedQuantityToAdd";
            colAssociatedQuantityToAdd.Visible = true;
            colAssociatedQuantityToAdd.VisibleIndex = 8;
            colAssociatedQuantityToAdd.Width = 169;
            // 
            // txtGridQtyToAdd
            // 
            txtGridQtyToAdd.AutoHeight = false;
            txtGridQtyToAdd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) });
            txtGridQtyToAdd.MaskSettings.Set("mask", "n2");
            txtGridQtyToAdd.Name = "txtGridQtyToAdd";
            txtGridQtyToAdd.UseMaskAsDisplayFormat = true;
            // 
            // colAssociatedTotalSale
            // 
            colAssociatedTotalSale.Caption = "Total Sale";
            colAssociatedTotalSale.DisplayFormat.FormatString = "C2";
            colAssociatedTotalSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAssociatedTotalSale.FieldName = "colAssociatedTotalSale";
            colAssociatedTotalSale.MinWidth = 30;
            colAssociatedTotalSale.Name = "colAssociatedTotalSale";
            colAssociatedTotalSale.OptionsColumn.AllowEdit = false;
            colAssociatedTotalSale.OptionsColumn.ReadOnly = true;
            colAssociatedTotalSale.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colAssociatedTotalSale", "{0:n2}") });
            colAssociatedTotalSale.UnboundDataType = typeof(decimal);
            colAssociatedTotalSale.UnboundExpression = "[QuantityToAdd] * [MasterPart.SellPrice]";
            colAssociatedTotalSale.Visible = true;
            colAssociatedTotalSale.VisibleIndex = 9;
            colAssociatedTotalSale.Width = 174;
            // 
            // colAssociatedMFGPartNumber
            // 
            colAssociatedMFGPartNumber.Caption = "MFG Part Number";
            colAssociatedMFGPartNumber.FieldName = "MasterPart.MFGPartNumber";
            colAssociatedMFGPartNumber.MinWidth = 30;
            colAssociatedMFGPartNumber.Name = "colAssociatedMFGPartNumber";
            colAssociatedMFGPartNumber.Visible = true;
            colAssociatedMFGPartNumber.VisibleIndex = 12;
            colAssociatedMFGPartNumber.Width = 112;
            // 
            // colAssociatedPhase
            // 
            colAssociatedPhase.Caption = "Phase";
            colAssociatedPhase.FieldName = "Phase.Name";
            colAssociatedPhase.MinWidth = 30;
            colAssociatedPhase.Name = "colAssociatedPhase";
            colAssociatedPhase.OptionsColumn.AllowEdit = false;
            colAssociatedPhase.OptionsColumn.ReadOnly = true;
            colAssociatedPhase.Width = 112;
            // 
            // cboParentAssociatedParts
            // 
            cboParentAssociatedParts.Location = new System.Drawing.Point(1138, 48);
            cboParentAssociatedParts.Name = "cboParentAssociatedParts";
            cboParentAssociatedParts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) });
            cboParentAssociatedParts.Properties.PopupControl = popupParentParts;
            cboParentAssociatedParts.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            cboParentAssociatedParts.Size = new System.Drawing.Size(732, 26);
            cboParentAssociatedParts.StyleController = layoutControlAssociatedOptionConfig;
            cboParentAssociatedParts.TabIndex = 5;
            // 
            // cboBOMOptions
            // 
            cboBOMOptions.EditValue = "[Select Options To Calculate From]";
            cboBOMOptions.Location = new System.Drawing.Point(132, 48);
            cboBOMOptions.Name = "cboBOMOptions";
            cboBOMOptions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) });
            cboBOMOptions.Properties.NullText = "[EditValue is null]";
            cboBOMOptions.Size = new System.Drawing.Size(362, 26);
            cboBOMOptions.StyleController = layoutControlAssociatedOptionConfig;
            cboBOMOptions.TabIndex = 4;
            cboBOMOptions.CloseUp += cboBOMOptions_CloseUp;
            // 
            // btnReloadAssociatedParts
            // 
            btnReloadAssociatedParts.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnReloadAssociatedParts.ImageOptions.SvgImage");
            btnReloadAssociatedParts.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnReloadAssociatedParts.Location = new System.Drawing.Point(1884, 48);
            btnReloadAssociatedParts.Name = "btnReloadAssociatedParts";
            btnReloadAssociatedParts.Size = new System.Drawing.Size(113, 26);
            btnReloadAssociatedParts.StyleController = layoutControlAssociatedOptionConfig;
            toolTipTitleItem8.Image = (System.Drawing.Image)resources.GetObject("toolTipItem22.Image");
            toolTipTitleItem8.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage7");
            toolTipTitleItem8.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem8.Text = "Load";
            toolTipItem8.Text = "List the associated parts for the parts checked in\r\nAssociated Parts, with quantities calculated from\r\nthe BOM items on the left.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipItem8);
            btnReloadAssociatedParts.SuperTip = superToolTip8;
            btnReloadAssociatedParts.TabIndex = 12;
            btnReloadAssociatedParts.Text = "Load";
            btnReloadAssociatedParts.Click += btnSearch_Click;
            // 
            // txtContractPrice
            // 
            txtContractPrice.Location = new System.Drawing.Point(132, 10);
            txtContractPrice.MenuManager = rbnAssociatedOptions;
            txtContractPrice.Name = "txtContractPrice";
            txtContractPrice.Properties.DisplayFormat.FormatString = "C2";
            txtContractPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtContractPrice.Properties.ReadOnly = true;
            txtContractPrice.Size = new System.Drawing.Size(241, 26);
            txtContractPrice.StyleController = layoutControlAssociatedOptionConfig;
            txtContractPrice.TabIndex = 10;
            // 
            // txtAssociatedPrice
            // 
            txtAssociatedPrice.Location = new System.Drawing.Point(1138, 10);
            txtAssociatedPrice.MenuManager = rbnAssociatedOptions;
            txtAssociatedPrice.Name = "txtAssociatedPrice";
            txtAssociatedPrice.Properties.DisplayFormat.FormatString = "C2";
            txtAssociatedPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtAssociatedPrice.Properties.ReadOnly = true;
            txtAssociatedPrice.Size = new System.Drawing.Size(240, 26);
            txtAssociatedPrice.StyleController = layoutControlAssociatedOptionConfig;
            txtAssociatedPrice.TabIndex = 11;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemOptions, layoutItemParentAssociatedParts, layoutItemReloadAssociatedParts, layoutItemBOMParts, layoutItemAssociatedParts, splitterItem1, layoutItemParentPartList, layoutItemPhases, layoutItemContractPrice, emptySpaceContractPrice, layoutItemAssociatedPrice, emptySpaceAssociatedPrice });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            Root.Size = new System.Drawing.Size(1999, 934);
            Root.TextVisible = false;
            // 
            // layoutItemOptions
            // 
            layoutItemOptions.Control = cboBOMOptions;
            layoutItemOptions.Location = new System.Drawing.Point(0, 38);
            layoutItemOptions.Name = "layoutItemOptions";
            layoutItemOptions.Size = new System.Drawing.Size(487, 38);
            layoutItemOptions.Text = "Option(s)";
            layoutItemOptions.TextSize = new System.Drawing.Size(115, 19);
            // 
            // layoutItemParentAssociatedParts
            // 
            layoutItemParentAssociatedParts.Control = cboParentAssociatedParts;
            layoutItemParentAssociatedParts.Location = new System.Drawing.Point(1011, 38);
            layoutItemParentAssociatedParts.Name = "layoutItemParentAssociatedParts";
            layoutItemParentAssociatedParts.Size = new System.Drawing.Size(873, 38);
            layoutItemParentAssociatedParts.Text = "Associated Parts";
            layoutItemParentAssociatedParts.TextSize = new System.Drawing.Size(115, 19);
            // 
            // layoutItemReloadAssociatedParts
            // 
            layoutItemReloadAssociatedParts.Control = btnReloadAssociatedParts;
            layoutItemReloadAssociatedParts.Location = new System.Drawing.Point(1877, 38);
            layoutItemReloadAssociatedParts.Name = "layoutItemReloadAssociatedParts";
            layoutItemReloadAssociatedParts.Size = new System.Drawing.Size(108, 38);
            layoutItemReloadAssociatedParts.TextVisible = false;
            // 
            // layoutItemBOMParts
            // 
            layoutItemBOMParts.Control = gridTemplateBOMParts;
            layoutItemBOMParts.Location = new System.Drawing.Point(0, 76);
            layoutItemBOMParts.Name = "layoutItemBOMParts";
            layoutItemBOMParts.Size = new System.Drawing.Size(921, 938);
            layoutItemBOMParts.TextVisible = false;
            // 
            // layoutItemAssociatedParts
            // 
            layoutItemAssociatedParts.Control = gridTemplateAssociatedParts;
            layoutItemAssociatedParts.Location = new System.Drawing.Point(933, 76);
            layoutItemAssociatedParts.Name = "layoutItemAssociatedParts";
            layoutItemAssociatedParts.Size = new System.Drawing.Size(615, 938);
            layoutItemAssociatedParts.TextVisible = false;
            // 
            // splitterItem1
            // 
            splitterItem1.Location = new System.Drawing.Point(921, 0);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(12, 1008);
            // 
            // layoutItemParentPartList
            // 
            layoutItemParentPartList.Control = pnlChooseAssociatedParents;
            layoutItemParentPartList.Location = new System.Drawing.Point(1550, 76);
            layoutItemParentPartList.Name = "layoutItemParentPartList";
            layoutItemParentPartList.Size = new System.Drawing.Size(354, 938);
            layoutItemParentPartList.TextVisible = false;
            layoutItemParentPartList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemPhases
            // 
            layoutItemPhases.Control = cboBOMPhases;
            layoutItemPhases.Location = new System.Drawing.Point(487, 38);
            layoutItemPhases.Name = "layoutItemPhases";
            layoutItemPhases.Size = new System.Drawing.Size(434, 38);
            layoutItemPhases.Text = "Phase(s)";
            layoutItemPhases.TextSize = new System.Drawing.Size(115, 19);
            // 
            // layoutItemContractPrice
            // 
            layoutItemContractPrice.Control = txtContractPrice;
            layoutItemContractPrice.Location = new System.Drawing.Point(0, 0);
            layoutItemContractPrice.Name = "layoutItemContractPrice";
            layoutItemContractPrice.Size = new System.Drawing.Size(354, 38);
            layoutItemContractPrice.Text = "Contract Price";
            layoutItemContractPrice.TextSize = new System.Drawing.Size(115, 19);
            // 
            // emptySpaceContractPrice
            // 
            emptySpaceContractPrice.Location = new System.Drawing.Point(354, 0);
            emptySpaceContractPrice.Name = "emptySpaceContractPrice";
            emptySpaceContractPrice.Size = new System.Drawing.Size(567, 38);
            // 
            // layoutItemAssociatedPrice
            // 
            layoutItemAssociatedPrice.Control = txtAssociatedPrice;
            layoutItemAssociatedPrice.Location = new System.Drawing.Point(1011, 0);
            layoutItemAssociatedPrice.Name = "layoutItemAssociatedPrice";
            layoutItemAssociatedPrice.Size = new System.Drawing.Size(354, 38);
            layoutItemAssociatedPrice.Text = "Associated Price";
            layoutItemAssociatedPrice.TextSize = new System.Drawing.Size(115, 19);
            // 
            // emptySpaceAssociatedPrice
            // 
            emptySpaceAssociatedPrice.Location = new System.Drawing.Point(1365, 0);
            emptySpaceAssociatedPrice.Name = "emptySpaceAssociatedPrice";
            emptySpaceAssociatedPrice.Size = new System.Drawing.Size(620, 38);
            // 
            // adornerUIManagerGuides
            // 
            adornerUIManagerGuides.AllowArrowKeysNavigation = false;
            adornerUIManagerGuides.AllowTabNavigation = false;
            adornerUIManagerGuides.Elements.Add(guideOptions);
            adornerUIManagerGuides.Elements.Add(guidePhases);
            adornerUIManagerGuides.Elements.Add(guideContractPrice);
            adornerUIManagerGuides.Elements.Add(guideBOMParts);
            adornerUIManagerGuides.Elements.Add(guideExistingOptions);
            adornerUIManagerGuides.Elements.Add(guideParentParts);
            adornerUIManagerGuides.Elements.Add(guideAssociatedPartsActions);
            adornerUIManagerGuides.Elements.Add(guideAssociatedParts);
            adornerUIManagerGuides.Elements.Add(guideAssociatedPrice);
            adornerUIManagerGuides.Elements.Add(guideSave);
            adornerUIManagerGuides.Owner = this;
            adornerUIManagerGuides.QueryGuideFlyoutControl += adornerUIManagerGuides_QueryGuideFlyoutControl;
            // 
            // guideOptions
            // 
            guideOptions.TargetElement = cboBOMOptions;
            // 
            // guidePhases
            // 
            guidePhases.TargetElement = cboBOMPhases;
            // 
            // guideContractPrice
            // 
            guideContractPrice.TargetElement = txtContractPrice;
            // 
            // guideBOMParts
            // 
            guideBOMParts.TargetElement = gridTemplateBOMParts;
            // 
            // guideExistingOptions
            // 
            guideExistingOptions.TargetElement = rbnGroupConfigure;
            // 
            // guideParentParts
            // 
            guideParentParts.TargetElement = cboParentAssociatedParts;
            // 
            // guideAssociatedPartsActions
            // 
            guideAssociatedPartsActions.TargetElement = rbnGroupAssociatedParts;
            // 
            // guideAssociatedParts
            // 
            guideAssociatedParts.TargetElement = gridTemplateAssociatedParts;
            // 
            // guideAssociatedPrice
            // 
            guideAssociatedPrice.TargetElement = txtAssociatedPrice;
            // 
            // guideSave
            // 
            guideSave.TargetElement = rbnGroupSave;
            // 
            // pnlMain
            // 
            pnlMain.Controls.Add(layoutControlAssociatedOptionConfig);
            pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlMain.Location = new System.Drawing.Point(0, 92);
            pnlMain.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new System.Drawing.Size(2003, 938);
            pnlMain.TabIndex = 3;
            // 
            // flyoutPanelSaveInfo
            // 
            flyoutPanelSaveInfo.Controls.Add(flyoutControlSaveInfo);
            flyoutPanelSaveInfo.Location = new System.Drawing.Point(680, 3);
            flyoutPanelSaveInfo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            flyoutPanelSaveInfo.Name = "flyoutPanelSaveInfo";
            flyoutPanelSaveInfo.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Manual;
            flyoutPanelSaveInfo.OwnerControl = rbnAssociatedOptions;
            flyoutPanelSaveInfo.Size = new System.Drawing.Size(550, 196);
            flyoutPanelSaveInfo.TabIndex = 5;
            // 
            // flyoutControlSaveInfo
            // 
            flyoutControlSaveInfo.Controls.Add(layoutControlAssoicatedOptionSaveInfo);
            flyoutControlSaveInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            flyoutControlSaveInfo.FlyoutPanel = flyoutPanelSaveInfo;
            flyoutControlSaveInfo.Location = new System.Drawing.Point(0, 0);
            flyoutControlSaveInfo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            flyoutControlSaveInfo.Name = "flyoutControlSaveInfo";
            flyoutControlSaveInfo.Size = new System.Drawing.Size(550, 196);
            flyoutControlSaveInfo.TabIndex = 0;
            // 
            // layoutControlAssoicatedOptionSaveInfo
            // 
            layoutControlAssoicatedOptionSaveInfo.Controls.Add(chkCreateAutoParts);
            layoutControlAssoicatedOptionSaveInfo.Controls.Add(progressCreating);
            layoutControlAssoicatedOptionSaveInfo.Controls.Add(chkRemoveZeroQty);
            layoutControlAssoicatedOptionSaveInfo.Controls.Add(btnCloseSaveInfo);
            layoutControlAssoicatedOptionSaveInfo.Controls.Add(btnCreateOption);
            layoutControlAssoicatedOptionSaveInfo.Controls.Add(txtPhase);
            layoutControlAssoicatedOptionSaveInfo.Controls.Add(txtOption);
            layoutControlAssoicatedOptionSaveInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlAssoicatedOptionSaveInfo.Location = new System.Drawing.Point(2, 2);
            layoutControlAssoicatedOptionSaveInfo.Name = "layoutControlAssoicatedOptionSaveInfo";
            layoutControlAssoicatedOptionSaveInfo.Root = layoutGroupCreateOption;
            layoutControlAssoicatedOptionSaveInfo.Size = new System.Drawing.Size(546, 192);
            layoutControlAssoicatedOptionSaveInfo.TabIndex = 0;
            layoutControlAssoicatedOptionSaveInfo.Text = "layoutControl1";
            // 
            // progressCreating
            // 
            progressCreating.EditValue = 0;
            progressCreating.Location = new System.Drawing.Point(7, 134);
            progressCreating.MenuManager = rbnAssociatedOptions;
            progressCreating.Name = "progressCreating";
            progressCreating.Properties.ShowTitle = true;
            progressCreating.Size = new System.Drawing.Size(532, 22);
            progressCreating.StyleController = layoutControlAssoicatedOptionSaveInfo;
            progressCreating.TabIndex = 8;
            // 
            // chkRemoveZeroQty
            // 
            chkRemoveZeroQty.EditValue = true;
            chkRemoveZeroQty.Location = new System.Drawing.Point(7, 68);
            chkRemoveZeroQty.MenuManager = rbnAssociatedOptions;
            chkRemoveZeroQty.Name = "chkRemoveZeroQty";
            chkRemoveZeroQty.Properties.Caption = "Remove Zero Quantity Items";
            chkRemoveZeroQty.Size = new System.Drawing.Size(532, 23);
            chkRemoveZeroQty.StyleController = layoutControlAssoicatedOptionSaveInfo;
            chkRemoveZeroQty.TabIndex = 7;
            // 
            // btnCloseSaveInfo
            // 
            btnCloseSaveInfo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCloseSaveInfo.ImageOptions.SvgImage");
            btnCloseSaveInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnCloseSaveInfo.Location = new System.Drawing.Point(375, 163);
            btnCloseSaveInfo.Name = "btnCloseSaveInfo";
            btnCloseSaveInfo.Size = new System.Drawing.Size(164, 26);
            btnCloseSaveInfo.StyleController = layoutControlAssoicatedOptionSaveInfo;
            toolTipTitleItem9.Image = (System.Drawing.Image)resources.GetObject("toolTipItem25.Image");
            toolTipTitleItem9.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage8");
            toolTipTitleItem9.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem9.Text = "Close";
            toolTipItem9.Text = "Close this panel without creating an option.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem9);
            superToolTip9.Items.Add(toolTipItem9);
            btnCloseSaveInfo.SuperTip = superToolTip9;
            btnCloseSaveInfo.TabIndex = 9;
            btnCloseSaveInfo.Text = "Close";
            btnCloseSaveInfo.Click += btnCloseSaveInfo_Click;
            // 
            // btnCreateOption
            // 
            btnCreateOption.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCreateOption.ImageOptions.SvgImage");
            btnCreateOption.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnCreateOption.Location = new System.Drawing.Point(200, 163);
            btnCreateOption.Name = "btnCreateOption";
            btnCreateOption.Size = new System.Drawing.Size(163, 26);
            btnCreateOption.StyleController = layoutControlAssoicatedOptionSaveInfo;
            toolTipTitleItem10.Image = (System.Drawing.Image)resources.GetObject("toolTipItem28.Image");
            toolTipTitleItem10.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage9");
            toolTipTitleItem10.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem10.Text = "Create Option";
            toolTipItem10.Text = "Create the new quote and option with the\r\nassociated parts on the right.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipSeparatorItem10);
            superToolTip10.Items.Add(toolTipItem10);
            btnCreateOption.SuperTip = superToolTip10;
            btnCreateOption.TabIndex = 6;
            btnCreateOption.Text = "Create Option";
            btnCreateOption.Click += btnMakeOption_Click;
            // 
            // txtPhase
            // 
            txtPhase.Location = new System.Drawing.Point(99, 37);
            txtPhase.MenuManager = rbnAssociatedOptions;
            txtPhase.Name = "txtPhase";
            txtPhase.Size = new System.Drawing.Size(440, 26);
            txtPhase.StyleController = layoutControlAssoicatedOptionSaveInfo;
            txtPhase.TabIndex = 5;
            // 
            // txtOption
            // 
            txtOption.Location = new System.Drawing.Point(99, 7);
            txtOption.MenuManager = rbnAssociatedOptions;
            txtOption.Name = "txtOption";
            txtOption.Size = new System.Drawing.Size(440, 26);
            txtOption.StyleController = layoutControlAssoicatedOptionSaveInfo;
            txtOption.TabIndex = 4;
            // 
            // layoutGroupCreateOption
            // 
            layoutGroupCreateOption.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutGroupCreateOption.GroupBordersVisible = false;
            layoutGroupCreateOption.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemOptionName, emptySpaceItem1, layoutItemPhaseName, layoutItemCreateOption, layoutItemCloseSaveInfo, emptySpaceItem2, layoutItemRemoveZeroQty, layoutItemProgress, layoutItemAutoParts });
            layoutGroupCreateOption.Name = "layoutGroupCreateOption";
            layoutGroupCreateOption.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutGroupCreateOption.Size = new System.Drawing.Size(546, 192);
            layoutGroupCreateOption.TextVisible = false;
            // 
            // layoutItemOptionName
            // 
            layoutItemOptionName.Control = txtOption;
            layoutItemOptionName.CustomizationFormText = "layoutItemOptionName";
            layoutItemOptionName.Location = new System.Drawing.Point(0, 0);
            layoutItemOptionName.Name = "layoutItemOptionName";
            layoutItemOptionName.Size = new System.Drawing.Size(538, 30);
            layoutItemOptionName.Text = "Option Name";
            layoutItemOptionName.TextSize = new System.Drawing.Size(88, 18);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 122);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(538, 12);
            // 
            // layoutItemPhaseName
            // 
            layoutItemPhaseName.Control = txtPhase;
            layoutItemPhaseName.Location = new System.Drawing.Point(0, 30);
            layoutItemPhaseName.Name = "layoutItemPhaseName";
            layoutItemPhaseName.Size = new System.Drawing.Size(538, 30);
            layoutItemPhaseName.Text = "Phase Name";
            layoutItemPhaseName.TextSize = new System.Drawing.Size(88, 18);
            // 
            // layoutItemCreateOption
            // 
            layoutItemCreateOption.Control = btnCreateOption;
            layoutItemCreateOption.Location = new System.Drawing.Point(193, 156);
            layoutItemCreateOption.Name = "layoutItemCreateOption";
            layoutItemCreateOption.Size = new System.Drawing.Size(167, 30);
            layoutItemCreateOption.TextVisible = false;
            // 
            // layoutItemCloseSaveInfo
            // 
            layoutItemCloseSaveInfo.Control = btnCloseSaveInfo;
            layoutItemCloseSaveInfo.Location = new System.Drawing.Point(366, 156);
            layoutItemCloseSaveInfo.Name = "layoutItemCloseSaveInfo";
            layoutItemCloseSaveInfo.Size = new System.Drawing.Size(168, 30);
            layoutItemCloseSaveInfo.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(0, 156);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(193, 30);
            // 
            // layoutItemRemoveZeroQty
            // 
            layoutItemRemoveZeroQty.Control = chkRemoveZeroQty;
            layoutItemRemoveZeroQty.Location = new System.Drawing.Point(0, 61);
            layoutItemRemoveZeroQty.Name = "layoutItemRemoveZeroQty";
            layoutItemRemoveZeroQty.Size = new System.Drawing.Size(538, 27);
            layoutItemRemoveZeroQty.TextVisible = false;
            // 
            // layoutItemProgress
            // 
            layoutItemProgress.Control = progressCreating;
            layoutItemProgress.Location = new System.Drawing.Point(0, 127);
            layoutItemProgress.Name = "layoutItemProgress";
            layoutItemProgress.Size = new System.Drawing.Size(538, 29);
            layoutItemProgress.TextVisible = false;
            layoutItemProgress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // chkCreateAutoParts
            // 
            chkCreateAutoParts.EditValue = true;
            chkCreateAutoParts.Location = new System.Drawing.Point(7, 98);
            chkCreateAutoParts.MenuManager = rbnAssociatedOptions;
            chkCreateAutoParts.Name = "chkCreateAutoParts";
            chkCreateAutoParts.Properties.Caption = "Add Selected Auto Parts";
            chkCreateAutoParts.Size = new System.Drawing.Size(532, 23);
            chkCreateAutoParts.StyleController = layoutControlAssoicatedOptionSaveInfo;
            chkCreateAutoParts.TabIndex = 10;
            // 
            // layoutItemAutoParts
            // 
            layoutItemAutoParts.Control = chkCreateAutoParts;
            layoutItemAutoParts.Location = new System.Drawing.Point(0, 91);
            layoutItemAutoParts.Name = "layoutItemAutoParts";
            layoutItemAutoParts.Size = new System.Drawing.Size(538, 30);
            layoutItemAutoParts.TextVisible = false;
            // 
            // ctlBOMAssociatedOptionConfig
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(flyoutPanelSaveInfo);
            Controls.Add(pnlMain);
            Controls.Add(rbnAssociatedOptions);
            Name = "ctlBOMAssociatedOptionConfig";
            Size = new System.Drawing.Size(2003, 1032);
            Load += ctlBOMAssociatedOptionConfig_Load;
            ((System.ComponentModel.ISupportInitialize)viewAssociatedBOMFinishes).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridAssociatedOptionBOMParts).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewAssociatedBOMParts).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCustomerDiscount).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDiscount).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTaxedTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtProfit).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtProfitMargin).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPriceEa).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMarkUp).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTotalSale).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPartsSquareFoot).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPartsSquareFootAdd).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPartsLinealFoot).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPartsLinealFootAdd).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkGridHideOnAssociatedOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboGridVendor).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlAssociatedOptionConfig).EndInit();
            layoutControlAssociatedOptionConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboBOMPhases.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)rbnAssociatedOptions).EndInit();
            gridTemplateBOMParts.SplitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateBOMParts.SplitContainer.Panel1).EndInit();
            gridTemplateBOMParts.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateBOMParts.SplitContainer.Panel2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateBOMParts.SplitContainer).EndInit();
            gridTemplateBOMParts.ResumeLayout(false);
            gridTemplateBOMParts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pnlChooseAssociatedParents).EndInit();
            pnlChooseAssociatedParents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)popupParentParts).EndInit();
            popupParentParts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)listParentParts).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkParentPartsSelect).EndInit();
            gridTemplateAssociatedParts.SplitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateAssociatedParts.SplitContainer.Panel1).EndInit();
            gridTemplateAssociatedParts.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateAssociatedParts.SplitContainer.Panel2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateAssociatedParts.SplitContainer).EndInit();
            gridTemplateAssociatedParts.ResumeLayout(false);
            gridTemplateAssociatedParts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridAssociatedOptionAssociatedParts).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewAssociatedParts).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtGridQtyToAdd).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboParentAssociatedParts.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboBOMOptions.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtContractPrice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAssociatedPrice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemParentAssociatedParts).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemReloadAssociatedParts).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemBOMParts).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAssociatedParts).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemParentPartList).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPhases).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContractPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceContractPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAssociatedPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceAssociatedPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)adornerUIManagerGuides).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)flyoutPanelSaveInfo).EndInit();
            flyoutPanelSaveInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)flyoutControlSaveInfo).EndInit();
            flyoutControlSaveInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlAssoicatedOptionSaveInfo).EndInit();
            layoutControlAssoicatedOptionSaveInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)progressCreating.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkRemoveZeroQty.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPhase.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtOption.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupCreateOption).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOptionName).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPhaseName).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCreateOption).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCloseSaveInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRemoveZeroQty).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemProgress).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkCreateAutoParts.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAutoParts).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraLayout.LayoutControl layoutControlAssociatedOptionConfig;
        private DevExpress.XtraGrid.GridControl gridAssociatedOptionBOMParts;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAssociatedBOMFinishes;
        private DevExpress.XtraEditors.SimpleButton btnReloadAssociatedParts;
        private DevExpress.XtraEditors.TextEdit txtAssociatedPrice;
        private DevExpress.XtraEditors.TextEdit txtContractPrice;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboBOMOptions;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReloadAssociatedParts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContractPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAssociatedPrice;
        private DevExpress.XtraEditors.PopupContainerEdit cboParentAssociatedParts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemParentAssociatedParts;
        private DevExpress.XtraGrid.GridControl gridAssociatedOptionAssociatedParts;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAssociatedParts;
        private DevExpress.XtraGrid.Columns.GridColumn colAssociatedPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAssociatedDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAssociatedPicture;
        private DevExpress.XtraGrid.Columns.GridColumn colAssociatedProductCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colAssociatedProductType;
        private DevExpress.XtraGrid.Columns.GridColumn colAssociatedSellPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAssociatedVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colAssociatedManufacturer;
        private DevExpress.XtraGrid.Columns.GridColumn colAssociatedQuantityToAdd;
        private DevExpress.XtraGrid.Columns.GridColumn colAssociatedProductLine;
        private DevExpress.XtraGrid.Columns.GridColumn colAssociatedPartsCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colAssociatedTotalSale;
        private DevExpress.XtraGrid.Columns.GridColumn colAssociatedMFGPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAssociatedPhase;
        private DevExpress.XtraEditors.PanelControl pnlChooseAssociatedParents;
        private DevExpress.XtraEditors.PopupContainerControl popupParentParts;
        private DevExpress.XtraTreeList.TreeList listParentParts;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colParentPartsSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkParentPartsSelect;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colParentPartsPartNumber;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colParentPartsDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemParentPartList;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbnAssociatedOptions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupConfigure;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAssociatedBOMParts;
        private DevExpress.XtraGrid.Columns.GridColumn viewBOMPartsID;
        private DevExpress.XtraGrid.Columns.GridColumn viewBOMPartsPartID;
        private DevExpress.XtraGrid.Columns.GridColumn viewBOMPartsVendor;
        private DevExpress.XtraGrid.Columns.GridColumn viewBOMPartsQty;
        private DevExpress.XtraGrid.Columns.GridColumn viewBOMPartsPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsInternalPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsDescription;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsUnitofMeasure;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsWeightEach;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsCostEach;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsListEach;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsCustomerDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsGSA;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsTotalWeight;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsTotalCost;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsTotalList;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsCommissionable;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsTaxRate;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsTax;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsTaxedTotal;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsProfit;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsProfitMargin;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsProductType;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsPartsCategory;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsAdjustable;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsShowOnQuote;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsManHours;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsUseTaxRate;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsPriceEa;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsMarkup;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsAssemblyParentID;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsQtyMultiplyFactor;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsLineError;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsMFGCode;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsPriority;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsUseTax;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsTaxable;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsBaseQty;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsGSTTaxRate;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsPSTTaxRate;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsGSTTax;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsPSTTax;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsVendorRef;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsSpecialTax;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsPicture;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsProductCategory;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsLastModification;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsModifiedBy;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsModifiedDate;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsT1;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsT2;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsT3;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsT4;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsT5;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsCG;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsL1;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsL2;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsL3;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsU1;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsU2;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsU3;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsTotalSale;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsChangeKey;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsChangeCaption;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsChangeType;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsChangeFromValue;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsChangeToValue;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsSquareFootage;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsSquareFootageAdd;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsLinealFootage;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsLinealFootageAdd;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsIsCalculatedOn;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsPhaseName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCustomerDiscount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtDiscount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtTaxedTotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtProfit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtProfitMargin;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPriceEa;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMarkUp;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtTotalSale;
        private DevExpress.Utils.VisualEffects.AdornerUIManager adornerUIManagerGuides;
        private DevExpress.Utils.VisualEffects.Guide guideOptions;
        private DevExpress.Utils.VisualEffects.Guide guidePhases;
        private DevExpress.Utils.VisualEffects.Guide guideContractPrice;
        private DevExpress.Utils.VisualEffects.Guide guideBOMParts;
        private DevExpress.Utils.VisualEffects.Guide guideExistingOptions;
        private DevExpress.Utils.VisualEffects.Guide guideAssociatedParts;
        private DevExpress.Utils.VisualEffects.Guide guideParentParts;
        private DevExpress.Utils.VisualEffects.Guide guideAssociatedPartsActions;
        private DevExpress.Utils.VisualEffects.Guide guideAssociatedPrice;
        private DevExpress.Utils.VisualEffects.Guide guideSave;
        private DevExpress.XtraBars.BarButtonItem btnRevertPricingChanges;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBOMParts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAssociatedParts;
        private Grid_Template.GridTemplateControl gridTemplateBOMParts;
        private Grid_Template.GridTemplateControl gridTemplateAssociatedParts;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboBOMPhases;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhases;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceAssociatedPrice;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceContractPrice;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAssociatedBOMAssociatedParts;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAssociatedBOMSpecialTax;
        private DevExpress.XtraGrid.Columns.GridColumn viewPartsHideOnAssociatedOptions;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkGridHideOnAssociatedOptions;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishesID;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishesOptionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishesOptionDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishesPriority;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishesGroupCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishesListPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishesError;
        private DevExpress.XtraGrid.Columns.GridColumn colFinishesGroupDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtPartsSquareFoot;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtPartsSquareFootAdd;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtPartsLinealFoot;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtPartsLinealFootAdd;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridQtyToAdd;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupSave;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupAssociatedParts;
        private DevExpress.XtraBars.BarButtonItem btnAddPartAssociations;
        private DevExpress.XtraBars.BarCheckItem btnViewChangedItems;
        private DevExpress.XtraBars.BarCheckItem btnBreakoutByPhase;
        private DevExpress.XtraBars.BarButtonItem btnWalkthrough;
        private DevExpress.Utils.FlyoutPanel flyoutPanelSaveInfo;
        private DevExpress.Utils.FlyoutPanelControl flyoutControlSaveInfo;
        private DevExpress.XtraLayout.LayoutControl layoutControlAssoicatedOptionSaveInfo;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressCreating;
        private DevExpress.XtraEditors.CheckEdit chkRemoveZeroQty;
        private DevExpress.XtraEditors.SimpleButton btnCloseSaveInfo;
        private DevExpress.XtraEditors.SimpleButton btnCreateOption;
        private DevExpress.XtraEditors.TextEdit txtPhase;
        private DevExpress.XtraEditors.TextEdit txtOption;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCreateOption;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOptionName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhaseName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreateOption;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCloseSaveInfo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRemoveZeroQty;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgress;
        private DevExpress.XtraEditors.CheckEdit chkCreateAutoParts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAutoParts;
    }
}
