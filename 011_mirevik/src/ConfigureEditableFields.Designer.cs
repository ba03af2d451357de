namespace mirevik
{
    partial class ConfigureEditableFields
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureEditableFields));
            this.layoutControlEditableFields = new DevExpress.XtraLayout.LayoutControl();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.cboDropDownList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.gridEditableFields = new DevExpress.XtraGrid.GridControl();
            this.viewEditableFields = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFieldsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldsDropDownList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldsRight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldsBand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldsUpdateTable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldsUpdateIdentityColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldsColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldsRightDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldsRightCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridView = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboGridColumns = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDatabaseTable = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtIDField = new DevExpress.XtraEditors.TextEdit();
            this.cboRight = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBand = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemColumn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIDColumn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDropDownList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDelete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNew = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEditableFields)).BeginInit();
            this.layoutControlEditableFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDropDownList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEditableFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEditableFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridColumns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDatabaseTable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIDColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlEditableFields
            // 
            this.layoutControlEditableFields.Controls.Add(this.btnNew);
            this.layoutControlEditableFields.Controls.Add(this.btnDelete);
            this.layoutControlEditableFields.Controls.Add(this.btnSave);
            this.layoutControlEditableFields.Controls.Add(this.cboDropDownList);
            this.layoutControlEditableFields.Controls.Add(this.gridTemplateControl1);
            this.layoutControlEditableFields.Controls.Add(this.cboGridView);
            this.layoutControlEditableFields.Controls.Add(this.cboGridColumns);
            this.layoutControlEditableFields.Controls.Add(this.cboDatabaseTable);
            this.layoutControlEditableFields.Controls.Add(this.txtIDField);
            this.layoutControlEditableFields.Controls.Add(this.cboRight);
            this.layoutControlEditableFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlEditableFields.Location = new System.Drawing.Point(0, 0);
            this.layoutControlEditableFields.Name = "layoutControlEditableFields";
            this.layoutControlEditableFields.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1135, 267, 975, 600);
            this.layoutControlEditableFields.Root = this.Root;
            this.layoutControlEditableFields.Size = new System.Drawing.Size(1132, 789);
            this.layoutControlEditableFields.TabIndex = 0;
            this.layoutControlEditableFields.Text = "layoutControl1";
            // 
            // btnNew
            // 
            this.btnNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNew.ImageOptions.SvgImage")));
            this.btnNew.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnNew.Location = new System.Drawing.Point(368, 746);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(373, 32);
            this.btnNew.StyleController = this.layoutControlEditableFields;
            this.btnNew.TabIndex = 12;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnDelete.Location = new System.Drawing.Point(11, 746);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(338, 32);
            this.btnDelete.StyleController = this.layoutControlEditableFields;
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSave.Location = new System.Drawing.Point(760, 746);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(361, 32);
            this.btnSave.StyleController = this.layoutControlEditableFields;
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cboDropDownList
            // 
            this.cboDropDownList.Location = new System.Drawing.Point(144, 693);
            this.cboDropDownList.Name = "cboDropDownList";
            this.cboDropDownList.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboDropDownList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDropDownList.Size = new System.Drawing.Size(977, 32);
            this.cboDropDownList.StyleController = this.layoutControlEditableFields;
            this.cboDropDownList.TabIndex = 9;
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Location = new System.Drawing.Point(11, 11);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(1110, 498);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridEditableFields);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1110, 498);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 4;
            // 
            // gridEditableFields
            // 
            this.gridEditableFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEditableFields.Location = new System.Drawing.Point(0, 0);
            this.gridEditableFields.MainView = this.viewEditableFields;
            this.gridEditableFields.Name = "gridEditableFields";
            this.gridEditableFields.Size = new System.Drawing.Size(1092, 498);
            this.gridEditableFields.TabIndex = 0;
            this.gridEditableFields.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewEditableFields});
            // 
            // viewEditableFields
            // 
            this.viewEditableFields.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFieldsID,
            this.colFieldsDropDownList,
            this.colFieldsRight,
            this.colFieldsBand,
            this.colFieldsUpdateTable,
            this.colFieldsUpdateIdentityColumn,
            this.colFieldsColumnName,
            this.colFieldsRightDescription,
            this.colFieldsRightCategory});
            this.viewEditableFields.GridControl = this.gridEditableFields;
            this.viewEditableFields.Name = "viewEditableFields";
            this.viewEditableFields.OptionsView.ShowGroupPanel = false;
            this.viewEditableFields.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewEditableFields_RowClick);
            // 
            // colFieldsID
            // 
            this.colFieldsID.Caption = "ID";
            this.colFieldsID.FieldName = "ID";
            this.colFieldsID.MinWidth = 30;
            this.colFieldsID.Name = "colFieldsID";
            this.colFieldsID.Visible = true;
            this.colFieldsID.VisibleIndex = 0;
            this.colFieldsID.Width = 37;
            // 
            // colFieldsDropDownList
            // 
            this.colFieldsDropDownList.Caption = "Drop Down List";
            this.colFieldsDropDownList.FieldName = "DropDownList";
            this.colFieldsDropDownList.MinWidth = 30;
            this.colFieldsDropDownList.Name = "colFieldsDropDownList";
            this.colFieldsDropDownList.Visible = true;
            this.colFieldsDropDownList.VisibleIndex = 4;
            this.colFieldsDropDownList.Width = 255;
            // 
            // colFieldsRight
            // 
            this.colFieldsRight.Caption = "Right";
            this.colFieldsRight.FieldName = "ApplicationRight.Name";
            this.colFieldsRight.MinWidth = 30;
            this.colFieldsRight.Name = "colFieldsRight";
            this.colFieldsRight.Visible = true;
            this.colFieldsRight.VisibleIndex = 5;
            this.colFieldsRight.Width = 255;
            // 
            // colFieldsBand
            // 
            this.colFieldsBand.Caption = "Grid Band";
            this.colFieldsBand.FieldName = "Band";
            this.colFieldsBand.MinWidth = 30;
            this.colFieldsBand.Name = "colFieldsBand";
            this.colFieldsBand.Width = 112;
            // 
            // colFieldsUpdateTable
            // 
            this.colFieldsUpdateTable.Caption = "Table";
            this.colFieldsUpdateTable.FieldName = "UpdateTable";
            this.colFieldsUpdateTable.MinWidth = 30;
            this.colFieldsUpdateTable.Name = "colFieldsUpdateTable";
            this.colFieldsUpdateTable.Visible = true;
            this.colFieldsUpdateTable.VisibleIndex = 2;
            this.colFieldsUpdateTable.Width = 159;
            // 
            // colFieldsUpdateIdentityColumn
            // 
            this.colFieldsUpdateIdentityColumn.Caption = "ID Column";
            this.colFieldsUpdateIdentityColumn.FieldName = "UpdateIdentityColumn";
            this.colFieldsUpdateIdentityColumn.MinWidth = 30;
            this.colFieldsUpdateIdentityColumn.Name = "colFieldsUpdateIdentityColumn";
            this.colFieldsUpdateIdentityColumn.Visible = true;
            this.colFieldsUpdateIdentityColumn.VisibleIndex = 3;
            this.colFieldsUpdateIdentityColumn.Width = 164;
            // 
            // colFieldsColumnName
            // 
            this.colFieldsColumnName.Caption = "Column Name";
            this.colFieldsColumnName.FieldName = "ColumnName";
            this.colFieldsColumnName.MinWidth = 30;
            this.colFieldsColumnName.Name = "colFieldsColumnName";
            this.colFieldsColumnName.Visible = true;
            this.colFieldsColumnName.VisibleIndex = 1;
            this.colFieldsColumnName.Width = 195;
            // 
            // colFieldsRightDescription
            // 
            this.colFieldsRightDescription.Caption = "Right Description";
            this.colFieldsRightDescription.FieldName = "ApplicationRight.Description";
            this.colFieldsRightDescription.MinWidth = 30;
            this.colFieldsRightDescription.Name = "colFieldsRightDescription";
            this.colFieldsRightDescription.Visible = true;
            this.colFieldsRightDescription.VisibleIndex = 6;
            this.colFieldsRightDescription.Width = 255;
            // 
            // colFieldsRightCategory
            // 
            this.colFieldsRightCategory.Caption = "Right Category";
            this.colFieldsRightCategory.FieldName = "ApplicationRight.Category";
            this.colFieldsRightCategory.MinWidth = 30;
            this.colFieldsRightCategory.Name = "colFieldsRightCategory";
            this.colFieldsRightCategory.Visible = true;
            this.colFieldsRightCategory.VisibleIndex = 7;
            this.colFieldsRightCategory.Width = 284;
            // 
            // cboGridView
            // 
            this.cboGridView.Location = new System.Drawing.Point(144, 513);
            this.cboGridView.Name = "cboGridView";
            this.cboGridView.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridView.Properties.PopupSizeable = true;
            this.cboGridView.Size = new System.Drawing.Size(977, 32);
            this.cboGridView.StyleController = this.layoutControlEditableFields;
            this.cboGridView.TabIndex = 1;
            this.cboGridView.SelectedIndexChanged += new System.EventHandler(this.cboGridView_SelectedIndexChanged);
            // 
            // cboGridColumns
            // 
            this.cboGridColumns.Location = new System.Drawing.Point(144, 549);
            this.cboGridColumns.Name = "cboGridColumns";
            this.cboGridColumns.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridColumns.Properties.PopupSizeable = true;
            this.cboGridColumns.Size = new System.Drawing.Size(977, 32);
            this.cboGridColumns.StyleController = this.layoutControlEditableFields;
            this.cboGridColumns.TabIndex = 5;
            // 
            // cboDatabaseTable
            // 
            this.cboDatabaseTable.Location = new System.Drawing.Point(144, 585);
            this.cboDatabaseTable.Name = "cboDatabaseTable";
            this.cboDatabaseTable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDatabaseTable.Properties.PopupSizeable = true;
            this.cboDatabaseTable.Size = new System.Drawing.Size(977, 32);
            this.cboDatabaseTable.StyleController = this.layoutControlEditableFields;
            this.cboDatabaseTable.TabIndex = 6;
            this.cboDatabaseTable.SelectedIndexChanged += new System.EventHandler(this.cboDatabaseTable_SelectedIndexChanged);
            // 
            // txtIDField
            // 
            this.txtIDField.Location = new System.Drawing.Point(144, 621);
            this.txtIDField.Name = "txtIDField";
            this.txtIDField.Size = new System.Drawing.Size(977, 32);
            this.txtIDField.StyleController = this.layoutControlEditableFields;
            this.txtIDField.TabIndex = 7;
            // 
            // cboRight
            // 
            this.cboRight.Location = new System.Drawing.Point(144, 657);
            this.cboRight.Name = "cboRight";
            this.cboRight.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.cboRight.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboRight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboRight.Properties.NullText = "";
            this.cboRight.Properties.PopupSizeable = false;
            this.cboRight.Size = new System.Drawing.Size(977, 32);
            this.cboRight.StyleController = this.layoutControlEditableFields;
            this.cboRight.TabIndex = 8;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGrid,
            this.layoutItemBand,
            this.layoutItemColumn,
            this.layoutItemTable,
            this.layoutItemIDColumn,
            this.layoutItemRight,
            this.layoutItemDropDownList,
            this.layoutItemSave,
            this.layoutItemDelete,
            this.layoutItemNew,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1132, 789);
            this.Root.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateControl1;
            this.layoutItemGrid.CustomizationFormText = "layoutItemGrid";
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(1114, 502);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutItemBand
            // 
            this.layoutItemBand.Control = this.cboGridView;
            this.layoutItemBand.CustomizationFormText = "Grid Band";
            this.layoutItemBand.Location = new System.Drawing.Point(0, 502);
            this.layoutItemBand.Name = "layoutItemBand";
            this.layoutItemBand.Size = new System.Drawing.Size(1114, 36);
            this.layoutItemBand.Text = "Grid Band";
            this.layoutItemBand.TextSize = new System.Drawing.Size(121, 19);
            // 
            // layoutItemColumn
            // 
            this.layoutItemColumn.Control = this.cboGridColumns;
            this.layoutItemColumn.Location = new System.Drawing.Point(0, 538);
            this.layoutItemColumn.Name = "layoutItemColumn";
            this.layoutItemColumn.Size = new System.Drawing.Size(1114, 36);
            this.layoutItemColumn.Text = "Column";
            this.layoutItemColumn.TextSize = new System.Drawing.Size(121, 19);
            // 
            // layoutItemTable
            // 
            this.layoutItemTable.Control = this.cboDatabaseTable;
            this.layoutItemTable.Location = new System.Drawing.Point(0, 574);
            this.layoutItemTable.Name = "layoutItemTable";
            this.layoutItemTable.Size = new System.Drawing.Size(1114, 36);
            this.layoutItemTable.Text = "Database Table";
            this.layoutItemTable.TextSize = new System.Drawing.Size(121, 19);
            // 
            // layoutItemIDColumn
            // 
            this.layoutItemIDColumn.Control = this.txtIDField;
            this.layoutItemIDColumn.Location = new System.Drawing.Point(0, 610);
            this.layoutItemIDColumn.Name = "layoutItemIDColumn";
            this.layoutItemIDColumn.Size = new System.Drawing.Size(1114, 36);
            this.layoutItemIDColumn.Text = "ID Column";
            this.layoutItemIDColumn.TextSize = new System.Drawing.Size(121, 19);
            // 
            // layoutItemRight
            // 
            this.layoutItemRight.Control = this.cboRight;
            this.layoutItemRight.Location = new System.Drawing.Point(0, 646);
            this.layoutItemRight.Name = "layoutItemRight";
            this.layoutItemRight.Size = new System.Drawing.Size(1114, 36);
            this.layoutItemRight.Text = "Application Right";
            this.layoutItemRight.TextSize = new System.Drawing.Size(121, 19);
            // 
            // layoutItemDropDownList
            // 
            this.layoutItemDropDownList.Control = this.cboDropDownList;
            this.layoutItemDropDownList.Location = new System.Drawing.Point(0, 682);
            this.layoutItemDropDownList.Name = "layoutItemDropDownList";
            this.layoutItemDropDownList.Size = new System.Drawing.Size(1114, 36);
            this.layoutItemDropDownList.Text = "Drop Down List";
            this.layoutItemDropDownList.TextSize = new System.Drawing.Size(121, 19);
            // 
            // layoutItemSave
            // 
            this.layoutItemSave.Control = this.btnSave;
            this.layoutItemSave.Location = new System.Drawing.Point(749, 735);
            this.layoutItemSave.Name = "layoutItemSave";
            this.layoutItemSave.Size = new System.Drawing.Size(365, 36);
            this.layoutItemSave.TextVisible = false;
            // 
            // layoutItemDelete
            // 
            this.layoutItemDelete.Control = this.btnDelete;
            this.layoutItemDelete.Location = new System.Drawing.Point(0, 735);
            this.layoutItemDelete.Name = "layoutItemDelete";
            this.layoutItemDelete.Size = new System.Drawing.Size(342, 36);
            this.layoutItemDelete.TextVisible = false;
            // 
            // layoutItemNew
            // 
            this.layoutItemNew.Control = this.btnNew;
            this.layoutItemNew.Location = new System.Drawing.Point(357, 735);
            this.layoutItemNew.Name = "layoutItemNew";
            this.layoutItemNew.Size = new System.Drawing.Size(377, 36);
            this.layoutItemNew.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(342, 735);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(15, 36);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(734, 735);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(15, 36);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 718);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1114, 17);
            // 
            // ConfigureEditableFields
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlEditableFields);
            this.Name = "ConfigureEditableFields";
            this.Size = new System.Drawing.Size(1132, 789);
            this.Load += new System.EventHandler(this.ConfigureEditableFields_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEditableFields)).EndInit();
            this.layoutControlEditableFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboDropDownList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEditableFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEditableFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridColumns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDatabaseTable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIDColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControlEditableFields;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraGrid.GridControl gridEditableFields;
        private DevExpress.XtraGrid.Views.Grid.GridView viewEditableFields;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBand;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemColumn;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTable;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIDColumn;
        private DevExpress.XtraEditors.ComboBoxEdit cboDropDownList;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRight;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDropDownList;
        private DevExpress.XtraEditors.ComboBoxEdit cboGridView;
        private DevExpress.XtraEditors.ComboBoxEdit cboGridColumns;
        private DevExpress.XtraEditors.ComboBoxEdit cboDatabaseTable;
        private DevExpress.XtraEditors.TextEdit txtIDField;
        private DevExpress.XtraEditors.LookUpEdit cboRight;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDelete;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNew;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldsID;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldsDropDownList;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldsRight;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldsBand;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldsUpdateTable;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldsUpdateIdentityColumn;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldsColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldsRightDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldsRightCategory;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
