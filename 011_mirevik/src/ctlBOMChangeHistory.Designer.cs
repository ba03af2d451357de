namespace mirevik
{
    partial class ctlBOMChangeHistory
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
            this.layoutControlBOMHistory = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateBOMHistory = new mirevik.Grid_Template.GridTemplateControl();
            this.gridBOMChangeHistory = new DevExpress.XtraGrid.GridControl();
            this.viewBOMChangeHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHistoryID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryItemID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryChangeColumnCaption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryChangeColumnDataType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryChangeColumnKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryChangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryChangedFromValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryChangedToValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryChangeMadeBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryChangeMade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryBOMName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryPhaseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryOptionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryBOMID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryPhaseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryOptionID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryInternalPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistoryBetaBOM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboParts = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboBOMs = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboPhases = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboOptions = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupCriteria = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOptions = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhases = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBOMs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemParts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupHistoryGrid = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemHistoryGrid = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBOMHistory)).BeginInit();
            this.layoutControlBOMHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateBOMHistory.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateBOMHistory.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateBOMHistory.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateBOMHistory.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateBOMHistory.SplitContainer.SuspendLayout();
            this.gridTemplateBOMHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBOMChangeHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBOMChangeHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboParts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBOMs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPhases.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBOMs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupHistoryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHistoryGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlBOMHistory
            // 
            this.layoutControlBOMHistory.Controls.Add(this.gridTemplateBOMHistory);
            this.layoutControlBOMHistory.Controls.Add(this.cboParts);
            this.layoutControlBOMHistory.Controls.Add(this.cboBOMs);
            this.layoutControlBOMHistory.Controls.Add(this.cboPhases);
            this.layoutControlBOMHistory.Controls.Add(this.cboOptions);
            this.layoutControlBOMHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlBOMHistory.Location = new System.Drawing.Point(0, 0);
            this.layoutControlBOMHistory.Name = "layoutControlBOMHistory";
            this.layoutControlBOMHistory.Root = this.Root;
            this.layoutControlBOMHistory.Size = new System.Drawing.Size(1758, 1041);
            this.layoutControlBOMHistory.TabIndex = 0;
            this.layoutControlBOMHistory.Text = "layoutControl1";
            // 
            // gridTemplateBOMHistory
            // 
            this.gridTemplateBOMHistory.Location = new System.Drawing.Point(14, 144);
            this.gridTemplateBOMHistory.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateBOMHistory.Name = "gridTemplateBOMHistory";
            this.gridTemplateBOMHistory.Size = new System.Drawing.Size(1730, 883);
            // 
            // gridTemplateBOMHistory.SplitContainer
            // 
            this.gridTemplateBOMHistory.SplitContainer.Collapsed = true;
            this.gridTemplateBOMHistory.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateBOMHistory.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateBOMHistory.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateBOMHistory.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateBOMHistory.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateBOMHistory.SplitContainer.Panel1
            // 
            this.gridTemplateBOMHistory.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateBOMHistory.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateBOMHistory.SplitContainer.Panel2
            // 
            this.gridTemplateBOMHistory.SplitContainer.Panel2.Controls.Add(this.gridBOMChangeHistory);
            this.gridTemplateBOMHistory.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateBOMHistory.SplitContainer.Size = new System.Drawing.Size(1730, 883);
            this.gridTemplateBOMHistory.SplitContainer.SplitterPosition = 378;
            this.gridTemplateBOMHistory.SplitContainer.TabIndex = 1;
            this.gridTemplateBOMHistory.TabIndex = 8;
            // 
            // gridBOMChangeHistory
            // 
            this.gridBOMChangeHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBOMChangeHistory.Location = new System.Drawing.Point(0, 0);
            this.gridBOMChangeHistory.MainView = this.viewBOMChangeHistory;
            this.gridBOMChangeHistory.Name = "gridBOMChangeHistory";
            this.gridBOMChangeHistory.Size = new System.Drawing.Size(1712, 883);
            this.gridBOMChangeHistory.TabIndex = 0;
            this.gridBOMChangeHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewBOMChangeHistory});
            // 
            // viewBOMChangeHistory
            // 
            this.viewBOMChangeHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colHistoryID,
            this.colHistoryItemID,
            this.colHistoryChangeColumnCaption,
            this.colHistoryChangeColumnDataType,
            this.colHistoryChangeColumnKey,
            this.colHistoryChangeDate,
            this.colHistoryChangedFromValue,
            this.colHistoryChangedToValue,
            this.colHistoryChangeMadeBy,
            this.colHistoryChangeMade,
            this.colHistoryBOMName,
            this.colHistoryPhaseName,
            this.colHistoryOptionName,
            this.colHistoryBOMID,
            this.colHistoryPhaseID,
            this.colHistoryOptionID,
            this.colHistoryCreateDate,
            this.colHistoryPartNumber,
            this.colHistoryInternalPartNumber,
            this.colHistoryDescription,
            this.colHistoryBetaBOM});
            this.viewBOMChangeHistory.GridControl = this.gridBOMChangeHistory;
            this.viewBOMChangeHistory.Name = "viewBOMChangeHistory";
            this.viewBOMChangeHistory.OptionsBehavior.Editable = false;
            this.viewBOMChangeHistory.OptionsBehavior.ReadOnly = true;
            this.viewBOMChangeHistory.OptionsFind.AlwaysVisible = true;
            // 
            // colHistoryID
            // 
            this.colHistoryID.Caption = "Change ID";
            this.colHistoryID.FieldName = "ID";
            this.colHistoryID.MinWidth = 30;
            this.colHistoryID.Name = "colHistoryID";
            this.colHistoryID.Width = 112;
            // 
            // colHistoryItemID
            // 
            this.colHistoryItemID.Caption = "Item ID";
            this.colHistoryItemID.FieldName = "ItemID";
            this.colHistoryItemID.MinWidth = 30;
            this.colHistoryItemID.Name = "colHistoryItemID";
            this.colHistoryItemID.Width = 112;
            // 
            // colHistoryChangeColumnCaption
            // 
            this.colHistoryChangeColumnCaption.Caption = "Caption";
            this.colHistoryChangeColumnCaption.FieldName = "ChangeColumnCaption";
            this.colHistoryChangeColumnCaption.MinWidth = 30;
            this.colHistoryChangeColumnCaption.Name = "colHistoryChangeColumnCaption";
            this.colHistoryChangeColumnCaption.Visible = true;
            this.colHistoryChangeColumnCaption.VisibleIndex = 2;
            this.colHistoryChangeColumnCaption.Width = 72;
            // 
            // colHistoryChangeColumnDataType
            // 
            this.colHistoryChangeColumnDataType.Caption = "Data Type";
            this.colHistoryChangeColumnDataType.FieldName = "ChangeColumnDataType";
            this.colHistoryChangeColumnDataType.MinWidth = 30;
            this.colHistoryChangeColumnDataType.Name = "colHistoryChangeColumnDataType";
            this.colHistoryChangeColumnDataType.Visible = true;
            this.colHistoryChangeColumnDataType.VisibleIndex = 8;
            this.colHistoryChangeColumnDataType.Width = 89;
            // 
            // colHistoryChangeColumnKey
            // 
            this.colHistoryChangeColumnKey.Caption = "Column Key";
            this.colHistoryChangeColumnKey.FieldName = "ChangeColumnKey";
            this.colHistoryChangeColumnKey.MinWidth = 30;
            this.colHistoryChangeColumnKey.Name = "colHistoryChangeColumnKey";
            this.colHistoryChangeColumnKey.Visible = true;
            this.colHistoryChangeColumnKey.VisibleIndex = 9;
            this.colHistoryChangeColumnKey.Width = 89;
            // 
            // colHistoryChangeDate
            // 
            this.colHistoryChangeDate.Caption = "Change Date";
            this.colHistoryChangeDate.FieldName = "ChangeDate";
            this.colHistoryChangeDate.MinWidth = 30;
            this.colHistoryChangeDate.Name = "colHistoryChangeDate";
            this.colHistoryChangeDate.Visible = true;
            this.colHistoryChangeDate.VisibleIndex = 7;
            this.colHistoryChangeDate.Width = 99;
            // 
            // colHistoryChangedFromValue
            // 
            this.colHistoryChangedFromValue.Caption = "Changed From Value";
            this.colHistoryChangedFromValue.FieldName = "ChangedFromValue";
            this.colHistoryChangedFromValue.MinWidth = 30;
            this.colHistoryChangedFromValue.Name = "colHistoryChangedFromValue";
            this.colHistoryChangedFromValue.Visible = true;
            this.colHistoryChangedFromValue.VisibleIndex = 5;
            this.colHistoryChangedFromValue.Width = 127;
            // 
            // colHistoryChangedToValue
            // 
            this.colHistoryChangedToValue.Caption = "Changed To Value";
            this.colHistoryChangedToValue.FieldName = "ChangedToValue";
            this.colHistoryChangedToValue.MinWidth = 30;
            this.colHistoryChangedToValue.Name = "colHistoryChangedToValue";
            this.colHistoryChangedToValue.Visible = true;
            this.colHistoryChangedToValue.VisibleIndex = 4;
            this.colHistoryChangedToValue.Width = 136;
            // 
            // colHistoryChangeMadeBy
            // 
            this.colHistoryChangeMadeBy.Caption = "Change Made By";
            this.colHistoryChangeMadeBy.FieldName = "ChangeMadeBy";
            this.colHistoryChangeMadeBy.MinWidth = 30;
            this.colHistoryChangeMadeBy.Name = "colHistoryChangeMadeBy";
            this.colHistoryChangeMadeBy.Visible = true;
            this.colHistoryChangeMadeBy.VisibleIndex = 6;
            this.colHistoryChangeMadeBy.Width = 136;
            // 
            // colHistoryChangeMade
            // 
            this.colHistoryChangeMade.Caption = "Change Made";
            this.colHistoryChangeMade.FieldName = "ChangeMade";
            this.colHistoryChangeMade.MinWidth = 30;
            this.colHistoryChangeMade.Name = "colHistoryChangeMade";
            this.colHistoryChangeMade.Visible = true;
            this.colHistoryChangeMade.VisibleIndex = 3;
            this.colHistoryChangeMade.Width = 211;
            // 
            // colHistoryBOMName
            // 
            this.colHistoryBOMName.Caption = "BOM Name";
            this.colHistoryBOMName.FieldName = "BOMName";
            this.colHistoryBOMName.MinWidth = 30;
            this.colHistoryBOMName.Name = "colHistoryBOMName";
            this.colHistoryBOMName.Visible = true;
            this.colHistoryBOMName.VisibleIndex = 10;
            this.colHistoryBOMName.Width = 89;
            // 
            // colHistoryPhaseName
            // 
            this.colHistoryPhaseName.Caption = "Phase Name";
            this.colHistoryPhaseName.FieldName = "PhaseName";
            this.colHistoryPhaseName.MinWidth = 30;
            this.colHistoryPhaseName.Name = "colHistoryPhaseName";
            this.colHistoryPhaseName.Visible = true;
            this.colHistoryPhaseName.VisibleIndex = 11;
            this.colHistoryPhaseName.Width = 89;
            // 
            // colHistoryOptionName
            // 
            this.colHistoryOptionName.Caption = "Option Name";
            this.colHistoryOptionName.FieldName = "OptionName";
            this.colHistoryOptionName.MinWidth = 30;
            this.colHistoryOptionName.Name = "colHistoryOptionName";
            this.colHistoryOptionName.Visible = true;
            this.colHistoryOptionName.VisibleIndex = 12;
            this.colHistoryOptionName.Width = 89;
            // 
            // colHistoryBOMID
            // 
            this.colHistoryBOMID.Caption = "BOM ID";
            this.colHistoryBOMID.FieldName = "BOMID";
            this.colHistoryBOMID.MinWidth = 30;
            this.colHistoryBOMID.Name = "colHistoryBOMID";
            this.colHistoryBOMID.Width = 112;
            // 
            // colHistoryPhaseID
            // 
            this.colHistoryPhaseID.Caption = "Phase ID";
            this.colHistoryPhaseID.FieldName = "PhaseID";
            this.colHistoryPhaseID.MinWidth = 30;
            this.colHistoryPhaseID.Name = "colHistoryPhaseID";
            this.colHistoryPhaseID.Width = 112;
            // 
            // colHistoryOptionID
            // 
            this.colHistoryOptionID.Caption = "Option ID";
            this.colHistoryOptionID.FieldName = "OptionID";
            this.colHistoryOptionID.MinWidth = 30;
            this.colHistoryOptionID.Name = "colHistoryOptionID";
            this.colHistoryOptionID.Width = 112;
            // 
            // colHistoryCreateDate
            // 
            this.colHistoryCreateDate.Caption = "Create Date";
            this.colHistoryCreateDate.FieldName = "CreateDate";
            this.colHistoryCreateDate.MinWidth = 30;
            this.colHistoryCreateDate.Name = "colHistoryCreateDate";
            this.colHistoryCreateDate.Visible = true;
            this.colHistoryCreateDate.VisibleIndex = 13;
            this.colHistoryCreateDate.Width = 150;
            // 
            // colHistoryPartNumber
            // 
            this.colHistoryPartNumber.Caption = "MFG Part Number";
            this.colHistoryPartNumber.FieldName = "BOMPart.PartNumber";
            this.colHistoryPartNumber.MinWidth = 30;
            this.colHistoryPartNumber.Name = "colHistoryPartNumber";
            this.colHistoryPartNumber.Visible = true;
            this.colHistoryPartNumber.VisibleIndex = 0;
            this.colHistoryPartNumber.Width = 114;
            // 
            // colHistoryInternalPartNumber
            // 
            this.colHistoryInternalPartNumber.Caption = "Part Number";
            this.colHistoryInternalPartNumber.FieldName = "BOMPart.InternalPartNumber";
            this.colHistoryInternalPartNumber.MinWidth = 30;
            this.colHistoryInternalPartNumber.Name = "colHistoryInternalPartNumber";
            this.colHistoryInternalPartNumber.Width = 112;
            // 
            // colHistoryDescription
            // 
            this.colHistoryDescription.Caption = "Description";
            this.colHistoryDescription.FieldName = "BOMPart.Description";
            this.colHistoryDescription.MinWidth = 30;
            this.colHistoryDescription.Name = "colHistoryDescription";
            this.colHistoryDescription.Visible = true;
            this.colHistoryDescription.VisibleIndex = 1;
            this.colHistoryDescription.Width = 114;
            // 
            // colHistoryBetaBOM
            // 
            this.colHistoryBetaBOM.Caption = "Beta BOM";
            this.colHistoryBetaBOM.FieldName = "BetaBOM";
            this.colHistoryBetaBOM.MinWidth = 30;
            this.colHistoryBetaBOM.Name = "colHistoryBetaBOM";
            this.colHistoryBetaBOM.OptionsColumn.AllowEdit = false;
            this.colHistoryBetaBOM.OptionsColumn.ReadOnly = true;
            this.colHistoryBetaBOM.Visible = true;
            this.colHistoryBetaBOM.VisibleIndex = 14;
            this.colHistoryBetaBOM.Width = 80;
            // 
            // cboParts
            // 
            this.cboParts.Location = new System.Drawing.Point(1452, 53);
            this.cboParts.Name = "cboParts";
            this.cboParts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboParts.Size = new System.Drawing.Size(283, 32);
            this.cboParts.StyleController = this.layoutControlBOMHistory;
            this.cboParts.TabIndex = 7;
            this.cboParts.EditValueChanged += new System.EventHandler(this.cboParts_EditValueChanged);
            // 
            // cboBOMs
            // 
            this.cboBOMs.Location = new System.Drawing.Point(1023, 53);
            this.cboBOMs.Name = "cboBOMs";
            this.cboBOMs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBOMs.Size = new System.Drawing.Size(283, 32);
            this.cboBOMs.StyleController = this.layoutControlBOMHistory;
            this.cboBOMs.TabIndex = 6;
            this.cboBOMs.EditValueChanged += new System.EventHandler(this.cboBOMs_EditValueChanged);
            // 
            // cboPhases
            // 
            this.cboPhases.Location = new System.Drawing.Point(594, 53);
            this.cboPhases.Name = "cboPhases";
            this.cboPhases.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPhases.Size = new System.Drawing.Size(283, 32);
            this.cboPhases.StyleController = this.layoutControlBOMHistory;
            this.cboPhases.TabIndex = 5;
            this.cboPhases.EditValueChanged += new System.EventHandler(this.cboPhases_EditValueChanged);
            // 
            // cboOptions
            // 
            this.cboOptions.Location = new System.Drawing.Point(165, 53);
            this.cboOptions.Name = "cboOptions";
            this.cboOptions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOptions.Size = new System.Drawing.Size(283, 32);
            this.cboOptions.StyleController = this.layoutControlBOMHistory;
            this.cboOptions.TabIndex = 4;
            this.cboOptions.EditValueChanged += new System.EventHandler(this.cboOptions_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutGroupCriteria,
            this.layoutGroupHistoryGrid});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1758, 1041);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 90);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1740, 10);
            // 
            // layoutGroupCriteria
            // 
            this.layoutGroupCriteria.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemOptions,
            this.layoutItemPhases,
            this.layoutItemBOMs,
            this.layoutItemParts});
            this.layoutGroupCriteria.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupCriteria.Name = "layoutGroupCriteria";
            this.layoutGroupCriteria.Size = new System.Drawing.Size(1740, 90);
            this.layoutGroupCriteria.Text = "Select History Criteria";
            // 
            // layoutItemOptions
            // 
            this.layoutItemOptions.Control = this.cboOptions;
            this.layoutItemOptions.Location = new System.Drawing.Point(0, 0);
            this.layoutItemOptions.Name = "layoutItemOptions";
            this.layoutItemOptions.Size = new System.Drawing.Size(429, 36);
            this.layoutItemOptions.Text = "Selected Option(s)";
            this.layoutItemOptions.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemPhases
            // 
            this.layoutItemPhases.Control = this.cboPhases;
            this.layoutItemPhases.Location = new System.Drawing.Point(429, 0);
            this.layoutItemPhases.Name = "layoutItemPhases";
            this.layoutItemPhases.Size = new System.Drawing.Size(429, 36);
            this.layoutItemPhases.Text = "Selected Phase(s)";
            this.layoutItemPhases.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemBOMs
            // 
            this.layoutItemBOMs.Control = this.cboBOMs;
            this.layoutItemBOMs.Location = new System.Drawing.Point(858, 0);
            this.layoutItemBOMs.Name = "layoutItemBOMs";
            this.layoutItemBOMs.Size = new System.Drawing.Size(429, 36);
            this.layoutItemBOMs.Text = "Selected BOM(s)";
            this.layoutItemBOMs.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemParts
            // 
            this.layoutItemParts.Control = this.cboParts;
            this.layoutItemParts.Location = new System.Drawing.Point(1287, 0);
            this.layoutItemParts.Name = "layoutItemParts";
            this.layoutItemParts.Size = new System.Drawing.Size(429, 36);
            this.layoutItemParts.Text = "Selected Part(s)";
            this.layoutItemParts.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutGroupHistoryGrid
            // 
            this.layoutGroupHistoryGrid.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemHistoryGrid});
            this.layoutGroupHistoryGrid.Location = new System.Drawing.Point(0, 100);
            this.layoutGroupHistoryGrid.Name = "layoutGroupHistoryGrid";
            this.layoutGroupHistoryGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupHistoryGrid.Size = new System.Drawing.Size(1740, 923);
            this.layoutGroupHistoryGrid.Text = "Part Change History";
            // 
            // layoutItemHistoryGrid
            // 
            this.layoutItemHistoryGrid.Control = this.gridTemplateBOMHistory;
            this.layoutItemHistoryGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemHistoryGrid.Name = "layoutItemHistoryGrid";
            this.layoutItemHistoryGrid.Size = new System.Drawing.Size(1734, 887);
            this.layoutItemHistoryGrid.TextVisible = false;
            // 
            // ctlBOMChangeHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlBOMHistory);
            this.Name = "ctlBOMChangeHistory";
            this.Size = new System.Drawing.Size(1758, 1041);
            this.Load += new System.EventHandler(this.ctlBOMChangeHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBOMHistory)).EndInit();
            this.layoutControlBOMHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateBOMHistory.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateBOMHistory.SplitContainer.Panel2)).EndInit();
            this.gridTemplateBOMHistory.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateBOMHistory.SplitContainer)).EndInit();
            this.gridTemplateBOMHistory.SplitContainer.ResumeLayout(false);
            this.gridTemplateBOMHistory.ResumeLayout(false);
            this.gridTemplateBOMHistory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBOMChangeHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBOMChangeHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboParts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBOMs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPhases.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBOMs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupHistoryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHistoryGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControlBOMHistory;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboParts;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboBOMs;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboPhases;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOptions;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhases;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBOMs;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemParts;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateBOMHistory;
        private DevExpress.XtraGrid.GridControl gridBOMChangeHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView viewBOMChangeHistory;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCriteria;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupHistoryGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHistoryGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryID;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryItemID;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryChangeColumnCaption;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryChangeColumnDataType;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryChangeColumnKey;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryChangeDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryChangedFromValue;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryChangedToValue;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryChangeMadeBy;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryChangeMade;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryBOMName;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryPhaseName;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryOptionName;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryBOMID;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryPhaseID;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryOptionID;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryInternalPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryBetaBOM;
    }
}
