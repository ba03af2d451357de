namespace evneNix.Configuration
{
    partial class ctlConfigureCustomFields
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule8 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule9 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlConfigureCustomFields));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            this.layoutControlInstallConfigMain = new DevExpress.XtraLayout.LayoutControl();
            this.txtSortOrder = new DevExpress.XtraEditors.SpinEdit();
            this.txtGroupName = new DevExpress.XtraEditors.TextEdit();
            this.cboModule = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkRequired = new DevExpress.XtraEditors.CheckEdit();
            this.chkActive = new DevExpress.XtraEditors.CheckEdit();
            this.chkHasToolTip = new DevExpress.XtraEditors.CheckEdit();
            this.txtToolTipTitle = new DevExpress.XtraEditors.TextEdit();
            this.txtToopTipText = new DevExpress.XtraEditors.MemoEdit();
            this.cboDropDownList = new DevExpress.XtraEditors.LookUpEdit();
            this.txtMaxValue = new DevExpress.XtraEditors.SpinEdit();
            this.txtMinValue = new DevExpress.XtraEditors.SpinEdit();
            this.txtDecimalPrecision = new DevExpress.XtraEditors.SpinEdit();
            this.txtMaxLength = new DevExpress.XtraEditors.SpinEdit();
            this.cboFieldType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkIsSystemDefault = new DevExpress.XtraEditors.CheckEdit();
            this.cboLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFieldLabel = new DevExpress.XtraEditors.TextEdit();
            this.txtFieldName = new DevExpress.XtraEditors.TextEdit();
            this.cboCorpDiv = new DevExpress.XtraEditors.LookUpEdit();
            this.gridTemplateConfiguredInstallFields = new evneNix.Grid_Template.GridTemplateControl();
            this.gridConfiguredInstallFields = new DevExpress.XtraGrid.GridControl();
            this.viewConfiguredInstallFields = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorporateDivisionID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridLabel = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colModule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEntityLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSystemField = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsRequired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasToolTip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToolTipTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToolTipText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTextMaxLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDecimalPrecision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDecimalMinValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDecimalMaxValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIntMinValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIntMaxValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomListID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridGroupName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSortOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridSortOrder = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemConfiguredGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCorpDiv = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFieldName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemSystemDefault = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTextMaxLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDecimalPrecision = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMinValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMaxValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemToolTipText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemToolTipTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemHasToolTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemActive = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRequired = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDropDownList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemModule = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLevel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGroupName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSortOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.rbnCustomFieldConfig = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveField = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteField = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.btnRequired = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.rbnPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInstallConfigMain)).BeginInit();
            this.layoutControlInstallConfigMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSortOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboModule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasToolTip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToolTipTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToopTipText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDropDownList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDecimalPrecision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFieldType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSystemDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateConfiguredInstallFields.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateConfiguredInstallFields.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateConfiguredInstallFields.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateConfiguredInstallFields.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateConfiguredInstallFields.SplitContainer.SuspendLayout();
            this.gridTemplateConfiguredInstallFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConfiguredInstallFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewConfiguredInstallFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridGroupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridSortOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConfiguredGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCorpDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFieldName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSystemDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTextMaxLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDecimalPrecision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMinValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMaxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemToolTipText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemToolTipTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHasToolTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGroupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSortOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnCustomFieldConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControlInstallConfigMain
            // 
            this.layoutControlInstallConfigMain.Controls.Add(this.txtSortOrder);
            this.layoutControlInstallConfigMain.Controls.Add(this.txtGroupName);
            this.layoutControlInstallConfigMain.Controls.Add(this.cboModule);
            this.layoutControlInstallConfigMain.Controls.Add(this.chkRequired);
            this.layoutControlInstallConfigMain.Controls.Add(this.chkActive);
            this.layoutControlInstallConfigMain.Controls.Add(this.chkHasToolTip);
            this.layoutControlInstallConfigMain.Controls.Add(this.txtToolTipTitle);
            this.layoutControlInstallConfigMain.Controls.Add(this.txtToopTipText);
            this.layoutControlInstallConfigMain.Controls.Add(this.cboDropDownList);
            this.layoutControlInstallConfigMain.Controls.Add(this.txtMaxValue);
            this.layoutControlInstallConfigMain.Controls.Add(this.txtMinValue);
            this.layoutControlInstallConfigMain.Controls.Add(this.txtDecimalPrecision);
            this.layoutControlInstallConfigMain.Controls.Add(this.txtMaxLength);
            this.layoutControlInstallConfigMain.Controls.Add(this.cboFieldType);
            this.layoutControlInstallConfigMain.Controls.Add(this.chkIsSystemDefault);
            this.layoutControlInstallConfigMain.Controls.Add(this.cboLevel);
            this.layoutControlInstallConfigMain.Controls.Add(this.txtFieldLabel);
            this.layoutControlInstallConfigMain.Controls.Add(this.txtFieldName);
            this.layoutControlInstallConfigMain.Controls.Add(this.cboCorpDiv);
            this.layoutControlInstallConfigMain.Controls.Add(this.gridTemplateConfiguredInstallFields);
            this.layoutControlInstallConfigMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlInstallConfigMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlInstallConfigMain.Name = "layoutControlInstallConfigMain";
            this.layoutControlInstallConfigMain.Root = this.Root;
            this.layoutControlInstallConfigMain.Size = new System.Drawing.Size(1959, 1024);
            this.layoutControlInstallConfigMain.TabIndex = 0;
            this.layoutControlInstallConfigMain.Text = "layoutControl1";
            // 
            // txtSortOrder
            // 
            this.txtSortOrder.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSortOrder.Location = new System.Drawing.Point(189, 599);
            this.txtSortOrder.Name = "txtSortOrder";
            this.txtSortOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSortOrder.Properties.IsFloatValue = false;
            this.txtSortOrder.Properties.MaskSettings.Set("mask", "N00");
            this.txtSortOrder.Size = new System.Drawing.Size(160, 40);
            this.txtSortOrder.StyleController = this.layoutControlInstallConfigMain;
            this.txtSortOrder.TabIndex = 27;
            // 
            // txtGroupName
            // 
            this.txtGroupName.Location = new System.Drawing.Point(189, 551);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Properties.MaxLength = 100;
            this.txtGroupName.Size = new System.Drawing.Size(160, 40);
            this.txtGroupName.StyleController = this.layoutControlInstallConfigMain;
            this.txtGroupName.TabIndex = 26;
            this.txtGroupName.ToolTip = "Max Length: 100 Characters";
            // 
            // cboModule
            // 
            this.cboModule.Location = new System.Drawing.Point(189, 71);
            this.cboModule.Name = "cboModule";
            this.cboModule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboModule.Properties.Items.AddRange(new object[] {
            "InstallationDetails"});
            this.cboModule.Properties.MaxLength = 50;
            this.cboModule.Size = new System.Drawing.Size(160, 40);
            this.cboModule.StyleController = this.layoutControlInstallConfigMain;
            this.cboModule.TabIndex = 25;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.cboModule, conditionValidationRule1);
            this.cboModule.SelectedIndexChanged += new System.EventHandler(this.cboModule_SelectedIndexChanged);
            // 
            // chkRequired
            // 
            this.chkRequired.Location = new System.Drawing.Point(23, 686);
            this.chkRequired.Name = "chkRequired";
            this.chkRequired.Properties.Caption = "Required";
            this.chkRequired.Size = new System.Drawing.Size(326, 31);
            this.chkRequired.StyleController = this.layoutControlInstallConfigMain;
            this.chkRequired.TabIndex = 21;
            // 
            // chkActive
            // 
            this.chkActive.Location = new System.Drawing.Point(23, 647);
            this.chkActive.Name = "chkActive";
            this.chkActive.Properties.Caption = "Active";
            this.chkActive.Size = new System.Drawing.Size(326, 31);
            this.chkActive.StyleController = this.layoutControlInstallConfigMain;
            this.chkActive.TabIndex = 20;
            // 
            // chkHasToolTip
            // 
            this.chkHasToolTip.Location = new System.Drawing.Point(23, 725);
            this.chkHasToolTip.Name = "chkHasToolTip";
            this.chkHasToolTip.Properties.Caption = "Has Tool Tip";
            this.chkHasToolTip.Size = new System.Drawing.Size(326, 31);
            this.chkHasToolTip.StyleController = this.layoutControlInstallConfigMain;
            this.chkHasToolTip.TabIndex = 19;
            this.chkHasToolTip.CheckedChanged += new System.EventHandler(this.chkHasToolTip_CheckedChanged);
            // 
            // txtToolTipTitle
            // 
            this.txtToolTipTitle.Location = new System.Drawing.Point(189, 764);
            this.txtToolTipTitle.Name = "txtToolTipTitle";
            this.txtToolTipTitle.Properties.MaxLength = 60;
            this.txtToolTipTitle.Size = new System.Drawing.Size(160, 40);
            this.txtToolTipTitle.StyleController = this.layoutControlInstallConfigMain;
            this.txtToolTipTitle.TabIndex = 18;
            this.txtToolTipTitle.ToolTip = "Max Length: 60 Characters (Including Spaces)";
            // 
            // txtToopTipText
            // 
            this.txtToopTipText.Location = new System.Drawing.Point(23, 840);
            this.txtToopTipText.Name = "txtToopTipText";
            this.txtToopTipText.Properties.MaxLength = 500;
            this.txtToopTipText.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtToopTipText.Size = new System.Drawing.Size(326, 109);
            this.txtToopTipText.StyleController = this.layoutControlInstallConfigMain;
            this.txtToopTipText.TabIndex = 17;
            this.txtToopTipText.ToolTip = "Max Length: 500 Characters (Including Spaces)";
            // 
            // cboDropDownList
            // 
            this.cboDropDownList.Location = new System.Drawing.Point(189, 311);
            this.cboDropDownList.Name = "cboDropDownList";
            this.cboDropDownList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDropDownList.Properties.NullText = "";
            this.cboDropDownList.Size = new System.Drawing.Size(160, 40);
            this.cboDropDownList.StyleController = this.layoutControlInstallConfigMain;
            this.cboDropDownList.TabIndex = 16;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.cboDropDownList, conditionValidationRule2);
            // 
            // txtMaxValue
            // 
            this.txtMaxValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMaxValue.Location = new System.Drawing.Point(189, 503);
            this.txtMaxValue.Name = "txtMaxValue";
            this.txtMaxValue.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtMaxValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMaxValue.Properties.IsFloatValue = false;
            this.txtMaxValue.Properties.MaskSettings.Set("mask", "N00");
            this.txtMaxValue.Size = new System.Drawing.Size(160, 40);
            this.txtMaxValue.StyleController = this.layoutControlInstallConfigMain;
            this.txtMaxValue.TabIndex = 14;
            // 
            // txtMinValue
            // 
            this.txtMinValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMinValue.Location = new System.Drawing.Point(189, 455);
            this.txtMinValue.Name = "txtMinValue";
            this.txtMinValue.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtMinValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMinValue.Properties.IsFloatValue = false;
            this.txtMinValue.Properties.MaskSettings.Set("mask", "N00");
            this.txtMinValue.Size = new System.Drawing.Size(160, 40);
            this.txtMinValue.StyleController = this.layoutControlInstallConfigMain;
            this.txtMinValue.TabIndex = 13;
            // 
            // txtDecimalPrecision
            // 
            this.txtDecimalPrecision.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.txtDecimalPrecision.Location = new System.Drawing.Point(189, 407);
            this.txtDecimalPrecision.Name = "txtDecimalPrecision";
            this.txtDecimalPrecision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDecimalPrecision.Properties.IsFloatValue = false;
            this.txtDecimalPrecision.Properties.MaskSettings.Set("mask", "N00");
            this.txtDecimalPrecision.Properties.MaxLength = 1;
            this.txtDecimalPrecision.Properties.MaxValue = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.txtDecimalPrecision.Size = new System.Drawing.Size(160, 40);
            this.txtDecimalPrecision.StyleController = this.layoutControlInstallConfigMain;
            this.txtDecimalPrecision.TabIndex = 12;
            this.txtDecimalPrecision.ToolTip = "Max Value: 16";
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.txtDecimalPrecision, conditionValidationRule3);
            // 
            // txtMaxLength
            // 
            this.txtMaxLength.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtMaxLength.Location = new System.Drawing.Point(189, 359);
            this.txtMaxLength.Name = "txtMaxLength";
            this.txtMaxLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMaxLength.Properties.IsFloatValue = false;
            this.txtMaxLength.Properties.MaskSettings.Set("mask", "N00");
            this.txtMaxLength.Properties.MaxValue = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.txtMaxLength.Size = new System.Drawing.Size(160, 40);
            this.txtMaxLength.StyleController = this.layoutControlInstallConfigMain;
            this.txtMaxLength.TabIndex = 11;
            this.txtMaxLength.ToolTip = "Max Value: 4000";
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.txtMaxLength, conditionValidationRule4);
            // 
            // cboFieldType
            // 
            this.cboFieldType.Location = new System.Drawing.Point(189, 263);
            this.cboFieldType.Name = "cboFieldType";
            this.cboFieldType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFieldType.Properties.Items.AddRange(new object[] {
            "Bool",
            "Date",
            "Decimal",
            "Dropdown",
            "Text",
            "WholeNumber",
            ""});
            this.cboFieldType.Size = new System.Drawing.Size(160, 40);
            this.cboFieldType.StyleController = this.layoutControlInstallConfigMain;
            this.cboFieldType.TabIndex = 10;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.cboFieldType, conditionValidationRule5);
            this.cboFieldType.SelectedIndexChanged += new System.EventHandler(this.cboFieldType_SelectedIndexChanged);
            // 
            // chkIsSystemDefault
            // 
            this.chkIsSystemDefault.Enabled = false;
            this.chkIsSystemDefault.Location = new System.Drawing.Point(23, 970);
            this.chkIsSystemDefault.Name = "chkIsSystemDefault";
            this.chkIsSystemDefault.Properties.Caption = "System Default";
            this.chkIsSystemDefault.Size = new System.Drawing.Size(326, 31);
            this.chkIsSystemDefault.StyleController = this.layoutControlInstallConfigMain;
            this.chkIsSystemDefault.TabIndex = 9;
            // 
            // cboLevel
            // 
            this.cboLevel.Location = new System.Drawing.Point(189, 215);
            this.cboLevel.Name = "cboLevel";
            this.cboLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLevel.Size = new System.Drawing.Size(160, 40);
            this.cboLevel.StyleController = this.layoutControlInstallConfigMain;
            this.cboLevel.TabIndex = 8;
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.cboLevel, conditionValidationRule6);
            this.cboLevel.SelectedIndexChanged += new System.EventHandler(this.cboLevel_SelectedIndexChanged);
            // 
            // txtFieldLabel
            // 
            this.txtFieldLabel.Location = new System.Drawing.Point(189, 119);
            this.txtFieldLabel.Name = "txtFieldLabel";
            this.txtFieldLabel.Properties.MaxLength = 200;
            this.txtFieldLabel.Size = new System.Drawing.Size(160, 40);
            this.txtFieldLabel.StyleController = this.layoutControlInstallConfigMain;
            this.txtFieldLabel.TabIndex = 7;
            this.txtFieldLabel.ToolTip = "The label in the UI / Window.";
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.txtFieldLabel, conditionValidationRule7);
            this.txtFieldLabel.EditValueChanged += new System.EventHandler(this.txtFieldLabel_EditValueChanged);
            // 
            // txtFieldName
            // 
            this.txtFieldName.Location = new System.Drawing.Point(189, 167);
            this.txtFieldName.Name = "txtFieldName";
            this.txtFieldName.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtFieldName.Properties.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
            this.txtFieldName.Properties.MaskSettings.Set("mask", "[a-zA-Z0-9]+");
            this.txtFieldName.Properties.MaskSettings.Set("showPlaceholders", false);
            this.txtFieldName.Properties.MaxLength = 100;
            this.txtFieldName.Size = new System.Drawing.Size(160, 40);
            this.txtFieldName.StyleController = this.layoutControlInstallConfigMain;
            this.txtFieldName.TabIndex = 6;
            this.txtFieldName.ToolTip = "The database name for this field. No Special Characters allowed.";
            conditionValidationRule8.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule8.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.txtFieldName, conditionValidationRule8);
            // 
            // cboCorpDiv
            // 
            this.cboCorpDiv.Location = new System.Drawing.Point(189, 23);
            this.cboCorpDiv.Name = "cboCorpDiv";
            this.cboCorpDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCorpDiv.Properties.NullText = "";
            this.cboCorpDiv.Size = new System.Drawing.Size(160, 40);
            this.cboCorpDiv.StyleController = this.layoutControlInstallConfigMain;
            this.cboCorpDiv.TabIndex = 5;
            conditionValidationRule9.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule9.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.cboCorpDiv, conditionValidationRule9);
            // 
            // gridTemplateConfiguredInstallFields
            // 
            this.gridTemplateConfiguredInstallFields.Location = new System.Drawing.Point(381, 23);
            this.gridTemplateConfiguredInstallFields.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gridTemplateConfiguredInstallFields.Name = "gridTemplateConfiguredInstallFields";
            this.gridTemplateConfiguredInstallFields.Size = new System.Drawing.Size(1555, 978);
            // 
            // gridTemplateConfiguredInstallFields.SplitContainer
            // 
            this.gridTemplateConfiguredInstallFields.SplitContainer.Collapsed = true;
            this.gridTemplateConfiguredInstallFields.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateConfiguredInstallFields.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateConfiguredInstallFields.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateConfiguredInstallFields.SplitContainer.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gridTemplateConfiguredInstallFields.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateConfiguredInstallFields.SplitContainer.Panel1
            // 
            this.gridTemplateConfiguredInstallFields.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateConfiguredInstallFields.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateConfiguredInstallFields.SplitContainer.Panel2
            // 
            this.gridTemplateConfiguredInstallFields.SplitContainer.Panel2.Controls.Add(this.gridConfiguredInstallFields);
            this.gridTemplateConfiguredInstallFields.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateConfiguredInstallFields.SplitContainer.Size = new System.Drawing.Size(1555, 978);
            this.gridTemplateConfiguredInstallFields.SplitContainer.SplitterPosition = 378;
            this.gridTemplateConfiguredInstallFields.SplitContainer.TabIndex = 1;
            this.gridTemplateConfiguredInstallFields.TabIndex = 4;
            // 
            // gridConfiguredInstallFields
            // 
            this.gridConfiguredInstallFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConfiguredInstallFields.Location = new System.Drawing.Point(0, 0);
            this.gridConfiguredInstallFields.MainView = this.viewConfiguredInstallFields;
            this.gridConfiguredInstallFields.Name = "gridConfiguredInstallFields";
            this.gridConfiguredInstallFields.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtGridSortOrder,
            this.txtGridGroupName,
            this.txtGridLabel});
            this.gridConfiguredInstallFields.Size = new System.Drawing.Size(1531, 978);
            this.gridConfiguredInstallFields.TabIndex = 0;
            this.gridConfiguredInstallFields.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewConfiguredInstallFields});
            // 
            // viewConfiguredInstallFields
            // 
            this.viewConfiguredInstallFields.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colCorporateDivisionID,
            this.colFieldName,
            this.colFieldLabel,
            this.colModule,
            this.colEntityLevel,
            this.colFieldType,
            this.colIsSystemField,
            this.colIsRequired,
            this.colIsActive,
            this.colHasToolTip,
            this.colToolTipTitle,
            this.colToolTipText,
            this.colTextMaxLength,
            this.colDecimalPrecision,
            this.colDecimalMinValue,
            this.colDecimalMaxValue,
            this.colIntMinValue,
            this.colIntMaxValue,
            this.colCustomListID,
            this.colCreateDate,
            this.colCreateUserID,
            this.colModifyDate,
            this.colModifyUserID,
            this.colGroupName,
            this.colSortOrder});
            this.viewConfiguredInstallFields.CustomizationFormBounds = new System.Drawing.Rectangle(2114, 1093, 384, 296);
            this.viewConfiguredInstallFields.GridControl = this.gridConfiguredInstallFields;
            this.viewConfiguredInstallFields.GroupCount = 2;
            this.viewConfiguredInstallFields.Name = "viewConfiguredInstallFields";
            this.viewConfiguredInstallFields.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colModule, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colEntityLevel, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewConfiguredInstallFields.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewConfiguredInstallFields_RowClick);
            this.viewConfiguredInstallFields.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewConfiguredInstallFields_CellValueChanged);
            this.viewConfiguredInstallFields.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewConfiguredInstallFields_CustomColumnDisplayText);
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.MinWidth = 30;
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.ReadOnly = true;
            this.colID.Width = 112;
            // 
            // colCorporateDivisionID
            // 
            this.colCorporateDivisionID.Caption = "Corporate Division";
            this.colCorporateDivisionID.FieldName = "CorporateDivisionID";
            this.colCorporateDivisionID.MinWidth = 30;
            this.colCorporateDivisionID.Name = "colCorporateDivisionID";
            this.colCorporateDivisionID.OptionsColumn.AllowEdit = false;
            this.colCorporateDivisionID.OptionsColumn.ReadOnly = true;
            this.colCorporateDivisionID.Visible = true;
            this.colCorporateDivisionID.VisibleIndex = 15;
            this.colCorporateDivisionID.Width = 112;
            // 
            // colFieldName
            // 
            this.colFieldName.Caption = "Field Name";
            this.colFieldName.FieldName = "FieldName";
            this.colFieldName.MinWidth = 30;
            this.colFieldName.Name = "colFieldName";
            this.colFieldName.OptionsColumn.AllowEdit = false;
            this.colFieldName.OptionsColumn.ReadOnly = true;
            this.colFieldName.Visible = true;
            this.colFieldName.VisibleIndex = 0;
            this.colFieldName.Width = 112;
            // 
            // colFieldLabel
            // 
            this.colFieldLabel.Caption = "Label";
            this.colFieldLabel.ColumnEdit = this.txtGridLabel;
            this.colFieldLabel.FieldName = "FieldLabel";
            this.colFieldLabel.MinWidth = 30;
            this.colFieldLabel.Name = "colFieldLabel";
            this.colFieldLabel.Visible = true;
            this.colFieldLabel.VisibleIndex = 1;
            this.colFieldLabel.Width = 112;
            // 
            // txtGridLabel
            // 
            this.txtGridLabel.AutoHeight = false;
            this.txtGridLabel.MaxLength = 200;
            this.txtGridLabel.Name = "txtGridLabel";
            // 
            // colModule
            // 
            this.colModule.Caption = "Module";
            this.colModule.FieldName = "Module";
            this.colModule.MinWidth = 30;
            this.colModule.Name = "colModule";
            this.colModule.OptionsColumn.AllowEdit = false;
            this.colModule.OptionsColumn.ReadOnly = true;
            this.colModule.Width = 112;
            // 
            // colEntityLevel
            // 
            this.colEntityLevel.Caption = "Level";
            this.colEntityLevel.FieldName = "EntityLevel";
            this.colEntityLevel.MinWidth = 30;
            this.colEntityLevel.Name = "colEntityLevel";
            this.colEntityLevel.OptionsColumn.AllowEdit = false;
            this.colEntityLevel.OptionsColumn.ReadOnly = true;
            this.colEntityLevel.Width = 112;
            // 
            // colFieldType
            // 
            this.colFieldType.Caption = "Type";
            this.colFieldType.FieldName = "FieldType";
            this.colFieldType.MinWidth = 30;
            this.colFieldType.Name = "colFieldType";
            this.colFieldType.OptionsColumn.AllowEdit = false;
            this.colFieldType.OptionsColumn.ReadOnly = true;
            this.colFieldType.Visible = true;
            this.colFieldType.VisibleIndex = 2;
            this.colFieldType.Width = 112;
            // 
            // colIsSystemField
            // 
            this.colIsSystemField.Caption = "System Field";
            this.colIsSystemField.FieldName = "IsSystemField";
            this.colIsSystemField.MinWidth = 30;
            this.colIsSystemField.Name = "colIsSystemField";
            this.colIsSystemField.OptionsColumn.AllowEdit = false;
            this.colIsSystemField.OptionsColumn.ReadOnly = true;
            this.colIsSystemField.Width = 112;
            // 
            // colIsRequired
            // 
            this.colIsRequired.Caption = "Required";
            this.colIsRequired.FieldName = "IsRequired";
            this.colIsRequired.MinWidth = 30;
            this.colIsRequired.Name = "colIsRequired";
            this.colIsRequired.Visible = true;
            this.colIsRequired.VisibleIndex = 3;
            this.colIsRequired.Width = 112;
            // 
            // colIsActive
            // 
            this.colIsActive.Caption = "Active";
            this.colIsActive.FieldName = "IsActive";
            this.colIsActive.MinWidth = 30;
            this.colIsActive.Name = "colIsActive";
            this.colIsActive.Visible = true;
            this.colIsActive.VisibleIndex = 4;
            this.colIsActive.Width = 112;
            // 
            // colHasToolTip
            // 
            this.colHasToolTip.Caption = "Has Tool Tip";
            this.colHasToolTip.FieldName = "HasToolTip";
            this.colHasToolTip.MinWidth = 30;
            this.colHasToolTip.Name = "colHasToolTip";
            this.colHasToolTip.OptionsColumn.AllowEdit = false;
            this.colHasToolTip.OptionsColumn.ReadOnly = true;
            this.colHasToolTip.Visible = true;
            this.colHasToolTip.VisibleIndex = 12;
            this.colHasToolTip.Width = 112;
            // 
            // colToolTipTitle
            // 
            this.colToolTipTitle.Caption = "Tool Tip Title";
            this.colToolTipTitle.FieldName = "ToolTipTitle";
            this.colToolTipTitle.MinWidth = 30;
            this.colToolTipTitle.Name = "colToolTipTitle";
            this.colToolTipTitle.OptionsColumn.AllowEdit = false;
            this.colToolTipTitle.OptionsColumn.ReadOnly = true;
            this.colToolTipTitle.Visible = true;
            this.colToolTipTitle.VisibleIndex = 13;
            this.colToolTipTitle.Width = 112;
            // 
            // colToolTipText
            // 
            this.colToolTipText.Caption = "Tool Tip Text";
            this.colToolTipText.FieldName = "ToolTipText";
            this.colToolTipText.MinWidth = 30;
            this.colToolTipText.Name = "colToolTipText";
            this.colToolTipText.OptionsColumn.AllowEdit = false;
            this.colToolTipText.OptionsColumn.ReadOnly = true;
            this.colToolTipText.Visible = true;
            this.colToolTipText.VisibleIndex = 14;
            this.colToolTipText.Width = 112;
            // 
            // colTextMaxLength
            // 
            this.colTextMaxLength.Caption = "Text Max Length";
            this.colTextMaxLength.FieldName = "TextMaxLength";
            this.colTextMaxLength.MinWidth = 30;
            this.colTextMaxLength.Name = "colTextMaxLength";
            this.colTextMaxLength.OptionsColumn.AllowEdit = false;
            this.colTextMaxLength.OptionsColumn.ReadOnly = true;
            this.colTextMaxLength.Width = 112;
            // 
            // colDecimalPrecision
            // 
            this.colDecimalPrecision.Caption = "Decimal Precision";
            this.colDecimalPrecision.FieldName = "DecimalPrecision";
            this.colDecimalPrecision.MinWidth = 30;
            this.colDecimalPrecision.Name = "colDecimalPrecision";
            this.colDecimalPrecision.OptionsColumn.AllowEdit = false;
            this.colDecimalPrecision.OptionsColumn.ReadOnly = true;
            this.colDecimalPrecision.Width = 112;
            // 
            // colDecimalMinValue
            // 
            this.colDecimalMinValue.Caption = "Decimal Min Value";
            this.colDecimalMinValue.FieldName = "DecimalMinValue";
            this.colDecimalMinValue.MinWidth = 30;
            this.colDecimalMinValue.Name = "colDecimalMinValue";
            this.colDecimalMinValue.OptionsColumn.AllowEdit = false;
            this.colDecimalMinValue.OptionsColumn.ReadOnly = true;
            this.colDecimalMinValue.Width = 112;
            // 
            // colDecimalMaxValue
            // 
            this.colDecimalMaxValue.Caption = "Decimal Max Value";
            this.colDecimalMaxValue.FieldName = "DecimalMaxValue";
            this.colDecimalMaxValue.MinWidth = 30;
            this.colDecimalMaxValue.Name = "colDecimalMaxValue";
            this.colDecimalMaxValue.OptionsColumn.AllowEdit = false;
            this.colDecimalMaxValue.OptionsColumn.ReadOnly = true;
            this.colDecimalMaxValue.Width = 112;
            // 
            // colIntMinValue
            // 
            this.colIntMinValue.Caption = "Int Min Value";
            this.colIntMinValue.FieldName = "IntMinValue";
            this.colIntMinValue.MinWidth = 30;
            this.colIntMinValue.Name = "colIntMinValue";
            this.colIntMinValue.OptionsColumn.AllowEdit = false;
            this.colIntMinValue.OptionsColumn.ReadOnly = true;
            this.colIntMinValue.Width = 112;
            // 
            // colIntMaxValue
            // 
            this.colIntMaxValue.Caption = "Int Max Value";
            this.colIntMaxValue.FieldName = "IntMaxValue";
            this.colIntMaxValue.MinWidth = 30;
            this.colIntMaxValue.Name = "colIntMaxValue";
            this.colIntMaxValue.OptionsColumn.AllowEdit = false;
            this.colIntMaxValue.OptionsColumn.ReadOnly = true;
            this.colIntMaxValue.Width = 112;
            // 
            // colCustomListID
            // 
            this.colCustomListID.Caption = "Drop Down List";
            this.colCustomListID.FieldName = "CustomListID";
            this.colCustomListID.MinWidth = 30;
            this.colCustomListID.Name = "colCustomListID";
            this.colCustomListID.OptionsColumn.AllowEdit = false;
            this.colCustomListID.OptionsColumn.ReadOnly = true;
            this.colCustomListID.Visible = true;
            this.colCustomListID.VisibleIndex = 5;
            this.colCustomListID.Width = 112;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Create Date";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.MinWidth = 30;
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            this.colCreateDate.OptionsColumn.ReadOnly = true;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 8;
            this.colCreateDate.Width = 112;
            // 
            // colCreateUserID
            // 
            this.colCreateUserID.Caption = "Created By";
            this.colCreateUserID.FieldName = "CreateUserID";
            this.colCreateUserID.MinWidth = 30;
            this.colCreateUserID.Name = "colCreateUserID";
            this.colCreateUserID.OptionsColumn.AllowEdit = false;
            this.colCreateUserID.OptionsColumn.ReadOnly = true;
            this.colCreateUserID.Visible = true;
            this.colCreateUserID.VisibleIndex = 9;
            this.colCreateUserID.Width = 112;
            // 
            // colModifyDate
            // 
            this.colModifyDate.Caption = "Last Modified Date";
            this.colModifyDate.FieldName = "ModifyDate";
            this.colModifyDate.MinWidth = 30;
            this.colModifyDate.Name = "colModifyDate";
            this.colModifyDate.OptionsColumn.AllowEdit = false;
            this.colModifyDate.OptionsColumn.ReadOnly = true;
            this.colModifyDate.Visible = true;
            this.colModifyDate.VisibleIndex = 10;
            this.colModifyDate.Width = 112;
            // 
            // colModifyUserID
            // 
            this.colModifyUserID.Caption = "Last Modified By";
            this.colModifyUserID.FieldName = "ModifyUserID";
            this.colModifyUserID.MinWidth = 30;
            this.colModifyUserID.Name = "colModifyUserID";
            this.colModifyUserID.OptionsColumn.AllowEdit = false;
            this.colModifyUserID.OptionsColumn.ReadOnly = true;
            this.colModifyUserID.Visible = true;
            this.colModifyUserID.VisibleIndex = 11;
            this.colModifyUserID.Width = 112;
            // 
            // colGroupName
            // 
            this.colGroupName.Caption = "Report Group Name";
            this.colGroupName.ColumnEdit = this.txtGridGroupName;
            this.colGroupName.FieldName = "GroupName";
            this.colGroupName.MinWidth = 30;
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.Visible = true;
            this.colGroupName.VisibleIndex = 6;
            this.colGroupName.Width = 112;
            // 
            // txtGridGroupName
            // 
            this.txtGridGroupName.AutoHeight = false;
            this.txtGridGroupName.MaxLength = 100;
            this.txtGridGroupName.Name = "txtGridGroupName";
            // 
            // colSortOrder
            // 
            this.colSortOrder.Caption = "Report Sort Order";
            this.colSortOrder.ColumnEdit = this.txtGridSortOrder;
            this.colSortOrder.FieldName = "SortOrder";
            this.colSortOrder.MinWidth = 30;
            this.colSortOrder.Name = "colSortOrder";
            this.colSortOrder.Visible = true;
            this.colSortOrder.VisibleIndex = 7;
            this.colSortOrder.Width = 112;
            // 
            // txtGridSortOrder
            // 
            this.txtGridSortOrder.AutoHeight = false;
            this.txtGridSortOrder.IsFloatValue = false;
            this.txtGridSortOrder.MaskSettings.Set("mask", "N00");
            this.txtGridSortOrder.Name = "txtGridSortOrder";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemConfiguredGrid,
            this.layoutItemCorpDiv,
            this.layoutItemLabel,
            this.splitterItem1,
            this.emptySpaceItem1,
            this.layoutItemSystemDefault,
            this.layoutItemType,
            this.layoutItemTextMaxLength,
            this.layoutItemDecimalPrecision,
            this.layoutItemMinValue,
            this.layoutItemMaxValue,
            this.layoutItemToolTipText,
            this.layoutItemToolTipTitle,
            this.layoutItemHasToolTip,
            this.layoutItemActive,
            this.layoutItemRequired,
            this.layoutItemDropDownList,
            this.layoutItemModule,
            this.layoutItemLevel,
            this.layoutItemGroupName,
            this.layoutItemSortOrder,
            this.layoutItemFieldName});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1959, 1024);
            this.Root.TextVisible = false;
            // 
            // layoutItemConfiguredGrid
            // 
            this.layoutItemConfiguredGrid.Control = this.gridTemplateConfiguredInstallFields;
            this.layoutItemConfiguredGrid.Location = new System.Drawing.Point(358, 0);
            this.layoutItemConfiguredGrid.Name = "layoutItemConfiguredGrid";
            this.layoutItemConfiguredGrid.Size = new System.Drawing.Size(1563, 986);
            this.layoutItemConfiguredGrid.TextVisible = false;
            // 
            // layoutItemCorpDiv
            // 
            this.layoutItemCorpDiv.Control = this.cboCorpDiv;
            this.layoutItemCorpDiv.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCorpDiv.Name = "layoutItemCorpDiv";
            this.layoutItemCorpDiv.Size = new System.Drawing.Size(334, 48);
            this.layoutItemCorpDiv.Text = "Corporate Division";
            this.layoutItemCorpDiv.TextSize = new System.Drawing.Size(142, 19);
            // 
            // layoutItemFieldName
            // 
            this.layoutItemFieldName.Control = this.txtFieldName;
            this.layoutItemFieldName.Location = new System.Drawing.Point(0, 144);
            this.layoutItemFieldName.Name = "layoutItemFieldName";
            this.layoutItemFieldName.Size = new System.Drawing.Size(334, 48);
            this.layoutItemFieldName.Text = "Field Name";
            this.layoutItemFieldName.TextSize = new System.Drawing.Size(142, 19);
            // 
            // layoutItemLabel
            // 
            this.layoutItemLabel.Control = this.txtFieldLabel;
            this.layoutItemLabel.CustomizationFormText = "Label";
            this.layoutItemLabel.Location = new System.Drawing.Point(0, 96);
            this.layoutItemLabel.Name = "layoutItemLabel";
            this.layoutItemLabel.Size = new System.Drawing.Size(334, 48);
            this.layoutItemLabel.Text = "Label";
            this.layoutItemLabel.TextSize = new System.Drawing.Size(142, 19);
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(334, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(24, 986);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 934);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(334, 13);
            // 
            // layoutItemSystemDefault
            // 
            this.layoutItemSystemDefault.Control = this.chkIsSystemDefault;
            this.layoutItemSystemDefault.Location = new System.Drawing.Point(0, 947);
            this.layoutItemSystemDefault.Name = "layoutItemSystemDefault";
            this.layoutItemSystemDefault.Size = new System.Drawing.Size(334, 39);
            this.layoutItemSystemDefault.TextVisible = false;
            // 
            // layoutItemType
            // 
            this.layoutItemType.Control = this.cboFieldType;
            this.layoutItemType.Location = new System.Drawing.Point(0, 240);
            this.layoutItemType.Name = "layoutItemType";
            this.layoutItemType.Size = new System.Drawing.Size(334, 48);
            this.layoutItemType.Text = "Type";
            this.layoutItemType.TextSize = new System.Drawing.Size(142, 19);
            // 
            // layoutItemTextMaxLength
            // 
            this.layoutItemTextMaxLength.Control = this.txtMaxLength;
            this.layoutItemTextMaxLength.Location = new System.Drawing.Point(0, 336);
            this.layoutItemTextMaxLength.Name = "layoutItemTextMaxLength";
            this.layoutItemTextMaxLength.Size = new System.Drawing.Size(334, 48);
            this.layoutItemTextMaxLength.Text = "Text Max Length";
            this.layoutItemTextMaxLength.TextSize = new System.Drawing.Size(142, 19);
            this.layoutItemTextMaxLength.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemDecimalPrecision
            // 
            this.layoutItemDecimalPrecision.Control = this.txtDecimalPrecision;
            this.layoutItemDecimalPrecision.Location = new System.Drawing.Point(0, 384);
            this.layoutItemDecimalPrecision.Name = "layoutItemDecimalPrecision";
            this.layoutItemDecimalPrecision.Size = new System.Drawing.Size(334, 48);
            this.layoutItemDecimalPrecision.Text = "Decimal Precision";
            this.layoutItemDecimalPrecision.TextSize = new System.Drawing.Size(142, 19);
            this.layoutItemDecimalPrecision.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemMinValue
            // 
            this.layoutItemMinValue.Control = this.txtMinValue;
            this.layoutItemMinValue.Location = new System.Drawing.Point(0, 432);
            this.layoutItemMinValue.Name = "layoutItemMinValue";
            this.layoutItemMinValue.Size = new System.Drawing.Size(334, 48);
            this.layoutItemMinValue.Text = "Min Value";
            this.layoutItemMinValue.TextSize = new System.Drawing.Size(142, 19);
            this.layoutItemMinValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemMaxValue
            // 
            this.layoutItemMaxValue.Control = this.txtMaxValue;
            this.layoutItemMaxValue.Location = new System.Drawing.Point(0, 480);
            this.layoutItemMaxValue.Name = "layoutItemMaxValue";
            this.layoutItemMaxValue.Size = new System.Drawing.Size(334, 48);
            this.layoutItemMaxValue.Text = "Max Value";
            this.layoutItemMaxValue.TextSize = new System.Drawing.Size(142, 19);
            this.layoutItemMaxValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemToolTipText
            // 
            this.layoutItemToolTipText.Control = this.txtToopTipText;
            this.layoutItemToolTipText.Location = new System.Drawing.Point(0, 789);
            this.layoutItemToolTipText.Name = "layoutItemToolTipText";
            this.layoutItemToolTipText.Size = new System.Drawing.Size(334, 145);
            this.layoutItemToolTipText.Text = "Tool Tip Text";
            this.layoutItemToolTipText.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemToolTipText.TextSize = new System.Drawing.Size(142, 19);
            // 
            // layoutItemToolTipTitle
            // 
            this.layoutItemToolTipTitle.Control = this.txtToolTipTitle;
            this.layoutItemToolTipTitle.Location = new System.Drawing.Point(0, 741);
            this.layoutItemToolTipTitle.Name = "layoutItemToolTipTitle";
            this.layoutItemToolTipTitle.Size = new System.Drawing.Size(334, 48);
            this.layoutItemToolTipTitle.Text = "Tool Tip Title";
            this.layoutItemToolTipTitle.TextSize = new System.Drawing.Size(142, 19);
            // 
            // layoutItemHasToolTip
            // 
            this.layoutItemHasToolTip.Control = this.chkHasToolTip;
            this.layoutItemHasToolTip.Location = new System.Drawing.Point(0, 702);
            this.layoutItemHasToolTip.Name = "layoutItemHasToolTip";
            this.layoutItemHasToolTip.Size = new System.Drawing.Size(334, 39);
            this.layoutItemHasToolTip.Text = "Has Tool Tip";
            this.layoutItemHasToolTip.TextVisible = false;
            // 
            // layoutItemActive
            // 
            this.layoutItemActive.Control = this.chkActive;
            this.layoutItemActive.Location = new System.Drawing.Point(0, 624);
            this.layoutItemActive.Name = "layoutItemActive";
            this.layoutItemActive.Size = new System.Drawing.Size(334, 39);
            this.layoutItemActive.Text = "Active";
            this.layoutItemActive.TextVisible = false;
            // 
            // layoutItemRequired
            // 
            this.layoutItemRequired.Control = this.chkRequired;
            this.layoutItemRequired.Location = new System.Drawing.Point(0, 663);
            this.layoutItemRequired.Name = "layoutItemRequired";
            this.layoutItemRequired.Size = new System.Drawing.Size(334, 39);
            this.layoutItemRequired.Text = "Required";
            this.layoutItemRequired.TextVisible = false;
            // 
            // layoutItemDropDownList
            // 
            this.layoutItemDropDownList.Control = this.cboDropDownList;
            this.layoutItemDropDownList.Location = new System.Drawing.Point(0, 288);
            this.layoutItemDropDownList.Name = "layoutItemDropDownList";
            this.layoutItemDropDownList.Size = new System.Drawing.Size(334, 48);
            this.layoutItemDropDownList.Text = "Drop Down List";
            this.layoutItemDropDownList.TextSize = new System.Drawing.Size(142, 19);
            this.layoutItemDropDownList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemModule
            // 
            this.layoutItemModule.Control = this.cboModule;
            this.layoutItemModule.Location = new System.Drawing.Point(0, 48);
            this.layoutItemModule.Name = "layoutItemModule";
            this.layoutItemModule.Size = new System.Drawing.Size(334, 48);
            this.layoutItemModule.Text = "Module";
            this.layoutItemModule.TextSize = new System.Drawing.Size(142, 19);
            // 
            // layoutItemLevel
            // 
            this.layoutItemLevel.Control = this.cboLevel;
            this.layoutItemLevel.Location = new System.Drawing.Point(0, 192);
            this.layoutItemLevel.Name = "layoutItemLevel";
            this.layoutItemLevel.Size = new System.Drawing.Size(334, 48);
            this.layoutItemLevel.Text = "Level";
            this.layoutItemLevel.TextSize = new System.Drawing.Size(142, 19);
            // 
            // layoutItemGroupName
            // 
            this.layoutItemGroupName.Control = this.txtGroupName;
            this.layoutItemGroupName.Location = new System.Drawing.Point(0, 528);
            this.layoutItemGroupName.Name = "layoutItemGroupName";
            this.layoutItemGroupName.Size = new System.Drawing.Size(334, 48);
            this.layoutItemGroupName.Text = "Report Group Name";
            this.layoutItemGroupName.TextSize = new System.Drawing.Size(142, 19);
            // 
            // layoutItemSortOrder
            // 
            this.layoutItemSortOrder.Control = this.txtSortOrder;
            this.layoutItemSortOrder.Location = new System.Drawing.Point(0, 576);
            this.layoutItemSortOrder.Name = "layoutItemSortOrder";
            this.layoutItemSortOrder.Size = new System.Drawing.Size(334, 48);
            this.layoutItemSortOrder.Text = "Report Sort Order";
            this.layoutItemSortOrder.TextSize = new System.Drawing.Size(142, 19);
            // 
            // rbnCustomFieldConfig
            // 
            this.rbnCustomFieldConfig.ExpandCollapseItem.Id = 0;
            this.rbnCustomFieldConfig.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnCustomFieldConfig.ExpandCollapseItem,
            this.btnNew,
            this.btnSaveField,
            this.btnDeleteField,
            this.btnHelp,
            this.btnRequired,
            this.barButtonItem2});
            this.rbnCustomFieldConfig.Location = new System.Drawing.Point(0, 0);
            this.rbnCustomFieldConfig.MaxItemId = 7;
            this.rbnCustomFieldConfig.Name = "rbnCustomFieldConfig";
            this.rbnCustomFieldConfig.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbnPageMain});
            this.rbnCustomFieldConfig.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCustomFieldConfig.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCustomFieldConfig.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCustomFieldConfig.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnCustomFieldConfig.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnCustomFieldConfig.ShowQatLocationSelector = false;
            this.rbnCustomFieldConfig.ShowToolbarCustomizeItem = false;
            this.rbnCustomFieldConfig.Size = new System.Drawing.Size(1959, 219);
            this.rbnCustomFieldConfig.Toolbar.ShowCustomizeItem = false;
            this.rbnCustomFieldConfig.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnNew
            // 
            this.btnNew.Caption = "New Field";
            this.btnNew.Id = 1;
            this.btnNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNew.ImageOptions.SvgImage")));
            this.btnNew.Name = "btnNew";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "New Field";
            toolTipItem1.Text = "Clear all fields and set the form to accept a new\r\nconfiguration.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnNew.SuperTip = superToolTip1;
            this.btnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew_ItemClick);
            // 
            // btnSaveField
            // 
            this.btnSaveField.Caption = "Save";
            this.btnSaveField.Id = 2;
            this.btnSaveField.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveField.ImageOptions.SvgImage")));
            this.btnSaveField.Name = "btnSaveField";
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Save";
            toolTipItem2.Text = "Save edits to the current field or create a\r\nnew field based on the entered values.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnSaveField.SuperTip = superToolTip2;
            this.btnSaveField.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveField_ItemClick);
            // 
            // btnDeleteField
            // 
            this.btnDeleteField.Caption = "Delete";
            this.btnDeleteField.Id = 3;
            this.btnDeleteField.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteField.ImageOptions.SvgImage")));
            this.btnDeleteField.Name = "btnDeleteField";
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Delete";
            toolTipItem3.Text = "Delete the currently selected field, and any\r\nanswers entered previously.\r\n\r\nThis CAN NOT be un-done.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnDeleteField.SuperTip = superToolTip3;
            this.btnDeleteField.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteField_ItemClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Caption = "Open Help Guide";
            this.btnHelp.Id = 4;
            this.btnHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelp.ImageOptions.SvgImage")));
            this.btnHelp.Name = "btnHelp";
            toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Help";
            toolTipItem4.Text = "Open the Help Guide to the relevant Article\r\nin your web browser.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnHelp.SuperTip = superToolTip4;
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelp_ItemClick);
            // 
            // btnRequired
            // 
            this.btnRequired.Caption = "Toggle Required";
            this.btnRequired.Id = 5;
            this.btnRequired.Name = "btnRequired";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 6;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // rbnPageMain
            // 
            this.rbnPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupActions,
            this.rbnGroupHelp});
            this.rbnPageMain.Name = "rbnPageMain";
            this.rbnPageMain.Text = "Main";
            // 
            // rbnGroupActions
            // 
            this.rbnGroupActions.ItemLinks.Add(this.btnNew);
            this.rbnGroupActions.ItemLinks.Add(this.btnSaveField);
            this.rbnGroupActions.ItemLinks.Add(this.btnDeleteField);
            this.rbnGroupActions.Name = "rbnGroupActions";
            this.rbnGroupActions.Text = "Actions";
            // 
            // rbnGroupHelp
            // 
            this.rbnGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.rbnGroupHelp.ItemLinks.Add(this.btnHelp);
            this.rbnGroupHelp.Name = "rbnGroupHelp";
            this.rbnGroupHelp.Text = "Help";
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.layoutControlInstallConfigMain);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 219);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1959, 1024);
            this.pnlMain.TabIndex = 2;
            // 
            // ctlConfigureCustomFields
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.rbnCustomFieldConfig);
            this.Name = "ctlConfigureCustomFields";
            this.Size = new System.Drawing.Size(1959, 1243);
            this.Load += new System.EventHandler(this.ctlConfigureInstallationModule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInstallConfigMain)).EndInit();
            this.layoutControlInstallConfigMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSortOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboModule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasToolTip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToolTipTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToopTipText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDropDownList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDecimalPrecision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFieldType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSystemDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateConfiguredInstallFields.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateConfiguredInstallFields.SplitContainer.Panel2)).EndInit();
            this.gridTemplateConfiguredInstallFields.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateConfiguredInstallFields.SplitContainer)).EndInit();
            this.gridTemplateConfiguredInstallFields.SplitContainer.ResumeLayout(false);
            this.gridTemplateConfiguredInstallFields.ResumeLayout(false);
            this.gridTemplateConfiguredInstallFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConfiguredInstallFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewConfiguredInstallFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridGroupName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridSortOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConfiguredGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCorpDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFieldName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSystemDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTextMaxLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDecimalPrecision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMinValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMaxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemToolTipText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemToolTipTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHasToolTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGroupName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSortOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnCustomFieldConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlInstallConfigMain;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtFieldLabel;
        private DevExpress.XtraEditors.TextEdit txtFieldName;
        private DevExpress.XtraEditors.LookUpEdit cboCorpDiv;
        private evneNix.Grid_Template.GridTemplateControl gridTemplateConfiguredInstallFields;
        private DevExpress.XtraGrid.GridControl gridConfiguredInstallFields;
        private DevExpress.XtraGrid.Views.Grid.GridView viewConfiguredInstallFields;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemConfiguredGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCorpDiv;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFieldName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLabel;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.ComboBoxEdit cboFieldType;
        private DevExpress.XtraEditors.CheckEdit chkIsSystemDefault;
        private DevExpress.XtraEditors.ComboBoxEdit cboLevel;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLevel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSystemDefault;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemType;
        private DevExpress.XtraEditors.SpinEdit txtMaxLength;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTextMaxLength;
        private DevExpress.XtraEditors.SpinEdit txtMaxValue;
        private DevExpress.XtraEditors.SpinEdit txtMinValue;
        private DevExpress.XtraEditors.SpinEdit txtDecimalPrecision;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDecimalPrecision;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMinValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMaxValue;
        private DevExpress.XtraEditors.LookUpEdit cboDropDownList;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDropDownList;
        private DevExpress.XtraEditors.CheckEdit chkHasToolTip;
        private DevExpress.XtraEditors.TextEdit txtToolTipTitle;
        private DevExpress.XtraEditors.MemoEdit txtToopTipText;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemToolTipText;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemToolTipTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHasToolTip;
        private DevExpress.XtraEditors.CheckEdit chkActive;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemActive;
        private DevExpress.XtraEditors.CheckEdit chkRequired;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRequired;
        private DevExpress.XtraEditors.ComboBoxEdit cboModule;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemModule;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colCorporateDivisionID;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldName;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colModule;
        private DevExpress.XtraGrid.Columns.GridColumn colEntityLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldType;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSystemField;
        private DevExpress.XtraGrid.Columns.GridColumn colIsRequired;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
        private DevExpress.XtraGrid.Columns.GridColumn colHasToolTip;
        private DevExpress.XtraGrid.Columns.GridColumn colToolTipTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colToolTipText;
        private DevExpress.XtraGrid.Columns.GridColumn colTextMaxLength;
        private DevExpress.XtraGrid.Columns.GridColumn colDecimalPrecision;
        private DevExpress.XtraGrid.Columns.GridColumn colDecimalMinValue;
        private DevExpress.XtraGrid.Columns.GridColumn colDecimalMaxValue;
        private DevExpress.XtraGrid.Columns.GridColumn colIntMinValue;
        private DevExpress.XtraGrid.Columns.GridColumn colIntMaxValue;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomListID;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyUserID;
        private DevExpress.XtraEditors.SpinEdit txtSortOrder;
        private DevExpress.XtraEditors.TextEdit txtGroupName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGroupName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSortOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colSortOrder;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbnCustomFieldConfig;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPageMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupActions;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraBars.BarButtonItem btnNew;
        private DevExpress.XtraBars.BarButtonItem btnSaveField;
        private DevExpress.XtraBars.BarButtonItem btnDeleteField;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupHelp;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtGridLabel;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtGridGroupName;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridSortOrder;
        private DevExpress.XtraBars.BarButtonItem btnRequired;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
    }
}
