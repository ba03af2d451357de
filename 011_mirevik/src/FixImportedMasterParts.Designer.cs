namespace mirevik
{
    partial class FixImportedMasterParts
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
            this.layoutControlFixImportedParts = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.gridFixImportedMasterParts = new DevExpress.XtraGrid.GridControl();
            this.viewFixImportedMasterParts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colImportVendorRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportUnitOfMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportCubes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportMFGDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportPartsCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportPicture = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Manufacturer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportProductLine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportProductCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportPriceEach = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportCostEach = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportMFGCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnApplied = new DevExpress.XtraEditors.SimpleButton();
            this.btnApplyVendorSettings = new DevExpress.XtraEditors.SimpleButton();
            this.cboUOM = new DevExpress.XtraEditors.LookUpEdit();
            this.cboProdCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.cboPartCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.cboProductType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboVendor = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCATCode = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupApplyManually = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemVendor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProductType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPartCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProductCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUOM = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupApplyFromVRef = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCatCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFixImportedParts)).BeginInit();
            this.layoutControlFixImportedParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFixImportedMasterParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFixImportedMasterParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProdCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPartCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCATCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupApplyManually)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPartCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProductCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupApplyFromVRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCatCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlFixImportedParts
            // 
            this.layoutControlFixImportedParts.Controls.Add(this.gridTemplateControl1);
            this.layoutControlFixImportedParts.Controls.Add(this.btnApplied);
            this.layoutControlFixImportedParts.Controls.Add(this.btnApplyVendorSettings);
            this.layoutControlFixImportedParts.Controls.Add(this.cboUOM);
            this.layoutControlFixImportedParts.Controls.Add(this.cboProdCategory);
            this.layoutControlFixImportedParts.Controls.Add(this.cboPartCategory);
            this.layoutControlFixImportedParts.Controls.Add(this.cboProductType);
            this.layoutControlFixImportedParts.Controls.Add(this.cboVendor);
            this.layoutControlFixImportedParts.Controls.Add(this.cboCATCode);
            this.layoutControlFixImportedParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlFixImportedParts.Location = new System.Drawing.Point(0, 0);
            this.layoutControlFixImportedParts.Name = "layoutControlFixImportedParts";
            this.layoutControlFixImportedParts.Root = this.Root;
            this.layoutControlFixImportedParts.Size = new System.Drawing.Size(1457, 891);
            this.layoutControlFixImportedParts.TabIndex = 0;
            this.layoutControlFixImportedParts.Text = "layoutControl1";
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Location = new System.Drawing.Point(11, 11);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(1054, 869);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridFixImportedMasterParts);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1054, 869);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 14;
            // 
            // gridFixImportedMasterParts
            // 
            this.gridFixImportedMasterParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFixImportedMasterParts.Location = new System.Drawing.Point(0, 0);
            this.gridFixImportedMasterParts.MainView = this.viewFixImportedMasterParts;
            this.gridFixImportedMasterParts.Name = "gridFixImportedMasterParts";
            this.gridFixImportedMasterParts.Size = new System.Drawing.Size(1036, 869);
            this.gridFixImportedMasterParts.TabIndex = 0;
            this.gridFixImportedMasterParts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewFixImportedMasterParts});
            // 
            // viewFixImportedMasterParts
            // 
            this.viewFixImportedMasterParts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImportVendorRef,
            this.colImportPartNumber,
            this.colImportDescription,
            this.colImportUnitOfMeasure,
            this.colImportWeight,
            this.colImportCubes,
            this.colImportMFGDiscount,
            this.colImportVendor,
            this.colImportList,
            this.colImportProductType,
            this.colImportPartsCategory,
            this.colImportPicture,
            this.Manufacturer,
            this.colImportProductLine,
            this.colImportProductCategory,
            this.colImportPriceEach,
            this.colImportCostEach,
            this.colImportMFGCode});
            this.viewFixImportedMasterParts.GridControl = this.gridFixImportedMasterParts;
            this.viewFixImportedMasterParts.Name = "viewFixImportedMasterParts";
            this.viewFixImportedMasterParts.OptionsBehavior.Editable = false;
            this.viewFixImportedMasterParts.OptionsBehavior.ReadOnly = true;
            this.viewFixImportedMasterParts.OptionsSelection.MultiSelect = true;
            this.viewFixImportedMasterParts.OptionsView.ShowGroupPanel = false;
            this.viewFixImportedMasterParts.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewFixImportedMasterParts_CustomColumnDisplayText);
            // 
            // colImportVendorRef
            // 
            this.colImportVendorRef.Caption = "MFG Code";
            this.colImportVendorRef.FieldName = "VendorRef";
            this.colImportVendorRef.MinWidth = 30;
            this.colImportVendorRef.Name = "colImportVendorRef";
            this.colImportVendorRef.Visible = true;
            this.colImportVendorRef.VisibleIndex = 4;
            this.colImportVendorRef.Width = 112;
            // 
            // colImportPartNumber
            // 
            this.colImportPartNumber.Caption = "Part Number";
            this.colImportPartNumber.FieldName = "PartNumber";
            this.colImportPartNumber.MinWidth = 30;
            this.colImportPartNumber.Name = "colImportPartNumber";
            this.colImportPartNumber.Visible = true;
            this.colImportPartNumber.VisibleIndex = 1;
            this.colImportPartNumber.Width = 112;
            // 
            // colImportDescription
            // 
            this.colImportDescription.Caption = "Description";
            this.colImportDescription.FieldName = "Description";
            this.colImportDescription.MinWidth = 30;
            this.colImportDescription.Name = "colImportDescription";
            this.colImportDescription.Visible = true;
            this.colImportDescription.VisibleIndex = 2;
            this.colImportDescription.Width = 112;
            // 
            // colImportUnitOfMeasure
            // 
            this.colImportUnitOfMeasure.Caption = "UOM";
            this.colImportUnitOfMeasure.FieldName = "UnitofMeasure";
            this.colImportUnitOfMeasure.MinWidth = 30;
            this.colImportUnitOfMeasure.Name = "colImportUnitOfMeasure";
            this.colImportUnitOfMeasure.Visible = true;
            this.colImportUnitOfMeasure.VisibleIndex = 8;
            this.colImportUnitOfMeasure.Width = 112;
            // 
            // colImportWeight
            // 
            this.colImportWeight.Caption = "Weight";
            this.colImportWeight.FieldName = "Weight";
            this.colImportWeight.MinWidth = 30;
            this.colImportWeight.Name = "colImportWeight";
            this.colImportWeight.Visible = true;
            this.colImportWeight.VisibleIndex = 9;
            this.colImportWeight.Width = 112;
            // 
            // colImportCubes
            // 
            this.colImportCubes.Caption = "Cubes";
            this.colImportCubes.FieldName = "Cubes";
            this.colImportCubes.MinWidth = 30;
            this.colImportCubes.Name = "colImportCubes";
            this.colImportCubes.Visible = true;
            this.colImportCubes.VisibleIndex = 10;
            this.colImportCubes.Width = 112;
            // 
            // colImportMFGDiscount
            // 
            this.colImportMFGDiscount.Caption = "MFG Discount";
            this.colImportMFGDiscount.FieldName = "Stddiscount";
            this.colImportMFGDiscount.MinWidth = 30;
            this.colImportMFGDiscount.Name = "colImportMFGDiscount";
            this.colImportMFGDiscount.Visible = true;
            this.colImportMFGDiscount.VisibleIndex = 11;
            this.colImportMFGDiscount.Width = 112;
            // 
            // colImportVendor
            // 
            this.colImportVendor.Caption = "Vendor";
            this.colImportVendor.FieldName = "CompanyId";
            this.colImportVendor.MinWidth = 30;
            this.colImportVendor.Name = "colImportVendor";
            this.colImportVendor.Visible = true;
            this.colImportVendor.VisibleIndex = 12;
            this.colImportVendor.Width = 112;
            // 
            // colImportList
            // 
            this.colImportList.Caption = "List";
            this.colImportList.FieldName = "List";
            this.colImportList.MinWidth = 30;
            this.colImportList.Name = "colImportList";
            this.colImportList.Visible = true;
            this.colImportList.VisibleIndex = 13;
            this.colImportList.Width = 112;
            // 
            // colImportProductType
            // 
            this.colImportProductType.Caption = "Product Type";
            this.colImportProductType.FieldName = "ProductType";
            this.colImportProductType.MinWidth = 30;
            this.colImportProductType.Name = "colImportProductType";
            this.colImportProductType.Visible = true;
            this.colImportProductType.VisibleIndex = 6;
            this.colImportProductType.Width = 112;
            // 
            // colImportPartsCategory
            // 
            this.colImportPartsCategory.Caption = "Parts Category";
            this.colImportPartsCategory.FieldName = "PartsCategory";
            this.colImportPartsCategory.MinWidth = 30;
            this.colImportPartsCategory.Name = "colImportPartsCategory";
            this.colImportPartsCategory.Visible = true;
            this.colImportPartsCategory.VisibleIndex = 7;
            this.colImportPartsCategory.Width = 112;
            // 
            // colImportPicture
            // 
            this.colImportPicture.Caption = "Picture";
            this.colImportPicture.FieldName = "PictureForGrid";
            this.colImportPicture.MinWidth = 30;
            this.colImportPicture.Name = "colImportPicture";
            this.colImportPicture.Visible = true;
            this.colImportPicture.VisibleIndex = 0;
            this.colImportPicture.Width = 112;
            // 
            // Manufacturer
            // 
            this.Manufacturer.Caption = "Manufacturer";
            this.Manufacturer.FieldName = "Manufacturer";
            this.Manufacturer.MinWidth = 30;
            this.Manufacturer.Name = "Manufacturer";
            this.Manufacturer.Visible = true;
            this.Manufacturer.VisibleIndex = 5;
            this.Manufacturer.Width = 112;
            // 
            // colImportProductLine
            // 
            this.colImportProductLine.Caption = "Product Line";
            this.colImportProductLine.FieldName = "ProductLine";
            this.colImportProductLine.MinWidth = 30;
            this.colImportProductLine.Name = "colImportProductLine";
            this.colImportProductLine.Width = 112;
            // 
            // colImportProductCategory
            // 
            this.colImportProductCategory.Caption = "Product Category";
            this.colImportProductCategory.FieldName = "ProductCategory";
            this.colImportProductCategory.MinWidth = 30;
            this.colImportProductCategory.Name = "colImportProductCategory";
            this.colImportProductCategory.Width = 112;
            // 
            // colImportPriceEach
            // 
            this.colImportPriceEach.Caption = "Sell";
            this.colImportPriceEach.FieldName = "PriceEach";
            this.colImportPriceEach.MinWidth = 30;
            this.colImportPriceEach.Name = "colImportPriceEach";
            this.colImportPriceEach.Visible = true;
            this.colImportPriceEach.VisibleIndex = 15;
            this.colImportPriceEach.Width = 112;
            // 
            // colImportCostEach
            // 
            this.colImportCostEach.Caption = "Cost";
            this.colImportCostEach.FieldName = "Cost";
            this.colImportCostEach.MinWidth = 30;
            this.colImportCostEach.Name = "colImportCostEach";
            this.colImportCostEach.Visible = true;
            this.colImportCostEach.VisibleIndex = 14;
            this.colImportCostEach.Width = 112;
            // 
            // colImportMFGCode
            // 
            this.colImportMFGCode.Caption = "CAT Code";
            this.colImportMFGCode.FieldName = "Mfgcode";
            this.colImportMFGCode.MinWidth = 30;
            this.colImportMFGCode.Name = "colImportMFGCode";
            this.colImportMFGCode.Visible = true;
            this.colImportMFGCode.VisibleIndex = 3;
            this.colImportMFGCode.Width = 112;
            // 
            // btnApplied
            // 
            this.btnApplied.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnApplied.Location = new System.Drawing.Point(1090, 845);
            this.btnApplied.Name = "btnApplied";
            this.btnApplied.Size = new System.Drawing.Size(353, 32);
            this.btnApplied.StyleController = this.layoutControlFixImportedParts;
            this.btnApplied.TabIndex = 13;
            this.btnApplied.Text = "All Parts Configured";
            this.btnApplied.Click += new System.EventHandler(this.btnApplied_Click);
            // 
            // btnApplyVendorSettings
            // 
            this.btnApplyVendorSettings.Location = new System.Drawing.Point(1093, 386);
            this.btnApplyVendorSettings.Name = "btnApplyVendorSettings";
            this.btnApplyVendorSettings.Size = new System.Drawing.Size(347, 32);
            this.btnApplyVendorSettings.StyleController = this.layoutControlFixImportedParts;
            this.btnApplyVendorSettings.TabIndex = 12;
            this.btnApplyVendorSettings.Text = "Apply To Selected Parts";
            this.btnApplyVendorSettings.Click += new System.EventHandler(this.btnApplyVendorSettings_Click);
            // 
            // cboUOM
            // 
            this.cboUOM.Location = new System.Drawing.Point(1227, 327);
            this.cboUOM.Name = "cboUOM";
            this.cboUOM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboUOM.Properties.NullText = "";
            this.cboUOM.Size = new System.Drawing.Size(213, 32);
            this.cboUOM.StyleController = this.layoutControlFixImportedParts;
            this.cboUOM.TabIndex = 10;
            // 
            // cboProdCategory
            // 
            this.cboProdCategory.Location = new System.Drawing.Point(1227, 291);
            this.cboProdCategory.Name = "cboProdCategory";
            this.cboProdCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProdCategory.Properties.NullText = "";
            this.cboProdCategory.Size = new System.Drawing.Size(213, 32);
            this.cboProdCategory.StyleController = this.layoutControlFixImportedParts;
            this.cboProdCategory.TabIndex = 9;
            // 
            // cboPartCategory
            // 
            this.cboPartCategory.Location = new System.Drawing.Point(1227, 255);
            this.cboPartCategory.Name = "cboPartCategory";
            this.cboPartCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPartCategory.Properties.NullText = "";
            this.cboPartCategory.Size = new System.Drawing.Size(213, 32);
            this.cboPartCategory.StyleController = this.layoutControlFixImportedParts;
            this.cboPartCategory.TabIndex = 8;
            // 
            // cboProductType
            // 
            this.cboProductType.Location = new System.Drawing.Point(1227, 219);
            this.cboProductType.Name = "cboProductType";
            this.cboProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductType.Properties.NullText = "";
            this.cboProductType.Size = new System.Drawing.Size(213, 32);
            this.cboProductType.StyleController = this.layoutControlFixImportedParts;
            this.cboProductType.TabIndex = 7;
            // 
            // cboVendor
            // 
            this.cboVendor.Location = new System.Drawing.Point(1227, 183);
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboVendor.Properties.NullText = "";
            this.cboVendor.Size = new System.Drawing.Size(213, 32);
            this.cboVendor.StyleController = this.layoutControlFixImportedParts;
            this.cboVendor.TabIndex = 6;
            // 
            // cboCATCode
            // 
            this.cboCATCode.Location = new System.Drawing.Point(1227, 81);
            this.cboCATCode.Name = "cboCATCode";
            this.cboCATCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCATCode.Properties.NullText = "";
            this.cboCATCode.Size = new System.Drawing.Size(213, 32);
            this.cboCATCode.StyleController = this.layoutControlFixImportedParts;
            this.cboCATCode.TabIndex = 4;
            this.cboCATCode.EditValueChanged += new System.EventHandler(this.cboCATCode_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutGroupSettings,
            this.splitterItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1457, 891);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridTemplateControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1058, 873);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutGroupSettings
            // 
            this.layoutGroupSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.emptySpaceItem1,
            this.layoutGroupApplyManually,
            this.layoutGroupApplyFromVRef,
            this.emptySpaceItem3});
            this.layoutGroupSettings.Location = new System.Drawing.Point(1076, 0);
            this.layoutGroupSettings.Name = "layoutGroupSettings";
            this.layoutGroupSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupSettings.Size = new System.Drawing.Size(363, 873);
            this.layoutGroupSettings.Text = "Settings";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnApplied;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 801);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(357, 36);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 381);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(357, 420);
            // 
            // layoutGroupApplyManually
            // 
            this.layoutGroupApplyManually.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemVendor,
            this.layoutItemProductType,
            this.layoutItemPartCategory,
            this.layoutItemProductCategory,
            this.layoutItemUOM,
            this.emptySpaceItem2,
            this.layoutControlItem6});
            this.layoutGroupApplyManually.Location = new System.Drawing.Point(0, 102);
            this.layoutGroupApplyManually.Name = "layoutGroupApplyManually";
            this.layoutGroupApplyManually.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 4, 0);
            this.layoutGroupApplyManually.Size = new System.Drawing.Size(357, 279);
            this.layoutGroupApplyManually.Text = "Manually Apply Settings for Selected";
            // 
            // layoutItemVendor
            // 
            this.layoutItemVendor.Control = this.cboVendor;
            this.layoutItemVendor.Location = new System.Drawing.Point(0, 0);
            this.layoutItemVendor.Name = "layoutItemVendor";
            this.layoutItemVendor.Size = new System.Drawing.Size(351, 36);
            this.layoutItemVendor.Text = "Vendor";
            this.layoutItemVendor.TextSize = new System.Drawing.Size(122, 19);
            // 
            // layoutItemProductType
            // 
            this.layoutItemProductType.Control = this.cboProductType;
            this.layoutItemProductType.Location = new System.Drawing.Point(0, 36);
            this.layoutItemProductType.Name = "layoutItemProductType";
            this.layoutItemProductType.Size = new System.Drawing.Size(351, 36);
            this.layoutItemProductType.Text = "Product Type";
            this.layoutItemProductType.TextSize = new System.Drawing.Size(122, 19);
            // 
            // layoutItemPartCategory
            // 
            this.layoutItemPartCategory.Control = this.cboPartCategory;
            this.layoutItemPartCategory.Location = new System.Drawing.Point(0, 72);
            this.layoutItemPartCategory.Name = "layoutItemPartCategory";
            this.layoutItemPartCategory.Size = new System.Drawing.Size(351, 36);
            this.layoutItemPartCategory.Text = "Part Category";
            this.layoutItemPartCategory.TextSize = new System.Drawing.Size(122, 19);
            // 
            // layoutItemProductCategory
            // 
            this.layoutItemProductCategory.Control = this.cboProdCategory;
            this.layoutItemProductCategory.CustomizationFormText = "Product Category";
            this.layoutItemProductCategory.Location = new System.Drawing.Point(0, 108);
            this.layoutItemProductCategory.Name = "layoutItemProductCategory";
            this.layoutItemProductCategory.Size = new System.Drawing.Size(351, 36);
            this.layoutItemProductCategory.Text = "Product Category";
            this.layoutItemProductCategory.TextSize = new System.Drawing.Size(122, 19);
            // 
            // layoutItemUOM
            // 
            this.layoutItemUOM.Control = this.cboUOM;
            this.layoutItemUOM.Location = new System.Drawing.Point(0, 144);
            this.layoutItemUOM.Name = "layoutItemUOM";
            this.layoutItemUOM.Size = new System.Drawing.Size(351, 36);
            this.layoutItemUOM.Text = "UOM";
            this.layoutItemUOM.TextSize = new System.Drawing.Size(122, 19);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 180);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(351, 23);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnApplyVendorSettings;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 203);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(351, 36);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutGroupApplyFromVRef
            // 
            this.layoutGroupApplyFromVRef.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCatCode});
            this.layoutGroupApplyFromVRef.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupApplyFromVRef.Name = "layoutGroupApplyFromVRef";
            this.layoutGroupApplyFromVRef.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 4, 0);
            this.layoutGroupApplyFromVRef.Size = new System.Drawing.Size(357, 76);
            this.layoutGroupApplyFromVRef.Text = "Apply Settings From CAT Code for Selected";
            // 
            // layoutItemCatCode
            // 
            this.layoutItemCatCode.Control = this.cboCATCode;
            this.layoutItemCatCode.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCatCode.Name = "layoutItemCatCode";
            this.layoutItemCatCode.Size = new System.Drawing.Size(351, 36);
            this.layoutItemCatCode.Text = "CAT Code";
            this.layoutItemCatCode.TextSize = new System.Drawing.Size(122, 19);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 76);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(357, 26);
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(1058, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(18, 873);
            // 
            // FixImportedMasterParts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1457, 891);
            this.Controls.Add(this.layoutControlFixImportedParts);
            this.Name = "FixImportedMasterParts";
            this.Text = "Apply Part Settings";
            this.Load += new System.EventHandler(this.FixImportedMasterParts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFixImportedParts)).EndInit();
            this.layoutControlFixImportedParts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFixImportedMasterParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFixImportedMasterParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUOM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProdCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPartCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCATCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupApplyManually)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPartCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProductCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupApplyFromVRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCatCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControlFixImportedParts;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LookUpEdit cboCATCode;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCatCode;
        private DevExpress.XtraEditors.LookUpEdit cboVendor;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemVendor;
        private DevExpress.XtraEditors.SimpleButton btnApplied;
        private DevExpress.XtraEditors.SimpleButton btnApplyVendorSettings;
        private DevExpress.XtraEditors.LookUpEdit cboUOM;
        private DevExpress.XtraEditors.LookUpEdit cboProdCategory;
        private DevExpress.XtraEditors.LookUpEdit cboPartCategory;
        private DevExpress.XtraEditors.LookUpEdit cboProductType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProductType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPartCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProductCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUOM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupApplyFromVRef;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupApplyManually;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.GridControl gridFixImportedMasterParts;
        private DevExpress.XtraGrid.Views.Grid.GridView viewFixImportedMasterParts;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSettings;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colImportVendorRef;
        private DevExpress.XtraGrid.Columns.GridColumn colImportPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colImportDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colImportUnitOfMeasure;
        private DevExpress.XtraGrid.Columns.GridColumn colImportWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colImportCubes;
        private DevExpress.XtraGrid.Columns.GridColumn colImportMFGDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colImportVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colImportList;
        private DevExpress.XtraGrid.Columns.GridColumn colImportProductType;
        private DevExpress.XtraGrid.Columns.GridColumn colImportPartsCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colImportPicture;
        private DevExpress.XtraGrid.Columns.GridColumn Manufacturer;
        private DevExpress.XtraGrid.Columns.GridColumn colImportProductLine;
        private DevExpress.XtraGrid.Columns.GridColumn colImportProductCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colImportPriceEach;
        private DevExpress.XtraGrid.Columns.GridColumn colImportCostEach;
        private DevExpress.XtraGrid.Columns.GridColumn colImportMFGCode;
    }
}
