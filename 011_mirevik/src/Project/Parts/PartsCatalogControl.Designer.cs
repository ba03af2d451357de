namespace mirevik.Project.Parts
{
    partial class PartsCatalogControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.pnlGrid = new DevExpress.XtraEditors.PanelControl();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.gridCatalogParts = new DevExpress.XtraGrid.GridControl();
            this.viewCatalogParts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.viewCatalogQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtQty = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewCatalogPartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewCatalogPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewCatalogMFGPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewCatalogDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.viewCatalogCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewCatalogProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewCatalogMFGCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewCatalogVendorRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewCatalogPartsCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewCatalogProductCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewCatalogUnitOfMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewCatalogList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtList = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewCatalogCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCost = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewCatalogSellPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtSell = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.viewCatalogUseSetPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewCatalogQtyMultiplyFactor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewCatalogVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlTreeList = new DevExpress.XtraEditors.PanelControl();
            this.treeListCatalogs = new DevExpress.XtraTreeList.TreeList();
            this.treeListCatalogID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.listCatalogsCatalogText = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.listCatalogsParentID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lblSave = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCatalogParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCatalogParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTreeList)).BeginInit();
            this.pnlTreeList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListCatalogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).BeginInit();
            this.saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).BeginInit();
            this.saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.pnlGrid);
            this.layoutControlMain.Controls.Add(this.pnlTreeList);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.Root;
            this.layoutControlMain.Size = new System.Drawing.Size(1634, 810);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.gridTemplateControl1);
            this.pnlGrid.Location = new System.Drawing.Point(357, 16);
            this.pnlGrid.Margin = new System.Windows.Forms.Padding(4);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(1261, 778);
            this.pnlGrid.TabIndex = 5;
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.Location = new System.Drawing.Point(2, 2);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(1257, 774);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControl1.SplitContainer.Panel1
            // 
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControl1.SplitContainer.Panel2
            // 
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridCatalogParts);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1257, 774);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 0;
            // 
            // gridCatalogParts
            // 
            this.gridCatalogParts.AllowDrop = true;
            this.gridCatalogParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCatalogParts.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridCatalogParts.Location = new System.Drawing.Point(0, 0);
            this.gridCatalogParts.MainView = this.viewCatalogParts;
            this.gridCatalogParts.Margin = new System.Windows.Forms.Padding(4);
            this.gridCatalogParts.Name = "gridCatalogParts";
            this.gridCatalogParts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtDescription,
            this.txtCost,
            this.txtList,
            this.txtSell,
            this.txtQty});
            this.gridCatalogParts.Size = new System.Drawing.Size(1239, 774);
            this.gridCatalogParts.TabIndex = 0;
            this.gridCatalogParts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCatalogParts});
            // 
            // viewCatalogParts
            // 
            this.viewCatalogParts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.viewCatalogQty,
            this.viewCatalogPartID,
            this.viewCatalogPartNumber,
            this.viewCatalogMFGPartNumber,
            this.viewCatalogDescription,
            this.viewCatalogCreateDate,
            this.viewCatalogProductType,
            this.viewCatalogMFGCode,
            this.viewCatalogVendorRef,
            this.viewCatalogPartsCategory,
            this.viewCatalogProductCategory,
            this.viewCatalogUnitOfMeasure,
            this.viewCatalogList,
            this.viewCatalogCost,
            this.viewCatalogSellPrice,
            this.viewCatalogUseSetPrice,
            this.viewCatalogQtyMultiplyFactor,
            this.viewCatalogVendor});
            this.viewCatalogParts.DetailHeight = 512;
            this.viewCatalogParts.GridControl = this.gridCatalogParts;
            this.viewCatalogParts.Name = "viewCatalogParts";
            this.viewCatalogParts.OptionsBehavior.AutoExpandAllGroups = true;
            this.viewCatalogParts.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewCatalogParts.OptionsFind.AlwaysVisible = true;
            this.viewCatalogParts.OptionsView.RowAutoHeight = true;
            this.viewCatalogParts.OptionsView.ShowGroupPanel = false;
            this.viewCatalogParts.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewCatalogParts_CustomUnboundColumnData);
            this.viewCatalogParts.MouseDown += new System.Windows.Forms.MouseEventHandler(this.viewCatalogParts_MouseDown);
            this.viewCatalogParts.MouseMove += new System.Windows.Forms.MouseEventHandler(this.viewCatalogParts_MouseMove);
            // 
            // viewCatalogQty
            // 
            this.viewCatalogQty.Caption = "Qty";
            this.viewCatalogQty.ColumnEdit = this.txtQty;
            this.viewCatalogQty.FieldName = "Qty";
            this.viewCatalogQty.MinWidth = 30;
            this.viewCatalogQty.Name = "viewCatalogQty";
            this.viewCatalogQty.UnboundDataType = typeof(double);
            this.viewCatalogQty.Visible = true;
            this.viewCatalogQty.VisibleIndex = 0;
            this.viewCatalogQty.Width = 112;
            // 
            // txtQty
            // 
            this.txtQty.AutoHeight = false;
            this.txtQty.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQty.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtQty.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtQty.MaskSettings.Set("mask", "d");
            this.txtQty.Name = "txtQty";
            // 
            // viewCatalogPartID
            // 
            this.viewCatalogPartID.Caption = "ID";
            this.viewCatalogPartID.FieldName = "ID";
            this.viewCatalogPartID.MinWidth = 30;
            this.viewCatalogPartID.Name = "viewCatalogPartID";
            this.viewCatalogPartID.OptionsColumn.AllowEdit = false;
            this.viewCatalogPartID.OptionsColumn.ReadOnly = true;
            this.viewCatalogPartID.Width = 112;
            // 
            // viewCatalogPartNumber
            // 
            this.viewCatalogPartNumber.Caption = "Part Number";
            this.viewCatalogPartNumber.FieldName = "PartNumber";
            this.viewCatalogPartNumber.MinWidth = 30;
            this.viewCatalogPartNumber.Name = "viewCatalogPartNumber";
            this.viewCatalogPartNumber.OptionsColumn.AllowEdit = false;
            this.viewCatalogPartNumber.OptionsColumn.ReadOnly = true;
            this.viewCatalogPartNumber.Visible = true;
            this.viewCatalogPartNumber.VisibleIndex = 1;
            this.viewCatalogPartNumber.Width = 112;
            // 
            // viewCatalogMFGPartNumber
            // 
            this.viewCatalogMFGPartNumber.Caption = "MFG Part Number";
            this.viewCatalogMFGPartNumber.FieldName = "MFGPartNumber";
            this.viewCatalogMFGPartNumber.MinWidth = 30;
            this.viewCatalogMFGPartNumber.Name = "viewCatalogMFGPartNumber";
            this.viewCatalogMFGPartNumber.OptionsColumn.AllowEdit = false;
            this.viewCatalogMFGPartNumber.OptionsColumn.ReadOnly = true;
            this.viewCatalogMFGPartNumber.Visible = true;
            this.viewCatalogMFGPartNumber.VisibleIndex = 2;
            this.viewCatalogMFGPartNumber.Width = 112;
            // 
            // viewCatalogDescription
            // 
            this.viewCatalogDescription.AppearanceCell.Options.UseTextOptions = true;
            this.viewCatalogDescription.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.viewCatalogDescription.Caption = "Description";
            this.viewCatalogDescription.ColumnEdit = this.txtDescription;
            this.viewCatalogDescription.FieldName = "Description";
            this.viewCatalogDescription.MinWidth = 30;
            this.viewCatalogDescription.Name = "viewCatalogDescription";
            this.viewCatalogDescription.OptionsColumn.AllowEdit = false;
            this.viewCatalogDescription.OptionsColumn.ReadOnly = true;
            this.viewCatalogDescription.Visible = true;
            this.viewCatalogDescription.VisibleIndex = 3;
            this.viewCatalogDescription.Width = 112;
            // 
            // txtDescription
            // 
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // viewCatalogCreateDate
            // 
            this.viewCatalogCreateDate.Caption = "Create Date";
            this.viewCatalogCreateDate.FieldName = "CreateDate";
            this.viewCatalogCreateDate.MinWidth = 30;
            this.viewCatalogCreateDate.Name = "viewCatalogCreateDate";
            this.viewCatalogCreateDate.OptionsColumn.AllowEdit = false;
            this.viewCatalogCreateDate.OptionsColumn.ReadOnly = true;
            this.viewCatalogCreateDate.Visible = true;
            this.viewCatalogCreateDate.VisibleIndex = 4;
            this.viewCatalogCreateDate.Width = 112;
            // 
            // viewCatalogProductType
            // 
            this.viewCatalogProductType.Caption = "Product Type";
            this.viewCatalogProductType.FieldNameSortGroup = "ProductType";
            this.viewCatalogProductType.MinWidth = 30;
            this.viewCatalogProductType.Name = "viewCatalogProductType";
            this.viewCatalogProductType.OptionsColumn.AllowEdit = false;
            this.viewCatalogProductType.OptionsColumn.ReadOnly = true;
            this.viewCatalogProductType.Visible = true;
            this.viewCatalogProductType.VisibleIndex = 5;
            this.viewCatalogProductType.Width = 112;
            // 
            // viewCatalogMFGCode
            // 
            this.viewCatalogMFGCode.Caption = "CAT Code";
            this.viewCatalogMFGCode.FieldNameSortGroup = "MFGCode";
            this.viewCatalogMFGCode.MinWidth = 30;
            this.viewCatalogMFGCode.Name = "viewCatalogMFGCode";
            this.viewCatalogMFGCode.OptionsColumn.AllowEdit = false;
            this.viewCatalogMFGCode.OptionsColumn.ReadOnly = true;
            this.viewCatalogMFGCode.Visible = true;
            this.viewCatalogMFGCode.VisibleIndex = 6;
            this.viewCatalogMFGCode.Width = 112;
            // 
            // viewCatalogVendorRef
            // 
            this.viewCatalogVendorRef.Caption = "Vendor Ref";
            this.viewCatalogVendorRef.FieldName = "VendorRef";
            this.viewCatalogVendorRef.MinWidth = 30;
            this.viewCatalogVendorRef.Name = "viewCatalogVendorRef";
            this.viewCatalogVendorRef.OptionsColumn.AllowEdit = false;
            this.viewCatalogVendorRef.OptionsColumn.ReadOnly = true;
            this.viewCatalogVendorRef.Visible = true;
            this.viewCatalogVendorRef.VisibleIndex = 7;
            this.viewCatalogVendorRef.Width = 112;
            // 
            // viewCatalogPartsCategory
            // 
            this.viewCatalogPartsCategory.Caption = "Parts Category";
            this.viewCatalogPartsCategory.FieldName = "PartsCategory";
            this.viewCatalogPartsCategory.MinWidth = 30;
            this.viewCatalogPartsCategory.Name = "viewCatalogPartsCategory";
            this.viewCatalogPartsCategory.OptionsColumn.AllowEdit = false;
            this.viewCatalogPartsCategory.OptionsColumn.ReadOnly = true;
            this.viewCatalogPartsCategory.Visible = true;
            this.viewCatalogPartsCategory.VisibleIndex = 8;
            this.viewCatalogPartsCategory.Width = 112;
            // 
            // viewCatalogProductCategory
            // 
            this.viewCatalogProductCategory.Caption = "Product Category";
            this.viewCatalogProductCategory.FieldName = "ProductCategory";
            this.viewCatalogProductCategory.MinWidth = 30;
            this.viewCatalogProductCategory.Name = "viewCatalogProductCategory";
            this.viewCatalogProductCategory.OptionsColumn.AllowEdit = false;
            this.viewCatalogProductCategory.OptionsColumn.ReadOnly = true;
            this.viewCatalogProductCategory.Visible = true;
            this.viewCatalogProductCategory.VisibleIndex = 9;
            this.viewCatalogProductCategory.Width = 112;
            // 
            // viewCatalogUnitOfMeasure
            // 
            this.viewCatalogUnitOfMeasure.Caption = "UOM";
            this.viewCatalogUnitOfMeasure.FieldName = "UnitOfMeasure";
            this.viewCatalogUnitOfMeasure.MinWidth = 30;
            this.viewCatalogUnitOfMeasure.Name = "viewCatalogUnitOfMeasure";
            this.viewCatalogUnitOfMeasure.OptionsColumn.AllowEdit = false;
            this.viewCatalogUnitOfMeasure.OptionsColumn.ReadOnly = true;
            this.viewCatalogUnitOfMeasure.Visible = true;
            this.viewCatalogUnitOfMeasure.VisibleIndex = 10;
            this.viewCatalogUnitOfMeasure.Width = 112;
            // 
            // viewCatalogList
            // 
            this.viewCatalogList.Caption = "List";
            this.viewCatalogList.ColumnEdit = this.txtList;
            this.viewCatalogList.FieldName = "List";
            this.viewCatalogList.MinWidth = 30;
            this.viewCatalogList.Name = "viewCatalogList";
            this.viewCatalogList.OptionsColumn.AllowEdit = false;
            this.viewCatalogList.OptionsColumn.ReadOnly = true;
            this.viewCatalogList.Visible = true;
            this.viewCatalogList.VisibleIndex = 11;
            this.viewCatalogList.Width = 112;
            // 
            // txtList
            // 
            this.txtList.AutoHeight = false;
            this.txtList.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtList.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtList.MaskSettings.Set("mask", "c");
            this.txtList.Name = "txtList";
            this.txtList.UseMaskAsDisplayFormat = true;
            // 
            // viewCatalogCost
            // 
            this.viewCatalogCost.Caption = "Cost";
            this.viewCatalogCost.ColumnEdit = this.txtCost;
            this.viewCatalogCost.FieldName = "Cost";
            this.viewCatalogCost.MinWidth = 30;
            this.viewCatalogCost.Name = "viewCatalogCost";
            this.viewCatalogCost.OptionsColumn.AllowEdit = false;
            this.viewCatalogCost.OptionsColumn.ReadOnly = true;
            this.viewCatalogCost.Visible = true;
            this.viewCatalogCost.VisibleIndex = 12;
            this.viewCatalogCost.Width = 112;
            // 
            // txtCost
            // 
            this.txtCost.AutoHeight = false;
            this.txtCost.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtCost.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtCost.MaskSettings.Set("mask", "c");
            this.txtCost.Name = "txtCost";
            this.txtCost.UseMaskAsDisplayFormat = true;
            // 
            // viewCatalogSellPrice
            // 
            this.viewCatalogSellPrice.Caption = "SellPrice";
            this.viewCatalogSellPrice.ColumnEdit = this.txtSell;
            this.viewCatalogSellPrice.FieldName = "SellPrice";
            this.viewCatalogSellPrice.MinWidth = 30;
            this.viewCatalogSellPrice.Name = "viewCatalogSellPrice";
            this.viewCatalogSellPrice.OptionsColumn.AllowEdit = false;
            this.viewCatalogSellPrice.OptionsColumn.ReadOnly = true;
            this.viewCatalogSellPrice.Visible = true;
            this.viewCatalogSellPrice.VisibleIndex = 13;
            this.viewCatalogSellPrice.Width = 112;
            // 
            // txtSell
            // 
            this.txtSell.AutoHeight = false;
            this.txtSell.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtSell.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtSell.MaskSettings.Set("mask", "c");
            this.txtSell.Name = "txtSell";
            this.txtSell.UseMaskAsDisplayFormat = true;
            // 
            // viewCatalogUseSetPrice
            // 
            this.viewCatalogUseSetPrice.Caption = "Use Set Price";
            this.viewCatalogUseSetPrice.FieldName = "UseSetPrice";
            this.viewCatalogUseSetPrice.MinWidth = 30;
            this.viewCatalogUseSetPrice.Name = "viewCatalogUseSetPrice";
            this.viewCatalogUseSetPrice.OptionsColumn.AllowEdit = false;
            this.viewCatalogUseSetPrice.OptionsColumn.ReadOnly = true;
            this.viewCatalogUseSetPrice.Visible = true;
            this.viewCatalogUseSetPrice.VisibleIndex = 14;
            this.viewCatalogUseSetPrice.Width = 112;
            // 
            // viewCatalogQtyMultiplyFactor
            // 
            this.viewCatalogQtyMultiplyFactor.Caption = "Qty Multiply Factor";
            this.viewCatalogQtyMultiplyFactor.FieldName = "QtyMultiplyFactor";
            this.viewCatalogQtyMultiplyFactor.MinWidth = 30;
            this.viewCatalogQtyMultiplyFactor.Name = "viewCatalogQtyMultiplyFactor";
            this.viewCatalogQtyMultiplyFactor.OptionsColumn.AllowEdit = false;
            this.viewCatalogQtyMultiplyFactor.OptionsColumn.ReadOnly = true;
            this.viewCatalogQtyMultiplyFactor.Visible = true;
            this.viewCatalogQtyMultiplyFactor.VisibleIndex = 15;
            this.viewCatalogQtyMultiplyFactor.Width = 112;
            // 
            // viewCatalogVendor
            // 
            this.viewCatalogVendor.Caption = "Vendor";
            this.viewCatalogVendor.FieldName = "Company.Name";
            this.viewCatalogVendor.MinWidth = 30;
            this.viewCatalogVendor.Name = "viewCatalogVendor";
            this.viewCatalogVendor.OptionsColumn.AllowEdit = false;
            this.viewCatalogVendor.OptionsColumn.ReadOnly = true;
            this.viewCatalogVendor.Visible = true;
            this.viewCatalogVendor.VisibleIndex = 16;
            this.viewCatalogVendor.Width = 112;
            // 
            // pnlTreeList
            // 
            this.pnlTreeList.Controls.Add(this.saveFlyoutPanel);
            this.pnlTreeList.Controls.Add(this.treeListCatalogs);
            this.pnlTreeList.Location = new System.Drawing.Point(16, 16);
            this.pnlTreeList.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTreeList.Name = "pnlTreeList";
            this.pnlTreeList.Size = new System.Drawing.Size(335, 760);
            this.pnlTreeList.TabIndex = 4;
            // 
            // treeListCatalogs
            // 
            this.treeListCatalogs.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListCatalogID,
            this.listCatalogsCatalogText,
            this.listCatalogsParentID});
            this.treeListCatalogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListCatalogs.FixedLineWidth = 3;
            this.treeListCatalogs.HorzScrollStep = 4;
            this.treeListCatalogs.Location = new System.Drawing.Point(2, 2);
            this.treeListCatalogs.Margin = new System.Windows.Forms.Padding(4);
            this.treeListCatalogs.MinWidth = 30;
            this.treeListCatalogs.Name = "treeListCatalogs";
            this.treeListCatalogs.OptionsFind.AlwaysVisible = true;
            this.treeListCatalogs.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.treeListCatalogs.Size = new System.Drawing.Size(331, 756);
            this.treeListCatalogs.TabIndex = 0;
            this.treeListCatalogs.TreeLevelWidth = 36;
            this.treeListCatalogs.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListCatalogs_FocusedNodeChanged);
            // 
            // treeListCatalogID
            // 
            this.treeListCatalogID.Caption = "ID";
            this.treeListCatalogID.FieldName = "ID";
            this.treeListCatalogID.MinWidth = 30;
            this.treeListCatalogID.Name = "treeListCatalogID";
            this.treeListCatalogID.Width = 112;
            // 
            // listCatalogsCatalogText
            // 
            this.listCatalogsCatalogText.Caption = "Catalog";
            this.listCatalogsCatalogText.FieldName = "CatalogText";
            this.listCatalogsCatalogText.MinWidth = 30;
            this.listCatalogsCatalogText.Name = "listCatalogsCatalogText";
            this.listCatalogsCatalogText.OptionsColumn.AllowEdit = false;
            this.listCatalogsCatalogText.OptionsColumn.ReadOnly = true;
            this.listCatalogsCatalogText.Visible = true;
            this.listCatalogsCatalogText.VisibleIndex = 0;
            this.listCatalogsCatalogText.Width = 222;
            // 
            // listCatalogsParentID
            // 
            this.listCatalogsParentID.Caption = "Parent";
            this.listCatalogsParentID.FieldName = "Parent";
            this.listCatalogsParentID.MinWidth = 30;
            this.listCatalogsParentID.Name = "listCatalogsParentID";
            this.listCatalogsParentID.Width = 69;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.splitterItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1634, 810);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pnlTreeList;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(341, 766);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.pnlGrid;
            this.layoutControlItem2.Location = new System.Drawing.Point(341, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1267, 784);
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(0, 766);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(341, 18);
            // 
            // saveFlyoutPanel
            // 
            this.saveFlyoutPanel.AnimationRate = 60;
            this.saveFlyoutPanel.Controls.Add(this.saveFlyoutPanelControl);
            this.saveFlyoutPanel.Location = new System.Drawing.Point(6, 287);
            this.saveFlyoutPanel.Margin = new System.Windows.Forms.Padding(4);
            this.saveFlyoutPanel.Name = "saveFlyoutPanel";
            this.saveFlyoutPanel.Options.CloseOnOuterClick = true;
            this.saveFlyoutPanel.OptionsButtonPanel.ButtonPanelHeight = 44;
            this.saveFlyoutPanel.OwnerControl = this;
            this.saveFlyoutPanel.Size = new System.Drawing.Size(287, 99);
            this.saveFlyoutPanel.TabIndex = 389;
            // 
            // saveFlyoutPanelControl
            // 
            this.saveFlyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            this.saveFlyoutPanelControl.Controls.Add(this.layoutControl2);
            this.saveFlyoutPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveFlyoutPanelControl.FlyoutPanel = this.saveFlyoutPanel;
            this.saveFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            this.saveFlyoutPanelControl.Margin = new System.Windows.Forms.Padding(4);
            this.saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            this.saveFlyoutPanelControl.Size = new System.Drawing.Size(287, 99);
            this.saveFlyoutPanelControl.TabIndex = 0;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.lblSave);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 2);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(695, 0, 650, 400);
            this.layoutControl2.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl2.Root = this.layoutControlGroup4;
            this.layoutControl2.Size = new System.Drawing.Size(283, 95);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lblSave
            // 
            this.lblSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSave.Appearance.Options.UseFont = true;
            this.lblSave.Location = new System.Drawing.Point(94, 37);
            this.lblSave.Margin = new System.Windows.Forms.Padding(4);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(95, 21);
            this.lblSave.StyleController = this.layoutControl2;
            this.lblSave.TabIndex = 4;
            this.lblSave.Text = "Part Added";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(283, 95);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem26.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem26.Control = this.lblSave;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.Name = "layoutControlItem1";
            this.layoutControlItem26.Size = new System.Drawing.Size(257, 69);
            this.layoutControlItem26.TextVisible = false;
            // 
            // saveTimer
            // 
            this.saveTimer.Interval = 2000;
            this.saveTimer.Tick += new System.EventHandler(this.saveTimer_Tick);
            // 
            // PartsCatalogControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PartsCatalogControl";
            this.Size = new System.Drawing.Size(1634, 810);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCatalogParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCatalogParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTreeList)).EndInit();
            this.pnlTreeList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListCatalogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).EndInit();
            this.saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).EndInit();
            this.saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.PanelControl pnlGrid;
        private Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraGrid.GridControl gridCatalogParts;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCatalogParts;
        private DevExpress.XtraEditors.PanelControl pnlTreeList;
        private DevExpress.XtraTreeList.TreeList treeListCatalogs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn viewCatalogPartID;
        private DevExpress.XtraGrid.Columns.GridColumn viewCatalogPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn viewCatalogMFGPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn viewCatalogDescription;
        private DevExpress.XtraGrid.Columns.GridColumn viewCatalogCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn viewCatalogProductType;
        private DevExpress.XtraGrid.Columns.GridColumn viewCatalogMFGCode;
        private DevExpress.XtraGrid.Columns.GridColumn viewCatalogVendorRef;
        private DevExpress.XtraGrid.Columns.GridColumn viewCatalogPartsCategory;
        private DevExpress.XtraGrid.Columns.GridColumn viewCatalogProductCategory;
        private DevExpress.XtraGrid.Columns.GridColumn viewCatalogUnitOfMeasure;
        private DevExpress.XtraGrid.Columns.GridColumn viewCatalogList;
        private DevExpress.XtraGrid.Columns.GridColumn viewCatalogCost;
        private DevExpress.XtraGrid.Columns.GridColumn viewCatalogSellPrice;
        private DevExpress.XtraGrid.Columns.GridColumn viewCatalogUseSetPrice;
        private DevExpress.XtraGrid.Columns.GridColumn viewCatalogQtyMultiplyFactor;
        private DevExpress.XtraGrid.Columns.GridColumn viewCatalogVendor;
        private DevExpress.XtraTreeList.Columns.TreeListColumn listCatalogsCatalogText;
        private DevExpress.XtraTreeList.Columns.TreeListColumn listCatalogsParentID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListCatalogID;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtList;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCost;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtSell;
        private DevExpress.XtraGrid.Columns.GridColumn Qty;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtQty;
        private DevExpress.XtraGrid.Columns.GridColumn viewCatalogQty;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.LabelControl lblSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private System.Windows.Forms.Timer saveTimer;
    }
}
