namespace mirevik.MasterParts
{
    partial class ctlSearchParts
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

        private void InitializeComponent()
        {
            this.layoutControlSearchParts = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateSearchParts = new mirevik.Grid_Template.GridTemplateControl();
            this.gridSearchPartsControl = new DevExpress.XtraGrid.GridControl();
            this.viewSearchParts = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.cboFrom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtQty = new DevExpress.XtraEditors.SpinEdit();
            this.btnAddParts = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemQty = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemSource = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAddParts = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSearchParts)).BeginInit();
            this.layoutControlSearchParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSearchParts.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSearchParts.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSearchParts.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateSearchParts.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateSearchParts.SplitContainer.SuspendLayout();
            this.gridTemplateSearchParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearchPartsControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSearchParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSearchInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddParts)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlSearchParts
            // 
            this.layoutControlSearchParts.Controls.Add(this.gridTemplateSearchParts);
            this.layoutControlSearchParts.Controls.Add(this.cboFrom);
            this.layoutControlSearchParts.Controls.Add(this.txtQty);
            this.layoutControlSearchParts.Controls.Add(this.btnAddParts);
            this.layoutControlSearchParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSearchParts.Location = new System.Drawing.Point(0, 0);
            this.layoutControlSearchParts.Name = "layoutControlSearchParts";
            this.layoutControlSearchParts.Root = this.Root;
            this.layoutControlSearchParts.Size = new System.Drawing.Size(1718, 747);
            this.layoutControlSearchParts.TabIndex = 0;
            this.layoutControlSearchParts.Text = "layoutControlSearchParts";
            // 
            // gridTemplateSearchParts
            // 
            this.gridTemplateSearchParts.Location = new System.Drawing.Point(10, 48);
            this.gridTemplateSearchParts.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateSearchParts.Name = "gridTemplateSearchParts";
            this.gridTemplateSearchParts.Size = new System.Drawing.Size(1698, 674);
            // 
            // gridTemplateSearchParts.SplitContainer
            // 
            this.gridTemplateSearchParts.SplitContainer.Collapsed = true;
            this.gridTemplateSearchParts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateSearchParts.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateSearchParts.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateSearchParts.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateSearchParts.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateSearchParts.SplitContainer.Panel1
            // 
            this.gridTemplateSearchParts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateSearchParts.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateSearchParts.SplitContainer.Panel2
            // 
            this.gridTemplateSearchParts.SplitContainer.Panel2.Controls.Add(this.gridSearchPartsControl);
            this.gridTemplateSearchParts.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateSearchParts.SplitContainer.Size = new System.Drawing.Size(1698, 674);
            this.gridTemplateSearchParts.SplitContainer.SplitterPosition = 378;
            this.gridTemplateSearchParts.SplitContainer.TabIndex = 1;
            this.gridTemplateSearchParts.TabIndex = 0;
            // 
            // gridSearchPartsControl
            // 
            this.gridSearchPartsControl.AllowDrop = true;
            this.gridSearchPartsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSearchPartsControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridSearchPartsControl.Location = new System.Drawing.Point(0, 0);
            this.gridSearchPartsControl.MainView = this.viewSearchParts;
            this.gridSearchPartsControl.Margin = new System.Windows.Forms.Padding(4);
            this.gridSearchPartsControl.Name = "gridSearchPartsControl";
            this.gridSearchPartsControl.Size = new System.Drawing.Size(1680, 674);
            this.gridSearchPartsControl.TabIndex = 3;
            this.gridSearchPartsControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewSearchParts,
            this.viewSearchInventory});
            // 
            // viewSearchParts
            // 
            this.viewSearchParts.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.viewSearchParts.Appearance.EvenRow.Options.UseBackColor = true;
            this.viewSearchParts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.viewSearchParts.DetailHeight = 512;
            this.viewSearchParts.GridControl = this.gridSearchPartsControl;
            this.viewSearchParts.Name = "viewSearchParts";
            this.viewSearchParts.OptionsBehavior.Editable = false;
            this.viewSearchParts.OptionsBehavior.ReadOnly = true;
            this.viewSearchParts.OptionsCustomization.AllowRowSizing = true;
            this.viewSearchParts.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewSearchParts.OptionsFind.AlwaysVisible = true;
            this.viewSearchParts.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.viewSearchParts.OptionsMenu.EnableGroupRowMenu = true;
            this.viewSearchParts.OptionsMenu.ShowConditionalFormattingItem = true;
            this.viewSearchParts.OptionsMenu.ShowFooterItem = true;
            this.viewSearchParts.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.viewSearchParts.OptionsSelection.MultiSelect = true;
            this.viewSearchParts.OptionsView.AllowHtmlDrawHeaders = true;
            this.viewSearchParts.OptionsView.EnableAppearanceEvenRow = true;
            this.viewSearchParts.OptionsView.ShowGroupedColumns = true;
            this.viewSearchParts.OptionsView.ShowGroupPanel = false;
            this.viewSearchParts.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewSearchParts.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            this.viewSearchParts.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewSearchParts_RowClick);
            this.viewSearchParts.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.viewSearchParts_RowCellStyle);
            this.viewSearchParts.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewSearchParts_CustomColumnDisplayText);
            this.viewSearchParts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewSearchParts_KeyDown);
            this.viewSearchParts.MouseDown += new System.Windows.Forms.MouseEventHandler(this.viewSearchParts_MouseDown);
            this.viewSearchParts.MouseMove += new System.Windows.Forms.MouseEventHandler(this.viewSearchParts_MouseMove);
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
            this.viewSearchInventory.GridControl = this.gridSearchPartsControl;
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
            // cboFrom
            // 
            this.cboFrom.Location = new System.Drawing.Point(206, 10);
            this.cboFrom.Name = "cboFrom";
            this.cboFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFrom.Properties.Items.AddRange(new object[] {
            "All Parts",
            "Catalog",
            "Favorites",
            "Inventory",
            "Library"});
            this.cboFrom.Size = new System.Drawing.Size(204, 32);
            this.cboFrom.StyleController = this.layoutControlSearchParts;
            this.cboFrom.TabIndex = 5;
            this.cboFrom.EditValueChanged += new System.EventHandler(this.cboFrom_EditValueChanged);
            // 
            // txtQty
            // 
            this.txtQty.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtQty.Location = new System.Drawing.Point(65, 10);
            this.txtQty.Name = "txtQty";
            this.txtQty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtQty.Size = new System.Drawing.Size(80, 32);
            this.txtQty.StyleController = this.layoutControlSearchParts;
            this.txtQty.TabIndex = 4;
            // 
            // btnAddParts
            // 
            this.btnAddParts.Location = new System.Drawing.Point(416, 10);
            this.btnAddParts.Name = "btnAddParts";
            this.btnAddParts.Size = new System.Drawing.Size(210, 32);
            this.btnAddParts.StyleController = this.layoutControlSearchParts;
            this.btnAddParts.TabIndex = 6;
            this.btnAddParts.Text = "Add Selected Parts";
            this.btnAddParts.Click += new System.EventHandler(this.btnAddParts_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemQty,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.emptySpaceItem2,
            this.layoutItemSource,
            this.layoutItemAddParts});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(1718, 747);
            this.Root.TextVisible = false;
            // 
            // layoutItemQty
            // 
            this.layoutItemQty.Control = this.txtQty;
            this.layoutItemQty.Location = new System.Drawing.Point(0, 0);
            this.layoutItemQty.Name = "layoutItemQty";
            this.layoutItemQty.Size = new System.Drawing.Size(141, 38);
            this.layoutItemQty.Text = "Qty";
            this.layoutItemQty.TextSize = new System.Drawing.Size(37, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 718);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 15);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(15, 15);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1704, 15);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridTemplateSearchParts;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1704, 680);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(626, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1078, 38);
            // 
            // layoutItemSource
            // 
            this.layoutItemSource.Control = this.cboFrom;
            this.layoutItemSource.Location = new System.Drawing.Point(141, 0);
            this.layoutItemSource.Name = "layoutItemSource";
            this.layoutItemSource.Size = new System.Drawing.Size(265, 38);
            this.layoutItemSource.Text = "From";
            this.layoutItemSource.TextSize = new System.Drawing.Size(37, 19);
            // 
            // layoutItemAddParts
            // 
            this.layoutItemAddParts.Control = this.btnAddParts;
            this.layoutItemAddParts.Location = new System.Drawing.Point(406, 0);
            this.layoutItemAddParts.Name = "layoutItemAddParts";
            this.layoutItemAddParts.Size = new System.Drawing.Size(220, 38);
            this.layoutItemAddParts.TextVisible = false;
            this.layoutItemAddParts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // ctlSearchParts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlSearchParts);
            this.Name = "ctlSearchParts";
            this.Size = new System.Drawing.Size(1718, 747);
            this.Load += new System.EventHandler(this.ctlSearchParts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSearchParts)).EndInit();
            this.layoutControlSearchParts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSearchParts.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSearchParts.SplitContainer.Panel2)).EndInit();
            this.gridTemplateSearchParts.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSearchParts.SplitContainer)).EndInit();
            this.gridTemplateSearchParts.SplitContainer.ResumeLayout(false);
            this.gridTemplateSearchParts.ResumeLayout(false);
            this.gridTemplateSearchParts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearchPartsControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSearchParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSearchInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddParts)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControlSearchParts;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SpinEdit txtQty;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQty;
        private DevExpress.XtraEditors.ComboBoxEdit cboFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSource;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateSearchParts;
        private DevExpress.XtraGrid.GridControl gridSearchPartsControl;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSearchParts;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchPartID;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchMFGPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchProductType;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchMFGCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchVendorRef;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchPartsCategory;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchList;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchCost;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchSellPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchVendor;
        private DevExpress.XtraGrid.Columns.GridColumn gridviewSearchQtyFactor;
        private DevExpress.XtraGrid.Views.Grid.GridView viewSearchInventory;
        private DevExpress.XtraGrid.Columns.GridColumn searchInvViewAvailable;
        private DevExpress.XtraGrid.Columns.GridColumn searchInvViewUOM;
        private DevExpress.XtraGrid.Columns.GridColumn searchInvViewVendor;
        private DevExpress.XtraGrid.Columns.GridColumn searchInvViewWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn searchInvViewInvWarehouseID;
        private DevExpress.XtraGrid.Columns.GridColumn searchInvViewPartID;
        private DevExpress.XtraGrid.Columns.GridColumn searchInvViewPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn searchInvViewProductType;
        private DevExpress.XtraGrid.Columns.GridColumn searchInvViewPartsCategory;
        private DevExpress.XtraGrid.Columns.GridColumn searchInvViewBasePicture;
        private DevExpress.XtraGrid.Columns.GridColumn searchInvViewMFGCode;
        private DevExpress.XtraGrid.Columns.GridColumn searchInvViewVendorRef;
        private DevExpress.XtraGrid.Columns.GridColumn searchInvViewProductLine;
        private DevExpress.XtraGrid.Columns.GridColumn searchInvViewManufacturer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnAddParts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddParts;
    }
}
