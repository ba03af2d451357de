namespace mirevik
{
    partial class ctlManuallyAddAssociatedParts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlManuallyAddAssociatedParts));
            this.gridTemplateAddAssoicatedParts = new Grid_Template.GridTemplateControl();
            this.gridManuallyAddAssociatedParts = new DevExpress.XtraGrid.GridControl();
            this.viewAssociatedParts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQtyToAdd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPicture = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartsCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManufacturer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductLine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlManuallyAddAssociatedParts = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.btnAddAll = new DevExpress.XtraEditors.SimpleButton();
            this.layoutItemAddAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnAddWithQty = new DevExpress.XtraEditors.SimpleButton();
            this.layoutItemAddWithQty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAddAssoicatedParts.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAddAssoicatedParts.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAddAssoicatedParts.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateAddAssoicatedParts.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateAddAssoicatedParts.SplitContainer.SuspendLayout();
            this.gridTemplateAddAssoicatedParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridManuallyAddAssociatedParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAssociatedParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlManuallyAddAssociatedParts)).BeginInit();
            this.layoutControlManuallyAddAssociatedParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddWithQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridTemplateAddAssoicatedParts
            // 
            this.gridTemplateAddAssoicatedParts.Location = new System.Drawing.Point(11, 76);
            this.gridTemplateAddAssoicatedParts.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateAddAssoicatedParts.Name = "gridTemplateAddAssoicatedParts";
            this.gridTemplateAddAssoicatedParts.Size = new System.Drawing.Size(1387, 793);
            this.gridTemplateAddAssoicatedParts.SplitContainer.Collapsed = true;
            this.gridTemplateAddAssoicatedParts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateAddAssoicatedParts.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateAddAssoicatedParts.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateAddAssoicatedParts.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateAddAssoicatedParts.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateAddAssoicatedParts.SplitContainer.Panel1
            // 
            this.gridTemplateAddAssoicatedParts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateAddAssoicatedParts.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateAddAssoicatedParts.SplitContainer.Panel2
            // 
            this.gridTemplateAddAssoicatedParts.SplitContainer.Panel2.Controls.Add(this.gridManuallyAddAssociatedParts);
            this.gridTemplateAddAssoicatedParts.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateAddAssoicatedParts.SplitContainer.Size = new System.Drawing.Size(1387, 793);
            this.gridTemplateAddAssoicatedParts.SplitContainer.SplitterPosition = 378;
            this.gridTemplateAddAssoicatedParts.SplitContainer.TabIndex = 1;
            this.gridTemplateAddAssoicatedParts.TabIndex = 0;
            // 
            // gridManuallyAddAssociatedParts
            // 
            this.gridManuallyAddAssociatedParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridManuallyAddAssociatedParts.Location = new System.Drawing.Point(0, 0);
            this.gridManuallyAddAssociatedParts.MainView = this.viewAssociatedParts;
            this.gridManuallyAddAssociatedParts.Name = "gridManuallyAddAssociatedParts";
            this.gridManuallyAddAssociatedParts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtGridQuantity});
            this.gridManuallyAddAssociatedParts.Size = new System.Drawing.Size(1369, 793);
            this.gridManuallyAddAssociatedParts.TabIndex = 0;
            this.gridManuallyAddAssociatedParts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAssociatedParts});
            // 
            // viewAssociatedParts
            // 
            this.viewAssociatedParts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQtyToAdd,
            this.colPartNumber,
            this.colDescription,
            this.colPicture,
            this.colProductCategory,
            this.colProductType,
            this.colPartsCategory,
            this.colList,
            this.colCost,
            this.colManufacturer,
            this.colProductLine});
            this.viewAssociatedParts.GridControl = this.gridManuallyAddAssociatedParts;
            this.viewAssociatedParts.Name = "viewAssociatedParts";
            // 
            // colQtyToAdd
            // 
            this.colQtyToAdd.Caption = "Qty To Add";
            this.colQtyToAdd.ColumnEdit = this.txtGridQuantity;
            this.colQtyToAdd.FieldName = "QuantityToAdd";
            this.colQtyToAdd.MinWidth = 30;
            this.colQtyToAdd.Name = "colQtyToAdd";
            this.colQtyToAdd.Visible = true;
            this.colQtyToAdd.VisibleIndex = 0;
            this.colQtyToAdd.Width = 106;
            // 
            // txtGridQuantity
            // 
            this.txtGridQuantity.AutoHeight = false;
            this.txtGridQuantity.MaskSettings.Set("mask", "n4");
            this.txtGridQuantity.Name = "txtGridQuantity";
            // 
            // colPartNumber
            // 
            this.colPartNumber.Caption = "Part Number";
            this.colPartNumber.FieldName = "MasterPart.PartNumber";
            this.colPartNumber.MinWidth = 30;
            this.colPartNumber.Name = "colPartNumber";
            this.colPartNumber.OptionsColumn.AllowEdit = false;
            this.colPartNumber.OptionsColumn.ReadOnly = true;
            this.colPartNumber.Visible = true;
            this.colPartNumber.VisibleIndex = 2;
            this.colPartNumber.Width = 156;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "MasterPart.Description";
            this.colDescription.MinWidth = 30;
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            this.colDescription.Width = 156;
            // 
            // colPicture
            // 
            this.colPicture.Caption = "Picture";
            this.colPicture.FieldName = "MasterPart.Picture";
            this.colPicture.MinWidth = 30;
            this.colPicture.Name = "colPicture";
            this.colPicture.OptionsColumn.AllowEdit = false;
            this.colPicture.OptionsColumn.ReadOnly = true;
            this.colPicture.Visible = true;
            this.colPicture.VisibleIndex = 1;
            this.colPicture.Width = 66;
            // 
            // colProductCategory
            // 
            this.colProductCategory.Caption = "Product Category";
            this.colProductCategory.FieldName = "MasterPart.ProductCategory";
            this.colProductCategory.MinWidth = 30;
            this.colProductCategory.Name = "colProductCategory";
            this.colProductCategory.OptionsColumn.AllowEdit = false;
            this.colProductCategory.OptionsColumn.ReadOnly = true;
            this.colProductCategory.Visible = true;
            this.colProductCategory.VisibleIndex = 4;
            this.colProductCategory.Width = 156;
            // 
            // colProductType
            // 
            this.colProductType.Caption = "Product Type";
            this.colProductType.FieldName = "MasterPart.ProductType";
            this.colProductType.MinWidth = 30;
            this.colProductType.Name = "colProductType";
            this.colProductType.OptionsColumn.AllowEdit = false;
            this.colProductType.OptionsColumn.ReadOnly = true;
            this.colProductType.Visible = true;
            this.colProductType.VisibleIndex = 5;
            this.colProductType.Width = 156;
            // 
            // colPartsCategory
            // 
            this.colPartsCategory.Caption = "Parts Category";
            this.colPartsCategory.FieldName = "MasterPart.PartsCategory";
            this.colPartsCategory.MinWidth = 30;
            this.colPartsCategory.Name = "colPartsCategory";
            this.colPartsCategory.OptionsColumn.AllowEdit = false;
            this.colPartsCategory.OptionsColumn.ReadOnly = true;
            this.colPartsCategory.Visible = true;
            this.colPartsCategory.VisibleIndex = 6;
            this.colPartsCategory.Width = 156;
            // 
            // colList
            // 
            this.colList.Caption = "List Each";
            this.colList.DisplayFormat.FormatString = "C2";
            this.colList.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colList.FieldName = "MasterPart.List";
            this.colList.MinWidth = 30;
            this.colList.Name = "colList";
            this.colList.OptionsColumn.AllowEdit = false;
            this.colList.OptionsColumn.ReadOnly = true;
            this.colList.Visible = true;
            this.colList.VisibleIndex = 7;
            this.colList.Width = 156;
            // 
            // colCost
            // 
            this.colCost.Caption = "Cost Each";
            this.colCost.DisplayFormat.FormatString = "C2";
            this.colCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCost.FieldName = "MasterPart.CostEach";
            this.colCost.MinWidth = 30;
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            this.colCost.OptionsColumn.ReadOnly = true;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 8;
            this.colCost.Width = 156;
            // 
            // colManufacturer
            // 
            this.colManufacturer.Caption = "Manufacturer";
            this.colManufacturer.FieldName = "MasterPart.Manufacturer";
            this.colManufacturer.MinWidth = 30;
            this.colManufacturer.Name = "colManufacturer";
            this.colManufacturer.OptionsColumn.AllowEdit = false;
            this.colManufacturer.OptionsColumn.ReadOnly = true;
            this.colManufacturer.Visible = true;
            this.colManufacturer.VisibleIndex = 9;
            this.colManufacturer.Width = 156;
            // 
            // colProductLine
            // 
            this.colProductLine.Caption = "Product Line";
            this.colProductLine.FieldName = "MasterPart.ProductLine";
            this.colProductLine.MinWidth = 30;
            this.colProductLine.Name = "colProductLine";
            this.colProductLine.OptionsColumn.AllowEdit = false;
            this.colProductLine.OptionsColumn.ReadOnly = true;
            this.colProductLine.Visible = true;
            this.colProductLine.VisibleIndex = 10;
            this.colProductLine.Width = 184;
            // 
            // layoutControlManuallyAddAssociatedParts
            // 
            this.layoutControlManuallyAddAssociatedParts.Controls.Add(this.btnAddWithQty);
            this.layoutControlManuallyAddAssociatedParts.Controls.Add(this.gridTemplateAddAssoicatedParts);
            this.layoutControlManuallyAddAssociatedParts.Controls.Add(this.btnAddAll);
            this.layoutControlManuallyAddAssociatedParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlManuallyAddAssociatedParts.Location = new System.Drawing.Point(0, 0);
            this.layoutControlManuallyAddAssociatedParts.Name = "layoutControlManuallyAddAssociatedParts";
            this.layoutControlManuallyAddAssociatedParts.Root = this.Root;
            this.layoutControlManuallyAddAssociatedParts.Size = new System.Drawing.Size(1409, 880);
            this.layoutControlManuallyAddAssociatedParts.TabIndex = 1;
            this.layoutControlManuallyAddAssociatedParts.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAddAll,
            this.layoutItemAddWithQty,
            this.layoutItemGrid,
            this.emptySpaceItem2,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1409, 880);
            this.Root.TextVisible = false;
            // 
            // btnAddAll
            // 
            this.btnAddAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddAll.ImageOptions.SvgImage")));
            this.btnAddAll.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAddAll.Location = new System.Drawing.Point(11, 11);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(417, 32);
            this.btnAddAll.StyleController = this.layoutControlManuallyAddAssociatedParts;
            this.btnAddAll.TabIndex = 4;
            this.btnAddAll.Text = "Add All Parts";
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // layoutItemAddAll
            // 
            this.layoutItemAddAll.Control = this.btnAddAll;
            this.layoutItemAddAll.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAddAll.Name = "layoutItemAddAll";
            this.layoutItemAddAll.Size = new System.Drawing.Size(421, 36);
            this.layoutItemAddAll.TextVisible = false;
            // 
            // btnAddWithQty
            // 
            this.btnAddWithQty.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddWithQty.ImageOptions.SvgImage")));
            this.btnAddWithQty.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAddWithQty.Location = new System.Drawing.Point(1011, 11);
            this.btnAddWithQty.Name = "btnAddWithQty";
            this.btnAddWithQty.Size = new System.Drawing.Size(387, 32);
            this.btnAddWithQty.StyleController = this.layoutControlManuallyAddAssociatedParts;
            this.btnAddWithQty.TabIndex = 5;
            this.btnAddWithQty.Text = "Add Parts With Quantity Greater Than 0";
            this.btnAddWithQty.Click += new System.EventHandler(this.btnAddWithQty_Click);
            // 
            // layoutItemAddWithQty
            // 
            this.layoutItemAddWithQty.Control = this.btnAddWithQty;
            this.layoutItemAddWithQty.Location = new System.Drawing.Point(1000, 0);
            this.layoutItemAddWithQty.Name = "layoutItemAddWithQty";
            this.layoutItemAddWithQty.Size = new System.Drawing.Size(391, 36);
            this.layoutItemAddWithQty.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateAddAssoicatedParts;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 65);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(1391, 797);
            this.layoutItemGrid.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 36);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1391, 29);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(421, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 19);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 19);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(579, 36);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // ctlManuallyAddAssociatedParts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlManuallyAddAssociatedParts);
            this.Name = "ctlManuallyAddAssociatedParts";
            this.Size = new System.Drawing.Size(1409, 880);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAddAssoicatedParts.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAddAssoicatedParts.SplitContainer.Panel2)).EndInit();
            this.gridTemplateAddAssoicatedParts.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAddAssoicatedParts.SplitContainer)).EndInit();
            this.gridTemplateAddAssoicatedParts.SplitContainer.ResumeLayout(false);
            this.gridTemplateAddAssoicatedParts.ResumeLayout(false);
            this.gridTemplateAddAssoicatedParts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridManuallyAddAssociatedParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAssociatedParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlManuallyAddAssociatedParts)).EndInit();
            this.layoutControlManuallyAddAssociatedParts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddWithQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Grid_Template.GridTemplateControl gridTemplateAddAssoicatedParts;
        private DevExpress.XtraGrid.GridControl gridManuallyAddAssociatedParts;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAssociatedParts;
        private DevExpress.XtraLayout.LayoutControl layoutControlManuallyAddAssociatedParts;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton btnAddAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddAll;
        private DevExpress.XtraEditors.SimpleButton btnAddWithQty;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddWithQty;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyToAdd;
        private DevExpress.XtraGrid.Columns.GridColumn colPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPicture;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colProductType;
        private DevExpress.XtraGrid.Columns.GridColumn colPartsCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colList;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colManufacturer;
        private DevExpress.XtraGrid.Columns.GridColumn colProductLine;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridQuantity;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
