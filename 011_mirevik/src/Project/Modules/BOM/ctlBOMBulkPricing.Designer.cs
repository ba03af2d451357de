namespace mirevik.Project.Modules.BOM
{
    partial class ctlBOMBulkPricing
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlBOMBulkPricing));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControlBulkPricing = new DevExpress.XtraLayout.LayoutControl();
            this.cboBulkVendor = new DevExpress.XtraEditors.LookUpEdit();
            this.btnBulkClearOptErrors = new DevExpress.XtraEditors.SimpleButton();
            this.btnBulkHideOpts = new DevExpress.XtraEditors.SimpleButton();
            this.gridTemplateBulkPricing = new mirevik.Grid_Template.GridTemplateControl();
            this.gridBulkPricing = new DevExpress.XtraGrid.GridControl();
            this.viewBulkPricing = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBulkPricingPartsCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBulkPricingProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBulkPricingMFGCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBulkPricingCG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBulkPricingTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBulkPricingTotalList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBulkPricingTotalSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBulkPricingTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBulkPricingTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridTaxRate = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colBulkPricingUseTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBulkPricingUseTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridUseTaxRate = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colBulkPricingVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBulkPricingVendorCommission = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridVendorCommission = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colBulkPricingProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBulkPricingPackagingTag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBulkPricingMFGDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridMFGDiscount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colBulkPricingMarkup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridMarkup = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colBulkPricingMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridMargin = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colBulkPricingDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridDiscount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colBulkPricingPreTaxSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBulkPricingListPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtIncreaseListPercent = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colBulkPricingCostPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtIncreaseCostPercent = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colBulkPricingSellPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtIncreaseSellPercent = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.cboPriceBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboBulkProductCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.cboBulkProductType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboBulkUOM = new DevExpress.XtraEditors.LookUpEdit();
            this.cboBulkPartsCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupPricing = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPriceBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupPartValues = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemProductTypes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPartsCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUOM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProductCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupFinishes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemClearFinishErrors = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemHideFinishes = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemVendor = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.cboContractNumber = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutItemContractNumber = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBulkPricing)).BeginInit();
            this.layoutControlBulkPricing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBulkVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateBulkPricing.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateBulkPricing.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateBulkPricing.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateBulkPricing.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateBulkPricing.SplitContainer.SuspendLayout();
            this.gridTemplateBulkPricing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBulkPricing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBulkPricing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridUseTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridVendorCommission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridMFGDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridMarkup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncreaseListPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncreaseCostPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncreaseSellPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBulkProductCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBulkProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBulkUOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBulkPartsCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPricing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPriceBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPartValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProductTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPartsCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProductCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupFinishes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClearFinishErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHideFinishes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContractNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContractNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlBulkPricing
            // 
            this.layoutControlBulkPricing.Controls.Add(this.cboContractNumber);
            this.layoutControlBulkPricing.Controls.Add(this.cboBulkVendor);
            this.layoutControlBulkPricing.Controls.Add(this.btnBulkClearOptErrors);
            this.layoutControlBulkPricing.Controls.Add(this.btnBulkHideOpts);
            this.layoutControlBulkPricing.Controls.Add(this.gridTemplateBulkPricing);
            this.layoutControlBulkPricing.Controls.Add(this.cboPriceBy);
            this.layoutControlBulkPricing.Controls.Add(this.cboBulkProductCategory);
            this.layoutControlBulkPricing.Controls.Add(this.cboBulkProductType);
            this.layoutControlBulkPricing.Controls.Add(this.cboBulkUOM);
            this.layoutControlBulkPricing.Controls.Add(this.cboBulkPartsCategory);
            this.layoutControlBulkPricing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlBulkPricing.Location = new System.Drawing.Point(0, 0);
            this.layoutControlBulkPricing.Name = "layoutControlBulkPricing";
            this.layoutControlBulkPricing.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1660, 454, 975, 600);
            this.layoutControlBulkPricing.Root = this.Root;
            this.layoutControlBulkPricing.Size = new System.Drawing.Size(1282, 838);
            this.layoutControlBulkPricing.TabIndex = 0;
            this.layoutControlBulkPricing.Text = "layoutControl1";
            // 
            // cboBulkVendor
            // 
            this.cboBulkVendor.Location = new System.Drawing.Point(157, 205);
            this.cboBulkVendor.Name = "cboBulkVendor";
            this.cboBulkVendor.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cboBulkVendor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboBulkVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBulkVendor.Properties.NullText = "";
            this.cboBulkVendor.Size = new System.Drawing.Size(229, 32);
            this.cboBulkVendor.StyleController = this.layoutControlBulkPricing;
            this.cboBulkVendor.TabIndex = 10;
            this.cboBulkVendor.EditValueChanged += new System.EventHandler(this.cboBulkVendor_EditValueChanged);
            // 
            // btnBulkClearOptErrors
            // 
            this.btnBulkClearOptErrors.Location = new System.Drawing.Point(25, 394);
            this.btnBulkClearOptErrors.Name = "btnBulkClearOptErrors";
            this.btnBulkClearOptErrors.Size = new System.Drawing.Size(353, 32);
            this.btnBulkClearOptErrors.StyleController = this.layoutControlBulkPricing;
            this.btnBulkClearOptErrors.TabIndex = 8;
            this.btnBulkClearOptErrors.Text = "Clear Errors on Options / Finishes";
            this.btnBulkClearOptErrors.Click += new System.EventHandler(this.btnBulkClearOptErrors_Click);
            // 
            // btnBulkHideOpts
            // 
            this.btnBulkHideOpts.Location = new System.Drawing.Point(25, 432);
            this.btnBulkHideOpts.Name = "btnBulkHideOpts";
            this.btnBulkHideOpts.Size = new System.Drawing.Size(353, 32);
            this.btnBulkHideOpts.StyleController = this.layoutControlBulkPricing;
            this.btnBulkHideOpts.TabIndex = 9;
            this.btnBulkHideOpts.Text = "Toggle Hide Options / Finishes";
            this.btnBulkHideOpts.Click += new System.EventHandler(this.btnBulkHideOpts_Click);
            // 
            // gridTemplateBulkPricing
            // 
            this.gridTemplateBulkPricing.Location = new System.Drawing.Point(422, 115);
            this.gridTemplateBulkPricing.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateBulkPricing.Name = "gridTemplateBulkPricing";
            this.gridTemplateBulkPricing.Size = new System.Drawing.Size(847, 710);
            // 
            // gridTemplateBulkPricing.SplitContainer
            // 
            this.gridTemplateBulkPricing.SplitContainer.Collapsed = true;
            this.gridTemplateBulkPricing.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateBulkPricing.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateBulkPricing.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateBulkPricing.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateBulkPricing.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateBulkPricing.SplitContainer.Panel1
            // 
            this.gridTemplateBulkPricing.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateBulkPricing.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateBulkPricing.SplitContainer.Panel2
            // 
            this.gridTemplateBulkPricing.SplitContainer.Panel2.Controls.Add(this.gridBulkPricing);
            this.gridTemplateBulkPricing.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateBulkPricing.SplitContainer.Size = new System.Drawing.Size(847, 710);
            this.gridTemplateBulkPricing.SplitContainer.SplitterPosition = 378;
            this.gridTemplateBulkPricing.SplitContainer.TabIndex = 1;
            this.gridTemplateBulkPricing.TabIndex = 5;
            // 
            // gridBulkPricing
            // 
            this.gridBulkPricing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBulkPricing.Location = new System.Drawing.Point(0, 0);
            this.gridBulkPricing.MainView = this.viewBulkPricing;
            this.gridBulkPricing.Name = "gridBulkPricing";
            this.gridBulkPricing.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtGridTaxRate,
            this.txtGridUseTaxRate,
            this.txtGridDiscount,
            this.txtGridMFGDiscount,
            this.txtGridMargin,
            this.txtGridMarkup,
            this.txtGridVendorCommission,
            this.txtIncreaseCostPercent,
            this.txtIncreaseListPercent,
            this.txtIncreaseSellPercent});
            this.gridBulkPricing.Size = new System.Drawing.Size(829, 710);
            this.gridBulkPricing.TabIndex = 0;
            this.gridBulkPricing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewBulkPricing});
            // 
            // viewBulkPricing
            // 
            this.viewBulkPricing.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBulkPricingPartsCategory,
            this.colBulkPricingProductType,
            this.colBulkPricingMFGCode,
            this.colBulkPricingCG,
            this.colBulkPricingTotalCost,
            this.colBulkPricingTotalList,
            this.colBulkPricingTotalSale,
            this.colBulkPricingTax,
            this.colBulkPricingTaxRate,
            this.colBulkPricingUseTax,
            this.colBulkPricingUseTaxRate,
            this.colBulkPricingVendor,
            this.colBulkPricingVendorCommission,
            this.colBulkPricingProfit,
            this.colBulkPricingPackagingTag,
            this.colBulkPricingMFGDiscount,
            this.colBulkPricingMarkup,
            this.colBulkPricingMargin,
            this.colBulkPricingDiscount,
            this.colBulkPricingPreTaxSale,
            this.colBulkPricingListPercent,
            this.colBulkPricingCostPercent,
            this.colBulkPricingSellPercent});
            this.viewBulkPricing.GridControl = this.gridBulkPricing;
            this.viewBulkPricing.Name = "viewBulkPricing";
            this.viewBulkPricing.OptionsView.ShowGroupPanel = false;
            this.viewBulkPricing.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewBulkPricing_CellValueChanged);
            this.viewBulkPricing.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewBulkPricing_CustomColumnDisplayText);
            // 
            // colBulkPricingPartsCategory
            // 
            this.colBulkPricingPartsCategory.Caption = "Parts Category";
            this.colBulkPricingPartsCategory.FieldName = "PartsCategory";
            this.colBulkPricingPartsCategory.MinWidth = 30;
            this.colBulkPricingPartsCategory.Name = "colBulkPricingPartsCategory";
            this.colBulkPricingPartsCategory.OptionsColumn.AllowEdit = false;
            this.colBulkPricingPartsCategory.OptionsColumn.ReadOnly = true;
            this.colBulkPricingPartsCategory.Visible = true;
            this.colBulkPricingPartsCategory.VisibleIndex = 1;
            this.colBulkPricingPartsCategory.Width = 67;
            // 
            // colBulkPricingProductType
            // 
            this.colBulkPricingProductType.Caption = "Product Type";
            this.colBulkPricingProductType.FieldName = "ProductType";
            this.colBulkPricingProductType.MinWidth = 30;
            this.colBulkPricingProductType.Name = "colBulkPricingProductType";
            this.colBulkPricingProductType.OptionsColumn.AllowEdit = false;
            this.colBulkPricingProductType.OptionsColumn.ReadOnly = true;
            this.colBulkPricingProductType.Visible = true;
            this.colBulkPricingProductType.VisibleIndex = 2;
            this.colBulkPricingProductType.Width = 67;
            // 
            // colBulkPricingMFGCode
            // 
            this.colBulkPricingMFGCode.Caption = "MFG Code";
            this.colBulkPricingMFGCode.FieldName = "MFGCode";
            this.colBulkPricingMFGCode.MinWidth = 30;
            this.colBulkPricingMFGCode.Name = "colBulkPricingMFGCode";
            this.colBulkPricingMFGCode.OptionsColumn.AllowEdit = false;
            this.colBulkPricingMFGCode.OptionsColumn.ReadOnly = true;
            this.colBulkPricingMFGCode.Visible = true;
            this.colBulkPricingMFGCode.VisibleIndex = 3;
            this.colBulkPricingMFGCode.Width = 67;
            // 
            // colBulkPricingCG
            // 
            this.colBulkPricingCG.Caption = "CG";
            this.colBulkPricingCG.FieldName = "CG";
            this.colBulkPricingCG.MinWidth = 30;
            this.colBulkPricingCG.Name = "colBulkPricingCG";
            this.colBulkPricingCG.Visible = true;
            this.colBulkPricingCG.VisibleIndex = 4;
            this.colBulkPricingCG.Width = 45;
            // 
            // colBulkPricingTotalCost
            // 
            this.colBulkPricingTotalCost.Caption = "Total Cost";
            this.colBulkPricingTotalCost.DisplayFormat.FormatString = "C2";
            this.colBulkPricingTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBulkPricingTotalCost.FieldName = "TotalCost";
            this.colBulkPricingTotalCost.MinWidth = 30;
            this.colBulkPricingTotalCost.Name = "colBulkPricingTotalCost";
            this.colBulkPricingTotalCost.OptionsColumn.AllowEdit = false;
            this.colBulkPricingTotalCost.OptionsColumn.ReadOnly = true;
            this.colBulkPricingTotalCost.Visible = true;
            this.colBulkPricingTotalCost.VisibleIndex = 7;
            this.colBulkPricingTotalCost.Width = 68;
            // 
            // colBulkPricingTotalList
            // 
            this.colBulkPricingTotalList.Caption = "Total List";
            this.colBulkPricingTotalList.DisplayFormat.FormatString = "C2";
            this.colBulkPricingTotalList.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBulkPricingTotalList.FieldName = "TotalList";
            this.colBulkPricingTotalList.MinWidth = 30;
            this.colBulkPricingTotalList.Name = "colBulkPricingTotalList";
            this.colBulkPricingTotalList.OptionsColumn.AllowEdit = false;
            this.colBulkPricingTotalList.OptionsColumn.ReadOnly = true;
            this.colBulkPricingTotalList.Visible = true;
            this.colBulkPricingTotalList.VisibleIndex = 5;
            this.colBulkPricingTotalList.Width = 68;
            // 
            // colBulkPricingTotalSale
            // 
            this.colBulkPricingTotalSale.Caption = "Total Sale";
            this.colBulkPricingTotalSale.DisplayFormat.FormatString = "C2";
            this.colBulkPricingTotalSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBulkPricingTotalSale.FieldName = "TotalSale";
            this.colBulkPricingTotalSale.MinWidth = 30;
            this.colBulkPricingTotalSale.Name = "colBulkPricingTotalSale";
            this.colBulkPricingTotalSale.OptionsColumn.AllowEdit = false;
            this.colBulkPricingTotalSale.OptionsColumn.ReadOnly = true;
            this.colBulkPricingTotalSale.Visible = true;
            this.colBulkPricingTotalSale.VisibleIndex = 14;
            this.colBulkPricingTotalSale.Width = 68;
            // 
            // colBulkPricingTax
            // 
            this.colBulkPricingTax.Caption = "Tax";
            this.colBulkPricingTax.DisplayFormat.FormatString = "C2";
            this.colBulkPricingTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBulkPricingTax.FieldName = "Tax";
            this.colBulkPricingTax.MinWidth = 30;
            this.colBulkPricingTax.Name = "colBulkPricingTax";
            this.colBulkPricingTax.OptionsColumn.AllowEdit = false;
            this.colBulkPricingTax.OptionsColumn.ReadOnly = true;
            this.colBulkPricingTax.Visible = true;
            this.colBulkPricingTax.VisibleIndex = 13;
            this.colBulkPricingTax.Width = 68;
            // 
            // colBulkPricingTaxRate
            // 
            this.colBulkPricingTaxRate.Caption = "Tax Rate";
            this.colBulkPricingTaxRate.ColumnEdit = this.txtGridTaxRate;
            this.colBulkPricingTaxRate.DisplayFormat.FormatString = "P3";
            this.colBulkPricingTaxRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBulkPricingTaxRate.FieldName = "TaxRate";
            this.colBulkPricingTaxRate.MinWidth = 30;
            this.colBulkPricingTaxRate.Name = "colBulkPricingTaxRate";
            this.colBulkPricingTaxRate.Visible = true;
            this.colBulkPricingTaxRate.VisibleIndex = 12;
            this.colBulkPricingTaxRate.Width = 68;
            // 
            // txtGridTaxRate
            // 
            this.txtGridTaxRate.AutoHeight = false;
            this.txtGridTaxRate.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtGridTaxRate.MaskSettings.Set("mask", "p3");
            this.txtGridTaxRate.Name = "txtGridTaxRate";
            this.txtGridTaxRate.UseMaskAsDisplayFormat = true;
            // 
            // colBulkPricingUseTax
            // 
            this.colBulkPricingUseTax.Caption = "Use Tax";
            this.colBulkPricingUseTax.DisplayFormat.FormatString = "C2";
            this.colBulkPricingUseTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBulkPricingUseTax.FieldName = "UseTax";
            this.colBulkPricingUseTax.MinWidth = 30;
            this.colBulkPricingUseTax.Name = "colBulkPricingUseTax";
            this.colBulkPricingUseTax.OptionsColumn.AllowEdit = false;
            this.colBulkPricingUseTax.OptionsColumn.ReadOnly = true;
            this.colBulkPricingUseTax.Visible = true;
            this.colBulkPricingUseTax.VisibleIndex = 16;
            this.colBulkPricingUseTax.Width = 68;
            // 
            // colBulkPricingUseTaxRate
            // 
            this.colBulkPricingUseTaxRate.Caption = "Use Tax Rate";
            this.colBulkPricingUseTaxRate.ColumnEdit = this.txtGridUseTaxRate;
            this.colBulkPricingUseTaxRate.DisplayFormat.FormatString = "P";
            this.colBulkPricingUseTaxRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBulkPricingUseTaxRate.FieldName = "UseTaxRate";
            this.colBulkPricingUseTaxRate.MinWidth = 30;
            this.colBulkPricingUseTaxRate.Name = "colBulkPricingUseTaxRate";
            this.colBulkPricingUseTaxRate.Visible = true;
            this.colBulkPricingUseTaxRate.VisibleIndex = 17;
            this.colBulkPricingUseTaxRate.Width = 68;
            // 
            // txtGridUseTaxRate
            // 
            this.txtGridUseTaxRate.AutoHeight = false;
            this.txtGridUseTaxRate.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtGridUseTaxRate.MaskSettings.Set("mask", "p3");
            this.txtGridUseTaxRate.Name = "txtGridUseTaxRate";
            this.txtGridUseTaxRate.UseMaskAsDisplayFormat = true;
            // 
            // colBulkPricingVendor
            // 
            this.colBulkPricingVendor.Caption = "Vendor";
            this.colBulkPricingVendor.FieldName = "VendorID";
            this.colBulkPricingVendor.MinWidth = 30;
            this.colBulkPricingVendor.Name = "colBulkPricingVendor";
            this.colBulkPricingVendor.OptionsColumn.AllowEdit = false;
            this.colBulkPricingVendor.OptionsColumn.ReadOnly = true;
            this.colBulkPricingVendor.Visible = true;
            this.colBulkPricingVendor.VisibleIndex = 0;
            this.colBulkPricingVendor.Width = 67;
            // 
            // colBulkPricingVendorCommission
            // 
            this.colBulkPricingVendorCommission.Caption = "Vendor Commission";
            this.colBulkPricingVendorCommission.ColumnEdit = this.txtGridVendorCommission;
            this.colBulkPricingVendorCommission.DisplayFormat.FormatString = "p";
            this.colBulkPricingVendorCommission.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBulkPricingVendorCommission.FieldName = "VendorCommission";
            this.colBulkPricingVendorCommission.MinWidth = 30;
            this.colBulkPricingVendorCommission.Name = "colBulkPricingVendorCommission";
            this.colBulkPricingVendorCommission.Visible = true;
            this.colBulkPricingVendorCommission.VisibleIndex = 19;
            this.colBulkPricingVendorCommission.Width = 68;
            // 
            // txtGridVendorCommission
            // 
            this.txtGridVendorCommission.AutoHeight = false;
            this.txtGridVendorCommission.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtGridVendorCommission.MaskSettings.Set("mask", "p2");
            this.txtGridVendorCommission.Name = "txtGridVendorCommission";
            this.txtGridVendorCommission.UseMaskAsDisplayFormat = true;
            // 
            // colBulkPricingProfit
            // 
            this.colBulkPricingProfit.Caption = "Profit";
            this.colBulkPricingProfit.DisplayFormat.FormatString = "C2";
            this.colBulkPricingProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBulkPricingProfit.FieldName = "Profit";
            this.colBulkPricingProfit.MinWidth = 30;
            this.colBulkPricingProfit.Name = "colBulkPricingProfit";
            this.colBulkPricingProfit.OptionsColumn.AllowEdit = false;
            this.colBulkPricingProfit.OptionsColumn.ReadOnly = true;
            this.colBulkPricingProfit.Visible = true;
            this.colBulkPricingProfit.VisibleIndex = 15;
            this.colBulkPricingProfit.Width = 68;
            // 
            // colBulkPricingPackagingTag
            // 
            this.colBulkPricingPackagingTag.Caption = "Packaging Tag";
            this.colBulkPricingPackagingTag.FieldName = "PackagingTag";
            this.colBulkPricingPackagingTag.MinWidth = 30;
            this.colBulkPricingPackagingTag.Name = "colBulkPricingPackagingTag";
            this.colBulkPricingPackagingTag.Visible = true;
            this.colBulkPricingPackagingTag.VisibleIndex = 18;
            this.colBulkPricingPackagingTag.Width = 68;
            // 
            // colBulkPricingMFGDiscount
            // 
            this.colBulkPricingMFGDiscount.Caption = "MFG Discount";
            this.colBulkPricingMFGDiscount.ColumnEdit = this.txtGridMFGDiscount;
            this.colBulkPricingMFGDiscount.DisplayFormat.FormatString = "p";
            this.colBulkPricingMFGDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBulkPricingMFGDiscount.FieldName = "MFGDiscount";
            this.colBulkPricingMFGDiscount.MinWidth = 30;
            this.colBulkPricingMFGDiscount.Name = "colBulkPricingMFGDiscount";
            this.colBulkPricingMFGDiscount.Visible = true;
            this.colBulkPricingMFGDiscount.VisibleIndex = 6;
            this.colBulkPricingMFGDiscount.Width = 68;
            // 
            // txtGridMFGDiscount
            // 
            this.txtGridMFGDiscount.AutoHeight = false;
            this.txtGridMFGDiscount.DisplayFormat.FormatString = "p2";
            this.txtGridMFGDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGridMFGDiscount.EditFormat.FormatString = "p2";
            this.txtGridMFGDiscount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGridMFGDiscount.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtGridMFGDiscount.MaskSettings.Set("mask", "\\d{1,3}(\\.\\d{1,4})?(\\s*/\\s*\\d{1,3}(\\.\\d{1,4})?){0,5}");
            this.txtGridMFGDiscount.MaskSettings.Set("showPlaceholders", false);
            this.txtGridMFGDiscount.Name = "txtGridMFGDiscount";
            this.txtGridMFGDiscount.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.txtGridMFGDiscount_ParseEditValue);
            // 
            // colBulkPricingMarkup
            // 
            this.colBulkPricingMarkup.Caption = "Markup";
            this.colBulkPricingMarkup.ColumnEdit = this.txtGridMarkup;
            this.colBulkPricingMarkup.DisplayFormat.FormatString = "p";
            this.colBulkPricingMarkup.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBulkPricingMarkup.FieldName = "Markup";
            this.colBulkPricingMarkup.MinWidth = 30;
            this.colBulkPricingMarkup.Name = "colBulkPricingMarkup";
            this.colBulkPricingMarkup.Visible = true;
            this.colBulkPricingMarkup.VisibleIndex = 9;
            this.colBulkPricingMarkup.Width = 68;
            // 
            // txtGridMarkup
            // 
            this.txtGridMarkup.AutoHeight = false;
            this.txtGridMarkup.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtGridMarkup.MaskSettings.Set("mask", "p2");
            this.txtGridMarkup.Name = "txtGridMarkup";
            this.txtGridMarkup.UseMaskAsDisplayFormat = true;
            // 
            // colBulkPricingMargin
            // 
            this.colBulkPricingMargin.Caption = "Margin";
            this.colBulkPricingMargin.ColumnEdit = this.txtGridMargin;
            this.colBulkPricingMargin.DisplayFormat.FormatString = "p";
            this.colBulkPricingMargin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBulkPricingMargin.FieldName = "Margin";
            this.colBulkPricingMargin.MinWidth = 30;
            this.colBulkPricingMargin.Name = "colBulkPricingMargin";
            this.colBulkPricingMargin.Visible = true;
            this.colBulkPricingMargin.VisibleIndex = 8;
            this.colBulkPricingMargin.Width = 68;
            // 
            // txtGridMargin
            // 
            this.txtGridMargin.AutoHeight = false;
            this.txtGridMargin.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtGridMargin.MaskSettings.Set("mask", "p2");
            this.txtGridMargin.Name = "txtGridMargin";
            this.txtGridMargin.UseMaskAsDisplayFormat = true;
            // 
            // colBulkPricingDiscount
            // 
            this.colBulkPricingDiscount.Caption = "Customer Discount";
            this.colBulkPricingDiscount.ColumnEdit = this.txtGridDiscount;
            this.colBulkPricingDiscount.DisplayFormat.FormatString = "p";
            this.colBulkPricingDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBulkPricingDiscount.FieldName = "Discount";
            this.colBulkPricingDiscount.MinWidth = 30;
            this.colBulkPricingDiscount.Name = "colBulkPricingDiscount";
            this.colBulkPricingDiscount.Visible = true;
            this.colBulkPricingDiscount.VisibleIndex = 10;
            this.colBulkPricingDiscount.Width = 68;
            // 
            // txtGridDiscount
            // 
            this.txtGridDiscount.AutoHeight = false;
            this.txtGridDiscount.DisplayFormat.FormatString = "p2";
            this.txtGridDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGridDiscount.EditFormat.FormatString = "p2";
            this.txtGridDiscount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGridDiscount.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtGridDiscount.MaskSettings.Set("showPlaceholders", false);
            this.txtGridDiscount.MaskSettings.Set("mask", "\\d{1,3}(\\.\\d{1,4})?(\\s*/\\s*\\d{1,3}(\\.\\d{1,4})?){0,5}");
            this.txtGridDiscount.Name = "txtGridDiscount";
            this.txtGridDiscount.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.txtGridDiscount_ParseEditValue);
            // 
            // colBulkPricingPreTaxSale
            // 
            this.colBulkPricingPreTaxSale.Caption = "Pre Tax Sale";
            this.colBulkPricingPreTaxSale.DisplayFormat.FormatString = "C2";
            this.colBulkPricingPreTaxSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBulkPricingPreTaxSale.FieldName = "PreTaxSale";
            this.colBulkPricingPreTaxSale.MinWidth = 30;
            this.colBulkPricingPreTaxSale.Name = "colBulkPricingPreTaxSale";
            this.colBulkPricingPreTaxSale.OptionsColumn.AllowEdit = false;
            this.colBulkPricingPreTaxSale.OptionsColumn.ReadOnly = true;
            this.colBulkPricingPreTaxSale.Visible = true;
            this.colBulkPricingPreTaxSale.VisibleIndex = 11;
            this.colBulkPricingPreTaxSale.Width = 68;
            // 
            // colBulkPricingListPercent
            // 
            this.colBulkPricingListPercent.Caption = "Increase List By %";
            this.colBulkPricingListPercent.ColumnEdit = this.txtIncreaseListPercent;
            this.colBulkPricingListPercent.FieldName = "ListPricePercent";
            this.colBulkPricingListPercent.MinWidth = 30;
            this.colBulkPricingListPercent.Name = "colBulkPricingListPercent";
            this.colBulkPricingListPercent.Visible = true;
            this.colBulkPricingListPercent.VisibleIndex = 20;
            this.colBulkPricingListPercent.Width = 68;
            // 
            // txtIncreaseListPercent
            // 
            this.txtIncreaseListPercent.AutoHeight = false;
            this.txtIncreaseListPercent.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtIncreaseListPercent.DisplayFormat.FormatString = "0.##'%'";
            this.txtIncreaseListPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIncreaseListPercent.Name = "txtIncreaseListPercent";
            // 
            // colBulkPricingCostPercent
            // 
            this.colBulkPricingCostPercent.Caption = "Increase Cost By %";
            this.colBulkPricingCostPercent.ColumnEdit = this.txtIncreaseCostPercent;
            this.colBulkPricingCostPercent.FieldName = "CostPercent";
            this.colBulkPricingCostPercent.MinWidth = 30;
            this.colBulkPricingCostPercent.Name = "colBulkPricingCostPercent";
            this.colBulkPricingCostPercent.Visible = true;
            this.colBulkPricingCostPercent.VisibleIndex = 21;
            this.colBulkPricingCostPercent.Width = 68;
            // 
            // txtIncreaseCostPercent
            // 
            this.txtIncreaseCostPercent.AutoHeight = false;
            this.txtIncreaseCostPercent.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtIncreaseCostPercent.DisplayFormat.FormatString = "0.##'%'";
            this.txtIncreaseCostPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIncreaseCostPercent.Name = "txtIncreaseCostPercent";
            // 
            // colBulkPricingSellPercent
            // 
            this.colBulkPricingSellPercent.Caption = "Increase Sell By %";
            this.colBulkPricingSellPercent.ColumnEdit = this.txtIncreaseSellPercent;
            this.colBulkPricingSellPercent.FieldName = "SellPricePercent";
            this.colBulkPricingSellPercent.MinWidth = 30;
            this.colBulkPricingSellPercent.Name = "colBulkPricingSellPercent";
            this.colBulkPricingSellPercent.Visible = true;
            this.colBulkPricingSellPercent.VisibleIndex = 22;
            this.colBulkPricingSellPercent.Width = 89;
            // 
            // txtIncreaseSellPercent
            // 
            this.txtIncreaseSellPercent.AutoHeight = false;
            this.txtIncreaseSellPercent.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtIncreaseSellPercent.DisplayFormat.FormatString = "0.##'%'";
            this.txtIncreaseSellPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIncreaseSellPercent.Name = "txtIncreaseSellPercent";
            // 
            // cboPriceBy
            // 
            this.cboPriceBy.Location = new System.Drawing.Point(422, 77);
            this.cboPriceBy.Name = "cboPriceBy";
            this.cboPriceBy.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.cboPriceBy.Properties.Appearance.Options.UseForeColor = true;
            this.cboPriceBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPriceBy.Properties.Items.AddRange(new object[] {
            "Parts Category",
            "Product Type",
            "MFG Code",
            "CG"});
            this.cboPriceBy.Properties.NullText = "[Select a Column to Price By]";
            this.cboPriceBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboPriceBy.Size = new System.Drawing.Size(847, 32);
            this.cboPriceBy.StyleController = this.layoutControlBulkPricing;
            this.cboPriceBy.TabIndex = 4;
            this.cboPriceBy.EditValueChanged += new System.EventHandler(this.cboPriceBy_EditValueChanged);
            // 
            // cboBulkProductCategory
            // 
            this.cboBulkProductCategory.Location = new System.Drawing.Point(157, 167);
            this.cboBulkProductCategory.Name = "cboBulkProductCategory";
            this.cboBulkProductCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBulkProductCategory.Properties.NullText = "";
            this.cboBulkProductCategory.Size = new System.Drawing.Size(229, 32);
            this.cboBulkProductCategory.StyleController = this.layoutControlBulkPricing;
            this.cboBulkProductCategory.TabIndex = 7;
            this.cboBulkProductCategory.EditValueChanged += new System.EventHandler(this.cboBulkProductCategory_EditValueChanged);
            // 
            // cboBulkProductType
            // 
            this.cboBulkProductType.Location = new System.Drawing.Point(157, 53);
            this.cboBulkProductType.Name = "cboBulkProductType";
            this.cboBulkProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBulkProductType.Properties.NullText = "";
            this.cboBulkProductType.Size = new System.Drawing.Size(229, 32);
            this.cboBulkProductType.StyleController = this.layoutControlBulkPricing;
            this.cboBulkProductType.TabIndex = 4;
            this.cboBulkProductType.EditValueChanged += new System.EventHandler(this.cboBulkProductType_EditValueChanged);
            // 
            // cboBulkUOM
            // 
            this.cboBulkUOM.Location = new System.Drawing.Point(157, 129);
            this.cboBulkUOM.Name = "cboBulkUOM";
            this.cboBulkUOM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBulkUOM.Properties.NullText = "";
            this.cboBulkUOM.Size = new System.Drawing.Size(229, 32);
            this.cboBulkUOM.StyleController = this.layoutControlBulkPricing;
            this.cboBulkUOM.TabIndex = 6;
            this.cboBulkUOM.EditValueChanged += new System.EventHandler(this.cboBulkUOM_EditValueChanged);
            // 
            // cboBulkPartsCategory
            // 
            this.cboBulkPartsCategory.Location = new System.Drawing.Point(157, 91);
            this.cboBulkPartsCategory.Name = "cboBulkPartsCategory";
            this.cboBulkPartsCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBulkPartsCategory.Properties.NullText = "";
            this.cboBulkPartsCategory.Size = new System.Drawing.Size(229, 32);
            this.cboBulkPartsCategory.StyleController = this.layoutControlBulkPricing;
            this.cboBulkPartsCategory.TabIndex = 5;
            this.cboBulkPartsCategory.EditValueChanged += new System.EventHandler(this.cboBulkPartsCategory_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupPricing,
            this.layoutGroupPartValues,
            this.splitterItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.Root.Size = new System.Drawing.Size(1282, 838);
            this.Root.TextVisible = false;
            // 
            // layoutGroupPricing
            // 
            this.layoutGroupPricing.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupPricing.CaptionImageOptions.SvgImage")));
            this.layoutGroupPricing.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupPricing.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPriceBy,
            this.layoutItemGrid});
            this.layoutGroupPricing.Location = new System.Drawing.Point(409, 0);
            this.layoutGroupPricing.Name = "layoutGroupPricing";
            this.layoutGroupPricing.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 28, 0);
            this.layoutGroupPricing.Size = new System.Drawing.Size(861, 826);
            this.layoutGroupPricing.Text = "Pricing";
            // 
            // layoutItemPriceBy
            // 
            this.layoutItemPriceBy.Control = this.cboPriceBy;
            this.layoutItemPriceBy.Location = new System.Drawing.Point(0, 0);
            this.layoutItemPriceBy.Name = "layoutItemPriceBy";
            this.layoutItemPriceBy.Size = new System.Drawing.Size(853, 38);
            this.layoutItemPriceBy.Text = "Price By";
            this.layoutItemPriceBy.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateBulkPricing;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 38);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(853, 716);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutGroupPartValues
            // 
            this.layoutGroupPartValues.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupPartValues.CaptionImageOptions.SvgImage")));
            this.layoutGroupPartValues.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupPartValues.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemProductTypes,
            this.layoutItemPartsCategory,
            this.layoutItemUOM,
            this.layoutItemProductCategory,
            this.layoutGroupFinishes,
            this.emptySpaceItem2,
            this.layoutItemVendor,
            this.layoutItemContractNumber});
            this.layoutGroupPartValues.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupPartValues.Name = "layoutGroupPartValues";
            this.layoutGroupPartValues.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupPartValues.Size = new System.Drawing.Size(391, 826);
            this.layoutGroupPartValues.Text = "Part Values";
            // 
            // layoutItemProductTypes
            // 
            this.layoutItemProductTypes.Control = this.cboBulkProductType;
            this.layoutItemProductTypes.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProductTypes.Name = "layoutItemProductTypes";
            this.layoutItemProductTypes.Size = new System.Drawing.Size(375, 38);
            this.layoutItemProductTypes.Text = "Product Type";
            this.layoutItemProductTypes.TextSize = new System.Drawing.Size(122, 19);
            // 
            // layoutItemPartsCategory
            // 
            this.layoutItemPartsCategory.Control = this.cboBulkPartsCategory;
            this.layoutItemPartsCategory.Location = new System.Drawing.Point(0, 38);
            this.layoutItemPartsCategory.Name = "layoutItemPartsCategory";
            this.layoutItemPartsCategory.Size = new System.Drawing.Size(375, 38);
            this.layoutItemPartsCategory.Text = "Parts Category";
            this.layoutItemPartsCategory.TextSize = new System.Drawing.Size(122, 19);
            // 
            // layoutItemUOM
            // 
            this.layoutItemUOM.Control = this.cboBulkUOM;
            this.layoutItemUOM.Location = new System.Drawing.Point(0, 76);
            this.layoutItemUOM.Name = "layoutItemUOM";
            this.layoutItemUOM.Size = new System.Drawing.Size(375, 38);
            this.layoutItemUOM.Text = "UOM";
            this.layoutItemUOM.TextSize = new System.Drawing.Size(122, 19);
            // 
            // layoutItemProductCategory
            // 
            this.layoutItemProductCategory.Control = this.cboBulkProductCategory;
            this.layoutItemProductCategory.Location = new System.Drawing.Point(0, 114);
            this.layoutItemProductCategory.Name = "layoutItemProductCategory";
            this.layoutItemProductCategory.Size = new System.Drawing.Size(375, 38);
            this.layoutItemProductCategory.Text = "Product Category";
            this.layoutItemProductCategory.TextSize = new System.Drawing.Size(122, 19);
            // 
            // layoutGroupFinishes
            // 
            this.layoutGroupFinishes.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupFinishes.CaptionImageOptions.SvgImage")));
            this.layoutGroupFinishes.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupFinishes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemClearFinishErrors,
            this.layoutItemHideFinishes,
            this.emptySpaceItem1});
            this.layoutGroupFinishes.Location = new System.Drawing.Point(0, 297);
            this.layoutGroupFinishes.Name = "layoutGroupFinishes";
            this.layoutGroupFinishes.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupFinishes.Size = new System.Drawing.Size(375, 477);
            this.layoutGroupFinishes.Text = "Options / Finishes";
            // 
            // layoutItemClearFinishErrors
            // 
            this.layoutItemClearFinishErrors.Control = this.btnBulkClearOptErrors;
            this.layoutItemClearFinishErrors.Location = new System.Drawing.Point(0, 0);
            this.layoutItemClearFinishErrors.Name = "layoutItemClearFinishErrors";
            this.layoutItemClearFinishErrors.Size = new System.Drawing.Size(359, 38);
            this.layoutItemClearFinishErrors.TextVisible = false;
            // 
            // layoutItemHideFinishes
            // 
            this.layoutItemHideFinishes.Control = this.btnBulkHideOpts;
            this.layoutItemHideFinishes.Location = new System.Drawing.Point(0, 38);
            this.layoutItemHideFinishes.Name = "layoutItemHideFinishes";
            this.layoutItemHideFinishes.Size = new System.Drawing.Size(359, 38);
            this.layoutItemHideFinishes.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 76);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(359, 349);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 228);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 69);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(33, 69);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(375, 69);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutItemVendor
            // 
            this.layoutItemVendor.Control = this.cboBulkVendor;
            this.layoutItemVendor.CustomizationFormText = "Vendor";
            this.layoutItemVendor.Location = new System.Drawing.Point(0, 152);
            this.layoutItemVendor.Name = "layoutItemVendor";
            this.layoutItemVendor.Size = new System.Drawing.Size(375, 38);
            this.layoutItemVendor.Text = "Vendor";
            this.layoutItemVendor.TextSize = new System.Drawing.Size(122, 19);
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(391, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(18, 826);
            // 
            // cboContractNumber
            // 
            this.cboContractNumber.Location = new System.Drawing.Point(157, 243);
            this.cboContractNumber.Name = "cboContractNumber";
            this.cboContractNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Apply", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboContractNumber.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.cboContractNumber.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboContractNumber_Properties_ButtonClick);
            this.cboContractNumber.Size = new System.Drawing.Size(229, 32);
            this.cboContractNumber.StyleController = this.layoutControlBulkPricing;
            this.cboContractNumber.TabIndex = 12;
            // 
            // layoutItemContractNumber
            // 
            this.layoutItemContractNumber.Control = this.cboContractNumber;
            this.layoutItemContractNumber.CustomizationFormText = "Contract Number";
            this.layoutItemContractNumber.Location = new System.Drawing.Point(0, 190);
            this.layoutItemContractNumber.Name = "layoutItemContractNumber";
            this.layoutItemContractNumber.Size = new System.Drawing.Size(375, 38);
            this.layoutItemContractNumber.Text = "Contract Number";
            this.layoutItemContractNumber.TextSize = new System.Drawing.Size(122, 19);
            // 
            // ctlBOMBulkPricing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlBulkPricing);
            this.Name = "ctlBOMBulkPricing";
            this.Size = new System.Drawing.Size(1282, 838);
            this.Load += new System.EventHandler(this.ctlBOMBulkPricing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBulkPricing)).EndInit();
            this.layoutControlBulkPricing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboBulkVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateBulkPricing.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateBulkPricing.SplitContainer.Panel2)).EndInit();
            this.gridTemplateBulkPricing.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateBulkPricing.SplitContainer)).EndInit();
            this.gridTemplateBulkPricing.SplitContainer.ResumeLayout(false);
            this.gridTemplateBulkPricing.ResumeLayout(false);
            this.gridTemplateBulkPricing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBulkPricing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBulkPricing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridUseTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridVendorCommission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridMFGDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridMarkup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncreaseListPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncreaseCostPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncreaseSellPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBulkProductCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBulkProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBulkUOM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBulkPartsCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPricing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPriceBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPartValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProductTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPartsCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProductCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupFinishes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClearFinishErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHideFinishes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContractNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContractNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlBulkPricing;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ComboBoxEdit cboPriceBy;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPriceBy;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateBulkPricing;
        private DevExpress.XtraGrid.GridControl gridBulkPricing;
        private DevExpress.XtraGrid.Views.Grid.GridView viewBulkPricing;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingPartsCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingProductType;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingMFGCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingTotalCost;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingTotalList;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingTotalSale;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingTax;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingTaxRate;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingUseTax;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingUseTaxRate;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingVendorCommission;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingPackagingTag;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingMFGDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingMarkup;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingMargin;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingPreTaxSale;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtGridTaxRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtGridUseTaxRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtGridVendorCommission;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtGridMFGDiscount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtGridMarkup;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtGridMargin;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtGridDiscount;
        private DevExpress.XtraEditors.SimpleButton btnBulkHideOpts;
        private DevExpress.XtraEditors.SimpleButton btnBulkClearOptErrors;
        private DevExpress.XtraEditors.LookUpEdit cboBulkProductCategory;
        private DevExpress.XtraEditors.LookUpEdit cboBulkProductType;
        private DevExpress.XtraEditors.LookUpEdit cboBulkUOM;
        private DevExpress.XtraEditors.LookUpEdit cboBulkPartsCategory;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPricing;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProductTypes;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPartsCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUOM;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProductCategory;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPartValues;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupFinishes;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemClearFinishErrors;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHideFinishes;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemVendor;
        internal DevExpress.XtraEditors.LookUpEdit cboBulkVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingListPercent;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtIncreaseListPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingCostPercent;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtIncreaseCostPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingSellPercent;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtIncreaseSellPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colBulkPricingCG;
        private DevExpress.XtraEditors.ComboBoxEdit cboContractNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContractNumber;
    }
}
