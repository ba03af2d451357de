/*
 * Builds the part-import screen: source, matching, inventory and help groups, a
 * checkbox-selectable data grid beside a field-mapping grid, and walkthrough guides, with events
 * wired to handlers elsewhere in the class.
 */
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using mirevik.Grid_Template;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.IO;
 using System.Drawing;
using System.Windows.Forms;

namespace mirevik.MasterParts.PartImport
{
    public partial class ctlPartImport : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Each BeginInit and SuspendLayout is matched by an EndInit and ResumeLayout at the end,
        /// so any control added here needs the same pairing.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions a = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject b = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject c = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject d = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject e = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions f = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject g = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject h = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject i = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject j = new DevExpress.Utils.SerializableAppearanceObject();
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::mirevik.MasterParts.PartImport.ctlPartImport));
            this.layoutControlPartImport = new DevExpress.XtraLayout.LayoutControl();
            this.cboDataSource = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFileLocation = new DevExpress.XtraEditors.ButtonEdit();
            this.cboSheet = new DevExpress.XtraEditors.LookUpEdit();
            this.cboDelimiter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkHasHeader = new DevExpress.XtraEditors.CheckEdit();
            this.cboCorporateDivision = new DevExpress.XtraEditors.LookUpEdit();
            this.cboSavedMap = new DevExpress.XtraEditors.LookUpEdit();
            this.btnLoadData = new DevExpress.XtraEditors.SimpleButton();
            this.cboMatchOn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkIgnoreVendor = new DevExpress.XtraEditors.CheckEdit();
            this.chkUpdateVendor = new DevExpress.XtraEditors.CheckEdit();
            this.chkMatchPartsCategory = new DevExpress.XtraEditors.CheckEdit();
            this.chkMatchProductType = new DevExpress.XtraEditors.CheckEdit();
            this.chkMatchProductCategory = new DevExpress.XtraEditors.CheckEdit();
            this.chkUpdatePricingOnly = new DevExpress.XtraEditors.CheckEdit();
            this.chkSkipWithoutDescription = new DevExpress.XtraEditors.CheckEdit();
            this.chkDeleteImportedRows = new DevExpress.XtraEditors.CheckEdit();
            this.chkInventoryItem = new DevExpress.XtraEditors.CheckEdit();
            this.cboWarehouse = new DevExpress.XtraEditors.LookUpEdit();
            this.cboInventoryType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridPartImportMap = new DevExpress.XtraGrid.GridControl();
            this.viewPartImportMap = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMapCaption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMapSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoMapSource = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colMapValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTemplatePartImport = new mirevik.Grid_Template.GridTemplateControl();
            this.gridPartImportData = new DevExpress.XtraGrid.GridControl();
            this.viewPartImportData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblImportStatus = new DevExpress.XtraEditors.LabelControl();
            this.progressImport = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnValidate = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnWalkthrough = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelpGuide = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupSource = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDataSource = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFileLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSheet = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDelimiter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemHasHeader = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCorporateDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSavedMap = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLoadData = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemMatchOn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIgnoreVendor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUpdateVendor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMatchPartsCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMatchProductType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMatchProductCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUpdatePricingOnly = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSkipWithoutDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDeleteImportedRows = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceOptions = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupInventory = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemInventoryItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemWarehouse = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInventoryType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceInventory = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemDataGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemImportStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgressImport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemValidate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemImport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterMapping = new DevExpress.XtraLayout.SplitterItem();
            this.layoutGroupMapping = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemMapGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupHelp = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemWalkthrough = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemHelpGuide = new DevExpress.XtraLayout.LayoutControlItem();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.adornerUIManagerGuides = new DevExpress.Utils.VisualEffects.AdornerUIManager(this.components);
            this.guideSource = new DevExpress.Utils.VisualEffects.Guide();
            this.guideSavedMap = new DevExpress.Utils.VisualEffects.Guide();
            this.guideMapping = new DevExpress.Utils.VisualEffects.Guide();
            this.guideOptions = new DevExpress.Utils.VisualEffects.Guide();
            this.guideInventory = new DevExpress.Utils.VisualEffects.Guide();
            this.guideValidate = new DevExpress.Utils.VisualEffects.Guide();
            this.guideResults = new DevExpress.Utils.VisualEffects.Guide();
            this.guideImport = new DevExpress.Utils.VisualEffects.Guide();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPartImport)).BeginInit();
            this.layoutControlPartImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDataSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSheet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDelimiter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorporateDivision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSavedMap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMatchOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMatchPartsCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMatchProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMatchProductCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdatePricingOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSkipWithoutDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteImportedRows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInventoryItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInventoryType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPartImportMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPartImportMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoMapSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePartImport.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePartImport.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePartImport.SplitContainer.Panel2)).BeginInit();
            this.gridTemplatePartImport.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplatePartImport.SplitContainer.SuspendLayout();
            this.gridTemplatePartImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPartImportData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPartImportData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressImport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFileLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDelimiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHasHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCorporateDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSavedMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMatchOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIgnoreVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUpdateVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMatchPartsCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMatchProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMatchProductCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUpdatePricingOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSkipWithoutDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeleteImportedRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInventoryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInventoryType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImportStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemValidate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMapGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWalkthrough)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHelpGuide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManagerGuides)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlPartImport
            // 
            this.layoutControlPartImport.BackColor = System.Drawing.Color.Transparent;
            this.layoutControlPartImport.Controls.Add(this.cboDataSource);
            this.layoutControlPartImport.Controls.Add(this.txtFileLocation);
            this.layoutControlPartImport.Controls.Add(this.cboSheet);
            this.layoutControlPartImport.Controls.Add(this.cboDelimiter);
            this.layoutControlPartImport.Controls.Add(this.chkHasHeader);
            this.layoutControlPartImport.Controls.Add(this.cboCorporateDivision);
            this.layoutControlPartImport.Controls.Add(this.cboSavedMap);
            this.layoutControlPartImport.Controls.Add(this.btnLoadData);
            this.layoutControlPartImport.Controls.Add(this.cboMatchOn);
            this.layoutControlPartImport.Controls.Add(this.chkIgnoreVendor);
            this.layoutControlPartImport.Controls.Add(this.chkUpdateVendor);
            this.layoutControlPartImport.Controls.Add(this.chkMatchPartsCategory);
            this.layoutControlPartImport.Controls.Add(this.chkMatchProductType);
            this.layoutControlPartImport.Controls.Add(this.chkMatchProductCategory);
            this.layoutControlPartImport.Controls.Add(this.chkUpdatePricingOnly);
            this.layoutControlPartImport.Controls.Add(this.chkSkipWithoutDescription);
            this.layoutControlPartImport.Controls.Add(this.chkDeleteImportedRows);
            this.layoutControlPartImport.Controls.Add(this.chkInventoryItem);
            this.layoutControlPartImport.Controls.Add(this.cboWarehouse);
            this.layoutControlPartImport.Controls.Add(this.cboInventoryType);
            this.layoutControlPartImport.Controls.Add(this.gridPartImportMap);
            this.layoutControlPartImport.Controls.Add(this.gridTemplatePartImport);
            this.layoutControlPartImport.Controls.Add(this.lblImportStatus);
            this.layoutControlPartImport.Controls.Add(this.progressImport);
            this.layoutControlPartImport.Controls.Add(this.btnValidate);
            this.layoutControlPartImport.Controls.Add(this.btnImport);
            this.layoutControlPartImport.Controls.Add(this.btnCancel);
            this.layoutControlPartImport.Controls.Add(this.btnWalkthrough);
            this.layoutControlPartImport.Controls.Add(this.btnHelpGuide);
            this.layoutControlPartImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlPartImport.Location = new System.Drawing.Point(0, 0);
            this.layoutControlPartImport.Name = "layoutControlPartImport";
            this.layoutControlPartImport.Root = this.Root;
            this.layoutControlPartImport.Size = new System.Drawing.Size(1899, 1242);
            this.layoutControlPartImport.TabIndex = 0;
            this.layoutControlPartImport.Text = "layoutControlPartImport";
            // 
            // cboDataSource
            // 
            this.cboDataSource.Location = new System.Drawing.Point(193, 38);
            this.cboDataSource.Name = "cboDataSource";
            this.cboDataSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDataSource.Properties.Items.AddRange(new object[] {
            "Excel",
            "Text",
            "Access"});
            this.cboDataSource.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDataSource.Size = new System.Drawing.Size(561, 32);
            this.cboDataSource.StyleController = this.layoutControlPartImport;
            this.cboDataSource.TabIndex = 1;
            this.cboDataSource.SelectedIndexChanged += new System.EventHandler(this.cboDataSource_SelectedIndexChanged);
            // 
            // txtFileLocation
            // 
            this.txtFileLocation.Location = new System.Drawing.Point(193, 76);
            this.txtFileLocation.Name = "txtFileLocation";
            this.txtFileLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Browse", -1, true, true, false, a, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), b, c, d, e, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtFileLocation.Size = new System.Drawing.Size(561, 32);
            this.txtFileLocation.StyleController = this.layoutControlPartImport;
            this.txtFileLocation.TabIndex = 2;
            this.txtFileLocation.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtFileLocation_ButtonClick);
            this.txtFileLocation.Leave += new System.EventHandler(this.txtFileLocation_Leave);
            // 
            // cboSheet
            // 
            this.cboSheet.Location = new System.Drawing.Point(193, 114);
            this.cboSheet.Name = "cboSheet";
            this.cboSheet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSheet.Properties.NullText = "";
            this.cboSheet.Size = new System.Drawing.Size(561, 32);
            this.cboSheet.StyleController = this.layoutControlPartImport;
            this.cboSheet.TabIndex = 3;
            // 
            // cboDelimiter
            // 
            this.cboDelimiter.EditValue = ",";
            this.cboDelimiter.Location = new System.Drawing.Point(193, 152);
            this.cboDelimiter.Name = "cboDelimiter";
            this.cboDelimiter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDelimiter.Properties.Items.AddRange(new object[] {
            "Tab",
            ",",
            ";",
            "|"});
            this.cboDelimiter.Size = new System.Drawing.Size(561, 32);
            this.cboDelimiter.StyleController = this.layoutControlPartImport;
            this.cboDelimiter.TabIndex = 4;
            // 
            // chkHasHeader
            // 
            this.chkHasHeader.EditValue = true;
            this.chkHasHeader.Location = new System.Drawing.Point(8, 190);
            this.chkHasHeader.Name = "chkHasHeader";
            this.chkHasHeader.Properties.Caption = "First row has column names";
            this.chkHasHeader.Size = new System.Drawing.Size(746, 28);
            this.chkHasHeader.StyleController = this.layoutControlPartImport;
            this.chkHasHeader.TabIndex = 5;
            // 
            // cboCorporateDivision
            // 
            this.cboCorporateDivision.Location = new System.Drawing.Point(193, 224);
            this.cboCorporateDivision.Name = "cboCorporateDivision";
            this.cboCorporateDivision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCorporateDivision.Properties.NullText = "";
            this.cboCorporateDivision.Size = new System.Drawing.Size(561, 32);
            this.cboCorporateDivision.StyleController = this.layoutControlPartImport;
            this.cboCorporateDivision.TabIndex = 6;
            this.cboCorporateDivision.EditValueChanged += new System.EventHandler(this.cboCorporateDivision_EditValueChanged);
            // 
            // cboSavedMap
            // 
            this.cboSavedMap.Location = new System.Drawing.Point(193, 262);
            this.cboSavedMap.Name = "cboSavedMap";
            this.cboSavedMap.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.cboSavedMap.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Save", -1, true, true, false, f, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), g, h, i, j, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cboSavedMap.Properties.NullText = "";
            this.cboSavedMap.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboSavedMap.Size = new System.Drawing.Size(561, 32);
            this.cboSavedMap.StyleController = this.layoutControlPartImport;
            this.cboSavedMap.TabIndex = 7;
            this.cboSavedMap.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboSavedMap_ButtonClick);
            this.cboSavedMap.EditValueChanged += new System.EventHandler(this.cboSavedMap_EditValueChanged);
            // 
            // btnLoadData
            // 
            this.btnLoadData.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnLoadData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLoadData.ImageOptions.SvgImage")));
            this.btnLoadData.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnLoadData.Location = new System.Drawing.Point(8, 300);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new System.Drawing.Size(746, 32);
            this.btnLoadData.StyleController = this.layoutControlPartImport;
            this.btnLoadData.TabIndex = 8;
            this.btnLoadData.Text = "Load Data";
            this.btnLoadData.Click += new System.EventHandler(this.btnLoadData_Click);
            // 
            // cboMatchOn
            // 
            this.cboMatchOn.EditValue = "Part #";
            this.cboMatchOn.Location = new System.Drawing.Point(953, 38);
            this.cboMatchOn.Name = "cboMatchOn";
            this.cboMatchOn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMatchOn.Properties.Items.AddRange(new object[] {
            "Part #",
            "Web Part #"});
            this.cboMatchOn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboMatchOn.Size = new System.Drawing.Size(421, 32);
            this.cboMatchOn.StyleController = this.layoutControlPartImport;
            this.cboMatchOn.TabIndex = 9;
            this.cboMatchOn.SelectedIndexChanged += new System.EventHandler(this.RequiredFields_Changed);
            // 
            // chkIgnoreVendor
            // 
            this.chkIgnoreVendor.Location = new System.Drawing.Point(768, 76);
            this.chkIgnoreVendor.Name = "chkIgnoreVendor";
            this.chkIgnoreVendor.Properties.Caption = "Ignore Vendor When Matching";
            this.chkIgnoreVendor.Size = new System.Drawing.Size(300, 28);
            this.chkIgnoreVendor.StyleController = this.layoutControlPartImport;
            this.chkIgnoreVendor.TabIndex = 10;
            this.chkIgnoreVendor.CheckedChanged += new System.EventHandler(this.RequiredFields_Changed);
            // 
            // chkUpdateVendor
            // 
            this.chkUpdateVendor.Location = new System.Drawing.Point(1074, 76);
            this.chkUpdateVendor.Name = "chkUpdateVendor";
            this.chkUpdateVendor.Properties.Caption = "Update Vendor on Existing Parts";
            this.chkUpdateVendor.Size = new System.Drawing.Size(300, 28);
            this.chkUpdateVendor.StyleController = this.layoutControlPartImport;
            this.chkUpdateVendor.TabIndex = 11;
            this.chkUpdateVendor.CheckedChanged += new System.EventHandler(this.chkUpdateVendor_CheckedChanged);
            // 
            // chkMatchPartsCategory
            // 
            this.chkMatchPartsCategory.Location = new System.Drawing.Point(768, 110);
            this.chkMatchPartsCategory.Name = "chkMatchPartsCategory";
            this.chkMatchPartsCategory.Properties.Caption = "Match Parts Category";
            this.chkMatchPartsCategory.Size = new System.Drawing.Size(300, 28);
            this.chkMatchPartsCategory.StyleController = this.layoutControlPartImport;
            this.chkMatchPartsCategory.TabIndex = 12;
            this.chkMatchPartsCategory.CheckedChanged += new System.EventHandler(this.RequiredFields_Changed);
            // 
            // chkMatchProductType
            // 
            this.chkMatchProductType.Location = new System.Drawing.Point(1074, 110);
            this.chkMatchProductType.Name = "chkMatchProductType";
            this.chkMatchProductType.Properties.Caption = "Match Product Type";
            this.chkMatchProductType.Size = new System.Drawing.Size(300, 28);
            this.chkMatchProductType.StyleController = this.layoutControlPartImport;
            this.chkMatchProductType.TabIndex = 13;
            this.chkMatchProductType.CheckedChanged += new System.EventHandler(this.RequiredFields_Changed);
            // 
            // chkMatchProductCategory
            // 
            this.chkMatchProductCategory.Location = new System.Drawing.Point(768, 144);
            this.chkMatchProductCategory.Name = "chkMatchProductCategory";
            this.chkMatchProductCategory.Properties.Caption = "Match Product Category";
            this.chkMatchProductCategory.Size = new System.Drawing.Size(300, 28);
            this.chkMatchProductCategory.StyleController = this.layoutControlPartImport;
            this.chkMatchProductCategory.TabIndex = 14;
            this.chkMatchProductCategory.CheckedChanged += new System.EventHandler(this.RequiredFields_Changed);
            // 
            // chkUpdatePricingOnly
            // 
            this.chkUpdatePricingOnly.Location = new System.Drawing.Point(1074, 144);
            this.chkUpdatePricingOnly.Name = "chkUpdatePricingOnly";
            this.chkUpdatePricingOnly.Properties.Caption = "Update Pricing Only";
            this.chkUpdatePricingOnly.Size = new System.Drawing.Size(300, 28);
            this.chkUpdatePricingOnly.StyleController = this.layoutControlPartImport;
            this.chkUpdatePricingOnly.TabIndex = 15;
            this.chkUpdatePricingOnly.CheckedChanged += new System.EventHandler(this.RequiredFields_Changed);
            // 
            // chkSkipWithoutDescription
            // 
            this.chkSkipWithoutDescription.Location = new System.Drawing.Point(768, 178);
            this.chkSkipWithoutDescription.Name = "chkSkipWithoutDescription";
            this.chkSkipWithoutDescription.Properties.Caption = "Skip Rows Without Description";
            this.chkSkipWithoutDescription.Size = new System.Drawing.Size(300, 28);
            this.chkSkipWithoutDescription.StyleController = this.layoutControlPartImport;
            this.chkSkipWithoutDescription.TabIndex = 16;
            // 
            // chkDeleteImportedRows
            // 
            this.chkDeleteImportedRows.EditValue = true;
            this.chkDeleteImportedRows.Location = new System.Drawing.Point(1074, 178);
            this.chkDeleteImportedRows.Name = "chkDeleteImportedRows";
            this.chkDeleteImportedRows.Properties.Caption = "Delete Rows After Import";
            this.chkDeleteImportedRows.Size = new System.Drawing.Size(300, 28);
            this.chkDeleteImportedRows.StyleController = this.layoutControlPartImport;
            this.chkDeleteImportedRows.TabIndex = 17;
            // 
            // chkInventoryItem
            // 
            this.chkInventoryItem.Location = new System.Drawing.Point(1388, 38);
            this.chkInventoryItem.Name = "chkInventoryItem";
            this.chkInventoryItem.Properties.Caption = "Inventory Item";
            this.chkInventoryItem.Size = new System.Drawing.Size(503, 28);
            this.chkInventoryItem.StyleController = this.layoutControlPartImport;
            this.chkInventoryItem.TabIndex = 18;
            this.chkInventoryItem.CheckedChanged += new System.EventHandler(this.chkInventoryItem_CheckedChanged);
            // 
            // cboWarehouse
            // 
            this.cboWarehouse.Location = new System.Drawing.Point(1573, 72);
            this.cboWarehouse.Name = "cboWarehouse";
            this.cboWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboWarehouse.Properties.NullText = "";
            this.cboWarehouse.Size = new System.Drawing.Size(318, 32);
            this.cboWarehouse.StyleController = this.layoutControlPartImport;
            this.cboWarehouse.TabIndex = 19;
            // 
            // cboInventoryType
            // 
            this.cboInventoryType.EditValue = "New";
            this.cboInventoryType.Location = new System.Drawing.Point(1573, 110);
            this.cboInventoryType.Name = "cboInventoryType";
            this.cboInventoryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInventoryType.Properties.Items.AddRange(new object[] {
            "New",
            "Used",
            "Refurbished"});
            this.cboInventoryType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboInventoryType.Size = new System.Drawing.Size(318, 32);
            this.cboInventoryType.StyleController = this.layoutControlPartImport;
            this.cboInventoryType.TabIndex = 20;
            // 
            // gridPartImportMap
            // 
            this.gridPartImportMap.Location = new System.Drawing.Point(1388, 376);
            this.gridPartImportMap.MainView = this.viewPartImportMap;
            this.gridPartImportMap.Name = "gridPartImportMap";
            this.gridPartImportMap.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoMapSource});
            this.gridPartImportMap.Size = new System.Drawing.Size(503, 858);
            this.gridPartImportMap.TabIndex = 21;
            this.gridPartImportMap.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPartImportMap});
            // 
            // viewPartImportMap
            // 
            this.viewPartImportMap.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMapCaption,
            this.colMapSource,
            this.colMapValue});
            this.viewPartImportMap.GridControl = this.gridPartImportMap;
            this.viewPartImportMap.Name = "viewPartImportMap";
            this.viewPartImportMap.OptionsCustomization.AllowGroup = false;
            this.viewPartImportMap.OptionsCustomization.AllowSort = false;
            this.viewPartImportMap.OptionsDetail.EnableMasterViewMode = false;
            this.viewPartImportMap.OptionsFind.AlwaysVisible = true;
            this.viewPartImportMap.OptionsView.ShowGroupPanel = false;
            this.viewPartImportMap.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.viewPartImportMap_RowCellStyle);
            this.viewPartImportMap.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.viewPartImportMap_CustomRowCellEdit);
            this.viewPartImportMap.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.viewPartImportMap_ShowingEditor);
            this.viewPartImportMap.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewPartImportMap_CellValueChanged);
            // 
            // colMapCaption
            // 
            this.colMapCaption.Caption = "Field";
            this.colMapCaption.FieldName = "Caption";
            this.colMapCaption.Name = "colMapCaption";
            this.colMapCaption.OptionsColumn.AllowEdit = false;
            this.colMapCaption.Visible = true;
            this.colMapCaption.VisibleIndex = 0;
            this.colMapCaption.Width = 180;
            // 
            // colMapSource
            // 
            this.colMapSource.Caption = "Source";
            this.colMapSource.ColumnEdit = this.repoMapSource;
            this.colMapSource.FieldName = "Source";
            this.colMapSource.Name = "colMapSource";
            this.colMapSource.Visible = true;
            this.colMapSource.VisibleIndex = 1;
            this.colMapSource.Width = 110;
            // 
            // repoMapSource
            // 
            this.repoMapSource.AutoHeight = false;
            this.repoMapSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoMapSource.Name = "repoMapSource";
            // 
            // colMapValue
            // 
            this.colMapValue.Caption = "Value";
            this.colMapValue.FieldName = "Value";
            this.colMapValue.Name = "colMapValue";
            this.colMapValue.Visible = true;
            this.colMapValue.VisibleIndex = 2;
            this.colMapValue.Width = 210;
            // 
            // gridTemplatePartImport
            // 
            this.gridTemplatePartImport.Location = new System.Drawing.Point(4, 342);
            this.gridTemplatePartImport.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplatePartImport.Name = "gridTemplatePartImport";
            this.gridTemplatePartImport.Size = new System.Drawing.Size(1356, 858);
            // 
            // gridTemplatePartImport.SplitContainer
            // 
            this.gridTemplatePartImport.SplitContainer.Collapsed = true;
            this.gridTemplatePartImport.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplatePartImport.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplatePartImport.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplatePartImport.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplatePartImport.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplatePartImport.SplitContainer.Panel1
            // 
            this.gridTemplatePartImport.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplatePartImport.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplatePartImport.SplitContainer.Panel2
            // 
            this.gridTemplatePartImport.SplitContainer.Panel2.Controls.Add(this.gridPartImportData);
            this.gridTemplatePartImport.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplatePartImport.SplitContainer.Size = new System.Drawing.Size(1356, 858);
            this.gridTemplatePartImport.SplitContainer.SplitterPosition = 378;
            this.gridTemplatePartImport.SplitContainer.TabIndex = 1;
            this.gridTemplatePartImport.TabIndex = 22;
            // 
            // gridPartImportData
            // 
            this.gridPartImportData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPartImportData.Location = new System.Drawing.Point(0, 0);
            this.gridPartImportData.MainView = this.viewPartImportData;
            this.gridPartImportData.Name = "gridPartImportData";
            this.gridPartImportData.Size = new System.Drawing.Size(1338, 858);
            this.gridPartImportData.TabIndex = 0;
            this.gridPartImportData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPartImportData});
            // 
            // viewPartImportData
            // 
            this.viewPartImportData.GridControl = this.gridPartImportData;
            this.viewPartImportData.Name = "viewPartImportData";
            this.viewPartImportData.OptionsDetail.EnableMasterViewMode = false;
            this.viewPartImportData.OptionsFind.AlwaysVisible = true;
            this.viewPartImportData.OptionsSelection.MultiSelect = true;
            this.viewPartImportData.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewPartImportData.OptionsView.ColumnAutoWidth = false;
            this.viewPartImportData.OptionsView.ShowGroupPanel = false;
            this.viewPartImportData.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.viewPartImportData_RowStyle);
            // 
            // lblImportStatus
            // 
            this.lblImportStatus.Location = new System.Drawing.Point(4, 1206);
            this.lblImportStatus.Name = "lblImportStatus";
            this.lblImportStatus.Size = new System.Drawing.Size(493, 19);
            this.lblImportStatus.StyleController = this.layoutControlPartImport;
            this.lblImportStatus.TabIndex = 23;
            // 
            // progressImport
            // 
            this.progressImport.Location = new System.Drawing.Point(503, 1206);
            this.progressImport.Name = "progressImport";
            this.progressImport.Properties.ShowTitle = true;
            this.progressImport.Size = new System.Drawing.Size(194, 28);
            this.progressImport.StyleController = this.layoutControlPartImport;
            this.progressImport.TabIndex = 24;
            // 
            // btnValidate
            // 
            this.btnValidate.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnValidate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnValidate.ImageOptions.SvgImage")));
            this.btnValidate.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnValidate.Location = new System.Drawing.Point(703, 1206);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(215, 32);
            this.btnValidate.StyleController = this.layoutControlPartImport;
            this.btnValidate.TabIndex = 25;
            this.btnValidate.Text = "Validate";
            this.btnValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // btnImport
            // 
            this.btnImport.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImport.ImageOptions.SvgImage")));
            this.btnImport.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnImport.Location = new System.Drawing.Point(924, 1206);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(215, 32);
            this.btnImport.StyleController = this.layoutControlPartImport;
            this.btnImport.TabIndex = 26;
            this.btnImport.Text = "Import Selected";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Enabled = false;
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancel.ImageOptions.SvgImage")));
            this.btnCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnCancel.Location = new System.Drawing.Point(1145, 1206);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(215, 32);
            this.btnCancel.StyleController = this.layoutControlPartImport;
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnWalkthrough
            // 
            this.btnWalkthrough.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnWalkthrough.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnWalkthrough.ImageOptions.SvgImage")));
            this.btnWalkthrough.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnWalkthrough.Location = new System.Drawing.Point(1384, 300);
            this.btnWalkthrough.Name = "btnWalkthrough";
            this.btnWalkthrough.Size = new System.Drawing.Size(248, 32);
            this.btnWalkthrough.StyleController = this.layoutControlPartImport;
            this.btnWalkthrough.TabIndex = 28;
            this.btnWalkthrough.Text = "Walkthrough Guide";
            this.btnWalkthrough.Click += new System.EventHandler(this.btnWalkthrough_Click);
            // 
            // btnHelpGuide
            // 
            this.btnHelpGuide.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnHelpGuide.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelpGuide.ImageOptions.SvgImage")));
            this.btnHelpGuide.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnHelpGuide.Location = new System.Drawing.Point(1638, 300);
            this.btnHelpGuide.Name = "btnHelpGuide";
            this.btnHelpGuide.Size = new System.Drawing.Size(249, 32);
            this.btnHelpGuide.StyleController = this.layoutControlPartImport;
            this.btnHelpGuide.TabIndex = 29;
            this.btnHelpGuide.Text = "Help Guide";
            this.btnHelpGuide.Click += new System.EventHandler(this.btnHelpGuide_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupSource,
            this.layoutGroupOptions,
            this.layoutGroupInventory,
            this.layoutItemDataGrid,
            this.layoutItemImportStatus,
            this.layoutItemProgressImport,
            this.layoutItemValidate,
            this.layoutItemImport,
            this.layoutItemCancel,
            this.splitterMapping,
            this.layoutGroupMapping,
            this.layoutGroupHelp});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Root.Size = new System.Drawing.Size(1899, 1242);
            this.Root.TextVisible = false;
            // 
            // layoutGroupSource
            // 
            this.layoutGroupSource.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupSource.CaptionImageOptions.SvgImage")));
            this.layoutGroupSource.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupSource.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDataSource,
            this.layoutItemFileLocation,
            this.layoutItemSheet,
            this.layoutItemDelimiter,
            this.layoutItemHasHeader,
            this.layoutItemCorporateDivision,
            this.layoutItemSavedMap,
            this.layoutItemLoadData});
            this.layoutGroupSource.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupSource.Name = "layoutGroupSource";
            this.layoutGroupSource.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupSource.Size = new System.Drawing.Size(760, 338);
            this.layoutGroupSource.Text = "Source";
            // 
            // layoutItemDataSource
            // 
            this.layoutItemDataSource.Control = this.cboDataSource;
            this.layoutItemDataSource.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDataSource.Name = "layoutItemDataSource";
            this.layoutItemDataSource.Size = new System.Drawing.Size(752, 38);
            this.layoutItemDataSource.Text = "Data Source";
            this.layoutItemDataSource.TextSize = new System.Drawing.Size(167, 19);
            // 
            // layoutItemFileLocation
            // 
            this.layoutItemFileLocation.Control = this.txtFileLocation;
            this.layoutItemFileLocation.Location = new System.Drawing.Point(0, 38);
            this.layoutItemFileLocation.Name = "layoutItemFileLocation";
            this.layoutItemFileLocation.Size = new System.Drawing.Size(752, 38);
            this.layoutItemFileLocation.Text = "File";
            this.layoutItemFileLocation.TextSize = new System.Drawing.Size(167, 19);
            // 
            // layoutItemSheet
            // 
            this.layoutItemSheet.Control = this.cboSheet;
            this.layoutItemSheet.Location = new System.Drawing.Point(0, 76);
            this.layoutItemSheet.Name = "layoutItemSheet";
            this.layoutItemSheet.Size = new System.Drawing.Size(752, 38);
            this.layoutItemSheet.Text = "Sheet / Table";
            this.layoutItemSheet.TextSize = new System.Drawing.Size(167, 19);
            // 
            // layoutItemDelimiter
            // 
            this.layoutItemDelimiter.Control = this.cboDelimiter;
            this.layoutItemDelimiter.Location = new System.Drawing.Point(0, 114);
            this.layoutItemDelimiter.Name = "layoutItemDelimiter";
            this.layoutItemDelimiter.Size = new System.Drawing.Size(752, 38);
            this.layoutItemDelimiter.Text = "Delimiter";
            this.layoutItemDelimiter.TextSize = new System.Drawing.Size(167, 19);
            // 
            // layoutItemHasHeader
            // 
            this.layoutItemHasHeader.Control = this.chkHasHeader;
            this.layoutItemHasHeader.Location = new System.Drawing.Point(0, 152);
            this.layoutItemHasHeader.Name = "layoutItemHasHeader";
            this.layoutItemHasHeader.Size = new System.Drawing.Size(752, 34);
            this.layoutItemHasHeader.TextVisible = false;
            // 
            // layoutItemCorporateDivision
            // 
            this.layoutItemCorporateDivision.Control = this.cboCorporateDivision;
            this.layoutItemCorporateDivision.Location = new System.Drawing.Point(0, 186);
            this.layoutItemCorporateDivision.Name = "layoutItemCorporateDivision";
            this.layoutItemCorporateDivision.Size = new System.Drawing.Size(752, 38);
            this.layoutItemCorporateDivision.Text = "Corporate Division";
            this.layoutItemCorporateDivision.TextSize = new System.Drawing.Size(167, 19);
            // 
            // layoutItemSavedMap
            // 
            this.layoutItemSavedMap.Control = this.cboSavedMap;
            this.layoutItemSavedMap.Location = new System.Drawing.Point(0, 224);
            this.layoutItemSavedMap.Name = "layoutItemSavedMap";
            this.layoutItemSavedMap.Size = new System.Drawing.Size(752, 38);
            this.layoutItemSavedMap.Text = "Saved Map";
            this.layoutItemSavedMap.TextSize = new System.Drawing.Size(167, 19);
            // 
            // layoutItemLoadData
            // 
            this.layoutItemLoadData.Control = this.btnLoadData;
            this.layoutItemLoadData.Location = new System.Drawing.Point(0, 262);
            this.layoutItemLoadData.Name = "layoutItemLoadData";
            this.layoutItemLoadData.Size = new System.Drawing.Size(752, 38);
            this.layoutItemLoadData.TextVisible = false;
            // 
            // layoutGroupOptions
            // 
            this.layoutGroupOptions.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupOptions.CaptionImageOptions.SvgImage")));
            this.layoutGroupOptions.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemMatchOn,
            this.layoutItemIgnoreVendor,
            this.layoutItemUpdateVendor,
            this.layoutItemMatchPartsCategory,
            this.layoutItemMatchProductType,
            this.layoutItemMatchProductCategory,
            this.layoutItemUpdatePricingOnly,
            this.layoutItemSkipWithoutDescription,
            this.layoutItemDeleteImportedRows,
            this.emptySpaceOptions});
            this.layoutGroupOptions.Location = new System.Drawing.Point(760, 0);
            this.layoutGroupOptions.Name = "layoutGroupOptions";
            this.layoutGroupOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupOptions.Size = new System.Drawing.Size(620, 338);
            this.layoutGroupOptions.Text = "Matching and Options";
            // 
            // layoutItemMatchOn
            // 
            this.layoutItemMatchOn.Control = this.cboMatchOn;
            this.layoutItemMatchOn.Location = new System.Drawing.Point(0, 0);
            this.layoutItemMatchOn.Name = "layoutItemMatchOn";
            this.layoutItemMatchOn.Size = new System.Drawing.Size(612, 38);
            this.layoutItemMatchOn.Text = "Match Existing Parts On";
            this.layoutItemMatchOn.TextSize = new System.Drawing.Size(167, 19);
            // 
            // layoutItemIgnoreVendor
            // 
            this.layoutItemIgnoreVendor.Control = this.chkIgnoreVendor;
            this.layoutItemIgnoreVendor.Location = new System.Drawing.Point(0, 38);
            this.layoutItemIgnoreVendor.Name = "layoutItemIgnoreVendor";
            this.layoutItemIgnoreVendor.Size = new System.Drawing.Size(306, 34);
            this.layoutItemIgnoreVendor.TextVisible = false;
            // 
            // layoutItemUpdateVendor
            // 
            this.layoutItemUpdateVendor.Control = this.chkUpdateVendor;
            this.layoutItemUpdateVendor.Location = new System.Drawing.Point(306, 38);
            this.layoutItemUpdateVendor.Name = "layoutItemUpdateVendor";
            this.layoutItemUpdateVendor.Size = new System.Drawing.Size(306, 34);
            this.layoutItemUpdateVendor.TextVisible = false;
            // 
            // layoutItemMatchPartsCategory
            // 
            this.layoutItemMatchPartsCategory.Control = this.chkMatchPartsCategory;
            this.layoutItemMatchPartsCategory.Location = new System.Drawing.Point(0, 72);
            this.layoutItemMatchPartsCategory.Name = "layoutItemMatchPartsCategory";
            this.layoutItemMatchPartsCategory.Size = new System.Drawing.Size(306, 34);
            this.layoutItemMatchPartsCategory.TextVisible = false;
            // 
            // layoutItemMatchProductType
            // 
            this.layoutItemMatchProductType.Control = this.chkMatchProductType;
            this.layoutItemMatchProductType.Location = new System.Drawing.Point(306, 72);
            this.layoutItemMatchProductType.Name = "layoutItemMatchProductType";
            this.layoutItemMatchProductType.Size = new System.Drawing.Size(306, 34);
            this.layoutItemMatchProductType.TextVisible = false;
            // 
            // layoutItemMatchProductCategory
            // 
            this.layoutItemMatchProductCategory.Control = this.chkMatchProductCategory;
            this.layoutItemMatchProductCategory.Location = new System.Drawing.Point(0, 106);
            this.layoutItemMatchProductCategory.Name = "layoutItemMatchProductCategory";
            this.layoutItemMatchProductCategory.Size = new System.Drawing.Size(306, 34);
            this.layoutItemMatchProductCategory.TextVisible = false;
            // 
            // layoutItemUpdatePricingOnly
            // 
            this.layoutItemUpdatePricingOnly.Control = this.chkUpdatePricingOnly;
            this.layoutItemUpdatePricingOnly.Location = new System.Drawing.Point(306, 106);
            this.layoutItemUpdatePricingOnly.Name = "layoutItemUpdatePricingOnly";
            this.layoutItemUpdatePricingOnly.Size = new System.Drawing.Size(306, 34);
            this.layoutItemUpdatePricingOnly.TextVisible = false;
            // 
            // layoutItemSkipWithoutDescription
            // 
            this.layoutItemSkipWithoutDescription.Control = this.chkSkipWithoutDescription;
            this.layoutItemSkipWithoutDescription.Location = new System.Drawing.Point(0, 140);
            this.layoutItemSkipWithoutDescription.Name = "layoutItemSkipWithoutDescription";
            this.layoutItemSkipWithoutDescription.Size = new System.Drawing.Size(306, 34);
            this.layoutItemSkipWithoutDescription.TextVisible = false;
            // 
            // layoutItemDeleteImportedRows
            // 
            this.layoutItemDeleteImportedRows.Control = this.chkDeleteImportedRows;
            this.layoutItemDeleteImportedRows.Location = new System.Drawing.Point(306, 140);
            this.layoutItemDeleteImportedRows.Name = "layoutItemDeleteImportedRows";
            this.layoutItemDeleteImportedRows.Size = new System.Drawing.Size(306, 34);
            this.layoutItemDeleteImportedRows.TextVisible = false;
            // 
            // emptySpaceOptions
            // 
            this.emptySpaceOptions.Location = new System.Drawing.Point(0, 174);
            this.emptySpaceOptions.Name = "emptySpaceOptions";
            this.emptySpaceOptions.Size = new System.Drawing.Size(612, 126);
            // 
            // layoutGroupInventory
            // 
            this.layoutGroupInventory.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupInventory.CaptionImageOptions.SvgImage")));
            this.layoutGroupInventory.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupInventory.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemInventoryItem,
            this.layoutItemWarehouse,
            this.layoutItemInventoryType,
            this.emptySpaceInventory});
            this.layoutGroupInventory.Location = new System.Drawing.Point(1380, 0);
            this.layoutGroupInventory.Name = "layoutGroupInventory";
            this.layoutGroupInventory.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupInventory.Size = new System.Drawing.Size(517, 262);
            this.layoutGroupInventory.Text = "Inventory";
            // 
            // layoutItemInventoryItem
            // 
            this.layoutItemInventoryItem.Control = this.chkInventoryItem;
            this.layoutItemInventoryItem.Location = new System.Drawing.Point(0, 0);
            this.layoutItemInventoryItem.Name = "layoutItemInventoryItem";
            this.layoutItemInventoryItem.Size = new System.Drawing.Size(509, 34);
            this.layoutItemInventoryItem.TextVisible = false;
            // 
            // layoutItemWarehouse
            // 
            this.layoutItemWarehouse.Control = this.cboWarehouse;
            this.layoutItemWarehouse.Location = new System.Drawing.Point(0, 34);
            this.layoutItemWarehouse.Name = "layoutItemWarehouse";
            this.layoutItemWarehouse.Size = new System.Drawing.Size(509, 38);
            this.layoutItemWarehouse.Text = "Warehouse";
            this.layoutItemWarehouse.TextSize = new System.Drawing.Size(167, 19);
            // 
            // layoutItemInventoryType
            // 
            this.layoutItemInventoryType.Control = this.cboInventoryType;
            this.layoutItemInventoryType.Location = new System.Drawing.Point(0, 72);
            this.layoutItemInventoryType.Name = "layoutItemInventoryType";
            this.layoutItemInventoryType.Size = new System.Drawing.Size(509, 38);
            this.layoutItemInventoryType.Text = "Inventory Type";
            this.layoutItemInventoryType.TextSize = new System.Drawing.Size(167, 19);
            // 
            // emptySpaceInventory
            // 
            this.emptySpaceInventory.Location = new System.Drawing.Point(0, 110);
            this.emptySpaceInventory.Name = "emptySpaceInventory";
            this.emptySpaceInventory.Size = new System.Drawing.Size(509, 114);
            // 
            // layoutItemDataGrid
            // 
            this.layoutItemDataGrid.Control = this.gridTemplatePartImport;
            this.layoutItemDataGrid.Location = new System.Drawing.Point(0, 338);
            this.layoutItemDataGrid.Name = "layoutItemDataGrid";
            this.layoutItemDataGrid.Size = new System.Drawing.Size(1362, 864);
            this.layoutItemDataGrid.TextVisible = false;
            // 
            // layoutItemImportStatus
            // 
            this.layoutItemImportStatus.Control = this.lblImportStatus;
            this.layoutItemImportStatus.Location = new System.Drawing.Point(0, 1202);
            this.layoutItemImportStatus.Name = "layoutItemImportStatus";
            this.layoutItemImportStatus.Size = new System.Drawing.Size(499, 38);
            this.layoutItemImportStatus.TextVisible = false;
            // 
            // layoutItemProgressImport
            // 
            this.layoutItemProgressImport.Control = this.progressImport;
            this.layoutItemProgressImport.Location = new System.Drawing.Point(499, 1202);
            this.layoutItemProgressImport.Name = "layoutItemProgressImport";
            this.layoutItemProgressImport.Size = new System.Drawing.Size(200, 38);
            this.layoutItemProgressImport.TextVisible = false;
            // 
            // layoutItemValidate
            // 
            this.layoutItemValidate.Control = this.btnValidate;
            this.layoutItemValidate.Location = new System.Drawing.Point(699, 1202);
            this.layoutItemValidate.Name = "layoutItemValidate";
            this.layoutItemValidate.Size = new System.Drawing.Size(221, 38);
            this.layoutItemValidate.TextVisible = false;
            // 
            // layoutItemImport
            // 
            this.layoutItemImport.Control = this.btnImport;
            this.layoutItemImport.Location = new System.Drawing.Point(920, 1202);
            this.layoutItemImport.Name = "layoutItemImport";
            this.layoutItemImport.Size = new System.Drawing.Size(221, 38);
            this.layoutItemImport.TextVisible = false;
            // 
            // layoutItemCancel
            // 
            this.layoutItemCancel.Control = this.btnCancel;
            this.layoutItemCancel.Location = new System.Drawing.Point(1141, 1202);
            this.layoutItemCancel.Name = "layoutItemCancel";
            this.layoutItemCancel.Size = new System.Drawing.Size(221, 38);
            this.layoutItemCancel.TextVisible = false;
            // 
            // splitterMapping
            // 
            this.splitterMapping.Location = new System.Drawing.Point(1362, 338);
            this.splitterMapping.Name = "splitterMapping";
            this.splitterMapping.Size = new System.Drawing.Size(18, 902);
            // 
            // layoutGroupMapping
            // 
            this.layoutGroupMapping.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupMapping.CaptionImageOptions.SvgImage")));
            this.layoutGroupMapping.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupMapping.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemMapGrid});
            this.layoutGroupMapping.Location = new System.Drawing.Point(1380, 338);
            this.layoutGroupMapping.Name = "layoutGroupMapping";
            this.layoutGroupMapping.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupMapping.Size = new System.Drawing.Size(517, 902);
            this.layoutGroupMapping.Text = "Field Mapping";
            // 
            // layoutItemMapGrid
            // 
            this.layoutItemMapGrid.Control = this.gridPartImportMap;
            this.layoutItemMapGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemMapGrid.Name = "layoutItemMapGrid";
            this.layoutItemMapGrid.Size = new System.Drawing.Size(509, 864);
            this.layoutItemMapGrid.TextVisible = false;
            // 
            // layoutGroupHelp
            // 
            this.layoutGroupHelp.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupHelp.CaptionImageOptions.SvgImage")));
            this.layoutGroupHelp.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupHelp.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemWalkthrough,
            this.layoutItemHelpGuide});
            this.layoutGroupHelp.Location = new System.Drawing.Point(1380, 262);
            this.layoutGroupHelp.Name = "layoutGroupHelp";
            this.layoutGroupHelp.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupHelp.Size = new System.Drawing.Size(517, 76);
            this.layoutGroupHelp.Text = "Help";
            // 
            // layoutItemWalkthrough
            // 
            this.layoutItemWalkthrough.Control = this.btnWalkthrough;
            this.layoutItemWalkthrough.Location = new System.Drawing.Point(0, 0);
            this.layoutItemWalkthrough.Name = "layoutItemWalkthrough";
            this.layoutItemWalkthrough.Size = new System.Drawing.Size(254, 38);
            this.layoutItemWalkthrough.TextVisible = false;
            // 
            // layoutItemHelpGuide
            // 
            this.layoutItemHelpGuide.Control = this.btnHelpGuide;
            this.layoutItemHelpGuide.Location = new System.Drawing.Point(254, 0);
            this.layoutItemHelpGuide.Name = "layoutItemHelpGuide";
            this.layoutItemHelpGuide.Size = new System.Drawing.Size(255, 38);
            this.layoutItemHelpGuide.TextVisible = false;
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.Title = "Choose the file to import";
            // 
            // adornerUIManagerGuides
            // 
            this.adornerUIManagerGuides.AllowArrowKeysNavigation = false;
            this.adornerUIManagerGuides.AllowTabNavigation = false;
            this.adornerUIManagerGuides.Elements.Add(this.guideSource);
            this.adornerUIManagerGuides.Elements.Add(this.guideSavedMap);
            this.adornerUIManagerGuides.Elements.Add(this.guideMapping);
            this.adornerUIManagerGuides.Elements.Add(this.guideOptions);
            this.adornerUIManagerGuides.Elements.Add(this.guideInventory);
            this.adornerUIManagerGuides.Elements.Add(this.guideValidate);
            this.adornerUIManagerGuides.Elements.Add(this.guideResults);
            this.adornerUIManagerGuides.Elements.Add(this.guideImport);
            this.adornerUIManagerGuides.Owner = this;
            this.adornerUIManagerGuides.QueryGuideFlyoutControl += new DevExpress.Utils.VisualEffects.QueryGuideFlyoutControlEventHandler(this.adornerUIManagerGuides_QueryGuideFlyoutControl);
            // 
            // guideSource
            // 
            this.guideSource.TargetElement = this.layoutGroupSource;
            // 
            // guideSavedMap
            // 
            this.guideSavedMap.TargetElement = this.cboSavedMap;
            // 
            // guideMapping
            // 
            this.guideMapping.Properties.FlyoutLocation = new DevExpress.Utils.VisualEffects.GuideFlyoutLocation?(DevExpress.Utils.VisualEffects.GuideFlyoutLocation.Right);
            this.guideMapping.TargetElement = this.layoutGroupMapping;
            // 
            // guideOptions
            // 
            this.guideOptions.TargetElement = this.layoutGroupOptions;
            // 
            // guideInventory
            // 
            this.guideInventory.TargetElement = this.layoutGroupInventory;
            // 
            // guideValidate
            // 
            this.guideValidate.Properties.FlyoutLocation = new DevExpress.Utils.VisualEffects.GuideFlyoutLocation?(DevExpress.Utils.VisualEffects.GuideFlyoutLocation.Top);
            this.guideValidate.TargetElement = this.btnValidate;
            // 
            // guideResults
            // 
            this.guideResults.Properties.FlyoutLocation = new DevExpress.Utils.VisualEffects.GuideFlyoutLocation?(DevExpress.Utils.VisualEffects.GuideFlyoutLocation.Bottom);
            this.guideResults.TargetElement = this.gridTemplatePartImport;
            // 
            // guideImport
            // 
            this.guideImport.Properties.FlyoutLocation = new DevExpress.Utils.VisualEffects.GuideFlyoutLocation?(DevExpress.Utils.VisualEffects.GuideFlyoutLocation.Top);
            this.guideImport.TargetElement = this.btnImport;
            // 
            // ctlPartImport
            // 
            this.AccessibleDescription = "Import Master Parts";
            this.AccessibleName = "Import Master Parts";
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlPartImport);
            this.Name = "ctlPartImport";
            this.Size = new System.Drawing.Size(1899, 1242);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPartImport)).EndInit();
            this.layoutControlPartImport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboDataSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSheet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDelimiter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorporateDivision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSavedMap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMatchOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMatchPartsCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMatchProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMatchProductCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdatePricingOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSkipWithoutDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeleteImportedRows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInventoryItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInventoryType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPartImportMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPartImportMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoMapSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePartImport.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePartImport.SplitContainer.Panel2)).EndInit();
            this.gridTemplatePartImport.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplatePartImport.SplitContainer)).EndInit();
            this.gridTemplatePartImport.SplitContainer.ResumeLayout(false);
            this.gridTemplatePartImport.ResumeLayout(false);
            this.gridTemplatePartImport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPartImportData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPartImportData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFileLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDelimiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHasHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCorporateDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSavedMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMatchOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIgnoreVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUpdateVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMatchPartsCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMatchProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMatchProductCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUpdatePricingOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSkipWithoutDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeleteImportedRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInventoryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInventoryType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImportStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemValidate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMapGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWalkthrough)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHelpGuide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManagerGuides)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
