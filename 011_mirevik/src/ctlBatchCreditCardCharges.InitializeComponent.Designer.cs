namespace mirevik {
    public partial class ctlBatchCreditCardCharges : DevExpress.XtraEditors.XtraUserControl {

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlBatchCreditCardCharges));
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.layoutControlCreditCardCharges = new DevExpress.XtraLayout.LayoutControl();
            this.btnSplitMultiple = new DevExpress.XtraEditors.SimpleButton();
            this.btnSplitAmount = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.txtAmount = new DevExpress.XtraEditors.SpinEdit();
            this.txtRecordAmount = new DevExpress.XtraEditors.SpinEdit();
            this.chkSentToQB = new DevExpress.XtraEditors.CheckEdit();
            this.tglChargeType = new DevExpress.XtraEditors.ToggleSwitch();
            this.gridTemplateControlProjectCharges = new mirevik.Grid_Template.GridTemplateControl();
            this.gridProjectCharges = new DevExpress.XtraGrid.GridControl();
            this.viewNotSentToQB = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNotSentID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotSentCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotSentAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotSentVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotSentCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotSentCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotSentVendorID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotSentRefNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotSentSentToQB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotSentTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewProjectCharges = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProjDetailID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjDetailCreditCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjDetailAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjDetailVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjDetailCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjDetailCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjDetailProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjDetailProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjDetailCorpDivID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjDetailVendorID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjDetailRefNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjDetailSentToQB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjDetailTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTemplateControlAccountDetails = new mirevik.Grid_Template.GridTemplateControl();
            this.gridCreditChargeDetails = new DevExpress.XtraGrid.GridControl();
            this.viewCreditChargeDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAccountDetailProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountDetailProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountDetailID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountDetailAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridAmount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colAccountDetailNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridNote = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colAccountDetailCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountDetailCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountDetailOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountDetailClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridClass = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAccountDetailAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.chkCommissionable = new DevExpress.XtraEditors.CheckEdit();
            this.txtNote = new DevExpress.XtraEditors.MemoEdit();
            this.cboClass = new DevExpress.XtraEditors.LookUpEdit();
            this.cboAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.txtReference = new DevExpress.XtraEditors.TextEdit();
            this.cboOrder = new DevExpress.XtraEditors.LookUpEdit();
            this.cboProject = new DevExpress.XtraEditors.LookUpEdit();
            this.dtTransactionDate = new DevExpress.XtraEditors.DateEdit();
            this.cboCreditCard = new DevExpress.XtraEditors.LookUpEdit();
            this.cboVendor = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCorpDiv = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutGroupCreditCardCharges = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupPrimaryInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCorpDiv = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemVendor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCreditCard = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReference = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTransactionDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemChargeType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupRecordInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemClass = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemDetailAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDelete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemClear = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCommissionable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSplitAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSplitProjects = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSentToQB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupAccountBreakdown = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAccountGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupChargesOnRecord = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemProjectDetailGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            this.labelSave = new DevExpress.XtraEditors.LabelControl();
            this.layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSaveLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCreditCardCharges)).BeginInit();
            this.layoutControlCreditCardCharges.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecordAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSentToQB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglChargeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlProjectCharges.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlProjectCharges.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlProjectCharges.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControlProjectCharges.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControlProjectCharges.SplitContainer.SuspendLayout();
            this.gridTemplateControlProjectCharges.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProjectCharges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewNotSentToQB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProjectCharges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlAccountDetails.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlAccountDetails.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlAccountDetails.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControlAccountDetails.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControlAccountDetails.SplitContainer.SuspendLayout();
            this.gridTemplateControlAccountDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditChargeDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCreditChargeDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCommissionable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTransactionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTransactionDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCreditCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCreditCardCharges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPrimaryInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCorpDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreditCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTransactionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemChargeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupRecordInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDetailAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommissionable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSplitAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSplitProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSentToQB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAccountBreakdown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAccountGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupChargesOnRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectDetailGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).BeginInit();
            this.saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).BeginInit();
            this.saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).BeginInit();
            this.layoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlCreditCardCharges
            // 
            this.layoutControlCreditCardCharges.Controls.Add(this.btnSplitMultiple);
            this.layoutControlCreditCardCharges.Controls.Add(this.btnSplitAmount);
            this.layoutControlCreditCardCharges.Controls.Add(this.btnClear);
            this.layoutControlCreditCardCharges.Controls.Add(this.txtAmount);
            this.layoutControlCreditCardCharges.Controls.Add(this.txtRecordAmount);
            this.layoutControlCreditCardCharges.Controls.Add(this.chkSentToQB);
            this.layoutControlCreditCardCharges.Controls.Add(this.tglChargeType);
            this.layoutControlCreditCardCharges.Controls.Add(this.gridTemplateControlProjectCharges);
            this.layoutControlCreditCardCharges.Controls.Add(this.gridTemplateControlAccountDetails);
            this.layoutControlCreditCardCharges.Controls.Add(this.btnDelete);
            this.layoutControlCreditCardCharges.Controls.Add(this.btnSave);
            this.layoutControlCreditCardCharges.Controls.Add(this.chkCommissionable);
            this.layoutControlCreditCardCharges.Controls.Add(this.txtNote);
            this.layoutControlCreditCardCharges.Controls.Add(this.cboClass);
            this.layoutControlCreditCardCharges.Controls.Add(this.cboAccount);
            this.layoutControlCreditCardCharges.Controls.Add(this.txtReference);
            this.layoutControlCreditCardCharges.Controls.Add(this.cboOrder);
            this.layoutControlCreditCardCharges.Controls.Add(this.cboProject);
            this.layoutControlCreditCardCharges.Controls.Add(this.dtTransactionDate);
            this.layoutControlCreditCardCharges.Controls.Add(this.cboCreditCard);
            this.layoutControlCreditCardCharges.Controls.Add(this.cboVendor);
            this.layoutControlCreditCardCharges.Controls.Add(this.cboCorpDiv);
            this.layoutControlCreditCardCharges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCreditCardCharges.Location = new System.Drawing.Point(0, 0);
            this.layoutControlCreditCardCharges.Name = "layoutControlCreditCardCharges";
            this.layoutControlCreditCardCharges.Root = this.layoutGroupCreditCardCharges;
            this.layoutControlCreditCardCharges.Size = new System.Drawing.Size(2134, 1181);
            this.layoutControlCreditCardCharges.TabIndex = 0;
            this.layoutControlCreditCardCharges.Text = "layoutControl1";
            // 
            // btnSplitMultiple
            // 
            this.btnSplitMultiple.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSplitMultiple.ImageOptions.SvgImage")));
            this.btnSplitMultiple.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSplitMultiple.Location = new System.Drawing.Point(458, 491);
            this.btnSplitMultiple.Name = "btnSplitMultiple";
            this.btnSplitMultiple.Size = new System.Drawing.Size(451, 32);
            this.btnSplitMultiple.StyleController = this.layoutControlCreditCardCharges;
            this.btnSplitMultiple.TabIndex = 29;
            this.btnSplitMultiple.Text = "Split Amount Between Multiple Projects";
            this.btnSplitMultiple.ToolTip = resources.GetString("btnSplitMultiple.ToolTip");
            this.btnSplitMultiple.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSplitMultiple.ToolTipTitle = "Add Credit Card Charge to Multiple Projects";
            this.btnSplitMultiple.Click += new System.EventHandler(this.btnSplitMultiple_Click);
            // 
            // btnSplitAmount
            // 
            this.btnSplitAmount.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSplitAmount.ImageOptions.SvgImage")));
            this.btnSplitAmount.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSplitAmount.Location = new System.Drawing.Point(9, 491);
            this.btnSplitAmount.Name = "btnSplitAmount";
            this.btnSplitAmount.Size = new System.Drawing.Size(445, 32);
            this.btnSplitAmount.StyleController = this.layoutControlCreditCardCharges;
            this.btnSplitAmount.TabIndex = 28;
            this.btnSplitAmount.Text = "Split Amount to Another Project";
            this.btnSplitAmount.ToolTip = "Clear the details portion of the form and allow adding the remainder of the amoun" +
    "t to another project.\r\nSuggested if you are splitting the amount between 1 or 2" +
    " more projects.\r\n";
            this.btnSplitAmount.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSplitAmount.ToolTipTitle = "Split Amount to Another Project";
            this.btnSplitAmount.Click += new System.EventHandler(this.btnSplitAmount_Click);
            // 
            // btnClear
            // 
            this.btnClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClear.ImageOptions.SvgImage")));
            this.btnClear.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnClear.Location = new System.Drawing.Point(590, 596);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(155, 32);
            this.btnClear.StyleController = this.layoutControlCreditCardCharges;
            this.btnClear.TabIndex = 26;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtAmount
            // 
            this.txtAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAmount.Location = new System.Drawing.Point(154, 228);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAmount.Properties.DisplayFormat.FormatString = "C2";
            this.txtAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount.Properties.MaskSettings.Set("mask", "C2");
            this.txtAmount.Properties.UseMaskAsDisplayFormat = true;
            this.txtAmount.Size = new System.Drawing.Size(366, 32);
            this.txtAmount.StyleController = this.layoutControlCreditCardCharges;
            this.txtAmount.TabIndex = 25;
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // txtRecordAmount
            // 
            this.txtRecordAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtRecordAmount.Location = new System.Drawing.Point(154, 455);
            this.txtRecordAmount.Name = "txtRecordAmount";
            this.txtRecordAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtRecordAmount.Properties.DisplayFormat.FormatString = "C2";
            this.txtRecordAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtRecordAmount.Properties.MaskSettings.Set("mask", "C2");
            this.txtRecordAmount.Properties.UseMaskAsDisplayFormat = true;
            this.txtRecordAmount.Size = new System.Drawing.Size(369, 32);
            this.txtRecordAmount.StyleController = this.layoutControlCreditCardCharges;
            this.txtRecordAmount.TabIndex = 24;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.Greater;
            conditionValidationRule1.ErrorText = "This value is not valid";
            conditionValidationRule1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dxValidationProvider1.SetValidationRule(this.txtRecordAmount, conditionValidationRule1);
            // 
            // chkSentToQB
            // 
            this.chkSentToQB.Location = new System.Drawing.Point(240, 596);
            this.chkSentToQB.Name = "chkSentToQB";
            this.chkSentToQB.Properties.Caption = "Sent to QB";
            this.chkSentToQB.Size = new System.Drawing.Size(189, 28);
            this.chkSentToQB.StyleController = this.layoutControlCreditCardCharges;
            this.chkSentToQB.TabIndex = 23;
            // 
            // tglChargeType
            // 
            this.tglChargeType.Location = new System.Drawing.Point(669, 118);
            this.tglChargeType.Name = "tglChargeType";
            this.tglChargeType.Properties.OffText = "Charge";
            this.tglChargeType.Properties.OnText = "Refund";
            this.tglChargeType.Size = new System.Drawing.Size(240, 34);
            this.tglChargeType.StyleController = this.layoutControlCreditCardCharges;
            this.tglChargeType.TabIndex = 22;
            this.tglChargeType.ToolTip = "Is this a Credit Card Charge or a Credit Card Refund? \r\nDefaulted to Credit Card" +
    " Charge.\r\n";
            this.tglChargeType.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.tglChargeType.ToolTipTitle = "Charge Type";
            // 
            // gridTemplateControlProjectCharges
            // 
            this.gridTemplateControlProjectCharges.Location = new System.Drawing.Point(941, 45);
            this.gridTemplateControlProjectCharges.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControlProjectCharges.Name = "gridTemplateControlProjectCharges";
            this.gridTemplateControlProjectCharges.Size = new System.Drawing.Size(1184, 1127);
            // 
            // gridTemplateControlProjectCharges.SplitContainer
            // 
            this.gridTemplateControlProjectCharges.SplitContainer.Collapsed = true;
            this.gridTemplateControlProjectCharges.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControlProjectCharges.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControlProjectCharges.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControlProjectCharges.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControlProjectCharges.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControlProjectCharges.SplitContainer.Panel1
            // 
            this.gridTemplateControlProjectCharges.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControlProjectCharges.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControlProjectCharges.SplitContainer.Panel2
            // 
            this.gridTemplateControlProjectCharges.SplitContainer.Panel2.Controls.Add(this.gridProjectCharges);
            this.gridTemplateControlProjectCharges.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControlProjectCharges.SplitContainer.Size = new System.Drawing.Size(1184, 1127);
            this.gridTemplateControlProjectCharges.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControlProjectCharges.SplitContainer.TabIndex = 1;
            this.gridTemplateControlProjectCharges.TabIndex = 21;
            // 
            // gridProjectCharges
            // 
            this.gridProjectCharges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProjectCharges.Location = new System.Drawing.Point(0, 0);
            this.gridProjectCharges.MainView = this.viewNotSentToQB;
            this.gridProjectCharges.Name = "gridProjectCharges";
            this.gridProjectCharges.Size = new System.Drawing.Size(1166, 1127);
            this.gridProjectCharges.TabIndex = 0;
            this.gridProjectCharges.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewNotSentToQB,
            this.viewProjectCharges});
            this.gridProjectCharges.DoubleClick += new System.EventHandler(this.gridControlProjectCharges_DoubleClick);
            this.gridProjectCharges.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridControlProjectCharges_KeyUp);
            // 
            // viewNotSentToQB
            // 
            this.viewNotSentToQB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNotSentID,
            this.colNotSentCard,
            this.colNotSentAmount,
            this.colNotSentVendor,
            this.colNotSentCreateDate,
            this.colNotSentCreatedBy,
            this.colNotSentVendorID,
            this.colNotSentRefNo,
            this.colNotSentSentToQB,
            this.colNotSentTransactionDate});
            this.viewNotSentToQB.GridControl = this.gridProjectCharges;
            this.viewNotSentToQB.Name = "viewNotSentToQB";
            this.viewNotSentToQB.OptionsDetail.EnableMasterViewMode = false;
            this.viewNotSentToQB.OptionsFind.AlwaysVisible = true;
            this.viewNotSentToQB.OptionsView.ShowGroupPanel = false;
            this.viewNotSentToQB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.viewNotSentToQB_KeyUp);
            this.viewNotSentToQB.DoubleClick += new System.EventHandler(this.viewNotSentToQB_DoubleClick);
            // 
            // colNotSentID
            // 
            this.colNotSentID.Caption = "ID";
            this.colNotSentID.FieldName = "ID";
            this.colNotSentID.MinWidth = 30;
            this.colNotSentID.Name = "colNotSentID";
            this.colNotSentID.OptionsColumn.AllowEdit = false;
            this.colNotSentID.OptionsColumn.ReadOnly = true;
            this.colNotSentID.Visible = true;
            this.colNotSentID.VisibleIndex = 0;
            this.colNotSentID.Width = 45;
            // 
            // colNotSentCard
            // 
            this.colNotSentCard.Caption = "Credit Card";
            this.colNotSentCard.FieldName = "Card.Name";
            this.colNotSentCard.MinWidth = 30;
            this.colNotSentCard.Name = "colNotSentCard";
            this.colNotSentCard.OptionsColumn.AllowEdit = false;
            this.colNotSentCard.OptionsColumn.ReadOnly = true;
            this.colNotSentCard.Visible = true;
            this.colNotSentCard.VisibleIndex = 1;
            this.colNotSentCard.Width = 116;
            // 
            // colNotSentAmount
            // 
            this.colNotSentAmount.Caption = "Amount";
            this.colNotSentAmount.DisplayFormat.FormatString = "C2";
            this.colNotSentAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNotSentAmount.FieldName = "Amount";
            this.colNotSentAmount.MinWidth = 30;
            this.colNotSentAmount.Name = "colNotSentAmount";
            this.colNotSentAmount.OptionsColumn.AllowEdit = false;
            this.colNotSentAmount.OptionsColumn.ReadOnly = true;
            this.colNotSentAmount.Visible = true;
            this.colNotSentAmount.VisibleIndex = 2;
            this.colNotSentAmount.Width = 116;
            // 
            // colNotSentVendor
            // 
            this.colNotSentVendor.Caption = "Vendor";
            this.colNotSentVendor.FieldName = "Vendor.Name";
            this.colNotSentVendor.MinWidth = 30;
            this.colNotSentVendor.Name = "colNotSentVendor";
            this.colNotSentVendor.OptionsColumn.AllowEdit = false;
            this.colNotSentVendor.OptionsColumn.ReadOnly = true;
            this.colNotSentVendor.Visible = true;
            this.colNotSentVendor.VisibleIndex = 3;
            this.colNotSentVendor.Width = 116;
            // 
            // colNotSentCreateDate
            // 
            this.colNotSentCreateDate.Caption = "Create Date";
            this.colNotSentCreateDate.FieldName = "CreateDate";
            this.colNotSentCreateDate.MinWidth = 30;
            this.colNotSentCreateDate.Name = "colNotSentCreateDate";
            this.colNotSentCreateDate.OptionsColumn.AllowEdit = false;
            this.colNotSentCreateDate.OptionsColumn.ReadOnly = true;
            this.colNotSentCreateDate.Visible = true;
            this.colNotSentCreateDate.VisibleIndex = 4;
            this.colNotSentCreateDate.Width = 116;
            // 
            // colNotSentCreatedBy
            // 
            this.colNotSentCreatedBy.Caption = "Created By";
            this.colNotSentCreatedBy.FieldName = "CreatedBy.FullName";
            this.colNotSentCreatedBy.MinWidth = 30;
            this.colNotSentCreatedBy.Name = "colNotSentCreatedBy";
            this.colNotSentCreatedBy.OptionsColumn.AllowEdit = false;
            this.colNotSentCreatedBy.OptionsColumn.ReadOnly = true;
            this.colNotSentCreatedBy.Visible = true;
            this.colNotSentCreatedBy.VisibleIndex = 5;
            this.colNotSentCreatedBy.Width = 116;
            // 
            // colNotSentVendorID
            // 
            this.colNotSentVendorID.Caption = "Vendor ID";
            this.colNotSentVendorID.FieldName = "Vendor.ID";
            this.colNotSentVendorID.MinWidth = 30;
            this.colNotSentVendorID.Name = "colNotSentVendorID";
            this.colNotSentVendorID.OptionsColumn.AllowEdit = false;
            this.colNotSentVendorID.OptionsColumn.ReadOnly = true;
            this.colNotSentVendorID.Visible = true;
            this.colNotSentVendorID.VisibleIndex = 6;
            this.colNotSentVendorID.Width = 112;
            // 
            // colNotSentRefNo
            // 
            this.colNotSentRefNo.Caption = "Reference #";
            this.colNotSentRefNo.FieldName = "RefNo";
            this.colNotSentRefNo.MinWidth = 30;
            this.colNotSentRefNo.Name = "colNotSentRefNo";
            this.colNotSentRefNo.OptionsColumn.AllowEdit = false;
            this.colNotSentRefNo.OptionsColumn.ReadOnly = true;
            this.colNotSentRefNo.Visible = true;
            this.colNotSentRefNo.VisibleIndex = 7;
            this.colNotSentRefNo.Width = 112;
            // 
            // colNotSentSentToQB
            // 
            this.colNotSentSentToQB.Caption = "Sent To QB";
            this.colNotSentSentToQB.FieldName = "SentToQB";
            this.colNotSentSentToQB.MinWidth = 30;
            this.colNotSentSentToQB.Name = "colNotSentSentToQB";
            this.colNotSentSentToQB.OptionsColumn.AllowEdit = false;
            this.colNotSentSentToQB.OptionsColumn.ReadOnly = true;
            this.colNotSentSentToQB.Visible = true;
            this.colNotSentSentToQB.VisibleIndex = 8;
            this.colNotSentSentToQB.Width = 112;
            // 
            // colNotSentTransactionDate
            // 
            this.colNotSentTransactionDate.Caption = "Transaction Date";
            this.colNotSentTransactionDate.FieldName = "TxnDate";
            this.colNotSentTransactionDate.MinWidth = 30;
            this.colNotSentTransactionDate.Name = "colNotSentTransactionDate";
            this.colNotSentTransactionDate.OptionsColumn.AllowEdit = false;
            this.colNotSentTransactionDate.OptionsColumn.ReadOnly = true;
            this.colNotSentTransactionDate.Visible = true;
            this.colNotSentTransactionDate.VisibleIndex = 9;
            this.colNotSentTransactionDate.Width = 112;
            // 
            // viewProjectCharges
            // 
            this.viewProjectCharges.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProjDetailID,
            this.colProjDetailCreditCard,
            this.colProjDetailAmount,
            this.colProjDetailVendor,
            this.colProjDetailCreateDate,
            this.colProjDetailCreator,
            this.colProjDetailProjectID,
            this.colProjDetailProjectName,
            this.colProjDetailCorpDivID,
            this.colProjDetailVendorID,
            this.colProjDetailRefNo,
            this.colProjDetailSentToQB,
            this.colProjDetailTransactionDate});
            this.viewProjectCharges.GridControl = this.gridProjectCharges;
            this.viewProjectCharges.Name = "viewProjectCharges";
            this.viewProjectCharges.OptionsDetail.EnableMasterViewMode = false;
            this.viewProjectCharges.OptionsFind.AlwaysVisible = true;
            this.viewProjectCharges.OptionsView.ShowGroupPanel = false;
            // 
            // colProjDetailID
            // 
            this.colProjDetailID.Caption = "ID";
            this.colProjDetailID.FieldName = "Charge.ID";
            this.colProjDetailID.MinWidth = 30;
            this.colProjDetailID.Name = "colProjDetailID";
            this.colProjDetailID.OptionsColumn.AllowEdit = false;
            this.colProjDetailID.OptionsColumn.ReadOnly = true;
            this.colProjDetailID.Visible = true;
            this.colProjDetailID.VisibleIndex = 0;
            this.colProjDetailID.Width = 45;
            // 
            // colProjDetailCreditCard
            // 
            this.colProjDetailCreditCard.Caption = "Credit Card";
            this.colProjDetailCreditCard.FieldName = "Charge.Card.Name";
            this.colProjDetailCreditCard.MinWidth = 30;
            this.colProjDetailCreditCard.Name = "colProjDetailCreditCard";
            this.colProjDetailCreditCard.OptionsColumn.AllowEdit = false;
            this.colProjDetailCreditCard.OptionsColumn.ReadOnly = true;
            this.colProjDetailCreditCard.Visible = true;
            this.colProjDetailCreditCard.VisibleIndex = 1;
            this.colProjDetailCreditCard.Width = 116;
            // 
            // colProjDetailAmount
            // 
            this.colProjDetailAmount.Caption = "Amount";
            this.colProjDetailAmount.DisplayFormat.FormatString = "C2";
            this.colProjDetailAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProjDetailAmount.FieldName = "Charge.Amount";
            this.colProjDetailAmount.MinWidth = 30;
            this.colProjDetailAmount.Name = "colProjDetailAmount";
            this.colProjDetailAmount.OptionsColumn.AllowEdit = false;
            this.colProjDetailAmount.OptionsColumn.ReadOnly = true;
            this.colProjDetailAmount.Visible = true;
            this.colProjDetailAmount.VisibleIndex = 2;
            this.colProjDetailAmount.Width = 116;
            // 
            // colProjDetailVendor
            // 
            this.colProjDetailVendor.Caption = "Vendor";
            this.colProjDetailVendor.FieldName = "Charge.Vendor.Name";
            this.colProjDetailVendor.MinWidth = 30;
            this.colProjDetailVendor.Name = "colProjDetailVendor";
            this.colProjDetailVendor.OptionsColumn.AllowEdit = false;
            this.colProjDetailVendor.OptionsColumn.ReadOnly = true;
            this.colProjDetailVendor.Visible = true;
            this.colProjDetailVendor.VisibleIndex = 3;
            this.colProjDetailVendor.Width = 116;
            // 
            // colProjDetailCreateDate
            // 
            this.colProjDetailCreateDate.Caption = "Create Date";
            this.colProjDetailCreateDate.FieldName = "Charge.CreateDate";
            this.colProjDetailCreateDate.MinWidth = 30;
            this.colProjDetailCreateDate.Name = "colProjDetailCreateDate";
            this.colProjDetailCreateDate.OptionsColumn.AllowEdit = false;
            this.colProjDetailCreateDate.OptionsColumn.ReadOnly = true;
            this.colProjDetailCreateDate.Visible = true;
            this.colProjDetailCreateDate.VisibleIndex = 8;
            this.colProjDetailCreateDate.Width = 116;
            // 
            // colProjDetailCreator
            // 
            this.colProjDetailCreator.Caption = "Created By";
            this.colProjDetailCreator.FieldName = "Charge.CreatedBy.FullName";
            this.colProjDetailCreator.MinWidth = 30;
            this.colProjDetailCreator.Name = "colProjDetailCreator";
            this.colProjDetailCreator.OptionsColumn.AllowEdit = false;
            this.colProjDetailCreator.OptionsColumn.ReadOnly = true;
            this.colProjDetailCreator.Visible = true;
            this.colProjDetailCreator.VisibleIndex = 9;
            this.colProjDetailCreator.Width = 116;
            // 
            // colProjDetailProjectID
            // 
            this.colProjDetailProjectID.Caption = "Project ID";
            this.colProjDetailProjectID.FieldName = "Project.ID";
            this.colProjDetailProjectID.MinWidth = 30;
            this.colProjDetailProjectID.Name = "colProjDetailProjectID";
            this.colProjDetailProjectID.OptionsColumn.AllowEdit = false;
            this.colProjDetailProjectID.OptionsColumn.ReadOnly = true;
            this.colProjDetailProjectID.Visible = true;
            this.colProjDetailProjectID.VisibleIndex = 5;
            this.colProjDetailProjectID.Width = 116;
            // 
            // colProjDetailProjectName
            // 
            this.colProjDetailProjectName.Caption = "Project Name";
            this.colProjDetailProjectName.FieldName = "Project.ProjectName";
            this.colProjDetailProjectName.MinWidth = 30;
            this.colProjDetailProjectName.Name = "colProjDetailProjectName";
            this.colProjDetailProjectName.OptionsColumn.AllowEdit = false;
            this.colProjDetailProjectName.OptionsColumn.ReadOnly = true;
            this.colProjDetailProjectName.Visible = true;
            this.colProjDetailProjectName.VisibleIndex = 6;
            this.colProjDetailProjectName.Width = 116;
            // 
            // colProjDetailCorpDivID
            // 
            this.colProjDetailCorpDivID.Caption = "Corporate Division ID";
            this.colProjDetailCorpDivID.FieldName = "Project.CorporateDivision.ID";
            this.colProjDetailCorpDivID.MinWidth = 30;
            this.colProjDetailCorpDivID.Name = "colProjDetailCorpDivID";
            this.colProjDetailCorpDivID.OptionsColumn.AllowEdit = false;
            this.colProjDetailCorpDivID.OptionsColumn.ReadOnly = true;
            this.colProjDetailCorpDivID.Width = 112;
            // 
            // colProjDetailVendorID
            // 
            this.colProjDetailVendorID.Caption = "Vendor ID";
            this.colProjDetailVendorID.FieldName = "Charge.Vendor.ID";
            this.colProjDetailVendorID.MinWidth = 30;
            this.colProjDetailVendorID.Name = "colProjDetailVendorID";
            this.colProjDetailVendorID.OptionsColumn.AllowEdit = false;
            this.colProjDetailVendorID.OptionsColumn.ReadOnly = true;
            this.colProjDetailVendorID.Width = 112;
            // 
            // colProjDetailRefNo
            // 
            this.colProjDetailRefNo.Caption = "Reference #";
            this.colProjDetailRefNo.FieldName = "Charge.RefNo";
            this.colProjDetailRefNo.MinWidth = 30;
            this.colProjDetailRefNo.Name = "colProjDetailRefNo";
            this.colProjDetailRefNo.OptionsColumn.AllowEdit = false;
            this.colProjDetailRefNo.OptionsColumn.ReadOnly = true;
            this.colProjDetailRefNo.Visible = true;
            this.colProjDetailRefNo.VisibleIndex = 4;
            this.colProjDetailRefNo.Width = 112;
            // 
            // colProjDetailSentToQB
            // 
            this.colProjDetailSentToQB.Caption = "Sent To QB";
            this.colProjDetailSentToQB.FieldName = "Charge.SentToQB";
            this.colProjDetailSentToQB.MinWidth = 30;
            this.colProjDetailSentToQB.Name = "colProjDetailSentToQB";
            this.colProjDetailSentToQB.OptionsColumn.AllowEdit = false;
            this.colProjDetailSentToQB.OptionsColumn.ReadOnly = true;
            this.colProjDetailSentToQB.Visible = true;
            this.colProjDetailSentToQB.VisibleIndex = 10;
            this.colProjDetailSentToQB.Width = 112;
            // 
            // colProjDetailTransactionDate
            // 
            this.colProjDetailTransactionDate.Caption = "Transaction Date";
            this.colProjDetailTransactionDate.FieldName = "Charge.TxnDate";
            this.colProjDetailTransactionDate.MinWidth = 30;
            this.colProjDetailTransactionDate.Name = "colProjDetailTransactionDate";
            this.colProjDetailTransactionDate.OptionsColumn.AllowEdit = false;
            this.colProjDetailTransactionDate.OptionsColumn.ReadOnly = true;
            this.colProjDetailTransactionDate.Visible = true;
            this.colProjDetailTransactionDate.VisibleIndex = 7;
            this.colProjDetailTransactionDate.Width = 112;
            // 
            // gridTemplateControlAccountDetails
            // 
            this.gridTemplateControlAccountDetails.Location = new System.Drawing.Point(9, 696);
            this.gridTemplateControlAccountDetails.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControlAccountDetails.Name = "gridTemplateControlAccountDetails";
            this.gridTemplateControlAccountDetails.Size = new System.Drawing.Size(900, 476);
            // 
            // gridTemplateControlAccountDetails.SplitContainer
            // 
            this.gridTemplateControlAccountDetails.SplitContainer.Collapsed = true;
            this.gridTemplateControlAccountDetails.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControlAccountDetails.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControlAccountDetails.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControlAccountDetails.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControlAccountDetails.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControlAccountDetails.SplitContainer.Panel1
            // 
            this.gridTemplateControlAccountDetails.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControlAccountDetails.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControlAccountDetails.SplitContainer.Panel2
            // 
            this.gridTemplateControlAccountDetails.SplitContainer.Panel2.Controls.Add(this.gridCreditChargeDetails);
            this.gridTemplateControlAccountDetails.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControlAccountDetails.SplitContainer.Size = new System.Drawing.Size(900, 476);
            this.gridTemplateControlAccountDetails.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControlAccountDetails.SplitContainer.TabIndex = 1;
            this.gridTemplateControlAccountDetails.TabIndex = 20;
            // 
            // gridCreditChargeDetails
            // 
            this.gridCreditChargeDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCreditChargeDetails.Location = new System.Drawing.Point(0, 0);
            this.gridCreditChargeDetails.MainView = this.viewCreditChargeDetails;
            this.gridCreditChargeDetails.Name = "gridCreditChargeDetails";
            this.gridCreditChargeDetails.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtGridAmount,
            this.cboGridClass,
            this.cboGridAccount,
            this.txtGridNote});
            this.gridCreditChargeDetails.Size = new System.Drawing.Size(882, 476);
            this.gridCreditChargeDetails.TabIndex = 0;
            this.gridCreditChargeDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCreditChargeDetails});
            this.gridCreditChargeDetails.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridCreditChargeDetails_KeyUp);
            // 
            // viewCreditChargeDetails
            // 
            this.viewCreditChargeDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccountDetailProjectName,
            this.colAccountDetailProjectID,
            this.colAccountDetailID,
            this.colAccountDetailAmount,
            this.colAccountDetailNote,
            this.colAccountDetailCreateDate,
            this.colAccountDetailCreatedBy,
            this.colAccountDetailOrder,
            this.colAccountDetailClass,
            this.colAccountDetailAccount});
            this.viewCreditChargeDetails.GridControl = this.gridCreditChargeDetails;
            this.viewCreditChargeDetails.Name = "viewCreditChargeDetails";
            this.viewCreditChargeDetails.OptionsFind.AlwaysVisible = true;
            this.viewCreditChargeDetails.OptionsSelection.MultiSelect = true;
            this.viewCreditChargeDetails.OptionsView.ShowGroupPanel = false;
            this.viewCreditChargeDetails.ShownEditor += new System.EventHandler(this.viewCreditChargeDetails_ShownEditor);
            this.viewCreditChargeDetails.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewCreditChargeDetails_CellValueChanged);
            this.viewCreditChargeDetails.DoubleClick += new System.EventHandler(this.viewCreditChargeDetails_DoubleClick);
            // 
            // colAccountDetailProjectName
            // 
            this.colAccountDetailProjectName.Caption = "Project Name";
            this.colAccountDetailProjectName.FieldName = "Project.ProjectName";
            this.colAccountDetailProjectName.MinWidth = 30;
            this.colAccountDetailProjectName.Name = "colAccountDetailProjectName";
            this.colAccountDetailProjectName.OptionsColumn.AllowEdit = false;
            this.colAccountDetailProjectName.OptionsColumn.ReadOnly = true;
            this.colAccountDetailProjectName.Visible = true;
            this.colAccountDetailProjectName.VisibleIndex = 1;
            this.colAccountDetailProjectName.Width = 112;
            // 
            // colAccountDetailProjectID
            // 
            this.colAccountDetailProjectID.Caption = "Project ID";
            this.colAccountDetailProjectID.FieldName = "Project.ID";
            this.colAccountDetailProjectID.MinWidth = 30;
            this.colAccountDetailProjectID.Name = "colAccountDetailProjectID";
            this.colAccountDetailProjectID.OptionsColumn.AllowEdit = false;
            this.colAccountDetailProjectID.OptionsColumn.ReadOnly = true;
            this.colAccountDetailProjectID.Visible = true;
            this.colAccountDetailProjectID.VisibleIndex = 0;
            this.colAccountDetailProjectID.Width = 112;
            // 
            // colAccountDetailID
            // 
            this.colAccountDetailID.Caption = "ID";
            this.colAccountDetailID.FieldName = "ID";
            this.colAccountDetailID.MinWidth = 30;
            this.colAccountDetailID.Name = "colAccountDetailID";
            this.colAccountDetailID.OptionsColumn.AllowEdit = false;
            this.colAccountDetailID.OptionsColumn.ReadOnly = true;
            this.colAccountDetailID.Width = 112;
            // 
            // colAccountDetailAmount
            // 
            this.colAccountDetailAmount.Caption = "Amount";
            this.colAccountDetailAmount.ColumnEdit = this.txtGridAmount;
            this.colAccountDetailAmount.DisplayFormat.FormatString = "C2";
            this.colAccountDetailAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAccountDetailAmount.FieldName = "Amount";
            this.colAccountDetailAmount.MinWidth = 30;
            this.colAccountDetailAmount.Name = "colAccountDetailAmount";
            this.colAccountDetailAmount.Visible = true;
            this.colAccountDetailAmount.VisibleIndex = 3;
            this.colAccountDetailAmount.Width = 112;
            // 
            // txtGridAmount
            // 
            this.txtGridAmount.AutoHeight = false;
            this.txtGridAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGridAmount.DisplayFormat.FormatString = "C2";
            this.txtGridAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGridAmount.Name = "txtGridAmount";
            // 
            // colAccountDetailNote
            // 
            this.colAccountDetailNote.Caption = "Note";
            this.colAccountDetailNote.ColumnEdit = this.txtGridNote;
            this.colAccountDetailNote.FieldName = "Note";
            this.colAccountDetailNote.MinWidth = 30;
            this.colAccountDetailNote.Name = "colAccountDetailNote";
            this.colAccountDetailNote.Visible = true;
            this.colAccountDetailNote.VisibleIndex = 4;
            this.colAccountDetailNote.Width = 112;
            // 
            // txtGridNote
            // 
            this.txtGridNote.Name = "txtGridNote";
            // 
            // colAccountDetailCreateDate
            // 
            this.colAccountDetailCreateDate.Caption = "Create Date";
            this.colAccountDetailCreateDate.FieldName = "CreateDate";
            this.colAccountDetailCreateDate.MinWidth = 30;
            this.colAccountDetailCreateDate.Name = "colAccountDetailCreateDate";
            this.colAccountDetailCreateDate.OptionsColumn.AllowEdit = false;
            this.colAccountDetailCreateDate.OptionsColumn.ReadOnly = true;
            this.colAccountDetailCreateDate.Visible = true;
            this.colAccountDetailCreateDate.VisibleIndex = 5;
            this.colAccountDetailCreateDate.Width = 112;
            // 
            // colAccountDetailCreatedBy
            // 
            this.colAccountDetailCreatedBy.Caption = "Created By";
            this.colAccountDetailCreatedBy.FieldName = "CreatedBy.FullName";
            this.colAccountDetailCreatedBy.MinWidth = 30;
            this.colAccountDetailCreatedBy.Name = "colAccountDetailCreatedBy";
            this.colAccountDetailCreatedBy.OptionsColumn.AllowEdit = false;
            this.colAccountDetailCreatedBy.OptionsColumn.ReadOnly = true;
            this.colAccountDetailCreatedBy.Visible = true;
            this.colAccountDetailCreatedBy.VisibleIndex = 6;
            this.colAccountDetailCreatedBy.Width = 112;
            // 
            // colAccountDetailOrder
            // 
            this.colAccountDetailOrder.Caption = "Order";
            this.colAccountDetailOrder.FieldName = "Order.Name";
            this.colAccountDetailOrder.MinWidth = 30;
            this.colAccountDetailOrder.Name = "colAccountDetailOrder";
            this.colAccountDetailOrder.OptionsColumn.AllowEdit = false;
            this.colAccountDetailOrder.OptionsColumn.ReadOnly = true;
            this.colAccountDetailOrder.Visible = true;
            this.colAccountDetailOrder.VisibleIndex = 2;
            this.colAccountDetailOrder.Width = 112;
            // 
            // colAccountDetailClass
            // 
            this.colAccountDetailClass.Caption = "Class";
            this.colAccountDetailClass.ColumnEdit = this.cboGridClass;
            this.colAccountDetailClass.FieldName = "Class";
            this.colAccountDetailClass.MinWidth = 30;
            this.colAccountDetailClass.Name = "colAccountDetailClass";
            this.colAccountDetailClass.Visible = true;
            this.colAccountDetailClass.VisibleIndex = 7;
            this.colAccountDetailClass.Width = 112;
            // 
            // cboGridClass
            // 
            this.cboGridClass.AutoHeight = false;
            this.cboGridClass.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridClass.Name = "cboGridClass";
            this.cboGridClass.NullText = "";
            // 
            // colAccountDetailAccount
            // 
            this.colAccountDetailAccount.Caption = "Account";
            this.colAccountDetailAccount.ColumnEdit = this.cboGridAccount;
            this.colAccountDetailAccount.FieldName = "Account";
            this.colAccountDetailAccount.MinWidth = 30;
            this.colAccountDetailAccount.Name = "colAccountDetailAccount";
            this.colAccountDetailAccount.Visible = true;
            this.colAccountDetailAccount.VisibleIndex = 8;
            this.colAccountDetailAccount.Width = 112;
            // 
            // cboGridAccount
            // 
            this.cboGridAccount.AutoHeight = false;
            this.cboGridAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridAccount.Name = "cboGridAccount";
            this.cboGridAccount.NullText = "";
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnDelete.Location = new System.Drawing.Point(433, 596);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(153, 32);
            this.btnDelete.StyleController = this.layoutControlCreditCardCharges;
            this.btnDelete.TabIndex = 19;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSave.Location = new System.Drawing.Point(749, 596);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(160, 32);
            this.btnSave.StyleController = this.layoutControlCreditCardCharges;
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkCommissionable
            // 
            this.chkCommissionable.EditValue = true;
            this.chkCommissionable.Location = new System.Drawing.Point(9, 596);
            this.chkCommissionable.Name = "chkCommissionable";
            this.chkCommissionable.Properties.Caption = "Commissionable Cost";
            this.chkCommissionable.Size = new System.Drawing.Size(227, 28);
            this.chkCommissionable.StyleController = this.layoutControlCreditCardCharges;
            this.chkCommissionable.TabIndex = 17;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(9, 551);
            this.txtNote.Name = "txtNote";
            this.txtNote.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNote.Size = new System.Drawing.Size(900, 41);
            this.txtNote.StyleController = this.layoutControlCreditCardCharges;
            this.txtNote.TabIndex = 16;
            // 
            // cboClass
            // 
            this.cboClass.Location = new System.Drawing.Point(154, 419);
            this.cboClass.Name = "cboClass";
            this.cboClass.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cboClass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboClass.Properties.NullText = "Where was this Expense incurred?";
            this.cboClass.Size = new System.Drawing.Size(369, 32);
            this.cboClass.StyleController = this.layoutControlCreditCardCharges;
            this.cboClass.TabIndex = 14;
            // 
            // cboAccount
            // 
            this.cboAccount.Location = new System.Drawing.Point(154, 383);
            this.cboAccount.Name = "cboAccount";
            this.cboAccount.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cboAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAccount.Properties.NullText = "What kind of expense?";
            this.cboAccount.Size = new System.Drawing.Size(369, 32);
            this.cboAccount.StyleController = this.layoutControlCreditCardCharges;
            this.cboAccount.TabIndex = 13;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.cboAccount, conditionValidationRule2);
            this.cboAccount.EditValueChanged += new System.EventHandler(this.cboAccount_EditValueChanged);
            // 
            // txtReference
            // 
            this.txtReference.Location = new System.Drawing.Point(154, 156);
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(366, 32);
            this.txtReference.StyleController = this.layoutControlCreditCardCharges;
            this.txtReference.TabIndex = 12;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.txtReference, conditionValidationRule3);
            // 
            // cboOrder
            // 
            this.cboOrder.Location = new System.Drawing.Point(154, 347);
            this.cboOrder.Name = "cboOrder";
            this.cboOrder.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cboOrder.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOrder.Properties.NullText = "";
            this.cboOrder.Size = new System.Drawing.Size(369, 32);
            this.cboOrder.StyleController = this.layoutControlCreditCardCharges;
            this.cboOrder.TabIndex = 11;
            // 
            // cboProject
            // 
            this.cboProject.Location = new System.Drawing.Point(154, 311);
            this.cboProject.Name = "cboProject";
            this.cboProject.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cboProject.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProject.Properties.NullText = "";
            this.cboProject.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cboProject.Size = new System.Drawing.Size(369, 32);
            this.cboProject.StyleController = this.layoutControlCreditCardCharges;
            this.cboProject.TabIndex = 10;
            this.cboProject.EditValueChanged += new System.EventHandler(this.cboProject_EditValueChanged);
            // 
            // dtTransactionDate
            // 
            this.dtTransactionDate.EditValue = null;
            this.dtTransactionDate.Location = new System.Drawing.Point(154, 192);
            this.dtTransactionDate.Name = "dtTransactionDate";
            this.dtTransactionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTransactionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTransactionDate.Size = new System.Drawing.Size(366, 32);
            this.dtTransactionDate.StyleController = this.layoutControlCreditCardCharges;
            this.dtTransactionDate.TabIndex = 7;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.dtTransactionDate, conditionValidationRule4);
            // 
            // cboCreditCard
            // 
            this.cboCreditCard.Location = new System.Drawing.Point(154, 118);
            this.cboCreditCard.Name = "cboCreditCard";
            this.cboCreditCard.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cboCreditCard.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboCreditCard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCreditCard.Properties.NullText = "";
            this.cboCreditCard.Size = new System.Drawing.Size(366, 32);
            this.cboCreditCard.StyleController = this.layoutControlCreditCardCharges;
            this.cboCreditCard.TabIndex = 6;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.cboCreditCard, conditionValidationRule5);
            // 
            // cboVendor
            // 
            this.cboVendor.Location = new System.Drawing.Point(154, 82);
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cboVendor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboVendor.Properties.NullText = "Who did you pay?";
            this.cboVendor.Size = new System.Drawing.Size(366, 32);
            this.cboVendor.StyleController = this.layoutControlCreditCardCharges;
            this.cboVendor.TabIndex = 5;
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.cboVendor, conditionValidationRule6);
            this.cboVendor.EditValueChanged += new System.EventHandler(this.cboVendor_EditValueChanged);
            // 
            // cboCorpDiv
            // 
            this.cboCorpDiv.Location = new System.Drawing.Point(154, 46);
            this.cboCorpDiv.Name = "cboCorpDiv";
            this.cboCorpDiv.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cboCorpDiv.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboCorpDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCorpDiv.Properties.NullText = "";
            this.cboCorpDiv.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cboCorpDiv.Size = new System.Drawing.Size(755, 32);
            this.cboCorpDiv.StyleController = this.layoutControlCreditCardCharges;
            this.cboCorpDiv.TabIndex = 4;
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "This value is not valid";
            this.dxValidationProvider1.SetValidationRule(this.cboCorpDiv, conditionValidationRule7);
            this.cboCorpDiv.EditValueChanged += new System.EventHandler(this.cboCorpDiv_EditValueChanged);
            // 
            // layoutGroupCreditCardCharges
            // 
            this.layoutGroupCreditCardCharges.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupCreditCardCharges.GroupBordersVisible = false;
            this.layoutGroupCreditCardCharges.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupPrimaryInfo,
            this.layoutGroupRecordInfo,
            this.layoutGroupAccountBreakdown,
            this.layoutGroupChargesOnRecord,
            this.splitterItem1,
            this.splitterItem2});
            this.layoutGroupCreditCardCharges.Name = "layoutGroupCreditCardCharges";
            this.layoutGroupCreditCardCharges.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupCreditCardCharges.Size = new System.Drawing.Size(2134, 1181);
            this.layoutGroupCreditCardCharges.TextVisible = false;
            // 
            // layoutGroupPrimaryInfo
            // 
            this.layoutGroupPrimaryInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupPrimaryInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupPrimaryInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions1.Location = DevExpress.XtraEditors.ButtonPanel.ImageLocation.LeftCenter;
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupPrimaryInfo.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Click here to open the Help Guide on Credit Card Charges.", -1, true, null, true, false, true, "btnHelp", -1)});
            this.layoutGroupPrimaryInfo.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupPrimaryInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCorpDiv,
            this.layoutItemVendor,
            this.layoutItemCreditCard,
            this.layoutItemReference,
            this.layoutItemTransactionDate,
            this.layoutItemChargeType,
            this.emptySpaceItem1,
            this.emptySpaceItem4,
            this.emptySpaceItem3,
            this.emptySpaceItem2,
            this.layoutItemAmount});
            this.layoutGroupPrimaryInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupPrimaryInfo.Name = "layoutGroupPrimaryInfo";
            this.layoutGroupPrimaryInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupPrimaryInfo.Size = new System.Drawing.Size(914, 265);
            this.layoutGroupPrimaryInfo.Text = "Primary Information";
            this.layoutGroupPrimaryInfo.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupPrimaryInfo_CustomButtonClick);
            // 
            // layoutItemCorpDiv
            // 
            this.layoutItemCorpDiv.Control = this.cboCorpDiv;
            this.layoutItemCorpDiv.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCorpDiv.Name = "layoutItemCorpDiv";
            this.layoutItemCorpDiv.Size = new System.Drawing.Size(904, 36);
            this.layoutItemCorpDiv.Text = "Corporate Division";
            this.layoutItemCorpDiv.TextSize = new System.Drawing.Size(133, 19);
            // 
            // layoutItemVendor
            // 
            this.layoutItemVendor.Control = this.cboVendor;
            this.layoutItemVendor.Location = new System.Drawing.Point(0, 36);
            this.layoutItemVendor.Name = "layoutItemVendor";
            this.layoutItemVendor.Size = new System.Drawing.Size(515, 36);
            this.layoutItemVendor.Text = "Vendor";
            this.layoutItemVendor.TextSize = new System.Drawing.Size(133, 19);
            // 
            // layoutItemCreditCard
            // 
            this.layoutItemCreditCard.Control = this.cboCreditCard;
            this.layoutItemCreditCard.Location = new System.Drawing.Point(0, 72);
            this.layoutItemCreditCard.Name = "layoutItemCreditCard";
            this.layoutItemCreditCard.Size = new System.Drawing.Size(515, 38);
            this.layoutItemCreditCard.Text = "Credit Card";
            this.layoutItemCreditCard.TextSize = new System.Drawing.Size(133, 19);
            // 
            // layoutItemReference
            // 
            this.layoutItemReference.Control = this.txtReference;
            this.layoutItemReference.Location = new System.Drawing.Point(0, 110);
            this.layoutItemReference.Name = "layoutItemReference";
            this.layoutItemReference.Size = new System.Drawing.Size(515, 36);
            this.layoutItemReference.Text = "Reference #";
            this.layoutItemReference.TextSize = new System.Drawing.Size(133, 19);
            // 
            // layoutItemTransactionDate
            // 
            this.layoutItemTransactionDate.Control = this.dtTransactionDate;
            this.layoutItemTransactionDate.Location = new System.Drawing.Point(0, 146);
            this.layoutItemTransactionDate.Name = "layoutItemTransactionDate";
            this.layoutItemTransactionDate.Size = new System.Drawing.Size(515, 36);
            this.layoutItemTransactionDate.Text = "Transaction Date";
            this.layoutItemTransactionDate.TextSize = new System.Drawing.Size(133, 19);
            // 
            // layoutItemChargeType
            // 
            this.layoutItemChargeType.Control = this.tglChargeType;
            this.layoutItemChargeType.CustomizationFormText = "layoutItemChargeType";
            this.layoutItemChargeType.Location = new System.Drawing.Point(515, 72);
            this.layoutItemChargeType.Name = "layoutItemChargeType";
            this.layoutItemChargeType.Size = new System.Drawing.Size(389, 38);
            this.layoutItemChargeType.Text = "Charge or Refund?";
            this.layoutItemChargeType.TextSize = new System.Drawing.Size(133, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(515, 110);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(389, 36);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(515, 36);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(389, 36);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(515, 146);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(389, 36);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(515, 182);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(389, 36);
            // 
            // layoutItemAmount
            // 
            this.layoutItemAmount.Control = this.txtAmount;
            this.layoutItemAmount.Location = new System.Drawing.Point(0, 182);
            this.layoutItemAmount.Name = "layoutItemAmount";
            this.layoutItemAmount.Size = new System.Drawing.Size(515, 36);
            this.layoutItemAmount.Text = "Amount";
            this.layoutItemAmount.TextSize = new System.Drawing.Size(133, 19);
            // 
            // layoutGroupRecordInfo
            // 
            this.layoutGroupRecordInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupRecordInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupRecordInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Open Project";
            toolTipItem1.Text = "Click to open the project that is selected in the Project drop down.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            buttonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions3.SvgImage")));
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Filter Projects by Manager Settings";
            toolTipItem2.Text = resources.GetString("toolTipItem2.Text");
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.layoutGroupRecordInfo.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Open Project", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip1, true, false, true, "btnOpen", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Filter Projects by Manager Settings", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, superToolTip2, true, false, true, "btnManagerSettings", -1)});
            this.layoutGroupRecordInfo.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupRecordInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemProject,
            this.layoutItemOrder,
            this.layoutItemAccount,
            this.layoutItemClass,
            this.layoutItemNote,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.emptySpaceItem9,
            this.emptySpaceItem10,
            this.layoutItemDetailAmount,
            this.layoutItemDelete,
            this.layoutItemClear,
            this.layoutItemSave,
            this.layoutItemCommissionable,
            this.layoutItemSplitAmount,
            this.layoutItemSplitProjects,
            this.layoutItemSentToQB});
            this.layoutGroupRecordInfo.Location = new System.Drawing.Point(0, 265);
            this.layoutGroupRecordInfo.Name = "layoutGroupRecordInfo";
            this.layoutGroupRecordInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupRecordInfo.Size = new System.Drawing.Size(914, 368);
            this.layoutGroupRecordInfo.Text = "Record Information";
            this.layoutGroupRecordInfo.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupRecordInfo_CustomButtonClick);
            this.layoutGroupRecordInfo.CustomButtonUnchecked += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupRecordInfo_CustomButtonChecked);
            this.layoutGroupRecordInfo.CustomButtonChecked += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupRecordInfo_CustomButtonChecked);
            this.layoutGroupRecordInfo.CustomDrawHeaderButton += new DevExpress.XtraEditors.GroupBoxButtonCustomDrawEventHandler(this.layoutGroupRecordInfo_CustomDrawHeaderButton);
            // 
            // layoutItemProject
            // 
            this.layoutItemProject.Control = this.cboProject;
            this.layoutItemProject.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProject.Name = "layoutItemProject";
            this.layoutItemProject.Size = new System.Drawing.Size(518, 36);
            this.layoutItemProject.Text = "Project";
            this.layoutItemProject.TextSize = new System.Drawing.Size(133, 19);
            // 
            // layoutItemOrder
            // 
            this.layoutItemOrder.Control = this.cboOrder;
            this.layoutItemOrder.Location = new System.Drawing.Point(0, 36);
            this.layoutItemOrder.Name = "layoutItemOrder";
            this.layoutItemOrder.Size = new System.Drawing.Size(518, 36);
            this.layoutItemOrder.Text = "Order";
            this.layoutItemOrder.TextSize = new System.Drawing.Size(133, 19);
            // 
            // layoutItemAccount
            // 
            this.layoutItemAccount.Control = this.cboAccount;
            this.layoutItemAccount.Location = new System.Drawing.Point(0, 72);
            this.layoutItemAccount.Name = "layoutItemAccount";
            this.layoutItemAccount.Size = new System.Drawing.Size(518, 36);
            this.layoutItemAccount.Text = "Account";
            this.layoutItemAccount.TextSize = new System.Drawing.Size(133, 19);
            // 
            // layoutItemClass
            // 
            this.layoutItemClass.Control = this.cboClass;
            this.layoutItemClass.Location = new System.Drawing.Point(0, 108);
            this.layoutItemClass.Name = "layoutItemClass";
            this.layoutItemClass.Size = new System.Drawing.Size(518, 36);
            this.layoutItemClass.Text = "Class";
            this.layoutItemClass.TextSize = new System.Drawing.Size(133, 19);
            // 
            // layoutItemNote
            // 
            this.layoutItemNote.Control = this.txtNote;
            this.layoutItemNote.Location = new System.Drawing.Point(0, 216);
            this.layoutItemNote.Name = "layoutItemNote";
            this.layoutItemNote.Size = new System.Drawing.Size(904, 69);
            this.layoutItemNote.Text = "Note";
            this.layoutItemNote.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemNote.TextSize = new System.Drawing.Size(133, 19);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(518, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(386, 36);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(518, 36);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(386, 36);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(518, 72);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(386, 36);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.Location = new System.Drawing.Point(518, 108);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(386, 36);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.Location = new System.Drawing.Point(518, 144);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(386, 36);
            // 
            // layoutItemDetailAmount
            // 
            this.layoutItemDetailAmount.Control = this.txtRecordAmount;
            this.layoutItemDetailAmount.Location = new System.Drawing.Point(0, 144);
            this.layoutItemDetailAmount.Name = "layoutItemDetailAmount";
            this.layoutItemDetailAmount.Size = new System.Drawing.Size(518, 36);
            this.layoutItemDetailAmount.Text = "Detail Amount";
            this.layoutItemDetailAmount.TextSize = new System.Drawing.Size(133, 19);
            // 
            // layoutItemDelete
            // 
            this.layoutItemDelete.Control = this.btnDelete;
            this.layoutItemDelete.Location = new System.Drawing.Point(424, 285);
            this.layoutItemDelete.Name = "layoutItemDelete";
            this.layoutItemDelete.Size = new System.Drawing.Size(157, 36);
            this.layoutItemDelete.TextVisible = false;
            // 
            // layoutItemClear
            // 
            this.layoutItemClear.Control = this.btnClear;
            this.layoutItemClear.Location = new System.Drawing.Point(581, 285);
            this.layoutItemClear.Name = "layoutItemClear";
            this.layoutItemClear.Size = new System.Drawing.Size(159, 36);
            this.layoutItemClear.TextVisible = false;
            // 
            // layoutItemSave
            // 
            this.layoutItemSave.Control = this.btnSave;
            this.layoutItemSave.Location = new System.Drawing.Point(740, 285);
            this.layoutItemSave.Name = "layoutItemSave";
            this.layoutItemSave.Size = new System.Drawing.Size(164, 36);
            this.layoutItemSave.TextVisible = false;
            // 
            // layoutItemCommissionable
            // 
            this.layoutItemCommissionable.Control = this.chkCommissionable;
            this.layoutItemCommissionable.Location = new System.Drawing.Point(0, 285);
            this.layoutItemCommissionable.Name = "layoutItemCommissionable";
            this.layoutItemCommissionable.Size = new System.Drawing.Size(231, 36);
            this.layoutItemCommissionable.TextVisible = false;
            // 
            // layoutItemSplitAmount
            // 
            this.layoutItemSplitAmount.Control = this.btnSplitAmount;
            this.layoutItemSplitAmount.Location = new System.Drawing.Point(0, 180);
            this.layoutItemSplitAmount.Name = "layoutItemSplitAmount";
            this.layoutItemSplitAmount.Size = new System.Drawing.Size(449, 36);
            this.layoutItemSplitAmount.TextVisible = false;
            // 
            // layoutItemSplitProjects
            // 
            this.layoutItemSplitProjects.Control = this.btnSplitMultiple;
            this.layoutItemSplitProjects.Location = new System.Drawing.Point(449, 180);
            this.layoutItemSplitProjects.Name = "layoutItemSplitProjects";
            this.layoutItemSplitProjects.Size = new System.Drawing.Size(455, 36);
            this.layoutItemSplitProjects.TextVisible = false;
            // 
            // layoutItemSentToQB
            // 
            this.layoutItemSentToQB.Control = this.chkSentToQB;
            this.layoutItemSentToQB.Location = new System.Drawing.Point(231, 285);
            this.layoutItemSentToQB.Name = "layoutItemSentToQB";
            this.layoutItemSentToQB.Size = new System.Drawing.Size(193, 36);
            this.layoutItemSentToQB.TextVisible = false;
            // 
            // layoutGroupAccountBreakdown
            // 
            this.layoutGroupAccountBreakdown.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAccountBreakdown.CaptionImageOptions.SvgImage")));
            this.layoutGroupAccountBreakdown.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupAccountBreakdown.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAccountGrid});
            this.layoutGroupAccountBreakdown.Location = new System.Drawing.Point(0, 651);
            this.layoutGroupAccountBreakdown.Name = "layoutGroupAccountBreakdown";
            this.layoutGroupAccountBreakdown.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupAccountBreakdown.Size = new System.Drawing.Size(914, 526);
            this.layoutGroupAccountBreakdown.Text = "Charge Account Details";
            // 
            // layoutItemAccountGrid
            // 
            this.layoutItemAccountGrid.Control = this.gridTemplateControlAccountDetails;
            this.layoutItemAccountGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAccountGrid.Name = "layoutItemAccountGrid";
            this.layoutItemAccountGrid.Size = new System.Drawing.Size(904, 480);
            this.layoutItemAccountGrid.TextVisible = false;
            // 
            // layoutGroupChargesOnRecord
            // 
            this.layoutGroupChargesOnRecord.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupChargesOnRecord.CaptionImageOptions.SvgImage")));
            this.layoutGroupChargesOnRecord.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions4.SvgImage")));
            buttonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupChargesOnRecord.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnRefreshQBCharges", -1)});
            this.layoutGroupChargesOnRecord.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupChargesOnRecord.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemProjectDetailGrid});
            this.layoutGroupChargesOnRecord.Location = new System.Drawing.Point(932, 0);
            this.layoutGroupChargesOnRecord.Name = "layoutGroupChargesOnRecord";
            this.layoutGroupChargesOnRecord.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupChargesOnRecord.Size = new System.Drawing.Size(1198, 1177);
            this.layoutGroupChargesOnRecord.Text = "Charges Not Sent to QB";
            this.layoutGroupChargesOnRecord.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupChargesOnRecord_CustomButtonClick);
            // 
            // layoutItemProjectDetailGrid
            // 
            this.layoutItemProjectDetailGrid.Control = this.gridTemplateControlProjectCharges;
            this.layoutItemProjectDetailGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProjectDetailGrid.Name = "layoutItemProjectDetailGrid";
            this.layoutItemProjectDetailGrid.Size = new System.Drawing.Size(1188, 1131);
            this.layoutItemProjectDetailGrid.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(914, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(18, 1177);
            // 
            // splitterItem2
            // 
            this.splitterItem2.Location = new System.Drawing.Point(0, 633);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(914, 18);
            // 
            // saveFlyoutPanel
            // 
            this.saveFlyoutPanel.AnimationRate = 60;
            this.saveFlyoutPanel.Controls.Add(this.saveFlyoutPanelControl);
            this.saveFlyoutPanel.Location = new System.Drawing.Point(883, 555);
            this.saveFlyoutPanel.Margin = new System.Windows.Forms.Padding(4);
            this.saveFlyoutPanel.Name = "saveFlyoutPanel";
            this.saveFlyoutPanel.Options.CloseOnOuterClick = true;
            this.saveFlyoutPanel.OptionsButtonPanel.ButtonPanelHeight = 44;
            this.saveFlyoutPanel.OwnerControl = this;
            this.saveFlyoutPanel.Size = new System.Drawing.Size(369, 70);
            this.saveFlyoutPanel.TabIndex = 390;
            // 
            // saveFlyoutPanelControl
            // 
            this.saveFlyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            this.saveFlyoutPanelControl.Controls.Add(this.layoutControlSave);
            this.saveFlyoutPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveFlyoutPanelControl.FlyoutPanel = this.saveFlyoutPanel;
            this.saveFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            this.saveFlyoutPanelControl.Margin = new System.Windows.Forms.Padding(4);
            this.saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            this.saveFlyoutPanelControl.Size = new System.Drawing.Size(369, 70);
            this.saveFlyoutPanelControl.TabIndex = 162;
            // 
            // layoutControlSave
            // 
            this.layoutControlSave.Controls.Add(this.labelSave);
            this.layoutControlSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSave.Location = new System.Drawing.Point(2, 2);
            this.layoutControlSave.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlSave.Name = "layoutControlSave";
            this.layoutControlSave.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(695, 0, 650, 400);
            this.layoutControlSave.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControlSave.Root = this.layoutGroupSave;
            this.layoutControlSave.Size = new System.Drawing.Size(365, 66);
            this.layoutControlSave.TabIndex = 163;
            this.layoutControlSave.Text = "layoutControl2";
            // 
            // labelSave
            // 
            this.labelSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSave.Appearance.Options.UseFont = true;
            this.labelSave.Location = new System.Drawing.Point(156, 22);
            this.labelSave.Margin = new System.Windows.Forms.Padding(4);
            this.labelSave.Name = "labelSave";
            this.labelSave.Size = new System.Drawing.Size(52, 21);
            this.labelSave.StyleController = this.layoutControlSave;
            this.labelSave.TabIndex = 167;
            this.labelSave.Text = "Saved";
            // 
            // layoutGroupSave
            // 
            this.layoutGroupSave.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupSave.GroupBordersVisible = false;
            this.layoutGroupSave.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSaveLabel});
            this.layoutGroupSave.Name = "layoutGroupSave";
            this.layoutGroupSave.Size = new System.Drawing.Size(365, 66);
            this.layoutGroupSave.TextVisible = false;
            // 
            // layoutItemSaveLabel
            // 
            this.layoutItemSaveLabel.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemSaveLabel.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutItemSaveLabel.Control = this.labelSave;
            this.layoutItemSaveLabel.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSaveLabel.Name = "layoutItemSaveLabel";
            this.layoutItemSaveLabel.Size = new System.Drawing.Size(347, 48);
            this.layoutItemSaveLabel.TextVisible = false;
            // 
            // saveTimer
            // 
            this.saveTimer.Interval = 2000;
            this.saveTimer.Tick += new System.EventHandler(this.saveTimer_Tick);
            // 
            // ctlBatchCreditCardCharges
            // 
            this.AccessibleDescription = "Batch Credit Card Charge Entry";
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.saveFlyoutPanel);
            this.Controls.Add(this.layoutControlCreditCardCharges);
            this.Name = "ctlBatchCreditCardCharges";
            this.Size = new System.Drawing.Size(2134, 1181);
            this.Load += new System.EventHandler(this.ctlBatchCreditCardCharges_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCreditCardCharges)).EndInit();
            this.layoutControlCreditCardCharges.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecordAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSentToQB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglChargeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlProjectCharges.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlProjectCharges.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControlProjectCharges.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlProjectCharges.SplitContainer)).EndInit();
            this.gridTemplateControlProjectCharges.SplitContainer.ResumeLayout(false);
            this.gridTemplateControlProjectCharges.ResumeLayout(false);
            this.gridTemplateControlProjectCharges.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProjectCharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewNotSentToQB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProjectCharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlAccountDetails.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlAccountDetails.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControlAccountDetails.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlAccountDetails.SplitContainer)).EndInit();
            this.gridTemplateControlAccountDetails.SplitContainer.ResumeLayout(false);
            this.gridTemplateControlAccountDetails.ResumeLayout(false);
            this.gridTemplateControlAccountDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditChargeDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCreditChargeDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCommissionable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTransactionDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTransactionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCreditCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCreditCardCharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPrimaryInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCorpDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreditCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTransactionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemChargeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupRecordInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDetailAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommissionable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSplitAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSplitProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSentToQB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAccountBreakdown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAccountGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupChargesOnRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectDetailGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).EndInit();
            this.saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).EndInit();
            this.saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).EndInit();
            this.layoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveLabel)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
