namespace mirevik.MasterParts.AssociatedParts
{
    partial class ctlAssociatedPartConfiguration
    {
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlAssociatedPartConfiguration));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions7 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions8 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            this.layoutControlAssociatedPartConfig = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateMFGCodes = new mirevik.Grid_Template.GridTemplateControl();
            this.gridAssociatedMFGCodes = new DevExpress.XtraGrid.GridControl();
            this.viewMFGCodeConfig = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMFGID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMFGCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMFGCorporateDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMFGCorporateDivisionID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMFGVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMFGCalculate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTemplateCalcParts = new mirevik.Grid_Template.GridTemplateControl();
            this.gridAssociatedPartCalcParts = new DevExpress.XtraGrid.GridControl();
            this.viewPartCalcConfig = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCalcPartsPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalcPartMFGPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalcPartDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalcPartList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalcPartCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTemplateProductTypes = new mirevik.Grid_Template.GridTemplateControl();
            this.gridAssociatedPartProductTypes = new DevExpress.XtraGrid.GridControl();
            this.viewProductTypeConfig = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPTypeCorpDivID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPTypeProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPTypeCalculate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboSearch = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupSearch = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridTemplateSearch = new mirevik.Grid_Template.GridTemplateControl();
            this.gridSearchAssociatedParts = new DevExpress.XtraGrid.GridControl();
            this.viewSearch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridviewSearchPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchMFGPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchMFGCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchVendorRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchPartsCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchSellPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridviewSearchQtyFactor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridVendor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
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
            this.pnlSearch = new DevExpress.XtraEditors.PanelControl();
            this.gridTemplateAssociatedParts = new mirevik.Grid_Template.GridTemplateControl();
            this.gridAssociatedPartsConfig = new DevExpress.XtraGrid.GridControl();
            this.viewAssociatedParts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAssociatedPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssociatedPartDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssociatedPicture = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssociatedProductCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssociatedPartsCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssociatedProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssociatedSellPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssociatedVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssociatedMFGPartNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssociatedUOM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssociatedList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssociatedCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssociatedProductLine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssociatedManufacturer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssociatedAutoAdd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGridAutoAdd = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAssociatedAutoAddQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridAutoAddQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colAssociatedDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridAssociatedDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colAssociatedFactor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridFactor = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colAssociatedCalcFromCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGridCalcFromCost = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAssociatedCalcFromList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGridCalcFromList = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAssociatedCalcFromWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGridCalcFromWeight = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAssociatedCalcFromManhours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGridCalcFromManhours = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAssociatedCalcFromQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGridCalcFromQty = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAssociatedCalcFromPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGridCalcFromPrice = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAssociatedCalcFromCubes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGridCalcFromCubes = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAssociatedCalcFromBaseQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGridCalcFromBaseQty = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAssociatedCalcFromSquareFoot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGridCalcFromSquareFoot = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAssociatedCalcFromSquareFootAdd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGridCalcFromSquareFootAdd = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAssociatedCalcFromLinealFoot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGridCalcFromLinealFoot = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAssociatedCalcFromLinealFootAdd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGridCalcFromLinealFootAdd = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAssociatedCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssociatedUseWithPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssociatedRoundToWholeNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGridRoundToWholeNumber = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAssociatedCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridQtyToAdd = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.listParentParts = new DevExpress.XtraTreeList.TreeList();
            this.colParentPartsPartNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colParentPartsDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkParentPartsSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem4 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutItemSearchPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupParentParts = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemParentParts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupAssociatedParts = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAssociatedParts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupAssociatedProductTypes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemProductTypeSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupAssociatedCalcParts = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemConfigureCalcParts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupAssociatedMFGs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAssociatedMFGs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupSearch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSearch = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAssociatedPartConfig)).BeginInit();
            this.layoutControlAssociatedPartConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateMFGCodes.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateMFGCodes.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateMFGCodes.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateMFGCodes.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateMFGCodes.SplitContainer.SuspendLayout();
            this.gridTemplateMFGCodes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssociatedMFGCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMFGCodeConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCalcParts.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCalcParts.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCalcParts.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateCalcParts.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateCalcParts.SplitContainer.SuspendLayout();
            this.gridTemplateCalcParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssociatedPartCalcParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPartCalcConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateProductTypes.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateProductTypes.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateProductTypes.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateProductTypes.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateProductTypes.SplitContainer.SuspendLayout();
            this.gridTemplateProductTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssociatedPartProductTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProductTypeConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupSearch)).BeginInit();
            this.popupSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSearch.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSearch.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSearch.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateSearch.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateSearch.SplitContainer.SuspendLayout();
            this.gridTemplateSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearchAssociatedParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSearchInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAssociatedParts.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAssociatedParts.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAssociatedParts.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateAssociatedParts.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateAssociatedParts.SplitContainer.SuspendLayout();
            this.gridTemplateAssociatedParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssociatedPartsConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAssociatedParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridAutoAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridAutoAddQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridAssociatedDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromManhours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromCubes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromBaseQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromSquareFoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromSquareFootAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromLinealFoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromLinealFootAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridRoundToWholeNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridQtyToAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listParentParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParentPartsSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearchPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupParentParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemParentParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAssociatedParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAssociatedParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAssociatedProductTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProductTypeSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAssociatedCalcParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConfigureCalcParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAssociatedMFGs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAssociatedMFGs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlAssociatedPartConfig
            // 
            this.layoutControlAssociatedPartConfig.Controls.Add(this.gridTemplateMFGCodes);
            this.layoutControlAssociatedPartConfig.Controls.Add(this.gridTemplateCalcParts);
            this.layoutControlAssociatedPartConfig.Controls.Add(this.gridTemplateProductTypes);
            this.layoutControlAssociatedPartConfig.Controls.Add(this.cboSearch);
            this.layoutControlAssociatedPartConfig.Controls.Add(this.pnlSearch);
            this.layoutControlAssociatedPartConfig.Controls.Add(this.gridTemplateAssociatedParts);
            this.layoutControlAssociatedPartConfig.Controls.Add(this.listParentParts);
            this.layoutControlAssociatedPartConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlAssociatedPartConfig.Location = new System.Drawing.Point(0, 0);
            this.layoutControlAssociatedPartConfig.Name = "layoutControlAssociatedPartConfig";
            this.layoutControlAssociatedPartConfig.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2155, 684, 975, 600);
            this.layoutControlAssociatedPartConfig.Root = this.Root;
            this.layoutControlAssociatedPartConfig.Size = new System.Drawing.Size(1777, 1076);
            this.layoutControlAssociatedPartConfig.TabIndex = 0;
            this.layoutControlAssociatedPartConfig.Text = "layoutControl1";
            // 
            // gridTemplateMFGCodes
            // 
            this.gridTemplateMFGCodes.Location = new System.Drawing.Point(767, 864);
            this.gridTemplateMFGCodes.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateMFGCodes.Name = "gridTemplateMFGCodes";
            this.gridTemplateMFGCodes.Size = new System.Drawing.Size(483, 198);
            // 
            // gridTemplateMFGCodes.SplitContainer
            // 
            this.gridTemplateMFGCodes.SplitContainer.Collapsed = true;
            this.gridTemplateMFGCodes.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateMFGCodes.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateMFGCodes.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateMFGCodes.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateMFGCodes.SplitContainer.Name = "SplitContainer";
            this.gridTemplateMFGCodes.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateMFGCodes.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateMFGCodes.SplitContainer.Panel2.Controls.Add(this.gridAssociatedMFGCodes);
            this.gridTemplateMFGCodes.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateMFGCodes.SplitContainer.Size = new System.Drawing.Size(483, 198);
            this.gridTemplateMFGCodes.SplitContainer.SplitterPosition = 378;
            this.gridTemplateMFGCodes.SplitContainer.TabIndex = 1;
            this.gridTemplateMFGCodes.TabIndex = 8;
            // 
            // gridAssociatedMFGCodes
            // 
            this.gridAssociatedMFGCodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAssociatedMFGCodes.Location = new System.Drawing.Point(0, 0);
            this.gridAssociatedMFGCodes.MainView = this.viewMFGCodeConfig;
            this.gridAssociatedMFGCodes.Name = "gridAssociatedMFGCodes";
            this.gridAssociatedMFGCodes.Size = new System.Drawing.Size(465, 198);
            this.gridAssociatedMFGCodes.TabIndex = 0;
            this.gridAssociatedMFGCodes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewMFGCodeConfig});
            // 
            // viewMFGCodeConfig
            // 
            this.viewMFGCodeConfig.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMFGID,
            this.colMFGCode,
            this.colMFGCorporateDivision,
            this.colMFGCorporateDivisionID,
            this.colMFGVendor,
            this.colMFGCalculate});
            this.viewMFGCodeConfig.GridControl = this.gridAssociatedMFGCodes;
            this.viewMFGCodeConfig.Name = "viewMFGCodeConfig";
            this.viewMFGCodeConfig.OptionsFind.AlwaysVisible = true;
            this.viewMFGCodeConfig.OptionsView.ShowGroupPanel = false;
            this.viewMFGCodeConfig.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            this.viewMFGCodeConfig.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewMFGCodeConfig_CellValueChanged);
            // 
            // colMFGID
            // 
            this.colMFGID.Caption = "ID";
            this.colMFGID.FieldName = "ID";
            this.colMFGID.MinWidth = 30;
            this.colMFGID.Name = "colMFGID";
            this.colMFGID.OptionsColumn.AllowEdit = false;
            this.colMFGID.OptionsColumn.ReadOnly = true;
            this.colMFGID.Width = 112;
            // 
            // colMFGCode
            // 
            this.colMFGCode.Caption = "MFG Code";
            this.colMFGCode.FieldName = "MFGCode";
            this.colMFGCode.MinWidth = 30;
            this.colMFGCode.Name = "colMFGCode";
            this.colMFGCode.OptionsColumn.AllowEdit = false;
            this.colMFGCode.OptionsColumn.ReadOnly = true;
            this.colMFGCode.Visible = true;
            this.colMFGCode.VisibleIndex = 1;
            this.colMFGCode.Width = 150;
            // 
            // colMFGCorporateDivision
            // 
            this.colMFGCorporateDivision.Caption = "Corp. Div";
            this.colMFGCorporateDivision.FieldName = "CorporateDivision.Name";
            this.colMFGCorporateDivision.MinWidth = 30;
            this.colMFGCorporateDivision.Name = "colMFGCorporateDivision";
            this.colMFGCorporateDivision.OptionsColumn.AllowEdit = false;
            this.colMFGCorporateDivision.OptionsColumn.ReadOnly = true;
            this.colMFGCorporateDivision.Visible = true;
            this.colMFGCorporateDivision.VisibleIndex = 2;
            this.colMFGCorporateDivision.Width = 180;
            // 
            // colMFGCorporateDivisionID
            // 
            this.colMFGCorporateDivisionID.Caption = "Corp. Div ID";
            this.colMFGCorporateDivisionID.FieldName = "CorporateDivision.ID";
            this.colMFGCorporateDivisionID.MinWidth = 30;
            this.colMFGCorporateDivisionID.Name = "colMFGCorporateDivisionID";
            this.colMFGCorporateDivisionID.OptionsColumn.AllowEdit = false;
            this.colMFGCorporateDivisionID.OptionsColumn.ReadOnly = true;
            this.colMFGCorporateDivisionID.Width = 488;
            // 
            // colMFGVendor
            // 
            this.colMFGVendor.Caption = "Vendor";
            this.colMFGVendor.FieldName = "Vendor.Name";
            this.colMFGVendor.MinWidth = 30;
            this.colMFGVendor.Name = "colMFGVendor";
            this.colMFGVendor.OptionsColumn.AllowEdit = false;
            this.colMFGVendor.OptionsColumn.ReadOnly = true;
            this.colMFGVendor.Visible = true;
            this.colMFGVendor.VisibleIndex = 3;
            this.colMFGVendor.Width = 1128;
            // 
            // colMFGCalculate
            // 
            this.colMFGCalculate.Caption = "Calculate";
            this.colMFGCalculate.FieldName = "PartsCalculateOn";
            this.colMFGCalculate.MinWidth = 30;
            this.colMFGCalculate.Name = "colMFGCalculate";
            this.colMFGCalculate.Visible = true;
            this.colMFGCalculate.VisibleIndex = 0;
            this.colMFGCalculate.Width = 146;
            // 
            // gridTemplateCalcParts
            // 
            this.gridTemplateCalcParts.Location = new System.Drawing.Point(1278, 864);
            this.gridTemplateCalcParts.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateCalcParts.Name = "gridTemplateCalcParts";
            this.gridTemplateCalcParts.Size = new System.Drawing.Size(485, 198);
            // 
            // gridTemplateCalcParts.SplitContainer
            // 
            this.gridTemplateCalcParts.SplitContainer.Collapsed = true;
            this.gridTemplateCalcParts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateCalcParts.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateCalcParts.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateCalcParts.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateCalcParts.SplitContainer.Name = "SplitContainer";
            this.gridTemplateCalcParts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateCalcParts.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateCalcParts.SplitContainer.Panel2.Controls.Add(this.gridAssociatedPartCalcParts);
            this.gridTemplateCalcParts.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateCalcParts.SplitContainer.Size = new System.Drawing.Size(485, 198);
            this.gridTemplateCalcParts.SplitContainer.SplitterPosition = 378;
            this.gridTemplateCalcParts.SplitContainer.TabIndex = 1;
            this.gridTemplateCalcParts.TabIndex = 0;
            // 
            // gridAssociatedPartCalcParts
            // 
            this.gridAssociatedPartCalcParts.AllowDrop = true;
            this.gridAssociatedPartCalcParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAssociatedPartCalcParts.Location = new System.Drawing.Point(0, 0);
            this.gridAssociatedPartCalcParts.MainView = this.viewPartCalcConfig;
            this.gridAssociatedPartCalcParts.Name = "gridAssociatedPartCalcParts";
            this.gridAssociatedPartCalcParts.Size = new System.Drawing.Size(467, 198);
            this.gridAssociatedPartCalcParts.TabIndex = 0;
            this.gridAssociatedPartCalcParts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPartCalcConfig});
            this.gridAssociatedPartCalcParts.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridAssociatedPartCalcParts_DragDrop);
            this.gridAssociatedPartCalcParts.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridAssociatedPartCalcParts_DragEnter);
            this.gridAssociatedPartCalcParts.DragOver += new System.Windows.Forms.DragEventHandler(this.gridAssociatedPartCalcParts_DragOver);
            // 
            // viewPartCalcConfig
            // 
            this.viewPartCalcConfig.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCalcPartsPartID,
            this.colCalcPartMFGPartNumber,
            this.colCalcPartDescription,
            this.colCalcPartList,
            this.colCalcPartCost});
            this.viewPartCalcConfig.GridControl = this.gridAssociatedPartCalcParts;
            this.viewPartCalcConfig.Name = "viewPartCalcConfig";
            this.viewPartCalcConfig.OptionsFind.AlwaysVisible = true;
            this.viewPartCalcConfig.OptionsView.ShowGroupPanel = false;
            this.viewPartCalcConfig.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewPartCalcConfig_CustomColumnDisplayText);
            this.viewPartCalcConfig.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewPartCalcConfig_KeyDown);
            // 
            // colCalcPartsPartID
            // 
            this.colCalcPartsPartID.Caption = "Part ID";
            this.colCalcPartsPartID.FieldName = "ID";
            this.colCalcPartsPartID.MinWidth = 30;
            this.colCalcPartsPartID.Name = "colCalcPartsPartID";
            this.colCalcPartsPartID.OptionsColumn.AllowEdit = false;
            this.colCalcPartsPartID.OptionsColumn.ReadOnly = true;
            this.colCalcPartsPartID.Width = 112;
            // 
            // colCalcPartMFGPartNumber
            // 
            this.colCalcPartMFGPartNumber.Caption = "MFG Part Number";
            this.colCalcPartMFGPartNumber.FieldName = "MFGPartNumber";
            this.colCalcPartMFGPartNumber.MinWidth = 30;
            this.colCalcPartMFGPartNumber.Name = "colCalcPartMFGPartNumber";
            this.colCalcPartMFGPartNumber.OptionsColumn.AllowEdit = false;
            this.colCalcPartMFGPartNumber.OptionsColumn.ReadOnly = true;
            this.colCalcPartMFGPartNumber.Visible = true;
            this.colCalcPartMFGPartNumber.VisibleIndex = 0;
            this.colCalcPartMFGPartNumber.Width = 200;
            // 
            // colCalcPartDescription
            // 
            this.colCalcPartDescription.Caption = "Description";
            this.colCalcPartDescription.FieldName = "Description";
            this.colCalcPartDescription.MinWidth = 30;
            this.colCalcPartDescription.Name = "colCalcPartDescription";
            this.colCalcPartDescription.OptionsColumn.AllowEdit = false;
            this.colCalcPartDescription.OptionsColumn.ReadOnly = true;
            this.colCalcPartDescription.Visible = true;
            this.colCalcPartDescription.VisibleIndex = 1;
            this.colCalcPartDescription.Width = 377;
            // 
            // colCalcPartList
            // 
            this.colCalcPartList.Caption = "List";
            this.colCalcPartList.DisplayFormat.FormatString = "C2";
            this.colCalcPartList.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCalcPartList.FieldName = "List";
            this.colCalcPartList.MinWidth = 30;
            this.colCalcPartList.Name = "colCalcPartList";
            this.colCalcPartList.OptionsColumn.AllowEdit = false;
            this.colCalcPartList.OptionsColumn.ReadOnly = true;
            this.colCalcPartList.Visible = true;
            this.colCalcPartList.VisibleIndex = 2;
            this.colCalcPartList.Width = 155;
            // 
            // colCalcPartCost
            // 
            this.colCalcPartCost.Caption = "Cost";
            this.colCalcPartCost.DisplayFormat.FormatString = "C2";
            this.colCalcPartCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCalcPartCost.FieldName = "Cost";
            this.colCalcPartCost.MinWidth = 30;
            this.colCalcPartCost.Name = "colCalcPartCost";
            this.colCalcPartCost.OptionsColumn.AllowEdit = false;
            this.colCalcPartCost.OptionsColumn.ReadOnly = true;
            this.colCalcPartCost.Visible = true;
            this.colCalcPartCost.VisibleIndex = 3;
            this.colCalcPartCost.Width = 872;
            // 
            // gridTemplateProductTypes
            // 
            this.gridTemplateProductTypes.Location = new System.Drawing.Point(320, 864);
            this.gridTemplateProductTypes.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateProductTypes.Name = "gridTemplateProductTypes";
            this.gridTemplateProductTypes.Size = new System.Drawing.Size(419, 198);
            // 
            // gridTemplateProductTypes.SplitContainer
            // 
            this.gridTemplateProductTypes.SplitContainer.Collapsed = true;
            this.gridTemplateProductTypes.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateProductTypes.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateProductTypes.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateProductTypes.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateProductTypes.SplitContainer.Name = "SplitContainer";
            this.gridTemplateProductTypes.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateProductTypes.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateProductTypes.SplitContainer.Panel2.Controls.Add(this.gridAssociatedPartProductTypes);
            this.gridTemplateProductTypes.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateProductTypes.SplitContainer.Size = new System.Drawing.Size(419, 198);
            this.gridTemplateProductTypes.SplitContainer.SplitterPosition = 378;
            this.gridTemplateProductTypes.SplitContainer.TabIndex = 1;
            this.gridTemplateProductTypes.TabIndex = 7;
            // 
            // gridAssociatedPartProductTypes
            // 
            this.gridAssociatedPartProductTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAssociatedPartProductTypes.Location = new System.Drawing.Point(0, 0);
            this.gridAssociatedPartProductTypes.MainView = this.viewProductTypeConfig;
            this.gridAssociatedPartProductTypes.Name = "gridAssociatedPartProductTypes";
            this.gridAssociatedPartProductTypes.Size = new System.Drawing.Size(401, 198);
            this.gridAssociatedPartProductTypes.TabIndex = 0;
            this.gridAssociatedPartProductTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewProductTypeConfig});
            // 
            // viewProductTypeConfig
            // 
            this.viewProductTypeConfig.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPTypeID,
            this.colPTypeCorpDivID,
            this.colPTypeProductType,
            this.colPTypeCalculate});
            this.viewProductTypeConfig.GridControl = this.gridAssociatedPartProductTypes;
            this.viewProductTypeConfig.Name = "viewProductTypeConfig";
            this.viewProductTypeConfig.OptionsFind.AlwaysVisible = true;
            this.viewProductTypeConfig.OptionsView.ShowGroupPanel = false;
            this.viewProductTypeConfig.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewProductTypeConfig_CellValueChanged);
            // 
            // colPTypeID
            // 
            this.colPTypeID.Caption = "Product Type ID";
            this.colPTypeID.FieldName = "ParentItem.ID";
            this.colPTypeID.MinWidth = 30;
            this.colPTypeID.Name = "colPTypeID";
            this.colPTypeID.OptionsColumn.AllowEdit = false;
            this.colPTypeID.OptionsColumn.ReadOnly = true;
            this.colPTypeID.Width = 112;
            // 
            // colPTypeCorpDivID
            // 
            this.colPTypeCorpDivID.Caption = "Corporate Division ID";
            this.colPTypeCorpDivID.FieldName = "CorporateDivisionID";
            this.colPTypeCorpDivID.MinWidth = 30;
            this.colPTypeCorpDivID.Name = "colPTypeCorpDivID";
            this.colPTypeCorpDivID.OptionsColumn.AllowEdit = false;
            this.colPTypeCorpDivID.OptionsColumn.ReadOnly = true;
            this.colPTypeCorpDivID.Visible = true;
            this.colPTypeCorpDivID.VisibleIndex = 2;
            this.colPTypeCorpDivID.Width = 1125;
            // 
            // colPTypeProductType
            // 
            this.colPTypeProductType.Caption = "Product Type";
            this.colPTypeProductType.FieldName = "ParentItem.ItemText";
            this.colPTypeProductType.MinWidth = 30;
            this.colPTypeProductType.Name = "colPTypeProductType";
            this.colPTypeProductType.OptionsColumn.AllowEdit = false;
            this.colPTypeProductType.OptionsColumn.ReadOnly = true;
            this.colPTypeProductType.Visible = true;
            this.colPTypeProductType.VisibleIndex = 1;
            this.colPTypeProductType.Width = 380;
            // 
            // colPTypeCalculate
            // 
            this.colPTypeCalculate.Caption = "Calculate";
            this.colPTypeCalculate.FieldName = "PartsCalculateOn";
            this.colPTypeCalculate.MinWidth = 30;
            this.colPTypeCalculate.Name = "colPTypeCalculate";
            this.colPTypeCalculate.Visible = true;
            this.colPTypeCalculate.VisibleIndex = 0;
            this.colPTypeCalculate.Width = 99;
            // 
            // cboSearch
            // 
            this.cboSearch.EditValue = "Click to Search Parts to Drag and Drop into Associated Parts or Calulated Parts";
            this.cboSearch.Location = new System.Drawing.Point(320, 45);
            this.cboSearch.Name = "cboSearch";
            this.cboSearch.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.cboSearch.Properties.Appearance.Options.UseForeColor = true;
            this.cboSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSearch.Properties.NullText = "Click to Search Parts to Drag and Drop into Associated Parts or Calulated Parts";
            this.cboSearch.Properties.PopupControl = this.popupSearch;
            this.cboSearch.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.cboSearch.Size = new System.Drawing.Size(1443, 32);
            this.cboSearch.StyleController = this.layoutControlAssociatedPartConfig;
            this.cboSearch.TabIndex = 6;
            // 
            // popupSearch
            // 
            this.popupSearch.Controls.Add(this.gridTemplateSearch);
            this.popupSearch.Location = new System.Drawing.Point(0, 0);
            this.popupSearch.Name = "popupSearch";
            this.popupSearch.Size = new System.Drawing.Size(1444, 373);
            this.popupSearch.TabIndex = 0;
            // 
            // gridTemplateSearch
            // 
            this.gridTemplateSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateSearch.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateSearch.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateSearch.Name = "gridTemplateSearch";
            this.gridTemplateSearch.Size = new System.Drawing.Size(1444, 373);
            // 
            // gridTemplateSearch.SplitContainer
            // 
            this.gridTemplateSearch.SplitContainer.Collapsed = true;
            this.gridTemplateSearch.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateSearch.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateSearch.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateSearch.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateSearch.SplitContainer.Name = "SplitContainer";
            this.gridTemplateSearch.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateSearch.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateSearch.SplitContainer.Panel2.Controls.Add(this.gridSearchAssociatedParts);
            this.gridTemplateSearch.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateSearch.SplitContainer.Size = new System.Drawing.Size(1444, 373);
            this.gridTemplateSearch.SplitContainer.SplitterPosition = 378;
            this.gridTemplateSearch.SplitContainer.TabIndex = 1;
            this.gridTemplateSearch.TabIndex = 0;
            // 
            // gridSearchAssociatedParts
            // 
            this.gridSearchAssociatedParts.AllowDrop = true;
            this.gridSearchAssociatedParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSearchAssociatedParts.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridSearchAssociatedParts.Location = new System.Drawing.Point(0, 0);
            this.gridSearchAssociatedParts.MainView = this.viewSearch;
            this.gridSearchAssociatedParts.Margin = new System.Windows.Forms.Padding(4);
            this.gridSearchAssociatedParts.Name = "gridSearchAssociatedParts";
            this.gridSearchAssociatedParts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboGridVendor});
            this.gridSearchAssociatedParts.Size = new System.Drawing.Size(1426, 373);
            this.gridSearchAssociatedParts.TabIndex = 3;
            this.gridSearchAssociatedParts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.gridviewSearchList,
            this.gridviewSearchCost,
            this.gridviewSearchSellPrice,
            this.gridviewSearchVendor,
            this.gridviewSearchQtyFactor});
            this.viewSearch.DetailHeight = 512;
            this.viewSearch.GridControl = this.gridSearchAssociatedParts;
            this.viewSearch.Name = "viewSearch";
            this.viewSearch.OptionsBehavior.Editable = false;
            this.viewSearch.OptionsBehavior.ReadOnly = true;
            this.viewSearch.OptionsCustomization.AllowRowSizing = true;
            this.viewSearch.OptionsDragDrop.AllowDataReordering = false;
            this.viewSearch.OptionsDragDrop.AllowSortedDataDragDrop = false;
            this.viewSearch.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewSearch.OptionsFind.AlwaysVisible = true;
            this.viewSearch.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.viewSearch.OptionsMenu.EnableGroupRowMenu = true;
            this.viewSearch.OptionsMenu.ShowConditionalFormattingItem = true;
            this.viewSearch.OptionsMenu.ShowFooterItem = true;
            this.viewSearch.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.viewSearch.OptionsSelection.MultiSelect = true;
            this.viewSearch.OptionsView.AllowHtmlDrawHeaders = true;
            this.viewSearch.OptionsView.ShowGroupedColumns = true;
            this.viewSearch.OptionsView.ShowGroupPanel = false;
            this.viewSearch.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewSearch.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            this.viewSearch.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.viewSearch_RowStyle);
            this.viewSearch.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewSearch_CustomColumnDisplayText);
            this.viewSearch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.viewSearch_MouseDown);
            this.viewSearch.MouseMove += new System.Windows.Forms.MouseEventHandler(this.viewSearch_MouseMove);
            // 
            // gridviewSearchPartID
            // 
            this.gridviewSearchPartID.Caption = "ID";
            this.gridviewSearchPartID.FieldName = "ID";
            this.gridviewSearchPartID.MinWidth = 30;
            this.gridviewSearchPartID.Name = "gridviewSearchPartID";
            this.gridviewSearchPartID.Width = 46;
            // 
            // gridviewSearchPartNumber
            // 
            this.gridviewSearchPartNumber.AppearanceCell.Options.UseTextOptions = true;
            this.gridviewSearchPartNumber.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridviewSearchPartNumber.Caption = "Part Number";
            this.gridviewSearchPartNumber.FieldName = "PartNumber";
            this.gridviewSearchPartNumber.MinWidth = 30;
            this.gridviewSearchPartNumber.Name = "gridviewSearchPartNumber";
            this.gridviewSearchPartNumber.Visible = true;
            this.gridviewSearchPartNumber.VisibleIndex = 0;
            this.gridviewSearchPartNumber.Width = 108;
            // 
            // gridviewSearchMFGPartNumber
            // 
            this.gridviewSearchMFGPartNumber.AppearanceCell.Options.UseTextOptions = true;
            this.gridviewSearchMFGPartNumber.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridviewSearchMFGPartNumber.Caption = "MFG Part Number";
            this.gridviewSearchMFGPartNumber.FieldName = "MFGPartNumber";
            this.gridviewSearchMFGPartNumber.MinWidth = 30;
            this.gridviewSearchMFGPartNumber.Name = "gridviewSearchMFGPartNumber";
            this.gridviewSearchMFGPartNumber.Visible = true;
            this.gridviewSearchMFGPartNumber.VisibleIndex = 1;
            this.gridviewSearchMFGPartNumber.Width = 108;
            // 
            // gridviewSearchDescription
            // 
            this.gridviewSearchDescription.AppearanceCell.Options.UseTextOptions = true;
            this.gridviewSearchDescription.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridviewSearchDescription.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridviewSearchDescription.Caption = "Description";
            this.gridviewSearchDescription.FieldName = "Description";
            this.gridviewSearchDescription.MinWidth = 30;
            this.gridviewSearchDescription.Name = "gridviewSearchDescription";
            this.gridviewSearchDescription.Visible = true;
            this.gridviewSearchDescription.VisibleIndex = 2;
            this.gridviewSearchDescription.Width = 108;
            // 
            // gridviewSearchProductType
            // 
            this.gridviewSearchProductType.AppearanceCell.Options.UseTextOptions = true;
            this.gridviewSearchProductType.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridviewSearchProductType.Caption = "Product Type";
            this.gridviewSearchProductType.FieldName = "ProductType";
            this.gridviewSearchProductType.MinWidth = 30;
            this.gridviewSearchProductType.Name = "gridviewSearchProductType";
            this.gridviewSearchProductType.Visible = true;
            this.gridviewSearchProductType.VisibleIndex = 4;
            this.gridviewSearchProductType.Width = 108;
            // 
            // gridviewSearchMFGCode
            // 
            this.gridviewSearchMFGCode.AppearanceCell.Options.UseTextOptions = true;
            this.gridviewSearchMFGCode.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridviewSearchMFGCode.Caption = "CAT Code";
            this.gridviewSearchMFGCode.FieldName = "MFGCode";
            this.gridviewSearchMFGCode.MinWidth = 30;
            this.gridviewSearchMFGCode.Name = "gridviewSearchMFGCode";
            this.gridviewSearchMFGCode.Visible = true;
            this.gridviewSearchMFGCode.VisibleIndex = 6;
            this.gridviewSearchMFGCode.Width = 108;
            // 
            // gridviewSearchVendorRef
            // 
            this.gridviewSearchVendorRef.AppearanceCell.Options.UseTextOptions = true;
            this.gridviewSearchVendorRef.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridviewSearchVendorRef.Caption = "MFG Ref";
            this.gridviewSearchVendorRef.FieldName = "VendorRef";
            this.gridviewSearchVendorRef.MinWidth = 30;
            this.gridviewSearchVendorRef.Name = "gridviewSearchVendorRef";
            this.gridviewSearchVendorRef.Visible = true;
            this.gridviewSearchVendorRef.VisibleIndex = 7;
            this.gridviewSearchVendorRef.Width = 108;
            // 
            // gridviewSearchPartsCategory
            // 
            this.gridviewSearchPartsCategory.AppearanceCell.Options.UseTextOptions = true;
            this.gridviewSearchPartsCategory.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.gridviewSearchPartsCategory.Caption = "Parts Category";
            this.gridviewSearchPartsCategory.FieldName = "PartsCategory";
            this.gridviewSearchPartsCategory.MinWidth = 30;
            this.gridviewSearchPartsCategory.Name = "gridviewSearchPartsCategory";
            this.gridviewSearchPartsCategory.Visible = true;
            this.gridviewSearchPartsCategory.VisibleIndex = 5;
            this.gridviewSearchPartsCategory.Width = 108;
            // 
            // gridviewSearchList
            // 
            this.gridviewSearchList.Caption = "List";
            this.gridviewSearchList.FieldName = "List";
            this.gridviewSearchList.MinWidth = 30;
            this.gridviewSearchList.Name = "gridviewSearchList";
            this.gridviewSearchList.Visible = true;
            this.gridviewSearchList.VisibleIndex = 8;
            this.gridviewSearchList.Width = 108;
            // 
            // gridviewSearchCost
            // 
            this.gridviewSearchCost.Caption = "Cost";
            this.gridviewSearchCost.FieldName = "Cost";
            this.gridviewSearchCost.MinWidth = 30;
            this.gridviewSearchCost.Name = "gridviewSearchCost";
            this.gridviewSearchCost.Visible = true;
            this.gridviewSearchCost.VisibleIndex = 10;
            this.gridviewSearchCost.Width = 108;
            // 
            // gridviewSearchSellPrice
            // 
            this.gridviewSearchSellPrice.Caption = "Sell Price";
            this.gridviewSearchSellPrice.FieldName = "SellPrice";
            this.gridviewSearchSellPrice.MinWidth = 30;
            this.gridviewSearchSellPrice.Name = "gridviewSearchSellPrice";
            this.gridviewSearchSellPrice.Visible = true;
            this.gridviewSearchSellPrice.VisibleIndex = 9;
            this.gridviewSearchSellPrice.Width = 108;
            // 
            // gridviewSearchVendor
            // 
            this.gridviewSearchVendor.AppearanceCell.Options.UseTextOptions = true;
            this.gridviewSearchVendor.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.gridviewSearchVendor.Caption = "Vendor";
            this.gridviewSearchVendor.FieldName = "VendorID";
            this.gridviewSearchVendor.MinWidth = 30;
            this.gridviewSearchVendor.Name = "gridviewSearchVendor";
            this.gridviewSearchVendor.Visible = true;
            this.gridviewSearchVendor.VisibleIndex = 3;
            this.gridviewSearchVendor.Width = 123;
            // 
            // gridviewSearchQtyFactor
            // 
            this.gridviewSearchQtyFactor.Caption = "Qty Factor";
            this.gridviewSearchQtyFactor.DisplayFormat.FormatString = "N2";
            this.gridviewSearchQtyFactor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridviewSearchQtyFactor.FieldName = "QtyMultiplyFactor";
            this.gridviewSearchQtyFactor.MinWidth = 30;
            this.gridviewSearchQtyFactor.Name = "gridviewSearchQtyFactor";
            this.gridviewSearchQtyFactor.OptionsColumn.AllowEdit = false;
            this.gridviewSearchQtyFactor.OptionsColumn.ReadOnly = true;
            this.gridviewSearchQtyFactor.Visible = true;
            this.gridviewSearchQtyFactor.VisibleIndex = 11;
            this.gridviewSearchQtyFactor.Width = 112;
            // 
            // cboGridVendor
            // 
            this.cboGridVendor.AutoHeight = false;
            this.cboGridVendor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridVendor.Name = "cboGridVendor";
            this.cboGridVendor.NullText = "";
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
            this.viewSearchInventory.DetailHeight = 512;
            this.viewSearchInventory.GridControl = this.gridSearchAssociatedParts;
            this.viewSearchInventory.Name = "viewSearchInventory";
            this.viewSearchInventory.OptionsBehavior.Editable = false;
            this.viewSearchInventory.OptionsBehavior.ReadOnly = true;
            this.viewSearchInventory.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewSearchInventory.OptionsFind.AlwaysVisible = true;
            this.viewSearchInventory.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.viewSearchInventory.OptionsSelection.MultiSelect = true;
            this.viewSearchInventory.OptionsView.ShowGroupedColumns = true;
            this.viewSearchInventory.OptionsView.ShowGroupPanel = false;
            this.viewSearchInventory.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            // 
            // searchInvViewAvailable
            // 
            this.searchInvViewAvailable.Caption = "Available";
            this.searchInvViewAvailable.FieldName = "Available";
            this.searchInvViewAvailable.MinWidth = 30;
            this.searchInvViewAvailable.Name = "searchInvViewAvailable";
            this.searchInvViewAvailable.Visible = true;
            this.searchInvViewAvailable.VisibleIndex = 0;
            this.searchInvViewAvailable.Width = 82;
            // 
            // searchInvViewUOM
            // 
            this.searchInvViewUOM.Caption = "UOM";
            this.searchInvViewUOM.FieldName = "UOM";
            this.searchInvViewUOM.MinWidth = 30;
            this.searchInvViewUOM.Name = "searchInvViewUOM";
            this.searchInvViewUOM.Visible = true;
            this.searchInvViewUOM.VisibleIndex = 6;
            this.searchInvViewUOM.Width = 142;
            // 
            // searchInvViewVendor
            // 
            this.searchInvViewVendor.Caption = "Vendor";
            this.searchInvViewVendor.FieldName = "Vendor";
            this.searchInvViewVendor.MinWidth = 30;
            this.searchInvViewVendor.Name = "searchInvViewVendor";
            this.searchInvViewVendor.Visible = true;
            this.searchInvViewVendor.VisibleIndex = 3;
            this.searchInvViewVendor.Width = 142;
            // 
            // searchInvViewWarehouse
            // 
            this.searchInvViewWarehouse.Caption = "Warehouse";
            this.searchInvViewWarehouse.FieldName = "Warehouse";
            this.searchInvViewWarehouse.MinWidth = 30;
            this.searchInvViewWarehouse.Name = "searchInvViewWarehouse";
            this.searchInvViewWarehouse.Visible = true;
            this.searchInvViewWarehouse.VisibleIndex = 7;
            this.searchInvViewWarehouse.Width = 142;
            // 
            // searchInvViewInvWarehouseID
            // 
            this.searchInvViewInvWarehouseID.Caption = "Warehouse ID";
            this.searchInvViewInvWarehouseID.FieldName = "InvWarehouseID";
            this.searchInvViewInvWarehouseID.MinWidth = 30;
            this.searchInvViewInvWarehouseID.Name = "searchInvViewInvWarehouseID";
            this.searchInvViewInvWarehouseID.Width = 112;
            // 
            // searchInvViewPartID
            // 
            this.searchInvViewPartID.Caption = "Part ID";
            this.searchInvViewPartID.FieldName = "PartID";
            this.searchInvViewPartID.MinWidth = 30;
            this.searchInvViewPartID.Name = "searchInvViewPartID";
            this.searchInvViewPartID.Width = 112;
            // 
            // searchInvViewPartNumber
            // 
            this.searchInvViewPartNumber.Caption = "Part Number";
            this.searchInvViewPartNumber.FieldName = "InternalPartNumber";
            this.searchInvViewPartNumber.MinWidth = 30;
            this.searchInvViewPartNumber.Name = "searchInvViewPartNumber";
            this.searchInvViewPartNumber.Visible = true;
            this.searchInvViewPartNumber.VisibleIndex = 1;
            this.searchInvViewPartNumber.Width = 142;
            // 
            // searchInvViewProductType
            // 
            this.searchInvViewProductType.Caption = "Product Type";
            this.searchInvViewProductType.FieldName = "ProductType";
            this.searchInvViewProductType.MinWidth = 30;
            this.searchInvViewProductType.Name = "searchInvViewProductType";
            this.searchInvViewProductType.Visible = true;
            this.searchInvViewProductType.VisibleIndex = 4;
            this.searchInvViewProductType.Width = 142;
            // 
            // searchInvViewPartsCategory
            // 
            this.searchInvViewPartsCategory.Caption = "Parts Category";
            this.searchInvViewPartsCategory.FieldName = "PartsCategory";
            this.searchInvViewPartsCategory.MinWidth = 30;
            this.searchInvViewPartsCategory.Name = "searchInvViewPartsCategory";
            this.searchInvViewPartsCategory.Visible = true;
            this.searchInvViewPartsCategory.VisibleIndex = 5;
            this.searchInvViewPartsCategory.Width = 142;
            // 
            // searchInvViewBasePicture
            // 
            this.searchInvViewBasePicture.Caption = "Picture";
            this.searchInvViewBasePicture.FieldName = "BasePicture";
            this.searchInvViewBasePicture.MinWidth = 30;
            this.searchInvViewBasePicture.Name = "searchInvViewBasePicture";
            this.searchInvViewBasePicture.Visible = true;
            this.searchInvViewBasePicture.VisibleIndex = 2;
            this.searchInvViewBasePicture.Width = 142;
            // 
            // searchInvViewMFGCode
            // 
            this.searchInvViewMFGCode.Caption = "MFG Code";
            this.searchInvViewMFGCode.FieldName = "MFGCode";
            this.searchInvViewMFGCode.MinWidth = 30;
            this.searchInvViewMFGCode.Name = "searchInvViewMFGCode";
            this.searchInvViewMFGCode.Visible = true;
            this.searchInvViewMFGCode.VisibleIndex = 10;
            this.searchInvViewMFGCode.Width = 142;
            // 
            // searchInvViewVendorRef
            // 
            this.searchInvViewVendorRef.Caption = "Vendor Ref";
            this.searchInvViewVendorRef.FieldName = "VendorRef";
            this.searchInvViewVendorRef.MinWidth = 30;
            this.searchInvViewVendorRef.Name = "searchInvViewVendorRef";
            this.searchInvViewVendorRef.Visible = true;
            this.searchInvViewVendorRef.VisibleIndex = 11;
            this.searchInvViewVendorRef.Width = 174;
            // 
            // searchInvViewProductLine
            // 
            this.searchInvViewProductLine.Caption = "Product Line";
            this.searchInvViewProductLine.FieldName = "ProductLine";
            this.searchInvViewProductLine.MinWidth = 30;
            this.searchInvViewProductLine.Name = "searchInvViewProductLine";
            this.searchInvViewProductLine.Visible = true;
            this.searchInvViewProductLine.VisibleIndex = 8;
            this.searchInvViewProductLine.Width = 142;
            // 
            // searchInvViewManufacturer
            // 
            this.searchInvViewManufacturer.Caption = "Manufacturer";
            this.searchInvViewManufacturer.FieldName = "Manufacturer";
            this.searchInvViewManufacturer.MinWidth = 30;
            this.searchInvViewManufacturer.Name = "searchInvViewManufacturer";
            this.searchInvViewManufacturer.Visible = true;
            this.searchInvViewManufacturer.VisibleIndex = 9;
            this.searchInvViewManufacturer.Width = 142;
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.popupSearch);
            this.pnlSearch.Location = new System.Drawing.Point(317, 84);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(1449, 360);
            this.pnlSearch.TabIndex = 1;
            this.pnlSearch.Visible = false;
            // 
            // gridTemplateAssociatedParts
            // 
            this.gridTemplateAssociatedParts.Location = new System.Drawing.Point(320, 482);
            this.gridTemplateAssociatedParts.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateAssociatedParts.Name = "gridTemplateAssociatedParts";
            this.gridTemplateAssociatedParts.Size = new System.Drawing.Size(1443, 323);
            // 
            // gridTemplateAssociatedParts.SplitContainer
            // 
            this.gridTemplateAssociatedParts.SplitContainer.Collapsed = true;
            this.gridTemplateAssociatedParts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateAssociatedParts.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateAssociatedParts.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateAssociatedParts.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateAssociatedParts.SplitContainer.Name = "SplitContainer";
            this.gridTemplateAssociatedParts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateAssociatedParts.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateAssociatedParts.SplitContainer.Panel2.Controls.Add(this.gridAssociatedPartsConfig);
            this.gridTemplateAssociatedParts.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateAssociatedParts.SplitContainer.Size = new System.Drawing.Size(1443, 323);
            this.gridTemplateAssociatedParts.SplitContainer.SplitterPosition = 378;
            this.gridTemplateAssociatedParts.SplitContainer.TabIndex = 1;
            this.gridTemplateAssociatedParts.TabIndex = 5;
            // 
            // gridAssociatedPartsConfig
            // 
            this.gridAssociatedPartsConfig.AllowDrop = true;
            this.gridAssociatedPartsConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAssociatedPartsConfig.Location = new System.Drawing.Point(0, 0);
            this.gridAssociatedPartsConfig.MainView = this.viewAssociatedParts;
            this.gridAssociatedPartsConfig.Name = "gridAssociatedPartsConfig";
            this.gridAssociatedPartsConfig.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtGridQtyToAdd,
            this.chkGridCalcFromCost,
            this.chkGridCalcFromList,
            this.chkGridCalcFromWeight,
            this.chkGridCalcFromManhours,
            this.chkGridCalcFromQty,
            this.chkGridCalcFromPrice,
            this.chkGridCalcFromCubes,
            this.chkGridCalcFromBaseQty,
            this.chkGridCalcFromSquareFoot,
            this.chkGridCalcFromSquareFootAdd,
            this.chkGridCalcFromLinealFoot,
            this.chkGridCalcFromLinealFootAdd,
            this.chkGridAutoAdd,
            this.chkGridRoundToWholeNumber,
            this.txtGridFactor,
            this.txtGridAutoAddQty,
            this.txtGridAssociatedDescription});
            this.gridAssociatedPartsConfig.Size = new System.Drawing.Size(1425, 323);
            this.gridAssociatedPartsConfig.TabIndex = 6;
            this.gridAssociatedPartsConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAssociatedParts});
            this.gridAssociatedPartsConfig.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridAssociatedPartsConfig_DragDrop);
            this.gridAssociatedPartsConfig.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridAssociatedPartsConfig_DragEnter);
            this.gridAssociatedPartsConfig.DragOver += new System.Windows.Forms.DragEventHandler(this.gridAssociatedPartsConfig_DragOver);
            // 
            // viewAssociatedParts
            // 
            this.viewAssociatedParts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAssociatedPartNumber,
            this.colAssociatedPartDescription,
            this.colAssociatedPicture,
            this.colAssociatedProductCategory,
            this.colAssociatedPartsCategory,
            this.colAssociatedProductType,
            this.colAssociatedSellPrice,
            this.colAssociatedVendor,
            this.colAssociatedMFGPartNum,
            this.colAssociatedUOM,
            this.colAssociatedList,
            this.colAssociatedCost,
            this.colAssociatedProductLine,
            this.colAssociatedManufacturer,
            this.colAssociatedAutoAdd,
            this.colAssociatedAutoAddQty,
            this.colAssociatedDescription,
            this.colAssociatedFactor,
            this.colAssociatedCalcFromCost,
            this.colAssociatedCalcFromList,
            this.colAssociatedCalcFromWeight,
            this.colAssociatedCalcFromManhours,
            this.colAssociatedCalcFromQty,
            this.colAssociatedCalcFromPrice,
            this.colAssociatedCalcFromCubes,
            this.colAssociatedCalcFromBaseQty,
            this.colAssociatedCalcFromSquareFoot,
            this.colAssociatedCalcFromSquareFootAdd,
            this.colAssociatedCalcFromLinealFoot,
            this.colAssociatedCalcFromLinealFootAdd,
            this.colAssociatedCreateDate,
            this.colAssociatedUseWithPartID,
            this.colAssociatedRoundToWholeNumber,
            this.colAssociatedCreatedBy});
            this.viewAssociatedParts.GridControl = this.gridAssociatedPartsConfig;
            this.viewAssociatedParts.Name = "viewAssociatedParts";
            this.viewAssociatedParts.OptionsFind.AlwaysVisible = true;
            this.viewAssociatedParts.OptionsView.ShowFooter = true;
            this.viewAssociatedParts.OptionsView.ShowGroupPanel = false;
            this.viewAssociatedParts.ShownEditor += new System.EventHandler(this.viewAssociatedParts_ShownEditor);
            this.viewAssociatedParts.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewAssociatedParts_FocusedRowChanged);
            this.viewAssociatedParts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewAssociatedParts_CellValueChanged);
            this.viewAssociatedParts.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewAssociatedParts_CustomColumnDisplayText);
            this.viewAssociatedParts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewAssociatedParts_KeyDown);
            // 
            // colAssociatedPartNumber
            // 
            this.colAssociatedPartNumber.Caption = "Part Number";
            this.colAssociatedPartNumber.FieldName = "MasterPart.PartNumber";
            this.colAssociatedPartNumber.MinWidth = 30;
            this.colAssociatedPartNumber.Name = "colAssociatedPartNumber";
            this.colAssociatedPartNumber.OptionsColumn.AllowEdit = false;
            this.colAssociatedPartNumber.OptionsColumn.ReadOnly = true;
            this.colAssociatedPartNumber.Visible = true;
            this.colAssociatedPartNumber.VisibleIndex = 1;
            this.colAssociatedPartNumber.Width = 169;
            // 
            // colAssociatedPartDescription
            // 
            this.colAssociatedPartDescription.Caption = "Description";
            this.colAssociatedPartDescription.FieldName = "MasterPart.Description";
            this.colAssociatedPartDescription.MinWidth = 30;
            this.colAssociatedPartDescription.Name = "colAssociatedPartDescription";
            this.colAssociatedPartDescription.OptionsColumn.AllowEdit = false;
            this.colAssociatedPartDescription.OptionsColumn.ReadOnly = true;
            this.colAssociatedPartDescription.Visible = true;
            this.colAssociatedPartDescription.VisibleIndex = 2;
            this.colAssociatedPartDescription.Width = 169;
            // 
            // colAssociatedPicture
            // 
            this.colAssociatedPicture.Caption = "Picture";
            this.colAssociatedPicture.FieldName = "MasterPart.PartPicture";
            this.colAssociatedPicture.MinWidth = 30;
            this.colAssociatedPicture.Name = "colAssociatedPicture";
            this.colAssociatedPicture.OptionsColumn.AllowEdit = false;
            this.colAssociatedPicture.OptionsColumn.ReadOnly = true;
            this.colAssociatedPicture.Visible = true;
            this.colAssociatedPicture.VisibleIndex = 0;
            this.colAssociatedPicture.Width = 78;
            // 
            // colAssociatedProductCategory
            // 
            this.colAssociatedProductCategory.Caption = "Product Category";
            this.colAssociatedProductCategory.FieldName = "MasterPart.ProductCategory";
            this.colAssociatedProductCategory.MinWidth = 30;
            this.colAssociatedProductCategory.Name = "colAssociatedProductCategory";
            this.colAssociatedProductCategory.OptionsColumn.AllowEdit = false;
            this.colAssociatedProductCategory.OptionsColumn.ReadOnly = true;
            this.colAssociatedProductCategory.Visible = true;
            this.colAssociatedProductCategory.VisibleIndex = 3;
            this.colAssociatedProductCategory.Width = 169;
            // 
            // colAssociatedPartsCategory
            // 
            this.colAssociatedPartsCategory.Caption = "Parts Category";
            this.colAssociatedPartsCategory.FieldName = "MasterPart.PartsCategory";
            this.colAssociatedPartsCategory.MinWidth = 30;
            this.colAssociatedPartsCategory.Name = "colAssociatedPartsCategory";
            this.colAssociatedPartsCategory.OptionsColumn.AllowEdit = false;
            this.colAssociatedPartsCategory.OptionsColumn.ReadOnly = true;
            this.colAssociatedPartsCategory.Visible = true;
            this.colAssociatedPartsCategory.VisibleIndex = 4;
            this.colAssociatedPartsCategory.Width = 169;
            // 
            // colAssociatedProductType
            // 
            this.colAssociatedProductType.Caption = "Product Type";
            this.colAssociatedProductType.FieldName = "MasterPart.ProductType";
            this.colAssociatedProductType.MinWidth = 30;
            this.colAssociatedProductType.Name = "colAssociatedProductType";
            this.colAssociatedProductType.OptionsColumn.AllowEdit = false;
            this.colAssociatedProductType.OptionsColumn.ReadOnly = true;
            this.colAssociatedProductType.Visible = true;
            this.colAssociatedProductType.VisibleIndex = 5;
            this.colAssociatedProductType.Width = 169;
            // 
            // colAssociatedSellPrice
            // 
            this.colAssociatedSellPrice.Caption = "Price Ea";
            this.colAssociatedSellPrice.DisplayFormat.FormatString = "C2";
            this.colAssociatedSellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAssociatedSellPrice.FieldName = "MasterPart.SellPrice";
            this.colAssociatedSellPrice.MinWidth = 30;
            this.colAssociatedSellPrice.Name = "colAssociatedSellPrice";
            this.colAssociatedSellPrice.OptionsColumn.AllowEdit = false;
            this.colAssociatedSellPrice.OptionsColumn.ReadOnly = true;
            this.colAssociatedSellPrice.Visible = true;
            this.colAssociatedSellPrice.VisibleIndex = 6;
            this.colAssociatedSellPrice.Width = 169;
            // 
            // colAssociatedVendor
            // 
            this.colAssociatedVendor.Caption = "Vendor";
            this.colAssociatedVendor.FieldName = "MasterPart.VendorCompanyName";
            this.colAssociatedVendor.MinWidth = 30;
            this.colAssociatedVendor.Name = "colAssociatedVendor";
            this.colAssociatedVendor.OptionsColumn.AllowEdit = false;
            this.colAssociatedVendor.OptionsColumn.ReadOnly = true;
            this.colAssociatedVendor.Visible = true;
            this.colAssociatedVendor.VisibleIndex = 7;
            this.colAssociatedVendor.Width = 169;
            // 
            // colAssociatedMFGPartNum
            // 
            this.colAssociatedMFGPartNum.Caption = "MFG Part Number";
            this.colAssociatedMFGPartNum.FieldName = "MasterPart.MFGPartNumber";
            this.colAssociatedMFGPartNum.MinWidth = 30;
            this.colAssociatedMFGPartNum.Name = "colAssociatedMFGPartNum";
            this.colAssociatedMFGPartNum.OptionsColumn.AllowEdit = false;
            this.colAssociatedMFGPartNum.OptionsColumn.ReadOnly = true;
            this.colAssociatedMFGPartNum.Visible = true;
            this.colAssociatedMFGPartNum.VisibleIndex = 8;
            this.colAssociatedMFGPartNum.Width = 112;
            // 
            // colAssociatedUOM
            // 
            this.colAssociatedUOM.Caption = "UOM";
            this.colAssociatedUOM.FieldName = "MasterPart.UnitOfMeasure";
            this.colAssociatedUOM.MinWidth = 30;
            this.colAssociatedUOM.Name = "colAssociatedUOM";
            this.colAssociatedUOM.OptionsColumn.AllowEdit = false;
            this.colAssociatedUOM.OptionsColumn.ReadOnly = true;
            this.colAssociatedUOM.Visible = true;
            this.colAssociatedUOM.VisibleIndex = 9;
            this.colAssociatedUOM.Width = 112;
            // 
            // colAssociatedList
            // 
            this.colAssociatedList.Caption = "List";
            this.colAssociatedList.FieldName = "MasterPart.List";
            this.colAssociatedList.MinWidth = 30;
            this.colAssociatedList.Name = "colAssociatedList";
            this.colAssociatedList.OptionsColumn.AllowEdit = false;
            this.colAssociatedList.OptionsColumn.ReadOnly = true;
            this.colAssociatedList.Visible = true;
            this.colAssociatedList.VisibleIndex = 10;
            this.colAssociatedList.Width = 112;
            // 
            // colAssociatedCost
            // 
            this.colAssociatedCost.Caption = "Cost";
            this.colAssociatedCost.FieldName = "MasterPart.Cost";
            this.colAssociatedCost.MinWidth = 30;
            this.colAssociatedCost.Name = "colAssociatedCost";
            this.colAssociatedCost.OptionsColumn.AllowEdit = false;
            this.colAssociatedCost.OptionsColumn.ReadOnly = true;
            this.colAssociatedCost.Visible = true;
            this.colAssociatedCost.VisibleIndex = 11;
            this.colAssociatedCost.Width = 112;
            // 
            // colAssociatedProductLine
            // 
            this.colAssociatedProductLine.Caption = "Product Line";
            this.colAssociatedProductLine.FieldName = "MasterPart.ProductLine";
            this.colAssociatedProductLine.MinWidth = 30;
            this.colAssociatedProductLine.Name = "colAssociatedProductLine";
            this.colAssociatedProductLine.OptionsColumn.AllowEdit = false;
            this.colAssociatedProductLine.OptionsColumn.ReadOnly = true;
            this.colAssociatedProductLine.Visible = true;
            this.colAssociatedProductLine.VisibleIndex = 12;
            this.colAssociatedProductLine.Width = 112;
            // 
            // colAssociatedManufacturer
            // 
            this.colAssociatedManufacturer.Caption = "Manufacturer";
            this.colAssociatedManufacturer.FieldName = "MasterPart.Manufacturer";
            this.colAssociatedManufacturer.MinWidth = 30;
            this.colAssociatedManufacturer.Name = "colAssociatedManufacturer";
            this.colAssociatedManufacturer.OptionsColumn.AllowEdit = false;
            this.colAssociatedManufacturer.OptionsColumn.ReadOnly = true;
            this.colAssociatedManufacturer.Visible = true;
            this.colAssociatedManufacturer.VisibleIndex = 13;
            this.colAssociatedManufacturer.Width = 112;
            // 
            // colAssociatedAutoAdd
            // 
            this.colAssociatedAutoAdd.Caption = "Auto Add";
            this.colAssociatedAutoAdd.ColumnEdit = this.chkGridAutoAdd;
            this.colAssociatedAutoAdd.FieldName = "AutoAdd";
            this.colAssociatedAutoAdd.MinWidth = 30;
            this.colAssociatedAutoAdd.Name = "colAssociatedAutoAdd";
            this.colAssociatedAutoAdd.Visible = true;
            this.colAssociatedAutoAdd.VisibleIndex = 14;
            this.colAssociatedAutoAdd.Width = 112;
            // 
            // chkGridAutoAdd
            // 
            this.chkGridAutoAdd.AutoHeight = false;
            this.chkGridAutoAdd.Name = "chkGridAutoAdd";
            this.chkGridAutoAdd.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Checked;
            this.chkGridAutoAdd.ValueChecked = ((short)(1));
            this.chkGridAutoAdd.ValueGrayed = ((short)(0));
            this.chkGridAutoAdd.ValueUnchecked = ((short)(0));
            // 
            // colAssociatedAutoAddQty
            // 
            this.colAssociatedAutoAddQty.Caption = "Auto Add Qty";
            this.colAssociatedAutoAddQty.ColumnEdit = this.txtGridAutoAddQty;
            this.colAssociatedAutoAddQty.FieldName = "AutoAddQty";
            this.colAssociatedAutoAddQty.MinWidth = 30;
            this.colAssociatedAutoAddQty.Name = "colAssociatedAutoAddQty";
            this.colAssociatedAutoAddQty.Visible = true;
            this.colAssociatedAutoAddQty.VisibleIndex = 15;
            this.colAssociatedAutoAddQty.Width = 112;
            // 
            // txtGridAutoAddQty
            // 
            this.txtGridAutoAddQty.AutoHeight = false;
            this.txtGridAutoAddQty.MaskSettings.Set("mask", "n2");
            this.txtGridAutoAddQty.Name = "txtGridAutoAddQty";
            this.txtGridAutoAddQty.UseMaskAsDisplayFormat = true;
            // 
            // colAssociatedDescription
            // 
            this.colAssociatedDescription.Caption = "Associated Description";
            this.colAssociatedDescription.ColumnEdit = this.txtGridAssociatedDescription;
            this.colAssociatedDescription.FieldName = "Description";
            this.colAssociatedDescription.MinWidth = 30;
            this.colAssociatedDescription.Name = "colAssociatedDescription";
            this.colAssociatedDescription.Visible = true;
            this.colAssociatedDescription.VisibleIndex = 16;
            this.colAssociatedDescription.Width = 112;
            // 
            // txtGridAssociatedDescription
            // 
            this.txtGridAssociatedDescription.Name = "txtGridAssociatedDescription";
            // 
            // colAssociatedFactor
            // 
            this.colAssociatedFactor.Caption = "Factor";
            this.colAssociatedFactor.ColumnEdit = this.txtGridFactor;
            this.colAssociatedFactor.FieldName = "Factor";
            this.colAssociatedFactor.MinWidth = 30;
            this.colAssociatedFactor.Name = "colAssociatedFactor";
            this.colAssociatedFactor.Visible = true;
            this.colAssociatedFactor.VisibleIndex = 17;
            this.colAssociatedFactor.Width = 112;
            // 
            // txtGridFactor
            // 
            this.txtGridFactor.AutoHeight = false;
            this.txtGridFactor.MaskSettings.Set("mask", "n4");
            this.txtGridFactor.Name = "txtGridFactor";
            this.txtGridFactor.UseMaskAsDisplayFormat = true;
            // 
            // colAssociatedCalcFromCost
            // 
            this.colAssociatedCalcFromCost.Caption = "Calc Qty From Cost";
            this.colAssociatedCalcFromCost.ColumnEdit = this.chkGridCalcFromCost;
            this.colAssociatedCalcFromCost.FieldName = "CalcQtyFromCost";
            this.colAssociatedCalcFromCost.MinWidth = 30;
            this.colAssociatedCalcFromCost.Name = "colAssociatedCalcFromCost";
            this.colAssociatedCalcFromCost.Visible = true;
            this.colAssociatedCalcFromCost.VisibleIndex = 18;
            this.colAssociatedCalcFromCost.Width = 112;
            // 
            // chkGridCalcFromCost
            // 
            this.chkGridCalcFromCost.AutoHeight = false;
            this.chkGridCalcFromCost.Name = "chkGridCalcFromCost";
            this.chkGridCalcFromCost.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Checked;
            this.chkGridCalcFromCost.ValueChecked = ((short)(1));
            this.chkGridCalcFromCost.ValueGrayed = ((short)(0));
            this.chkGridCalcFromCost.ValueUnchecked = ((short)(0));
            // 
            // colAssociatedCalcFromList
            // 
            this.colAssociatedCalcFromList.Caption = "Calc Qty From List";
            this.colAssociatedCalcFromList.ColumnEdit = this.chkGridCalcFromList;
            this.colAssociatedCalcFromList.FieldName = "CalcQtyFromList";
            this.colAssociatedCalcFromList.MinWidth = 30;
            this.colAssociatedCalcFromList.Name = "colAssociatedCalcFromList";
            this.colAssociatedCalcFromList.Visible = true;
            this.colAssociatedCalcFromList.VisibleIndex = 19;
            this.colAssociatedCalcFromList.Width = 112;
            // 
            // chkGridCalcFromList
            // 
            this.chkGridCalcFromList.AutoHeight = false;
            this.chkGridCalcFromList.Name = "chkGridCalcFromList";
            this.chkGridCalcFromList.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Checked;
            this.chkGridCalcFromList.ValueChecked = ((short)(1));
            this.chkGridCalcFromList.ValueGrayed = ((short)(0));
            this.chkGridCalcFromList.ValueUnchecked = ((short)(0));
            // 
            // colAssociatedCalcFromWeight
            // 
            this.colAssociatedCalcFromWeight.Caption = "Calc Qty From Weight";
            this.colAssociatedCalcFromWeight.ColumnEdit = this.chkGridCalcFromWeight;
            this.colAssociatedCalcFromWeight.FieldName = "CalcQtyFromWeight";
            this.colAssociatedCalcFromWeight.MinWidth = 30;
            this.colAssociatedCalcFromWeight.Name = "colAssociatedCalcFromWeight";
            this.colAssociatedCalcFromWeight.Visible = true;
            this.colAssociatedCalcFromWeight.VisibleIndex = 20;
            this.colAssociatedCalcFromWeight.Width = 112;
            // 
            // chkGridCalcFromWeight
            // 
            this.chkGridCalcFromWeight.AutoHeight = false;
            this.chkGridCalcFromWeight.Name = "chkGridCalcFromWeight";
            this.chkGridCalcFromWeight.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Checked;
            this.chkGridCalcFromWeight.ValueChecked = ((short)(1));
            this.chkGridCalcFromWeight.ValueGrayed = ((short)(0));
            this.chkGridCalcFromWeight.ValueUnchecked = ((short)(0));
            // 
            // colAssociatedCalcFromManhours
            // 
            this.colAssociatedCalcFromManhours.Caption = "Calc Qty From Manhours";
            this.colAssociatedCalcFromManhours.ColumnEdit = this.chkGridCalcFromManhours;
            this.colAssociatedCalcFromManhours.FieldName = "CalcQtyFromManhours";
            this.colAssociatedCalcFromManhours.MinWidth = 30;
            this.colAssociatedCalcFromManhours.Name = "colAssociatedCalcFromManhours";
            this.colAssociatedCalcFromManhours.Visible = true;
            this.colAssociatedCalcFromManhours.VisibleIndex = 21;
            this.colAssociatedCalcFromManhours.Width = 112;
            // 
            // chkGridCalcFromManhours
            // 
            this.chkGridCalcFromManhours.AutoHeight = false;
            this.chkGridCalcFromManhours.Name = "chkGridCalcFromManhours";
            this.chkGridCalcFromManhours.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Checked;
            this.chkGridCalcFromManhours.ValueChecked = ((short)(1));
            this.chkGridCalcFromManhours.ValueGrayed = ((short)(0));
            this.chkGridCalcFromManhours.ValueUnchecked = ((short)(0));
            // 
            // colAssociatedCalcFromQty
            // 
            this.colAssociatedCalcFromQty.Caption = "Calc Qty From Qty";
            this.colAssociatedCalcFromQty.ColumnEdit = this.chkGridCalcFromQty;
            this.colAssociatedCalcFromQty.FieldName = "CalcQtyFromQty";
            this.colAssociatedCalcFromQty.MinWidth = 30;
            this.colAssociatedCalcFromQty.Name = "colAssociatedCalcFromQty";
            this.colAssociatedCalcFromQty.Visible = true;
            this.colAssociatedCalcFromQty.VisibleIndex = 22;
            this.colAssociatedCalcFromQty.Width = 112;
            // 
            // chkGridCalcFromQty
            // 
            this.chkGridCalcFromQty.AutoHeight = false;
            this.chkGridCalcFromQty.Name = "chkGridCalcFromQty";
            this.chkGridCalcFromQty.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Checked;
            this.chkGridCalcFromQty.ValueChecked = ((short)(1));
            this.chkGridCalcFromQty.ValueGrayed = ((short)(0));
            this.chkGridCalcFromQty.ValueUnchecked = ((short)(0));
            // 
            // colAssociatedCalcFromPrice
            // 
            this.colAssociatedCalcFromPrice.Caption = "Calc Qty From Price";
            this.colAssociatedCalcFromPrice.ColumnEdit = this.chkGridCalcFromPrice;
            this.colAssociatedCalcFromPrice.FieldName = "CalcQtyFromPrice";
            this.colAssociatedCalcFromPrice.MinWidth = 30;
            this.colAssociatedCalcFromPrice.Name = "colAssociatedCalcFromPrice";
            this.colAssociatedCalcFromPrice.Visible = true;
            this.colAssociatedCalcFromPrice.VisibleIndex = 23;
            this.colAssociatedCalcFromPrice.Width = 112;
            // 
            // chkGridCalcFromPrice
            // 
            this.chkGridCalcFromPrice.AutoHeight = false;
            this.chkGridCalcFromPrice.Name = "chkGridCalcFromPrice";
            this.chkGridCalcFromPrice.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Checked;
            this.chkGridCalcFromPrice.ValueChecked = ((short)(1));
            this.chkGridCalcFromPrice.ValueGrayed = ((short)(0));
            this.chkGridCalcFromPrice.ValueUnchecked = ((short)(0));
            // 
            // colAssociatedCalcFromCubes
            // 
            this.colAssociatedCalcFromCubes.Caption = "Calc Qty From Cubes";
            this.colAssociatedCalcFromCubes.ColumnEdit = this.chkGridCalcFromCubes;
            this.colAssociatedCalcFromCubes.FieldName = "CalcQtyFromCubes";
            this.colAssociatedCalcFromCubes.MinWidth = 30;
            this.colAssociatedCalcFromCubes.Name = "colAssociatedCalcFromCubes";
            this.colAssociatedCalcFromCubes.Visible = true;
            this.colAssociatedCalcFromCubes.VisibleIndex = 24;
            this.colAssociatedCalcFromCubes.Width = 112;
            // 
            // chkGridCalcFromCubes
            // 
            this.chkGridCalcFromCubes.AutoHeight = false;
            this.chkGridCalcFromCubes.Name = "chkGridCalcFromCubes";
            this.chkGridCalcFromCubes.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Checked;
            this.chkGridCalcFromCubes.ValueChecked = ((short)(1));
            this.chkGridCalcFromCubes.ValueGrayed = ((short)(0));
            this.chkGridCalcFromCubes.ValueUnchecked = ((short)(0));
            // 
            // colAssociatedCalcFromBaseQty
            // 
            this.colAssociatedCalcFromBaseQty.Caption = "Calc Qty From Base Qty";
            this.colAssociatedCalcFromBaseQty.ColumnEdit = this.chkGridCalcFromBaseQty;
            this.colAssociatedCalcFromBaseQty.FieldName = "CalcQtyFromBaseQty";
            this.colAssociatedCalcFromBaseQty.MinWidth = 30;
            this.colAssociatedCalcFromBaseQty.Name = "colAssociatedCalcFromBaseQty";
            this.colAssociatedCalcFromBaseQty.Visible = true;
            this.colAssociatedCalcFromBaseQty.VisibleIndex = 25;
            this.colAssociatedCalcFromBaseQty.Width = 112;
            // 
            // chkGridCalcFromBaseQty
            // 
            this.chkGridCalcFromBaseQty.AutoHeight = false;
            this.chkGridCalcFromBaseQty.Name = "chkGridCalcFromBaseQty";
            this.chkGridCalcFromBaseQty.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Checked;
            this.chkGridCalcFromBaseQty.ValueChecked = ((short)(1));
            this.chkGridCalcFromBaseQty.ValueGrayed = ((short)(0));
            this.chkGridCalcFromBaseQty.ValueUnchecked = ((short)(0));
            // 
            // colAssociatedCalcFromSquareFoot
            // 
            this.colAssociatedCalcFromSquareFoot.Caption = "Calc Qty From Square Foot";
            this.colAssociatedCalcFromSquareFoot.ColumnEdit = this.chkGridCalcFromSquareFoot;
            this.colAssociatedCalcFromSquareFoot.FieldName = "CalcQtyFromSquareFoot";
            this.colAssociatedCalcFromSquareFoot.MinWidth = 30;
            this.colAssociatedCalcFromSquareFoot.Name = "colAssociatedCalcFromSquareFoot";
            this.colAssociatedCalcFromSquareFoot.Visible = true;
            this.colAssociatedCalcFromSquareFoot.VisibleIndex = 26;
            this.colAssociatedCalcFromSquareFoot.Width = 112;
            // 
            // chkGridCalcFromSquareFoot
            // 
            this.chkGridCalcFromSquareFoot.AutoHeight = false;
            this.chkGridCalcFromSquareFoot.Name = "chkGridCalcFromSquareFoot";
            this.chkGridCalcFromSquareFoot.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Checked;
            this.chkGridCalcFromSquareFoot.ValueChecked = ((short)(1));
            this.chkGridCalcFromSquareFoot.ValueGrayed = ((short)(0));
            this.chkGridCalcFromSquareFoot.ValueUnchecked = ((short)(0));
            // 
            // colAssociatedCalcFromSquareFootAdd
            // 
            this.colAssociatedCalcFromSquareFootAdd.Caption = "Calc Qty From Square Foot Add";
            this.colAssociatedCalcFromSquareFootAdd.ColumnEdit = this.chkGridCalcFromSquareFootAdd;
            this.colAssociatedCalcFromSquareFootAdd.FieldName = "CalcQtyFromSquareFootAdd";
            this.colAssociatedCalcFromSquareFootAdd.MinWidth = 30;
            this.colAssociatedCalcFromSquareFootAdd.Name = "colAssociatedCalcFromSquareFootAdd";
            this.colAssociatedCalcFromSquareFootAdd.Visible = true;
            this.colAssociatedCalcFromSquareFootAdd.VisibleIndex = 27;
            this.colAssociatedCalcFromSquareFootAdd.Width = 112;
            // 
            // chkGridCalcFromSquareFootAdd
            // 
            this.chkGridCalcFromSquareFootAdd.AutoHeight = false;
            this.chkGridCalcFromSquareFootAdd.Name = "chkGridCalcFromSquareFootAdd";
            this.chkGridCalcFromSquareFootAdd.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Checked;
            this.chkGridCalcFromSquareFootAdd.ValueChecked = ((short)(1));
            this.chkGridCalcFromSquareFootAdd.ValueGrayed = ((short)(0));
            this.chkGridCalcFromSquareFootAdd.ValueUnchecked = ((short)(0));
            // 
            // colAssociatedCalcFromLinealFoot
            // 
            this.colAssociatedCalcFromLinealFoot.Caption = "Calc Qty From Lineal Foot";
            this.colAssociatedCalcFromLinealFoot.ColumnEdit = this.chkGridCalcFromLinealFoot;
            this.colAssociatedCalcFromLinealFoot.FieldName = "CalcQtyFromLinealFoot";
            this.colAssociatedCalcFromLinealFoot.MinWidth = 30;
            this.colAssociatedCalcFromLinealFoot.Name = "colAssociatedCalcFromLinealFoot";
            this.colAssociatedCalcFromLinealFoot.Visible = true;
            this.colAssociatedCalcFromLinealFoot.VisibleIndex = 28;
            this.colAssociatedCalcFromLinealFoot.Width = 112;
            // 
            // chkGridCalcFromLinealFoot
            // 
            this.chkGridCalcFromLinealFoot.AutoHeight = false;
            this.chkGridCalcFromLinealFoot.Name = "chkGridCalcFromLinealFoot";
            this.chkGridCalcFromLinealFoot.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Checked;
            this.chkGridCalcFromLinealFoot.ValueChecked = ((short)(1));
            this.chkGridCalcFromLinealFoot.ValueGrayed = ((short)(0));
            this.chkGridCalcFromLinealFoot.ValueUnchecked = ((short)(0));
            // 
            // colAssociatedCalcFromLinealFootAdd
            // 
            this.colAssociatedCalcFromLinealFootAdd.Caption = "Calc Qty From Lineal Foot Add";
            this.colAssociatedCalcFromLinealFootAdd.ColumnEdit = this.chkGridCalcFromLinealFootAdd;
            this.colAssociatedCalcFromLinealFootAdd.FieldName = "CalcQtyFromLinealFootAdd";
            this.colAssociatedCalcFromLinealFootAdd.MinWidth = 30;
            this.colAssociatedCalcFromLinealFootAdd.Name = "colAssociatedCalcFromLinealFootAdd";
            this.colAssociatedCalcFromLinealFootAdd.Visible = true;
            this.colAssociatedCalcFromLinealFootAdd.VisibleIndex = 29;
            this.colAssociatedCalcFromLinealFootAdd.Width = 112;
            // 
            // chkGridCalcFromLinealFootAdd
            // 
            this.chkGridCalcFromLinealFootAdd.AutoHeight = false;
            this.chkGridCalcFromLinealFootAdd.Name = "chkGridCalcFromLinealFootAdd";
            this.chkGridCalcFromLinealFootAdd.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Checked;
            this.chkGridCalcFromLinealFootAdd.ValueChecked = ((short)(1));
            this.chkGridCalcFromLinealFootAdd.ValueGrayed = ((short)(0));
            this.chkGridCalcFromLinealFootAdd.ValueUnchecked = ((short)(0));
            // 
            // colAssociatedCreateDate
            // 
            this.colAssociatedCreateDate.Caption = "Create Date";
            this.colAssociatedCreateDate.FieldName = "CreateDate";
            this.colAssociatedCreateDate.MinWidth = 30;
            this.colAssociatedCreateDate.Name = "colAssociatedCreateDate";
            this.colAssociatedCreateDate.OptionsColumn.AllowEdit = false;
            this.colAssociatedCreateDate.OptionsColumn.ReadOnly = true;
            this.colAssociatedCreateDate.Visible = true;
            this.colAssociatedCreateDate.VisibleIndex = 30;
            this.colAssociatedCreateDate.Width = 112;
            // 
            // colAssociatedUseWithPartID
            // 
            this.colAssociatedUseWithPartID.Caption = "Use With Part ID";
            this.colAssociatedUseWithPartID.FieldName = "UseWithPartID";
            this.colAssociatedUseWithPartID.MinWidth = 30;
            this.colAssociatedUseWithPartID.Name = "colAssociatedUseWithPartID";
            this.colAssociatedUseWithPartID.Visible = true;
            this.colAssociatedUseWithPartID.VisibleIndex = 31;
            this.colAssociatedUseWithPartID.Width = 112;
            // 
            // colAssociatedRoundToWholeNumber
            // 
            this.colAssociatedRoundToWholeNumber.Caption = "Round To Whole Number";
            this.colAssociatedRoundToWholeNumber.ColumnEdit = this.chkGridRoundToWholeNumber;
            this.colAssociatedRoundToWholeNumber.FieldName = "RoundToWholeNumber";
            this.colAssociatedRoundToWholeNumber.MinWidth = 30;
            this.colAssociatedRoundToWholeNumber.Name = "colAssociatedRoundToWholeNumber";
            this.colAssociatedRoundToWholeNumber.Visible = true;
            this.colAssociatedRoundToWholeNumber.VisibleIndex = 32;
            this.colAssociatedRoundToWholeNumber.Width = 112;
            // 
            // chkGridRoundToWholeNumber
            // 
            this.chkGridRoundToWholeNumber.AutoHeight = false;
            this.chkGridRoundToWholeNumber.Name = "chkGridRoundToWholeNumber";
            this.chkGridRoundToWholeNumber.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Checked;
            this.chkGridRoundToWholeNumber.ValueChecked = ((short)(1));
            this.chkGridRoundToWholeNumber.ValueGrayed = ((short)(0));
            this.chkGridRoundToWholeNumber.ValueUnchecked = ((short)(0));
            // 
            // colAssociatedCreatedBy
            // 
            this.colAssociatedCreatedBy.Caption = "Created By";
            this.colAssociatedCreatedBy.FieldName = "CreatedBy.FullName";
            this.colAssociatedCreatedBy.MinWidth = 30;
            this.colAssociatedCreatedBy.Name = "colAssociatedCreatedBy";
            this.colAssociatedCreatedBy.OptionsColumn.AllowEdit = false;
            this.colAssociatedCreatedBy.OptionsColumn.ReadOnly = true;
            this.colAssociatedCreatedBy.Visible = true;
            this.colAssociatedCreatedBy.VisibleIndex = 33;
            this.colAssociatedCreatedBy.Width = 112;
            // 
            // txtGridQtyToAdd
            // 
            this.txtGridQtyToAdd.AutoHeight = false;
            this.txtGridQtyToAdd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGridQtyToAdd.MaskSettings.Set("mask", "n2");
            this.txtGridQtyToAdd.Name = "txtGridQtyToAdd";
            this.txtGridQtyToAdd.UseMaskAsDisplayFormat = true;
            // 
            // listParentParts
            // 
            this.listParentParts.AllowDrop = true;
            this.listParentParts.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colParentPartsPartNumber,
            this.colParentPartsDescription});
            this.listParentParts.Location = new System.Drawing.Point(14, 45);
            this.listParentParts.Name = "listParentParts";
            this.listParentParts.OptionsBehavior.PopulateServiceColumns = true;
            this.listParentParts.OptionsFind.AlwaysVisible = true;
            this.listParentParts.OptionsFind.ExpandNodesOnIncrementalSearch = true;
            this.listParentParts.OptionsFind.ExpandNodesOnSearch = DevExpress.Utils.DefaultBoolean.True;
            this.listParentParts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkParentPartsSelect});
            this.listParentParts.Size = new System.Drawing.Size(278, 1017);
            this.listParentParts.TabIndex = 4;
            this.listParentParts.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.listParentParts_FocusedNodeChanged);
            this.listParentParts.DragDrop += new System.Windows.Forms.DragEventHandler(this.listParentParts_DragDrop);
            this.listParentParts.DragEnter += new System.Windows.Forms.DragEventHandler(this.listParentParts_DragEnter);
            this.listParentParts.DragOver += new System.Windows.Forms.DragEventHandler(this.listParentParts_DragOver);
            this.listParentParts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listParentParts_KeyDown);
            // 
            // colParentPartsPartNumber
            // 
            this.colParentPartsPartNumber.Caption = "Part Number";
            this.colParentPartsPartNumber.FieldName = "MasterPart.PartNumber";
            this.colParentPartsPartNumber.Name = "colParentPartsPartNumber";
            this.colParentPartsPartNumber.OptionsColumn.AllowEdit = false;
            this.colParentPartsPartNumber.OptionsColumn.ReadOnly = true;
            this.colParentPartsPartNumber.Visible = true;
            this.colParentPartsPartNumber.VisibleIndex = 0;
            this.colParentPartsPartNumber.Width = 154;
            // 
            // colParentPartsDescription
            // 
            this.colParentPartsDescription.Caption = "Description";
            this.colParentPartsDescription.FieldName = "MasterPart.Description";
            this.colParentPartsDescription.Name = "colParentPartsDescription";
            this.colParentPartsDescription.OptionsColumn.AllowEdit = false;
            this.colParentPartsDescription.OptionsColumn.AllowSize = false;
            this.colParentPartsDescription.OptionsColumn.ReadOnly = true;
            this.colParentPartsDescription.Visible = true;
            this.colParentPartsDescription.VisibleIndex = 1;
            this.colParentPartsDescription.Width = 155;
            // 
            // chkParentPartsSelect
            // 
            this.chkParentPartsSelect.AutoHeight = false;
            this.chkParentPartsSelect.Name = "chkParentPartsSelect";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem1,
            this.splitterItem2,
            this.splitterItem3,
            this.splitterItem4,
            this.layoutItemSearchPanel,
            this.layoutGroupParentParts,
            this.layoutGroupAssociatedParts,
            this.layoutGroupAssociatedProductTypes,
            this.layoutGroupAssociatedCalcParts,
            this.layoutGroupAssociatedMFGs,
            this.layoutGroupSearch});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1777, 1076);
            this.Root.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(288, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(18, 1058);
            // 
            // splitterItem2
            // 
            this.splitterItem2.Location = new System.Drawing.Point(306, 801);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(1453, 18);
            // 
            // splitterItem3
            // 
            this.splitterItem3.Location = new System.Drawing.Point(735, 819);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(18, 239);
            // 
            // splitterItem4
            // 
            this.splitterItem4.Location = new System.Drawing.Point(1246, 819);
            this.splitterItem4.Name = "splitterItem4";
            this.splitterItem4.Size = new System.Drawing.Size(18, 239);
            // 
            // layoutItemSearchPanel
            // 
            this.layoutItemSearchPanel.Control = this.pnlSearch;
            this.layoutItemSearchPanel.CustomizationFormText = "layoutItemSearch";
            this.layoutItemSearchPanel.Location = new System.Drawing.Point(306, 73);
            this.layoutItemSearchPanel.Name = "layoutItemSearchPanel";
            this.layoutItemSearchPanel.Size = new System.Drawing.Size(1453, 364);
            this.layoutItemSearchPanel.TextVisible = false;
            this.layoutItemSearchPanel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutGroupParentParts
            // 
            this.layoutGroupParentParts.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupParentParts.CaptionImageOptions.SvgImage")));
            this.layoutGroupParentParts.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Deleted Selected";
            toolTipItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipItem1.Text = "Delete the selected associated parts. \r\n\r\nNote: This can not be done until all a" +
    "ssociated\r\nparts tied to this have been deleted along with\r\ntheir calculation s" +
    "ettings.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.layoutGroupParentParts.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Delete", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip1, true, false, true, "btnDelete", -1)});
            this.layoutGroupParentParts.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupParentParts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemParentParts});
            this.layoutGroupParentParts.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupParentParts.Name = "layoutGroupParentParts";
            this.layoutGroupParentParts.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupParentParts.Size = new System.Drawing.Size(288, 1058);
            this.layoutGroupParentParts.Text = "Parent Parts";
            this.layoutGroupParentParts.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupParentParts_CustomButtonClick);
            // 
            // layoutItemParentParts
            // 
            this.layoutItemParentParts.Control = this.listParentParts;
            this.layoutItemParentParts.Location = new System.Drawing.Point(0, 0);
            this.layoutItemParentParts.Name = "layoutItemParentParts";
            this.layoutItemParentParts.Size = new System.Drawing.Size(282, 1021);
            this.layoutItemParentParts.TextVisible = false;
            // 
            // layoutGroupAssociatedParts
            // 
            this.layoutGroupAssociatedParts.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAssociatedParts.CaptionImageOptions.SvgImage")));
            this.layoutGroupAssociatedParts.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Delete Selected";
            toolTipItem2.Text = "Delete the selected associated parts. \r\n\r\nNote: This can not be done until all a" +
    "ssociated\r\nparts tied to this have been deleted along with\r\ntheir calculation s" +
    "ettings.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.layoutGroupAssociatedParts.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Delete", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip2, true, false, true, "btnDelete", -1)});
            this.layoutGroupAssociatedParts.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupAssociatedParts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAssociatedParts});
            this.layoutGroupAssociatedParts.Location = new System.Drawing.Point(306, 437);
            this.layoutGroupAssociatedParts.Name = "layoutGroupAssociatedParts";
            this.layoutGroupAssociatedParts.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupAssociatedParts.Size = new System.Drawing.Size(1453, 364);
            this.layoutGroupAssociatedParts.Text = "Associated Parts";
            this.layoutGroupAssociatedParts.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupAssociatedParts_CustomButtonClick);
            // 
            // layoutItemAssociatedParts
            // 
            this.layoutItemAssociatedParts.Control = this.gridTemplateAssociatedParts;
            this.layoutItemAssociatedParts.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAssociatedParts.Name = "layoutItemAssociatedParts";
            this.layoutItemAssociatedParts.Size = new System.Drawing.Size(1447, 327);
            this.layoutItemAssociatedParts.TextVisible = false;
            // 
            // layoutGroupAssociatedProductTypes
            // 
            this.layoutGroupAssociatedProductTypes.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAssociatedProductTypes.CaptionImageOptions.SvgImage")));
            this.layoutGroupAssociatedProductTypes.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions3.SvgImage")));
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Check All Visible Product Types";
            toolTipItem3.Text = "Check all visible Product Types to calculate on. \r\n\r\nThis will not include any P" +
    "roduct Types that are currently\r\ngrouped and minimized, or filtered out.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            buttonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions4.SvgImage")));
            buttonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Un-Check All Visible Product Types";
            toolTipItem4.Text = "Un-Check all visible Product Types.\r\n\r\nThis will not include any Product Types t" +
    "hat are\r\ngrouped and minimized or filtered out.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.layoutGroupAssociatedProductTypes.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Check All Visible", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip3, true, false, true, "btnCheckVisibleProductTypes", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Un-Check All Visible", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip4, true, false, true, "btnUnCheckVisibleProductTypes", -1)});
            this.layoutGroupAssociatedProductTypes.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupAssociatedProductTypes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemProductTypeSettings});
            this.layoutGroupAssociatedProductTypes.Location = new System.Drawing.Point(306, 819);
            this.layoutGroupAssociatedProductTypes.Name = "layoutGroupAssociatedProductTypes";
            this.layoutGroupAssociatedProductTypes.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupAssociatedProductTypes.Size = new System.Drawing.Size(429, 239);
            this.layoutGroupAssociatedProductTypes.Text = "Calculate On Product Types";
            this.layoutGroupAssociatedProductTypes.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupAssociatedProductTypes_CustomButtonClick);
            // 
            // layoutItemProductTypeSettings
            // 
            this.layoutItemProductTypeSettings.Control = this.gridTemplateProductTypes;
            this.layoutItemProductTypeSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProductTypeSettings.Name = "layoutItemProductTypeSettings";
            this.layoutItemProductTypeSettings.Size = new System.Drawing.Size(423, 202);
            this.layoutItemProductTypeSettings.TextVisible = false;
            // 
            // layoutGroupAssociatedCalcParts
            // 
            this.layoutGroupAssociatedCalcParts.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAssociatedCalcParts.CaptionImageOptions.SvgImage")));
            this.layoutGroupAssociatedCalcParts.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions5.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions5.SvgImage")));
            buttonImageOptions5.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Remove Parts to Calculate On";
            toolTipItem5.Text = "Remove the selected part to calculate on. The part in the\r\nassociated parts grid" +
    " will no longer calculate from this part.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.layoutGroupAssociatedCalcParts.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Delete", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip5, true, false, true, "btnDelete", -1)});
            this.layoutGroupAssociatedCalcParts.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupAssociatedCalcParts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemConfigureCalcParts});
            this.layoutGroupAssociatedCalcParts.Location = new System.Drawing.Point(1264, 819);
            this.layoutGroupAssociatedCalcParts.Name = "layoutGroupAssociatedCalcParts";
            this.layoutGroupAssociatedCalcParts.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupAssociatedCalcParts.Size = new System.Drawing.Size(495, 239);
            this.layoutGroupAssociatedCalcParts.Text = "Calculate On Other Parts";
            this.layoutGroupAssociatedCalcParts.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupAssociatedCalcParts_CustomButtonClick);
            // 
            // layoutItemConfigureCalcParts
            // 
            this.layoutItemConfigureCalcParts.Control = this.gridTemplateCalcParts;
            this.layoutItemConfigureCalcParts.Location = new System.Drawing.Point(0, 0);
            this.layoutItemConfigureCalcParts.Name = "layoutItemConfigureCalcParts";
            this.layoutItemConfigureCalcParts.Size = new System.Drawing.Size(489, 202);
            this.layoutItemConfigureCalcParts.TextVisible = false;
            // 
            // layoutGroupAssociatedMFGs
            // 
            this.layoutGroupAssociatedMFGs.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAssociatedMFGs.CaptionImageOptions.SvgImage")));
            this.layoutGroupAssociatedMFGs.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions6.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions6.SvgImage")));
            buttonImageOptions6.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage5")));
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Check All Visible MFG Codes";
            toolTipItem6.Text = "Check all visible MFG Codes to calculate on. \r\n\r\nThis will not include any MFG C" +
    "odes that are currently\r\ngrouped and minimized, or filtered out.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem6);
            buttonImageOptions7.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions7.SvgImage")));
            buttonImageOptions7.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage6")));
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Un-Check All Visible MFG Codes";
            toolTipItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipItem7.Text = "Un-Check all visible MFG Codes. \r\n\r\nThis will not include any MFG Codes that are" +
    " currently\r\ngrouped and minimized, or filtered out.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.layoutGroupAssociatedMFGs.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Check All Visible", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip6, true, false, true, "btnCheckVisibleMFGCodes", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Un-Check All Visible", true, buttonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip7, true, false, true, "btnUnCheckVisibleMFGCodes", -1)});
            this.layoutGroupAssociatedMFGs.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupAssociatedMFGs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAssociatedMFGs});
            this.layoutGroupAssociatedMFGs.Location = new System.Drawing.Point(753, 819);
            this.layoutGroupAssociatedMFGs.Name = "layoutGroupAssociatedMFGs";
            this.layoutGroupAssociatedMFGs.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupAssociatedMFGs.Size = new System.Drawing.Size(493, 239);
            this.layoutGroupAssociatedMFGs.Text = "Calculate On MFG Codes";
            this.layoutGroupAssociatedMFGs.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupAssociatedMFGs_CustomButtonClick);
            // 
            // layoutItemAssociatedMFGs
            // 
            this.layoutItemAssociatedMFGs.Control = this.gridTemplateMFGCodes;
            this.layoutItemAssociatedMFGs.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAssociatedMFGs.Name = "layoutItemAssociatedMFGs";
            this.layoutItemAssociatedMFGs.Size = new System.Drawing.Size(487, 202);
            this.layoutItemAssociatedMFGs.TextVisible = false;
            // 
            // layoutGroupSearch
            // 
            this.layoutGroupSearch.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupSearch.CaptionImageOptions.SvgImage")));
            this.layoutGroupSearch.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions8.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions8.SvgImage")));
            buttonImageOptions8.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem8.ImageOptions.ImageUri.Uri = "icon%20builder/actions_info";
            toolTipTitleItem8.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem8.Text = "Open Help Guide";
            toolTipItem8.Text = "Open the Help Guide to the Configure Associated Parts\r\narticle.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.layoutGroupSearch.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions8, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip8, true, false, true, "btnHelp", -1)});
            this.layoutGroupSearch.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupSearch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSearch});
            this.layoutGroupSearch.Location = new System.Drawing.Point(306, 0);
            this.layoutGroupSearch.Name = "layoutGroupSearch";
            this.layoutGroupSearch.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupSearch.Size = new System.Drawing.Size(1453, 73);
            this.layoutGroupSearch.Text = "Search Parts to Add";
            this.layoutGroupSearch.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupSearch_CustomButtonClick);
            // 
            // layoutItemSearch
            // 
            this.layoutItemSearch.Control = this.cboSearch;
            this.layoutItemSearch.CustomizationFormText = "Search";
            this.layoutItemSearch.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSearch.Name = "layoutItemSearch";
            this.layoutItemSearch.Size = new System.Drawing.Size(1447, 36);
            this.layoutItemSearch.Text = "Search Parts To Add";
            this.layoutItemSearch.TextVisible = false;
            // 
            // ctlAssociatedPartConfiguration
            // 
            this.AccessibleDescription = "Configure Associated Parts";
            this.AccessibleName = "Configure Associated Parts";
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlAssociatedPartConfig);
            this.Name = "ctlAssociatedPartConfiguration";
            this.Size = new System.Drawing.Size(1777, 1076);
            this.Load += new System.EventHandler(this.ctlAssociatedPartConfiguration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAssociatedPartConfig)).EndInit();
            this.layoutControlAssociatedPartConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateMFGCodes.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateMFGCodes.SplitContainer.Panel2)).EndInit();
            this.gridTemplateMFGCodes.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateMFGCodes.SplitContainer)).EndInit();
            this.gridTemplateMFGCodes.SplitContainer.ResumeLayout(false);
            this.gridTemplateMFGCodes.ResumeLayout(false);
            this.gridTemplateMFGCodes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssociatedMFGCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMFGCodeConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCalcParts.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCalcParts.SplitContainer.Panel2)).EndInit();
            this.gridTemplateCalcParts.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCalcParts.SplitContainer)).EndInit();
            this.gridTemplateCalcParts.SplitContainer.ResumeLayout(false);
            this.gridTemplateCalcParts.ResumeLayout(false);
            this.gridTemplateCalcParts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssociatedPartCalcParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPartCalcConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateProductTypes.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateProductTypes.SplitContainer.Panel2)).EndInit();
            this.gridTemplateProductTypes.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateProductTypes.SplitContainer)).EndInit();
            this.gridTemplateProductTypes.SplitContainer.ResumeLayout(false);
            this.gridTemplateProductTypes.ResumeLayout(false);
            this.gridTemplateProductTypes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssociatedPartProductTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProductTypeConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupSearch)).EndInit();
            this.popupSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSearch.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSearch.SplitContainer.Panel2)).EndInit();
            this.gridTemplateSearch.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSearch.SplitContainer)).EndInit();
            this.gridTemplateSearch.SplitContainer.ResumeLayout(false);
            this.gridTemplateSearch.ResumeLayout(false);
            this.gridTemplateSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearchAssociatedParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSearchInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAssociatedParts.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAssociatedParts.SplitContainer.Panel2)).EndInit();
            this.gridTemplateAssociatedParts.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAssociatedParts.SplitContainer)).EndInit();
            this.gridTemplateAssociatedParts.SplitContainer.ResumeLayout(false);
            this.gridTemplateAssociatedParts.ResumeLayout(false);
            this.gridTemplateAssociatedParts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssociatedPartsConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAssociatedParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridAutoAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridAutoAddQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridAssociatedDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromManhours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromCubes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromBaseQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromSquareFoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromSquareFootAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromLinealFoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCalcFromLinealFootAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridRoundToWholeNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridQtyToAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listParentParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParentPartsSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearchPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupParentParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemParentParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAssociatedParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAssociatedParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAssociatedProductTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProductTypeSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAssociatedCalcParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConfigureCalcParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAssociatedMFGs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAssociatedMFGs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearch)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
