namespace mirevik.Project.Modules.Accounting
{
    partial class CustomerCredit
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling2 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling3 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.textAmount = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlCreditForm = new DevExpress.XtraLayout.LayoutControl();
            this.toggleOverPayment = new DevExpress.XtraEditors.ToggleSwitch();
            this.btnSaveCredit = new DevExpress.XtraEditors.SimpleButton();
            this.gridTemplateControl2 = new mirevik.Grid_Template.GridTemplateControl();
            this.gridProjectOrderItemAccounts = new DevExpress.XtraGrid.GridControl();
            this.viewProjectOrderItemAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.accViewDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboAccounts = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.accViewAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accViewClassName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboClass = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnCancelCredit = new DevExpress.XtraEditors.SimpleButton();
            this.btnApplyCredit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveCreditAndClose = new DevExpress.XtraEditors.SimpleButton();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.gridCreditInvoiceItems = new DevExpress.XtraGrid.GridControl();
            this.viewCreditInvoiceItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.itemViewId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewPriceEach = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewLineTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewCreditQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewApply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkApply = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.itemViewProjectOrderLineItemID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewCreditTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUpInvoice = new DevExpress.XtraEditors.LookUpEdit();
            this.chkScheduleInstall = new System.Windows.Forms.CheckBox();
            this.lookUpBillTo = new DevExpress.XtraEditors.LookUpEdit();
            this.chkReorder = new System.Windows.Forms.CheckBox();
            this.lookUpPaidBy = new DevExpress.XtraEditors.LookUpEdit();
            this.txtReason = new DevExpress.XtraEditors.MemoEdit();
            this.dateCreditDate = new DevExpress.XtraEditors.DateEdit();
            this.txtReferenceNum = new DevExpress.XtraEditors.TextEdit();
            this.chkSentToQB = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutDateCreditDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTextReferenceNum = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTextAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutReason = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutReorder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutScheduleInstall = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPartsGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutApplyCredit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutLookUpInvoice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutAccountsGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutLookUpBillTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSaveandClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutLookUpPaidBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCreditType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSentToQB = new DevExpress.XtraLayout.LayoutControlItem();
            this.SplitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridTemplateControl3 = new mirevik.Grid_Template.GridTemplateControl();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            this._FlyoutPanel1 = new DevExpress.Utils.FlyoutPanel();
            this._FlyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this._LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._lblFlyoutMessage = new DevExpress.XtraEditors.LabelControl();
            this._Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this._LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidator = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.textAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCreditForm)).BeginInit();
            this.layoutControlCreditForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleOverPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl2.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl2.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl2.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl2.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl2.SplitContainer.SuspendLayout();
            this.gridTemplateControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProjectOrderItemAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProjectOrderItemAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditInvoiceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCreditInvoiceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpBillTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPaidBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCreditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCreditDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSentToQB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDateCreditDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTextReferenceNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTextAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutScheduleInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPartsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutApplyCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLookUpInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAccountsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLookUpBillTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSaveandClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLookUpPaidBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCreditType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSentToQB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer.Panel2)).BeginInit();
            this.SplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl3.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl3.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl3.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl3.SplitContainer.SuspendLayout();
            this.gridTemplateControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._FlyoutPanel1)).BeginInit();
            this._FlyoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._FlyoutPanelControl1)).BeginInit();
            this._FlyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._LayoutControl1)).BeginInit();
            this._LayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._LayoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidator)).BeginInit();
            this.SuspendLayout();
            // 
            // textAmount
            // 
            this.textAmount.EditValue = "0.00";
            this.textAmount.Location = new System.Drawing.Point(123, 157);
            this.textAmount.Margin = new System.Windows.Forms.Padding(4);
            this.textAmount.Name = "textAmount";
            this.textAmount.Properties.AccessibleName = "textAmount";
            this.textAmount.Properties.DisplayFormat.FormatString = "c2";
            this.textAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textAmount.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textAmount.Properties.MaskSettings.Set("mask", "c2");
            this.textAmount.Properties.NullText = "$0.00";
            this.textAmount.Properties.ReadOnly = true;
            this.spellChecker1.SetShowSpellCheckMenu(this.textAmount, true);
            this.textAmount.Size = new System.Drawing.Size(1663, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.textAmount, optionsSpelling1);
            this.textAmount.StyleController = this.layoutControlCreditForm;
            this.textAmount.TabIndex = 6;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "This value is not valid";
            this.dxValidator.SetValidationRule(this.textAmount, conditionValidationRule1);
            // 
            // layoutControlCreditForm
            // 
            this.layoutControlCreditForm.Controls.Add(this.toggleOverPayment);
            this.layoutControlCreditForm.Controls.Add(this.btnSaveCredit);
            this.layoutControlCreditForm.Controls.Add(this.gridTemplateControl2);
            this.layoutControlCreditForm.Controls.Add(this.btnCancelCredit);
            this.layoutControlCreditForm.Controls.Add(this.btnApplyCredit);
            this.layoutControlCreditForm.Controls.Add(this.btnSaveCreditAndClose);
            this.layoutControlCreditForm.Controls.Add(this.gridTemplateControl1);
            this.layoutControlCreditForm.Controls.Add(this.lookUpInvoice);
            this.layoutControlCreditForm.Controls.Add(this.chkScheduleInstall);
            this.layoutControlCreditForm.Controls.Add(this.lookUpBillTo);
            this.layoutControlCreditForm.Controls.Add(this.chkReorder);
            this.layoutControlCreditForm.Controls.Add(this.lookUpPaidBy);
            this.layoutControlCreditForm.Controls.Add(this.txtReason);
            this.layoutControlCreditForm.Controls.Add(this.dateCreditDate);
            this.layoutControlCreditForm.Controls.Add(this.txtReferenceNum);
            this.layoutControlCreditForm.Controls.Add(this.textAmount);
            this.layoutControlCreditForm.Controls.Add(this.chkSentToQB);
            this.layoutControlCreditForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCreditForm.Location = new System.Drawing.Point(0, 0);
            this.layoutControlCreditForm.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlCreditForm.Name = "layoutControlCreditForm";
            this.layoutControlCreditForm.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(632, 506, 650, 400);
            this.layoutControlCreditForm.Root = this.Root;
            this.layoutControlCreditForm.Size = new System.Drawing.Size(1797, 1342);
            this.layoutControlCreditForm.TabIndex = 22;
            this.layoutControlCreditForm.Text = "layoutControl1";
            // 
            // toggleOverPayment
            // 
            this.toggleOverPayment.Location = new System.Drawing.Point(123, 11);
            this.toggleOverPayment.Margin = new System.Windows.Forms.Padding(4);
            this.toggleOverPayment.Name = "toggleOverPayment";
            this.toggleOverPayment.Properties.OffText = "Credit";
            this.toggleOverPayment.Properties.OnText = "Over Payment / Refund";
            this.toggleOverPayment.Size = new System.Drawing.Size(1373, 34);
            this.toggleOverPayment.StyleController = this.layoutControlCreditForm;
            this.toggleOverPayment.TabIndex = 22;
            this.toggleOverPayment.Toggled += new System.EventHandler(this.toggleOverPayment_Toggled);
            // 
            // btnSaveCredit
            // 
            this.btnSaveCredit.Location = new System.Drawing.Point(1046, 1299);
            this.btnSaveCredit.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveCredit.MinimumSize = new System.Drawing.Size(180, 29);
            this.btnSaveCredit.Name = "btnSaveCredit";
            this.btnSaveCredit.Size = new System.Drawing.Size(186, 32);
            this.btnSaveCredit.StyleController = this.layoutControlCreditForm;
            this.btnSaveCredit.TabIndex = 1;
            this.btnSaveCredit.Text = "Save Credit";
            this.btnSaveCredit.Click += new System.EventHandler(this.btnSaveCredit_Click);
            // 
            // gridTemplateControl2
            // 
            this.gridTemplateControl2.Location = new System.Drawing.Point(11, 1120);
            this.gridTemplateControl2.Margin = new System.Windows.Forms.Padding(9);
            this.gridTemplateControl2.Name = "gridTemplateControl2";
            this.gridTemplateControl2.Size = new System.Drawing.Size(1775, 175);
            this.gridTemplateControl2.SplitContainer.Collapsed = true;
            this.gridTemplateControl2.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl2.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl2.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl2.SplitContainer.Margin = new System.Windows.Forms.Padding(9);
            this.gridTemplateControl2.SplitContainer.Name = "SplitContainer";
            this.gridTemplateControl2.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridTemplateControl2.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateControl2.SplitContainer.Panel2.Controls.Add(this.gridProjectOrderItemAccounts);
            this.gridTemplateControl2.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl2.SplitContainer.Size = new System.Drawing.Size(1775, 175);
            this.gridTemplateControl2.SplitContainer.SplitterPosition = 348;
            this.gridTemplateControl2.SplitContainer.TabIndex = 1;
            this.gridTemplateControl2.TabIndex = 13;
            // 
            // gridProjectOrderItemAccounts
            // 
            this.gridProjectOrderItemAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProjectOrderItemAccounts.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridProjectOrderItemAccounts.Location = new System.Drawing.Point(0, 0);
            this.gridProjectOrderItemAccounts.MainView = this.viewProjectOrderItemAccounts;
            this.gridProjectOrderItemAccounts.Margin = new System.Windows.Forms.Padding(4);
            this.gridProjectOrderItemAccounts.Name = "gridProjectOrderItemAccounts";
            this.gridProjectOrderItemAccounts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboAccounts,
            this.cboClass});
            this.gridProjectOrderItemAccounts.Size = new System.Drawing.Size(1757, 175);
            this.gridProjectOrderItemAccounts.TabIndex = 0;
            this.gridProjectOrderItemAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewProjectOrderItemAccounts});
            // 
            // viewProjectOrderItemAccounts
            // 
            this.viewProjectOrderItemAccounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.accViewDisplayName,
            this.accViewAmount,
            this.accViewClassName});
            this.viewProjectOrderItemAccounts.DetailHeight = 512;
            this.viewProjectOrderItemAccounts.GridControl = this.gridProjectOrderItemAccounts;
            this.viewProjectOrderItemAccounts.LevelIndent = 0;
            this.viewProjectOrderItemAccounts.Name = "viewProjectOrderItemAccounts";
            this.viewProjectOrderItemAccounts.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewProjectOrderItemAccounts.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.viewProjectOrderItemAccounts.OptionsView.ShowGroupPanel = false;
            this.viewProjectOrderItemAccounts.PreviewIndent = 0;
            this.viewProjectOrderItemAccounts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewProjectOrderItemAccounts_CellValueChanged);
            this.viewProjectOrderItemAccounts.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewProjectOrderItemAccounts_CellValueChanging);
            // 
            // accViewDisplayName
            // 
            this.accViewDisplayName.Caption = "Account";
            this.accViewDisplayName.ColumnEdit = this.cboAccounts;
            this.accViewDisplayName.FieldName = "Account";
            this.accViewDisplayName.MinWidth = 30;
            this.accViewDisplayName.Name = "accViewDisplayName";
            this.accViewDisplayName.Visible = true;
            this.accViewDisplayName.VisibleIndex = 0;
            this.accViewDisplayName.Width = 112;
            // 
            // cboAccounts
            // 
            this.cboAccounts.AutoHeight = false;
            this.cboAccounts.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAccounts.Name = "cboAccounts";
            this.cboAccounts.NullText = "";
            // 
            // accViewAmount
            // 
            this.accViewAmount.Caption = "Amount";
            this.accViewAmount.DisplayFormat.FormatString = "c";
            this.accViewAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.accViewAmount.FieldName = "CreditAmount";
            this.accViewAmount.MinWidth = 30;
            this.accViewAmount.Name = "accViewAmount";
            this.accViewAmount.Visible = true;
            this.accViewAmount.VisibleIndex = 1;
            this.accViewAmount.Width = 112;
            // 
            // accViewClassName
            // 
            this.accViewClassName.Caption = "Class";
            this.accViewClassName.ColumnEdit = this.cboClass;
            this.accViewClassName.FieldName = "Class";
            this.accViewClassName.MinWidth = 30;
            this.accViewClassName.Name = "accViewClassName";
            this.accViewClassName.Visible = true;
            this.accViewClassName.VisibleIndex = 2;
            this.accViewClassName.Width = 112;
            // 
            // cboClass
            // 
            this.cboClass.AutoHeight = false;
            this.cboClass.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboClass.EditValueType = DevExpress.XtraEditors.Repository.LookUpEditValueType.ValueList;
            this.cboClass.Name = "cboClass";
            this.cboClass.NullText = "";
            // 
            // btnCancelCredit
            // 
            this.btnCancelCredit.Location = new System.Drawing.Point(1423, 1299);
            this.btnCancelCredit.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancelCredit.MinimumSize = new System.Drawing.Size(180, 29);
            this.btnCancelCredit.Name = "btnCancelCredit";
            this.btnCancelCredit.Size = new System.Drawing.Size(363, 32);
            this.btnCancelCredit.StyleController = this.layoutControlCreditForm;
            this.btnCancelCredit.TabIndex = 20;
            this.btnCancelCredit.Text = "Cancel";
            this.btnCancelCredit.Click += new System.EventHandler(this.btnCancelCredit_Click);
            // 
            // btnApplyCredit
            // 
            this.btnApplyCredit.Location = new System.Drawing.Point(11, 1084);
            this.btnApplyCredit.Margin = new System.Windows.Forms.Padding(4);
            this.btnApplyCredit.Name = "btnApplyCredit";
            this.btnApplyCredit.Size = new System.Drawing.Size(1775, 32);
            this.btnApplyCredit.StyleController = this.layoutControlCreditForm;
            this.btnApplyCredit.TabIndex = 11;
            this.btnApplyCredit.Text = "Apply Credit";
            this.btnApplyCredit.Click += new System.EventHandler(this.btnApplyCredit_Click);
            // 
            // btnSaveCreditAndClose
            // 
            this.btnSaveCreditAndClose.Location = new System.Drawing.Point(1236, 1299);
            this.btnSaveCreditAndClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveCreditAndClose.MinimumSize = new System.Drawing.Size(180, 29);
            this.btnSaveCreditAndClose.Name = "btnSaveCreditAndClose";
            this.btnSaveCreditAndClose.Size = new System.Drawing.Size(183, 32);
            this.btnSaveCreditAndClose.StyleController = this.layoutControlCreditForm;
            this.btnSaveCreditAndClose.TabIndex = 12;
            this.btnSaveCreditAndClose.Text = "Save Credit and Close";
            this.btnSaveCreditAndClose.Click += new System.EventHandler(this.btnSaveCreditAndClose_Click);
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Location = new System.Drawing.Point(11, 455);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(9);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(1775, 625);
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(9);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridCreditInvoiceItems);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1775, 625);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 348;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 10;
            // 
            // gridCreditInvoiceItems
            // 
            this.gridCreditInvoiceItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCreditInvoiceItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridCreditInvoiceItems.Location = new System.Drawing.Point(0, 0);
            this.gridCreditInvoiceItems.MainView = this.viewCreditInvoiceItems;
            this.gridCreditInvoiceItems.Margin = new System.Windows.Forms.Padding(4);
            this.gridCreditInvoiceItems.Name = "gridCreditInvoiceItems";
            this.gridCreditInvoiceItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkApply});
            this.gridCreditInvoiceItems.Size = new System.Drawing.Size(1757, 625);
            this.gridCreditInvoiceItems.TabIndex = 0;
            this.gridCreditInvoiceItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCreditInvoiceItems});
            // 
            // viewCreditInvoiceItems
            // 
            this.viewCreditInvoiceItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.itemViewId,
            this.itemViewPartNumber,
            this.itemViewDescription,
            this.itemViewQuantity,
            this.itemViewPriceEach,
            this.itemViewLineTotal,
            this.itemViewTax,
            this.itemViewVendorName,
            this.itemViewCreditQty,
            this.itemViewCreditAmount,
            this.itemViewApply,
            this.itemViewProjectOrderLineItemID,
            this.itemViewCreditTotal});
            this.viewCreditInvoiceItems.DetailHeight = 512;
            this.viewCreditInvoiceItems.GridControl = this.gridCreditInvoiceItems;
            this.viewCreditInvoiceItems.LevelIndent = 0;
            this.viewCreditInvoiceItems.Name = "viewCreditInvoiceItems";
            this.viewCreditInvoiceItems.OptionsDetail.EnableMasterViewMode = false;
            this.viewCreditInvoiceItems.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewCreditInvoiceItems.OptionsFind.AlwaysVisible = true;
            this.viewCreditInvoiceItems.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.viewCreditInvoiceItems.OptionsMenu.ShowFooterItem = true;
            this.viewCreditInvoiceItems.OptionsView.ShowFooter = true;
            this.viewCreditInvoiceItems.OptionsView.ShowGroupPanel = false;
            this.viewCreditInvoiceItems.PreviewIndent = 0;
            this.viewCreditInvoiceItems.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.viewCreditInvoiceItems_CustomDrawColumnHeader);
            this.viewCreditInvoiceItems.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewCreditInvoiceItems_CellValueChanged);
            this.viewCreditInvoiceItems.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewCreditInvoiceItems_CellValueChanging);
            this.viewCreditInvoiceItems.MouseUp += new System.Windows.Forms.MouseEventHandler(this.viewCreditInvoiceItems_MouseUp);
            // 
            // itemViewId
            // 
            this.itemViewId.Caption = "ID";
            this.itemViewId.FieldName = "ProjectOrderLineItemId";
            this.itemViewId.MinWidth = 30;
            this.itemViewId.Name = "itemViewId";
            this.itemViewId.OptionsColumn.AllowEdit = false;
            this.itemViewId.OptionsColumn.ReadOnly = true;
            this.itemViewId.Width = 112;
            // 
            // itemViewPartNumber
            // 
            this.itemViewPartNumber.Caption = "Part Number";
            this.itemViewPartNumber.FieldName = "PartNumber";
            this.itemViewPartNumber.MinWidth = 30;
            this.itemViewPartNumber.Name = "itemViewPartNumber";
            this.itemViewPartNumber.OptionsColumn.AllowEdit = false;
            this.itemViewPartNumber.OptionsColumn.ReadOnly = true;
            this.itemViewPartNumber.Visible = true;
            this.itemViewPartNumber.VisibleIndex = 1;
            this.itemViewPartNumber.Width = 112;
            // 
            // itemViewDescription
            // 
            this.itemViewDescription.Caption = "Description";
            this.itemViewDescription.FieldName = "Description";
            this.itemViewDescription.MinWidth = 30;
            this.itemViewDescription.Name = "itemViewDescription";
            this.itemViewDescription.OptionsColumn.AllowEdit = false;
            this.itemViewDescription.OptionsColumn.ReadOnly = true;
            this.itemViewDescription.Visible = true;
            this.itemViewDescription.VisibleIndex = 2;
            this.itemViewDescription.Width = 112;
            // 
            // itemViewQuantity
            // 
            this.itemViewQuantity.Caption = "Quantity";
            this.itemViewQuantity.FieldName = "Qty";
            this.itemViewQuantity.MinWidth = 30;
            this.itemViewQuantity.Name = "itemViewQuantity";
            this.itemViewQuantity.OptionsColumn.AllowEdit = false;
            this.itemViewQuantity.OptionsColumn.ReadOnly = true;
            this.itemViewQuantity.Visible = true;
            this.itemViewQuantity.VisibleIndex = 3;
            this.itemViewQuantity.Width = 112;
            // 
            // itemViewPriceEach
            // 
            this.itemViewPriceEach.Caption = "Price Each";
            this.itemViewPriceEach.DisplayFormat.FormatString = "c";
            this.itemViewPriceEach.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.itemViewPriceEach.FieldName = "PriceEach";
            this.itemViewPriceEach.MinWidth = 30;
            this.itemViewPriceEach.Name = "itemViewPriceEach";
            this.itemViewPriceEach.OptionsColumn.AllowEdit = false;
            this.itemViewPriceEach.OptionsColumn.ReadOnly = true;
            this.itemViewPriceEach.Visible = true;
            this.itemViewPriceEach.VisibleIndex = 4;
            this.itemViewPriceEach.Width = 112;
            // 
            // itemViewLineTotal
            // 
            this.itemViewLineTotal.Caption = "Line Total";
            this.itemViewLineTotal.DisplayFormat.FormatString = "c";
            this.itemViewLineTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.itemViewLineTotal.FieldName = "LineTotal";
            this.itemViewLineTotal.MinWidth = 30;
            this.itemViewLineTotal.Name = "itemViewLineTotal";
            this.itemViewLineTotal.OptionsColumn.AllowEdit = false;
            this.itemViewLineTotal.OptionsColumn.ReadOnly = true;
            this.itemViewLineTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LineTotal", "{0:c}")});
            this.itemViewLineTotal.Visible = true;
            this.itemViewLineTotal.VisibleIndex = 5;
            this.itemViewLineTotal.Width = 112;
            // 
            // itemViewTax
            // 
            this.itemViewTax.Caption = "Tax";
            this.itemViewTax.DisplayFormat.FormatString = "c";
            this.itemViewTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.itemViewTax.FieldName = "Tax";
            this.itemViewTax.MinWidth = 30;
            this.itemViewTax.Name = "itemViewTax";
            this.itemViewTax.OptionsColumn.AllowEdit = false;
            this.itemViewTax.OptionsColumn.ReadOnly = true;
            this.itemViewTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tax", "{0:c}")});
            this.itemViewTax.Visible = true;
            this.itemViewTax.VisibleIndex = 6;
            this.itemViewTax.Width = 112;
            // 
            // itemViewVendorName
            // 
            this.itemViewVendorName.Caption = "Vendor Name";
            this.itemViewVendorName.FieldName = "Vendor.Name";
            this.itemViewVendorName.MinWidth = 30;
            this.itemViewVendorName.Name = "itemViewVendorName";
            this.itemViewVendorName.OptionsColumn.AllowEdit = false;
            this.itemViewVendorName.OptionsColumn.ReadOnly = true;
            this.itemViewVendorName.Visible = true;
            this.itemViewVendorName.VisibleIndex = 7;
            this.itemViewVendorName.Width = 112;
            // 
            // itemViewCreditQty
            // 
            this.itemViewCreditQty.Caption = "Credit Quantity";
            this.itemViewCreditQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.itemViewCreditQty.FieldName = "CreditQty";
            this.itemViewCreditQty.MinWidth = 30;
            this.itemViewCreditQty.Name = "itemViewCreditQty";
            this.itemViewCreditQty.Visible = true;
            this.itemViewCreditQty.VisibleIndex = 8;
            this.itemViewCreditQty.Width = 112;
            // 
            // itemViewCreditAmount
            // 
            this.itemViewCreditAmount.Caption = "Credit Each";
            this.itemViewCreditAmount.DisplayFormat.FormatString = "c";
            this.itemViewCreditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.itemViewCreditAmount.FieldName = "CreditAmount";
            this.itemViewCreditAmount.MinWidth = 30;
            this.itemViewCreditAmount.Name = "itemViewCreditAmount";
            this.itemViewCreditAmount.Visible = true;
            this.itemViewCreditAmount.VisibleIndex = 9;
            this.itemViewCreditAmount.Width = 112;
            // 
            // itemViewApply
            // 
            this.itemViewApply.Caption = "Apply";
            this.itemViewApply.ColumnEdit = this.chkApply;
            this.itemViewApply.FieldName = "itemViewApply";
            this.itemViewApply.MinWidth = 30;
            this.itemViewApply.Name = "itemViewApply";
            this.itemViewApply.UnboundDataType = typeof(bool);
            this.itemViewApply.Visible = true;
            this.itemViewApply.VisibleIndex = 0;
            this.itemViewApply.Width = 112;
            // 
            // chkApply
            // 
            this.chkApply.AutoHeight = false;
            this.chkApply.Name = "chkApply";
            // 
            // itemViewProjectOrderLineItemID
            // 
            this.itemViewProjectOrderLineItemID.Caption = "Project Order Line Item ID";
            this.itemViewProjectOrderLineItemID.FieldName = "ProjectOrderLineItemID";
            this.itemViewProjectOrderLineItemID.MinWidth = 30;
            this.itemViewProjectOrderLineItemID.Name = "itemViewProjectOrderLineItemID";
            this.itemViewProjectOrderLineItemID.OptionsColumn.AllowEdit = false;
            this.itemViewProjectOrderLineItemID.OptionsColumn.ReadOnly = true;
            this.itemViewProjectOrderLineItemID.Width = 112;
            // 
            // itemViewCreditTotal
            // 
            this.itemViewCreditTotal.Caption = "Credit Total";
            this.itemViewCreditTotal.DisplayFormat.FormatString = "c";
            this.itemViewCreditTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.itemViewCreditTotal.FieldName = "CreditTotal";
            this.itemViewCreditTotal.MinWidth = 30;
            this.itemViewCreditTotal.Name = "itemViewCreditTotal";
            this.itemViewCreditTotal.OptionsColumn.ReadOnly = true;
            this.itemViewCreditTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CreditTotal", "{0:c}")});
            this.itemViewCreditTotal.Visible = true;
            this.itemViewCreditTotal.VisibleIndex = 10;
            this.itemViewCreditTotal.Width = 112;
            // 
            // lookUpInvoice
            // 
            this.lookUpInvoice.Location = new System.Drawing.Point(123, 49);
            this.lookUpInvoice.Margin = new System.Windows.Forms.Padding(4);
            this.lookUpInvoice.Name = "lookUpInvoice";
            this.lookUpInvoice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpInvoice.Properties.NullText = "";
            this.lookUpInvoice.Size = new System.Drawing.Size(1663, 32);
            this.lookUpInvoice.StyleController = this.layoutControlCreditForm;
            this.lookUpInvoice.TabIndex = 0;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "This value is not valid";
            this.dxValidator.SetValidationRule(this.lookUpInvoice, conditionValidationRule2);
            this.lookUpInvoice.EditValueChanged += new System.EventHandler(this.lookUpInvoice_EditValueChanged);
            // 
            // chkScheduleInstall
            // 
            this.chkScheduleInstall.Location = new System.Drawing.Point(11, 421);
            this.chkScheduleInstall.Margin = new System.Windows.Forms.Padding(4);
            this.chkScheduleInstall.Name = "chkScheduleInstall";
            this.chkScheduleInstall.Size = new System.Drawing.Size(1775, 30);
            this.chkScheduleInstall.TabIndex = 17;
            this.chkScheduleInstall.Text = "Schedule Install";
            this.chkScheduleInstall.UseVisualStyleBackColor = true;
            // 
            // lookUpBillTo
            // 
            this.lookUpBillTo.Location = new System.Drawing.Point(123, 315);
            this.lookUpBillTo.Margin = new System.Windows.Forms.Padding(4);
            this.lookUpBillTo.Name = "lookUpBillTo";
            this.lookUpBillTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpBillTo.Properties.NullText = "";
            this.lookUpBillTo.Properties.ReadOnly = true;
            this.lookUpBillTo.Size = new System.Drawing.Size(1663, 32);
            this.lookUpBillTo.StyleController = this.layoutControlCreditForm;
            this.lookUpBillTo.TabIndex = 2;
            this.lookUpBillTo.Visible = false;
            // 
            // chkReorder
            // 
            this.chkReorder.Location = new System.Drawing.Point(11, 387);
            this.chkReorder.Margin = new System.Windows.Forms.Padding(4);
            this.chkReorder.Name = "chkReorder";
            this.chkReorder.Size = new System.Drawing.Size(1775, 30);
            this.chkReorder.TabIndex = 16;
            this.chkReorder.Text = "Reorder";
            this.chkReorder.UseVisualStyleBackColor = true;
            this.chkReorder.Visible = false;
            // 
            // lookUpPaidBy
            // 
            this.lookUpPaidBy.Location = new System.Drawing.Point(123, 351);
            this.lookUpPaidBy.Margin = new System.Windows.Forms.Padding(4);
            this.lookUpPaidBy.Name = "lookUpPaidBy";
            this.lookUpPaidBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpPaidBy.Properties.NullText = "";
            this.lookUpPaidBy.Size = new System.Drawing.Size(1663, 32);
            this.lookUpPaidBy.StyleController = this.layoutControlCreditForm;
            this.lookUpPaidBy.TabIndex = 3;
            this.lookUpPaidBy.Visible = false;
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(123, 193);
            this.txtReason.Margin = new System.Windows.Forms.Padding(4);
            this.txtReason.Name = "txtReason";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtReason, true);
            this.txtReason.Size = new System.Drawing.Size(1663, 118);
            this.spellChecker1.SetSpellCheckerOptions(this.txtReason, optionsSpelling2);
            this.txtReason.StyleController = this.layoutControlCreditForm;
            this.txtReason.TabIndex = 7;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "This value is not valid";
            this.dxValidator.SetValidationRule(this.txtReason, conditionValidationRule3);
            // 
            // dateCreditDate
            // 
            this.dateCreditDate.EditValue = null;
            this.dateCreditDate.Location = new System.Drawing.Point(123, 85);
            this.dateCreditDate.Margin = new System.Windows.Forms.Padding(4);
            this.dateCreditDate.Name = "dateCreditDate";
            this.dateCreditDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateCreditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateCreditDate.Size = new System.Drawing.Size(1663, 32);
            this.dateCreditDate.StyleController = this.layoutControlCreditForm;
            this.dateCreditDate.TabIndex = 4;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "This value is not valid";
            this.dxValidator.SetValidationRule(this.dateCreditDate, conditionValidationRule4);
            // 
            // txtReferenceNum
            // 
            this.txtReferenceNum.Location = new System.Drawing.Point(123, 121);
            this.txtReferenceNum.Margin = new System.Windows.Forms.Padding(4);
            this.txtReferenceNum.Name = "txtReferenceNum";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtReferenceNum, true);
            this.txtReferenceNum.Size = new System.Drawing.Size(1663, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtReferenceNum, optionsSpelling3);
            this.txtReferenceNum.StyleController = this.layoutControlCreditForm;
            this.txtReferenceNum.TabIndex = 5;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "This value is not valid";
            this.dxValidator.SetValidationRule(this.txtReferenceNum, conditionValidationRule5);
            // 
            // chkSentToQB
            // 
            this.chkSentToQB.Location = new System.Drawing.Point(1500, 11);
            this.chkSentToQB.Margin = new System.Windows.Forms.Padding(4);
            this.chkSentToQB.Name = "chkSentToQB";
            this.chkSentToQB.Properties.Caption = "Sent To QuickBooks";
            this.chkSentToQB.Size = new System.Drawing.Size(286, 28);
            this.chkSentToQB.StyleController = this.layoutControlCreditForm;
            this.chkSentToQB.TabIndex = 23;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutDateCreditDate,
            this.layoutTextReferenceNum,
            this.layoutTextAmount,
            this.layoutReason,
            this.layoutReorder,
            this.layoutScheduleInstall,
            this.layoutPartsGrid,
            this.layoutApplyCredit,
            this.layoutLookUpInvoice,
            this.layoutAccountsGrid,
            this.layoutSave,
            this.layoutLookUpBillTo,
            this.layoutSaveandClose,
            this.layoutCancel,
            this.emptySpaceItem1,
            this.layoutLookUpPaidBy,
            this.layoutCreditType,
            this.layoutSentToQB});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1797, 1342);
            this.Root.TextVisible = false;
            // 
            // layoutDateCreditDate
            // 
            this.layoutDateCreditDate.AllowHtmlStringInCaption = true;
            this.layoutDateCreditDate.Control = this.dateCreditDate;
            this.layoutDateCreditDate.Location = new System.Drawing.Point(0, 74);
            this.layoutDateCreditDate.Name = "layoutDateCreditDate";
            this.layoutDateCreditDate.Size = new System.Drawing.Size(1779, 36);
            this.layoutDateCreditDate.Text = "Credit Date <color=red>*</color>";
            this.layoutDateCreditDate.TextSize = new System.Drawing.Size(100, 19);
            // 
            // layoutTextReferenceNum
            // 
            this.layoutTextReferenceNum.AllowHtmlStringInCaption = true;
            this.layoutTextReferenceNum.Control = this.txtReferenceNum;
            this.layoutTextReferenceNum.Location = new System.Drawing.Point(0, 110);
            this.layoutTextReferenceNum.Name = "layoutTextReferenceNum";
            this.layoutTextReferenceNum.Size = new System.Drawing.Size(1779, 36);
            this.layoutTextReferenceNum.Text = "Reference # <color=red>*</color>";
            this.layoutTextReferenceNum.TextSize = new System.Drawing.Size(100, 19);
            // 
            // layoutTextAmount
            // 
            this.layoutTextAmount.AllowHtmlStringInCaption = true;
            this.layoutTextAmount.Control = this.textAmount;
            this.layoutTextAmount.Location = new System.Drawing.Point(0, 146);
            this.layoutTextAmount.Name = "layoutTextAmount";
            this.layoutTextAmount.Size = new System.Drawing.Size(1779, 36);
            this.layoutTextAmount.Text = "Amount <color=red>*</color>";
            this.layoutTextAmount.TextSize = new System.Drawing.Size(100, 19);
            // 
            // layoutReason
            // 
            this.layoutReason.AllowHtmlStringInCaption = true;
            this.layoutReason.Control = this.txtReason;
            this.layoutReason.Location = new System.Drawing.Point(0, 182);
            this.layoutReason.MinSize = new System.Drawing.Size(144, 29);
            this.layoutReason.Name = "layoutReason";
            this.layoutReason.Size = new System.Drawing.Size(1779, 122);
            this.layoutReason.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutReason.Text = "Reason <color=red>*</color>";
            this.layoutReason.TextSize = new System.Drawing.Size(100, 19);
            // 
            // layoutReorder
            // 
            this.layoutReorder.Control = this.chkReorder;
            this.layoutReorder.CustomizationFormText = "Reorder";
            this.layoutReorder.Location = new System.Drawing.Point(0, 376);
            this.layoutReorder.Name = "layoutReorder";
            this.layoutReorder.Size = new System.Drawing.Size(1779, 34);
            this.layoutReorder.TextVisible = false;
            this.layoutReorder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutScheduleInstall
            // 
            this.layoutScheduleInstall.Control = this.chkScheduleInstall;
            this.layoutScheduleInstall.CustomizationFormText = "Schedule Install";
            this.layoutScheduleInstall.Location = new System.Drawing.Point(0, 410);
            this.layoutScheduleInstall.Name = "layoutScheduleInstall";
            this.layoutScheduleInstall.Size = new System.Drawing.Size(1779, 34);
            this.layoutScheduleInstall.TextVisible = false;
            this.layoutScheduleInstall.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutPartsGrid
            // 
            this.layoutPartsGrid.Control = this.gridTemplateControl1;
            this.layoutPartsGrid.CustomizationFormText = "Parts Grid";
            this.layoutPartsGrid.Location = new System.Drawing.Point(0, 444);
            this.layoutPartsGrid.Name = "layoutPartsGrid";
            this.layoutPartsGrid.Size = new System.Drawing.Size(1779, 629);
            this.layoutPartsGrid.TextVisible = false;
            // 
            // layoutApplyCredit
            // 
            this.layoutApplyCredit.Control = this.btnApplyCredit;
            this.layoutApplyCredit.CustomizationFormText = "Apply Credit";
            this.layoutApplyCredit.Location = new System.Drawing.Point(0, 1073);
            this.layoutApplyCredit.Name = "layoutApplyCredit";
            this.layoutApplyCredit.Size = new System.Drawing.Size(1779, 36);
            this.layoutApplyCredit.TextVisible = false;
            // 
            // layoutLookUpInvoice
            // 
            this.layoutLookUpInvoice.AllowHtmlStringInCaption = true;
            this.layoutLookUpInvoice.Control = this.lookUpInvoice;
            this.layoutLookUpInvoice.Location = new System.Drawing.Point(0, 38);
            this.layoutLookUpInvoice.Name = "layoutLookUpInvoice";
            this.layoutLookUpInvoice.Size = new System.Drawing.Size(1779, 36);
            this.layoutLookUpInvoice.Text = "Invoice <color=red>*</color>";
            this.layoutLookUpInvoice.TextSize = new System.Drawing.Size(100, 19);
            // 
            // layoutAccountsGrid
            // 
            this.layoutAccountsGrid.Control = this.gridTemplateControl2;
            this.layoutAccountsGrid.CustomizationFormText = "AccountsGrid";
            this.layoutAccountsGrid.Location = new System.Drawing.Point(0, 1109);
            this.layoutAccountsGrid.Name = "layoutAccountsGrid";
            this.layoutAccountsGrid.Size = new System.Drawing.Size(1779, 179);
            this.layoutAccountsGrid.TextVisible = false;
            // 
            // layoutSave
            // 
            this.layoutSave.Control = this.btnSaveCredit;
            this.layoutSave.CustomizationFormText = "Save";
            this.layoutSave.Location = new System.Drawing.Point(1035, 1288);
            this.layoutSave.Name = "layoutSave";
            this.layoutSave.Size = new System.Drawing.Size(190, 36);
            this.layoutSave.TextVisible = false;
            // 
            // layoutLookUpBillTo
            // 
            this.layoutLookUpBillTo.AllowHtmlStringInCaption = true;
            this.layoutLookUpBillTo.Control = this.lookUpBillTo;
            this.layoutLookUpBillTo.Location = new System.Drawing.Point(0, 304);
            this.layoutLookUpBillTo.Name = "layoutLookUpBillTo";
            this.layoutLookUpBillTo.Size = new System.Drawing.Size(1779, 36);
            this.layoutLookUpBillTo.Text = "Bill To <color=red>*</color>";
            this.layoutLookUpBillTo.TextSize = new System.Drawing.Size(100, 19);
            this.layoutLookUpBillTo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutSaveandClose
            // 
            this.layoutSaveandClose.Control = this.btnSaveCreditAndClose;
            this.layoutSaveandClose.CustomizationFormText = "Save Credit and Close";
            this.layoutSaveandClose.Location = new System.Drawing.Point(1225, 1288);
            this.layoutSaveandClose.Name = "layoutSaveandClose";
            this.layoutSaveandClose.Size = new System.Drawing.Size(187, 36);
            this.layoutSaveandClose.TextVisible = false;
            // 
            // layoutCancel
            // 
            this.layoutCancel.Control = this.btnCancelCredit;
            this.layoutCancel.CustomizationFormText = "Cancel";
            this.layoutCancel.Location = new System.Drawing.Point(1412, 1288);
            this.layoutCancel.Name = "layoutCancel";
            this.layoutCancel.Size = new System.Drawing.Size(367, 36);
            this.layoutCancel.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 1288);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1035, 36);
            // 
            // layoutLookUpPaidBy
            // 
            this.layoutLookUpPaidBy.AllowHtmlStringInCaption = true;
            this.layoutLookUpPaidBy.Control = this.lookUpPaidBy;
            this.layoutLookUpPaidBy.Location = new System.Drawing.Point(0, 340);
            this.layoutLookUpPaidBy.Name = "layoutLookUpPaidBy";
            this.layoutLookUpPaidBy.Size = new System.Drawing.Size(1779, 36);
            this.layoutLookUpPaidBy.Text = "Paid By <color=red>*</color>";
            this.layoutLookUpPaidBy.TextSize = new System.Drawing.Size(100, 19);
            this.layoutLookUpPaidBy.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutCreditType
            // 
            this.layoutCreditType.Control = this.toggleOverPayment;
            this.layoutCreditType.Location = new System.Drawing.Point(0, 0);
            this.layoutCreditType.Name = "layoutCreditType";
            this.layoutCreditType.Size = new System.Drawing.Size(1489, 38);
            this.layoutCreditType.Text = "Credit Type";
            this.layoutCreditType.TextSize = new System.Drawing.Size(100, 19);
            // 
            // layoutSentToQB
            // 
            this.layoutSentToQB.Control = this.chkSentToQB;
            this.layoutSentToQB.Location = new System.Drawing.Point(1489, 0);
            this.layoutSentToQB.Name = "layoutSentToQB";
            this.layoutSentToQB.Size = new System.Drawing.Size(290, 38);
            this.layoutSentToQB.TextVisible = false;
            // 
            // SplitContainer
            // 
            this.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.SplitContainer.Name = "SplitContainer";
            this.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.SplitContainer.Size = new System.Drawing.Size(722, 424);
            this.SplitContainer.SplitterPosition = 252;
            this.SplitContainer.TabIndex = 1;
            // 
            // gridTemplateControl3
            // 
            this.gridTemplateControl3.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl3.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControl3.Name = "gridTemplateControl3";
            this.gridTemplateControl3.Size = new System.Drawing.Size(101, 86);
            this.gridTemplateControl3.SplitContainer.Collapsed = true;
            this.gridTemplateControl3.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl3.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl3.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl3.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControl3.SplitContainer.Name = "SplitContainer";
            this.gridTemplateControl3.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridTemplateControl3.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateControl3.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl3.SplitContainer.Size = new System.Drawing.Size(101, 86);
            this.gridTemplateControl3.SplitContainer.SplitterPosition = 81;
            this.gridTemplateControl3.SplitContainer.TabIndex = 1;
            this.gridTemplateControl3.TabIndex = 2;
            // 
            // saveTimer
            // 
            this.saveTimer.Interval = 2000;
            this.saveTimer.Tick += new System.EventHandler(this.saveTimer_Tick);
            // 
            // _FlyoutPanel1
            // 
            this._FlyoutPanel1.Controls.Add(this._FlyoutPanelControl1);
            this._FlyoutPanel1.Location = new System.Drawing.Point(1132, 647);
            this._FlyoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this._FlyoutPanel1.Name = "_FlyoutPanel1";
            this._FlyoutPanel1.Options.CloseOnOuterClick = true;
            this._FlyoutPanel1.OptionsButtonPanel.ButtonPanelHeight = 44;
            this._FlyoutPanel1.OwnerControl = this;
            this._FlyoutPanel1.Size = new System.Drawing.Size(346, 63);
            this._FlyoutPanel1.TabIndex = 23;
            // 
            // _FlyoutPanelControl1
            // 
            this._FlyoutPanelControl1.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this._FlyoutPanelControl1.Appearance.Options.UseBackColor = true;
            this._FlyoutPanelControl1.Controls.Add(this._LayoutControl1);
            this._FlyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._FlyoutPanelControl1.FlyoutPanel = this._FlyoutPanel1;
            this._FlyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this._FlyoutPanelControl1.Margin = new System.Windows.Forms.Padding(4);
            this._FlyoutPanelControl1.Name = "_FlyoutPanelControl1";
            this._FlyoutPanelControl1.Size = new System.Drawing.Size(346, 63);
            this._FlyoutPanelControl1.TabIndex = 0;
            // 
            // _LayoutControl1
            // 
            this._LayoutControl1.Controls.Add(this._lblFlyoutMessage);
            this._LayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._LayoutControl1.Location = new System.Drawing.Point(2, 2);
            this._LayoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this._LayoutControl1.Name = "_LayoutControl1";
            this._LayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1108, 239, 896, 598);
            this._LayoutControl1.Root = this._Root;
            this._LayoutControl1.Size = new System.Drawing.Size(342, 59);
            this._LayoutControl1.TabIndex = 0;
            this._LayoutControl1.Text = "LayoutControl1";
            // 
            // _lblFlyoutMessage
            // 
            this._lblFlyoutMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this._lblFlyoutMessage.Appearance.Options.UseFont = true;
            this._lblFlyoutMessage.Location = new System.Drawing.Point(117, 19);
            this._lblFlyoutMessage.Margin = new System.Windows.Forms.Padding(4);
            this._lblFlyoutMessage.Name = "_lblFlyoutMessage";
            this._lblFlyoutMessage.Size = new System.Drawing.Size(108, 21);
            this._lblFlyoutMessage.StyleController = this._LayoutControl1;
            this._lblFlyoutMessage.TabIndex = 4;
            this._lblFlyoutMessage.Text = "Credit Saved";
            // 
            // _Root
            // 
            this._Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this._Root.GroupBordersVisible = false;
            this._Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._LayoutControlItem1});
            this._Root.Name = "_Root";
            this._Root.Size = new System.Drawing.Size(342, 59);
            this._Root.TextVisible = false;
            // 
            // _LayoutControlItem1
            // 
            this._LayoutControlItem1.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this._LayoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this._LayoutControlItem1.Control = this._lblFlyoutMessage;
            this._LayoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this._LayoutControlItem1.Name = "_LayoutControlItem1";
            this._LayoutControlItem1.Size = new System.Drawing.Size(324, 41);
            this._LayoutControlItem1.TextVisible = false;
            // 
            // spellChecker1
            // 
            this.spellChecker1.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
            this.spellChecker1.Culture = new System.Globalization.CultureInfo("en-US");
            this.spellChecker1.ParentContainer = this;
            this.spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.AsYouType;
            // 
            // CustomerCredit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1797, 1342);
            this.Controls.Add(this._FlyoutPanel1);
            this.Controls.Add(this.layoutControlCreditForm);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CustomerCredit";
            this.Text = "CustomerCredit";
            this.Load += new System.EventHandler(this.CustomerCredit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCreditForm)).EndInit();
            this.layoutControlCreditForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleOverPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl2.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl2.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl2.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl2.SplitContainer)).EndInit();
            this.gridTemplateControl2.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl2.ResumeLayout(false);
            this.gridTemplateControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProjectOrderItemAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProjectOrderItemAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreditInvoiceItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCreditInvoiceItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpBillTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPaidBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCreditDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCreditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSentToQB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDateCreditDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTextReferenceNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTextAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutScheduleInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPartsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutApplyCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLookUpInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAccountsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLookUpBillTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSaveandClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLookUpPaidBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCreditType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSentToQB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer)).EndInit();
            this.SplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl3.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl3.SplitContainer.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl3.SplitContainer)).EndInit();
            this.gridTemplateControl3.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl3.ResumeLayout(false);
            this.gridTemplateControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._FlyoutPanel1)).EndInit();
            this._FlyoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._FlyoutPanelControl1)).EndInit();
            this._FlyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._LayoutControl1)).EndInit();
            this._LayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._LayoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidator)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit textAmount;
        private DevExpress.XtraEditors.TextEdit txtReferenceNum;
        private DevExpress.XtraEditors.DateEdit dateCreditDate;
        private DevExpress.XtraEditors.LookUpEdit lookUpPaidBy;
        private DevExpress.XtraEditors.LookUpEdit lookUpBillTo;
        private DevExpress.XtraEditors.MemoEdit txtReason;
        private DevExpress.XtraEditors.LookUpEdit lookUpInvoice;
        private System.Windows.Forms.CheckBox chkReorder;
        private System.Windows.Forms.CheckBox chkScheduleInstall;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraEditors.SimpleButton btnSaveCreditAndClose;
        private DevExpress.XtraEditors.SimpleButton btnCancelCredit;
        private DevExpress.XtraGrid.GridControl gridCreditInvoiceItems;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCreditInvoiceItems;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewId;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewDescription;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewPriceEach;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewLineTotal;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewTax;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewVendorName;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewCreditQty;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewCreditAmount;
        private DevExpress.XtraEditors.SimpleButton btnApplyCredit;
        private DevExpress.XtraEditors.SplitContainerControl SplitContainer;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl3;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewApply;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkApply;
        private DevExpress.XtraLayout.LayoutControl layoutControlCreditForm;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutLookUpInvoice;
        private DevExpress.XtraLayout.LayoutControlItem layoutLookUpBillTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutLookUpPaidBy;
        private DevExpress.XtraLayout.LayoutControlItem layoutDateCreditDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutTextReferenceNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutTextAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutReason;
        private DevExpress.XtraLayout.LayoutControlItem layoutReorder;
        private DevExpress.XtraLayout.LayoutControlItem layoutScheduleInstall;
        private DevExpress.XtraLayout.LayoutControlItem layoutPartsGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutApplyCredit;
        private DevExpress.XtraLayout.LayoutControlItem layoutSaveandClose;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutAccountsGrid;
        private DevExpress.XtraGrid.GridControl gridProjectOrderItemAccounts;
        private DevExpress.XtraGrid.Views.Grid.GridView viewProjectOrderItemAccounts;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewProjectOrderLineItemID;
        private DevExpress.XtraGrid.Columns.GridColumn accViewDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn accViewAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboAccounts;
        private DevExpress.XtraGrid.Columns.GridColumn accViewClassName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboClass;
        private DevExpress.XtraLayout.LayoutControlItem layoutCancel;
        private DevExpress.XtraEditors.SimpleButton btnSaveCredit;
        private DevExpress.XtraLayout.LayoutControlItem layoutSave;
        private System.Windows.Forms.Timer saveTimer;
        private DevExpress.Utils.FlyoutPanel _FlyoutPanel1;
        private DevExpress.Utils.FlyoutPanelControl _FlyoutPanelControl1;
        private DevExpress.XtraLayout.LayoutControl _LayoutControl1;
        private DevExpress.XtraEditors.LabelControl _lblFlyoutMessage;
        private DevExpress.XtraLayout.LayoutControlGroup _Root;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn itemViewCreditTotal;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidator;
        private DevExpress.XtraEditors.ToggleSwitch toggleOverPayment;
        private DevExpress.XtraLayout.LayoutControlItem layoutCreditType;
        private DevExpress.XtraEditors.CheckEdit chkSentToQB;
        private DevExpress.XtraLayout.LayoutControlItem layoutSentToQB;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
    }
}
