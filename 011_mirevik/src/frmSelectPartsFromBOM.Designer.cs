namespace mirevik
{
    partial class frmSelectPartsFromBOM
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectPartsFromBOM));
            this.layoutControlAddFromBOM = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateAddFromBOM = new mirevik.Grid_Template.GridTemplateControl();
            this.gridAddPartsFromBOM = new DevExpress.XtraGrid.GridControl();
            this.viewAddPartsFromBOM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAddPartsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddPartsMFGPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddPartsInternalPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddPartsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colAddPartsQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddPartsPriceEach = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddPartsTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddPartsPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddPartsOptionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddPartsPhaseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddPartsBOMName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddPartsOptionSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddPartsPhaseSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewAddPhasesFromBOM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAddPhasesID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddPhasesName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddPhasesDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddPhasesQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddPhasesPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddPhasesTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddPhasesOptionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddPhasesOptionSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddPhasesPhaseSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.radioSelectBy = new DevExpress.XtraEditors.RadioGroup();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddSelectedParts = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupSelectParts = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemSelectBy = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAddFromBOM)).BeginInit();
            this.layoutControlAddFromBOM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAddFromBOM.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAddFromBOM.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAddFromBOM.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateAddFromBOM.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateAddFromBOM.SplitContainer.SuspendLayout();
            this.gridTemplateAddFromBOM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAddPartsFromBOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAddPartsFromBOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAddPhasesFromBOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioSelectBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSelectParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSelectBy)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlAddFromBOM
            // 
            this.layoutControlAddFromBOM.Controls.Add(this.radioSelectBy);
            this.layoutControlAddFromBOM.Controls.Add(this.gridTemplateAddFromBOM);
            this.layoutControlAddFromBOM.Controls.Add(this.btnCancel);
            this.layoutControlAddFromBOM.Controls.Add(this.btnAddSelectedParts);
            this.layoutControlAddFromBOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlAddFromBOM.Location = new System.Drawing.Point(0, 0);
            this.layoutControlAddFromBOM.Name = "layoutControlAddFromBOM";
            this.layoutControlAddFromBOM.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1430, 427, 975, 600);
            this.layoutControlAddFromBOM.Root = this.Root;
            this.layoutControlAddFromBOM.Size = new System.Drawing.Size(1531, 1030);
            this.layoutControlAddFromBOM.TabIndex = 0;
            this.layoutControlAddFromBOM.Text = "layoutControl1";
            // 
            // gridTemplateAddFromBOM
            // 
            this.gridTemplateAddFromBOM.Location = new System.Drawing.Point(14, 90);
            this.gridTemplateAddFromBOM.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateAddFromBOM.Name = "gridTemplateAddFromBOM";
            this.gridTemplateAddFromBOM.Size = new System.Drawing.Size(1503, 886);
            // 
            // gridTemplateAddFromBOM.SplitContainer
            // 
            this.gridTemplateAddFromBOM.SplitContainer.Collapsed = true;
            this.gridTemplateAddFromBOM.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateAddFromBOM.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateAddFromBOM.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateAddFromBOM.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateAddFromBOM.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateAddFromBOM.SplitContainer.Panel1
            // 
            this.gridTemplateAddFromBOM.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateAddFromBOM.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateAddFromBOM.SplitContainer.Panel2
            // 
            this.gridTemplateAddFromBOM.SplitContainer.Panel2.Controls.Add(this.gridAddPartsFromBOM);
            this.gridTemplateAddFromBOM.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateAddFromBOM.SplitContainer.Size = new System.Drawing.Size(1503, 886);
            this.gridTemplateAddFromBOM.SplitContainer.SplitterPosition = 378;
            this.gridTemplateAddFromBOM.SplitContainer.TabIndex = 1;
            this.gridTemplateAddFromBOM.TabIndex = 6;
            // 
            // gridAddPartsFromBOM
            // 
            this.gridAddPartsFromBOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAddPartsFromBOM.Location = new System.Drawing.Point(0, 0);
            this.gridAddPartsFromBOM.MainView = this.viewAddPartsFromBOM;
            this.gridAddPartsFromBOM.Name = "gridAddPartsFromBOM";
            this.gridAddPartsFromBOM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtGridDescription});
            this.gridAddPartsFromBOM.Size = new System.Drawing.Size(1485, 886);
            this.gridAddPartsFromBOM.TabIndex = 0;
            this.gridAddPartsFromBOM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAddPartsFromBOM,
            this.viewAddPhasesFromBOM});
            // 
            // viewAddPartsFromBOM
            // 
            this.viewAddPartsFromBOM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAddPartsID,
            this.colAddPartsMFGPartNumber,
            this.colAddPartsInternalPartNumber,
            this.colAddPartsDescription,
            this.colAddPartsQuantity,
            this.colAddPartsPriceEach,
            this.colAddPartsTotalPrice,
            this.colAddPartsPriority,
            this.colAddPartsOptionName,
            this.colAddPartsPhaseName,
            this.colAddPartsBOMName,
            this.colAddPartsOptionSort,
            this.colAddPartsPhaseSort});
            this.viewAddPartsFromBOM.GridControl = this.gridAddPartsFromBOM;
            this.viewAddPartsFromBOM.Name = "viewAddPartsFromBOM";
            this.viewAddPartsFromBOM.OptionsFind.AlwaysVisible = true;
            this.viewAddPartsFromBOM.OptionsSelection.MultiSelect = true;
            this.viewAddPartsFromBOM.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewAddPartsFromBOM.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.viewAddPartsFromBOM.OptionsView.RowAutoHeight = true;
            this.viewAddPartsFromBOM.OptionsView.ShowGroupPanel = false;
            this.viewAddPartsFromBOM.GroupLevelStyle += new DevExpress.XtraGrid.Views.Grid.GroupLevelStyleEventHandler(this.viewAddPartsFromBOM_GroupLevelStyle);
            this.viewAddPartsFromBOM.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.viewAddPartsFromBOM_RowStyle);
            this.viewAddPartsFromBOM.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.viewAddPartsFromBOM_CustomColumnSort);
            // 
            // colAddPartsID
            // 
            this.colAddPartsID.Caption = "ID";
            this.colAddPartsID.FieldName = "ID";
            this.colAddPartsID.MinWidth = 30;
            this.colAddPartsID.Name = "colAddPartsID";
            this.colAddPartsID.OptionsColumn.AllowEdit = false;
            this.colAddPartsID.OptionsColumn.ReadOnly = true;
            this.colAddPartsID.Width = 112;
            // 
            // colAddPartsMFGPartNumber
            // 
            this.colAddPartsMFGPartNumber.Caption = "Part Number";
            this.colAddPartsMFGPartNumber.FieldName = "PartNumber";
            this.colAddPartsMFGPartNumber.MinWidth = 30;
            this.colAddPartsMFGPartNumber.Name = "colAddPartsMFGPartNumber";
            this.colAddPartsMFGPartNumber.OptionsColumn.AllowEdit = false;
            this.colAddPartsMFGPartNumber.OptionsColumn.ReadOnly = true;
            this.colAddPartsMFGPartNumber.Visible = true;
            this.colAddPartsMFGPartNumber.VisibleIndex = 2;
            this.colAddPartsMFGPartNumber.Width = 200;
            // 
            // colAddPartsInternalPartNumber
            // 
            this.colAddPartsInternalPartNumber.Caption = "Internal Part Number";
            this.colAddPartsInternalPartNumber.FieldName = "InternalPartNumber";
            this.colAddPartsInternalPartNumber.MinWidth = 30;
            this.colAddPartsInternalPartNumber.Name = "colAddPartsInternalPartNumber";
            this.colAddPartsInternalPartNumber.OptionsColumn.AllowEdit = false;
            this.colAddPartsInternalPartNumber.OptionsColumn.ReadOnly = true;
            this.colAddPartsInternalPartNumber.Width = 112;
            // 
            // colAddPartsDescription
            // 
            this.colAddPartsDescription.AppearanceCell.Options.UseTextOptions = true;
            this.colAddPartsDescription.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAddPartsDescription.Caption = "Description";
            this.colAddPartsDescription.ColumnEdit = this.txtGridDescription;
            this.colAddPartsDescription.FieldName = "Description";
            this.colAddPartsDescription.MinWidth = 30;
            this.colAddPartsDescription.Name = "colAddPartsDescription";
            this.colAddPartsDescription.OptionsColumn.AllowEdit = false;
            this.colAddPartsDescription.OptionsColumn.ReadOnly = true;
            this.colAddPartsDescription.Visible = true;
            this.colAddPartsDescription.VisibleIndex = 3;
            this.colAddPartsDescription.Width = 818;
            // 
            // txtGridDescription
            // 
            this.txtGridDescription.Appearance.Options.UseTextOptions = true;
            this.txtGridDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtGridDescription.Name = "txtGridDescription";
            // 
            // colAddPartsQuantity
            // 
            this.colAddPartsQuantity.Caption = "Quantity";
            this.colAddPartsQuantity.DisplayFormat.FormatString = "N2";
            this.colAddPartsQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAddPartsQuantity.FieldName = "Quantity";
            this.colAddPartsQuantity.MinWidth = 30;
            this.colAddPartsQuantity.Name = "colAddPartsQuantity";
            this.colAddPartsQuantity.OptionsColumn.AllowEdit = false;
            this.colAddPartsQuantity.OptionsColumn.ReadOnly = true;
            this.colAddPartsQuantity.Visible = true;
            this.colAddPartsQuantity.VisibleIndex = 1;
            this.colAddPartsQuantity.Width = 94;
            // 
            // colAddPartsPriceEach
            // 
            this.colAddPartsPriceEach.Caption = "Price Each";
            this.colAddPartsPriceEach.DisplayFormat.FormatString = "C2";
            this.colAddPartsPriceEach.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAddPartsPriceEach.FieldName = "EndCustomerPrice";
            this.colAddPartsPriceEach.MinWidth = 30;
            this.colAddPartsPriceEach.Name = "colAddPartsPriceEach";
            this.colAddPartsPriceEach.OptionsColumn.AllowEdit = false;
            this.colAddPartsPriceEach.OptionsColumn.ReadOnly = true;
            this.colAddPartsPriceEach.Visible = true;
            this.colAddPartsPriceEach.VisibleIndex = 4;
            this.colAddPartsPriceEach.Width = 253;
            // 
            // colAddPartsTotalPrice
            // 
            this.colAddPartsTotalPrice.Caption = "Total Price";
            this.colAddPartsTotalPrice.DisplayFormat.FormatString = "C2";
            this.colAddPartsTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAddPartsTotalPrice.FieldName = "EndCustomerPriceExt";
            this.colAddPartsTotalPrice.MinWidth = 30;
            this.colAddPartsTotalPrice.Name = "colAddPartsTotalPrice";
            this.colAddPartsTotalPrice.OptionsColumn.AllowEdit = false;
            this.colAddPartsTotalPrice.OptionsColumn.ReadOnly = true;
            this.colAddPartsTotalPrice.Visible = true;
            this.colAddPartsTotalPrice.VisibleIndex = 5;
            this.colAddPartsTotalPrice.Width = 193;
            // 
            // colAddPartsPriority
            // 
            this.colAddPartsPriority.Caption = "Priority";
            this.colAddPartsPriority.FieldName = "Priority";
            this.colAddPartsPriority.MinWidth = 30;
            this.colAddPartsPriority.Name = "colAddPartsPriority";
            this.colAddPartsPriority.OptionsColumn.AllowEdit = false;
            this.colAddPartsPriority.OptionsColumn.ReadOnly = true;
            this.colAddPartsPriority.Width = 112;
            // 
            // colAddPartsOptionName
            // 
            this.colAddPartsOptionName.Caption = "Option";
            this.colAddPartsOptionName.FieldName = "Option.Name";
            this.colAddPartsOptionName.MinWidth = 30;
            this.colAddPartsOptionName.Name = "colAddPartsOptionName";
            this.colAddPartsOptionName.OptionsColumn.AllowEdit = false;
            this.colAddPartsOptionName.OptionsColumn.ReadOnly = true;
            this.colAddPartsOptionName.Width = 112;
            // 
            // colAddPartsPhaseName
            // 
            this.colAddPartsPhaseName.Caption = "Phase";
            this.colAddPartsPhaseName.FieldName = "Phase.Name";
            this.colAddPartsPhaseName.MinWidth = 30;
            this.colAddPartsPhaseName.Name = "colAddPartsPhaseName";
            this.colAddPartsPhaseName.OptionsColumn.AllowEdit = false;
            this.colAddPartsPhaseName.OptionsColumn.ReadOnly = true;
            this.colAddPartsPhaseName.Width = 112;
            // 
            // colAddPartsBOMName
            // 
            this.colAddPartsBOMName.Caption = "BOM";
            this.colAddPartsBOMName.FieldName = "BOM.Name";
            this.colAddPartsBOMName.MinWidth = 30;
            this.colAddPartsBOMName.Name = "colAddPartsBOMName";
            this.colAddPartsBOMName.OptionsColumn.AllowEdit = false;
            this.colAddPartsBOMName.OptionsColumn.ReadOnly = true;
            this.colAddPartsBOMName.Width = 112;
            // 
            // colAddPartsOptionSort
            // 
            this.colAddPartsOptionSort.Caption = "Option Sort";
            this.colAddPartsOptionSort.FieldName = "Option.OptionSort";
            this.colAddPartsOptionSort.MinWidth = 30;
            this.colAddPartsOptionSort.Name = "colAddPartsOptionSort";
            this.colAddPartsOptionSort.Width = 112;
            // 
            // colAddPartsPhaseSort
            // 
            this.colAddPartsPhaseSort.Caption = "Phase Sort";
            this.colAddPartsPhaseSort.FieldName = "Phase.PhaseSort";
            this.colAddPartsPhaseSort.MinWidth = 30;
            this.colAddPartsPhaseSort.Name = "colAddPartsPhaseSort";
            this.colAddPartsPhaseSort.Width = 112;
            // 
            // viewAddPhasesFromBOM
            // 
            this.viewAddPhasesFromBOM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAddPhasesID,
            this.colAddPhasesName,
            this.colAddPhasesDescription,
            this.colAddPhasesQuantity,
            this.colAddPhasesPrice,
            this.colAddPhasesTax,
            this.colAddPhasesOptionName,
            this.colAddPhasesOptionSort,
            this.colAddPhasesPhaseSort});
            this.viewAddPhasesFromBOM.GridControl = this.gridAddPartsFromBOM;
            this.viewAddPhasesFromBOM.Name = "viewAddPhasesFromBOM";
            this.viewAddPhasesFromBOM.OptionsDetail.EnableMasterViewMode = false;
            this.viewAddPhasesFromBOM.OptionsFind.AlwaysVisible = true;
            this.viewAddPhasesFromBOM.OptionsSelection.MultiSelect = true;
            this.viewAddPhasesFromBOM.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewAddPhasesFromBOM.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.viewAddPhasesFromBOM.OptionsView.RowAutoHeight = true;
            this.viewAddPhasesFromBOM.OptionsView.ShowGroupPanel = false;
            this.viewAddPhasesFromBOM.GroupLevelStyle += new DevExpress.XtraGrid.Views.Grid.GroupLevelStyleEventHandler(this.viewAddPartsFromBOM_GroupLevelStyle);
            this.viewAddPhasesFromBOM.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.viewAddPartsFromBOM_RowStyle);
            this.viewAddPhasesFromBOM.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.viewAddPartsFromBOM_CustomColumnSort);
            // 
            // colAddPhasesID
            // 
            this.colAddPhasesID.Caption = "ID";
            this.colAddPhasesID.FieldName = "ID";
            this.colAddPhasesID.MinWidth = 30;
            this.colAddPhasesID.Name = "colAddPhasesID";
            this.colAddPhasesID.OptionsColumn.AllowEdit = false;
            this.colAddPhasesID.OptionsColumn.ReadOnly = true;
            this.colAddPhasesID.Width = 112;
            // 
            // colAddPhasesName
            // 
            this.colAddPhasesName.Caption = "Phase";
            this.colAddPhasesName.FieldName = "Name";
            this.colAddPhasesName.MinWidth = 30;
            this.colAddPhasesName.Name = "colAddPhasesName";
            this.colAddPhasesName.OptionsColumn.AllowEdit = false;
            this.colAddPhasesName.OptionsColumn.ReadOnly = true;
            this.colAddPhasesName.Visible = true;
            this.colAddPhasesName.VisibleIndex = 2;
            this.colAddPhasesName.Width = 200;
            // 
            // colAddPhasesDescription
            // 
            this.colAddPhasesDescription.AppearanceCell.Options.UseTextOptions = true;
            this.colAddPhasesDescription.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAddPhasesDescription.Caption = "Description";
            this.colAddPhasesDescription.ColumnEdit = this.txtGridDescription;
            this.colAddPhasesDescription.FieldName = "Description";
            this.colAddPhasesDescription.MinWidth = 30;
            this.colAddPhasesDescription.Name = "colAddPhasesDescription";
            this.colAddPhasesDescription.OptionsColumn.AllowEdit = false;
            this.colAddPhasesDescription.OptionsColumn.ReadOnly = true;
            this.colAddPhasesDescription.Visible = true;
            this.colAddPhasesDescription.VisibleIndex = 3;
            this.colAddPhasesDescription.Width = 818;
            // 
            // colAddPhasesQuantity
            // 
            this.colAddPhasesQuantity.Caption = "Quantity";
            this.colAddPhasesQuantity.DisplayFormat.FormatString = "N2";
            this.colAddPhasesQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAddPhasesQuantity.FieldName = "PhaseQty";
            this.colAddPhasesQuantity.MinWidth = 30;
            this.colAddPhasesQuantity.Name = "colAddPhasesQuantity";
            this.colAddPhasesQuantity.OptionsColumn.AllowEdit = false;
            this.colAddPhasesQuantity.OptionsColumn.ReadOnly = true;
            this.colAddPhasesQuantity.Visible = true;
            this.colAddPhasesQuantity.VisibleIndex = 1;
            this.colAddPhasesQuantity.Width = 94;
            // 
            // colAddPhasesPrice
            // 
            this.colAddPhasesPrice.Caption = "Price";
            this.colAddPhasesPrice.DisplayFormat.FormatString = "C2";
            this.colAddPhasesPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAddPhasesPrice.FieldName = "TotalSellPrice";
            this.colAddPhasesPrice.MinWidth = 30;
            this.colAddPhasesPrice.Name = "colAddPhasesPrice";
            this.colAddPhasesPrice.OptionsColumn.AllowEdit = false;
            this.colAddPhasesPrice.OptionsColumn.ReadOnly = true;
            this.colAddPhasesPrice.Visible = true;
            this.colAddPhasesPrice.VisibleIndex = 4;
            this.colAddPhasesPrice.Width = 253;
            // 
            // colAddPhasesTax
            // 
            this.colAddPhasesTax.Caption = "Tax";
            this.colAddPhasesTax.DisplayFormat.FormatString = "C2";
            this.colAddPhasesTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAddPhasesTax.FieldName = "TotalTax";
            this.colAddPhasesTax.MinWidth = 30;
            this.colAddPhasesTax.Name = "colAddPhasesTax";
            this.colAddPhasesTax.OptionsColumn.AllowEdit = false;
            this.colAddPhasesTax.OptionsColumn.ReadOnly = true;
            this.colAddPhasesTax.Visible = true;
            this.colAddPhasesTax.VisibleIndex = 5;
            this.colAddPhasesTax.Width = 193;
            // 
            // colAddPhasesOptionName
            // 
            this.colAddPhasesOptionName.Caption = "Option";
            this.colAddPhasesOptionName.FieldName = "Option.Name";
            this.colAddPhasesOptionName.MinWidth = 30;
            this.colAddPhasesOptionName.Name = "colAddPhasesOptionName";
            this.colAddPhasesOptionName.OptionsColumn.AllowEdit = false;
            this.colAddPhasesOptionName.OptionsColumn.ReadOnly = true;
            this.colAddPhasesOptionName.Width = 112;
            // 
            // colAddPhasesOptionSort
            // 
            this.colAddPhasesOptionSort.Caption = "Option Sort";
            this.colAddPhasesOptionSort.FieldName = "Option.OptionSort";
            this.colAddPhasesOptionSort.MinWidth = 30;
            this.colAddPhasesOptionSort.Name = "colAddPhasesOptionSort";
            this.colAddPhasesOptionSort.Width = 112;
            // 
            // colAddPhasesPhaseSort
            // 
            this.colAddPhasesPhaseSort.Caption = "Phase Sort";
            this.colAddPhasesPhaseSort.FieldName = "PhaseSort";
            this.colAddPhasesPhaseSort.MinWidth = 30;
            this.colAddPhasesPhaseSort.Name = "colAddPhasesPhaseSort";
            this.colAddPhasesPhaseSort.Width = 112;
            // 
            // radioSelectBy
            // 
            this.radioSelectBy.EditValue = "LineItem";
            this.radioSelectBy.Location = new System.Drawing.Point(14, 50);
            this.radioSelectBy.Name = "radioSelectBy";
            this.radioSelectBy.Properties.Columns = 2;
            this.radioSelectBy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Phase", "Phase", true, null, "Phase"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("LineItem", "Line Item", true, null, "LineItem")});
            this.radioSelectBy.Size = new System.Drawing.Size(1503, 36);
            this.radioSelectBy.StyleController = this.layoutControlAddFromBOM;
            this.radioSelectBy.TabIndex = 7;
            this.radioSelectBy.EditValueChanged += new System.EventHandler(this.radioSelectBy_EditValueChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancel.ImageOptions.SvgImage")));
            this.btnCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnCancel.Location = new System.Drawing.Point(960, 980);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(277, 36);
            this.btnCancel.StyleController = this.layoutControlAddFromBOM;
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAddSelectedParts
            // 
            this.btnAddSelectedParts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddSelectedParts.ImageOptions.SvgImage")));
            this.btnAddSelectedParts.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnAddSelectedParts.Location = new System.Drawing.Point(1241, 980);
            this.btnAddSelectedParts.Name = "btnAddSelectedParts";
            this.btnAddSelectedParts.Size = new System.Drawing.Size(276, 36);
            this.btnAddSelectedParts.StyleController = this.layoutControlAddFromBOM;
            this.btnAddSelectedParts.TabIndex = 4;
            this.btnAddSelectedParts.Text = "Add Selected Parts";
            this.btnAddSelectedParts.Click += new System.EventHandler(this.btnAddSelectedParts_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupSelectParts});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1531, 1030);
            this.Root.TextVisible = false;
            // 
            // layoutGroupSelectParts
            // 
            this.layoutGroupSelectParts.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupSelectParts.CaptionImageOptions.SvgImage")));
            this.layoutGroupSelectParts.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupSelectParts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGrid,
            this.layoutItemAdd,
            this.layoutItemCancel,
            this.emptySpaceItem1,
            this.layoutItemSelectBy});
            this.layoutGroupSelectParts.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupSelectParts.Name = "layoutGroupSelectParts";
            this.layoutGroupSelectParts.Size = new System.Drawing.Size(1531, 1030);
            this.layoutGroupSelectParts.Text = "Select Parts To Add From BOM";
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateAddFromBOM;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 40);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(1507, 890);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutItemAdd
            // 
            this.layoutItemAdd.Control = this.btnAddSelectedParts;
            this.layoutItemAdd.Location = new System.Drawing.Point(1227, 930);
            this.layoutItemAdd.Name = "layoutItemAdd";
            this.layoutItemAdd.Size = new System.Drawing.Size(280, 40);
            this.layoutItemAdd.TextVisible = false;
            // 
            // layoutItemCancel
            // 
            this.layoutItemCancel.Control = this.btnCancel;
            this.layoutItemCancel.Location = new System.Drawing.Point(946, 930);
            this.layoutItemCancel.Name = "layoutItemCancel";
            this.layoutItemCancel.Size = new System.Drawing.Size(281, 40);
            this.layoutItemCancel.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 930);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(946, 40);
            // 
            // layoutItemSelectBy
            // 
            this.layoutItemSelectBy.Control = this.radioSelectBy;
            this.layoutItemSelectBy.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSelectBy.Name = "layoutItemSelectBy";
            this.layoutItemSelectBy.Size = new System.Drawing.Size(1507, 40);
            this.layoutItemSelectBy.TextVisible = false;
            // 
            // frmSelectPartsFromBOM
            // 
            this.AccessibleDescription = "Select Parts From BOM";
            this.AccessibleName = "Select Parts From BOM";
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1531, 1030);
            this.Controls.Add(this.layoutControlAddFromBOM);
            this.IconOptions.Image = global::mirevik.My.Resources.Resources._32x32;
            this.Name = "frmSelectPartsFromBOM";
            this.Text = "Select Parts From BOM";
            this.Load += new System.EventHandler(this.frmSelectPartsFromBOM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAddFromBOM)).EndInit();
            this.layoutControlAddFromBOM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAddFromBOM.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAddFromBOM.SplitContainer.Panel2)).EndInit();
            this.gridTemplateAddFromBOM.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAddFromBOM.SplitContainer)).EndInit();
            this.gridTemplateAddFromBOM.SplitContainer.ResumeLayout(false);
            this.gridTemplateAddFromBOM.ResumeLayout(false);
            this.gridTemplateAddFromBOM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAddPartsFromBOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAddPartsFromBOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAddPhasesFromBOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioSelectBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSelectParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSelectBy)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
