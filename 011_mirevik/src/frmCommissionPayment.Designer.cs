namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    partial class frmCommissionPayment : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCommissionPayment));
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling2 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling3 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling4 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling5 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling6 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling7 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.LayoutControlCommPayment = new DevExpress.XtraLayout.LayoutControl();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.chkCalculateForProject = new DevExpress.XtraEditors.CheckEdit();
            this.EMCommissionPaymentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.radioPayUsing = new DevExpress.XtraEditors.RadioGroup();
            this.memoNote = new DevExpress.XtraEditors.MemoEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtCommissionableProfit = new DevExpress.XtraEditors.TextEdit();
            this.txtProfitMargin = new DevExpress.XtraEditors.TextEdit();
            this.txtCommissionPaid = new DevExpress.XtraEditors.TextEdit();
            this.txtUnbilledCost = new DevExpress.XtraEditors.TextEdit();
            this.txtCommissionRate = new DevExpress.XtraEditors.TextEdit();
            this.txtPaymentAmount = new DevExpress.XtraEditors.TextEdit();
            this.datePayOnDate = new DevExpress.XtraEditors.DateEdit();
            this.cboSalesperson = new DevExpress.XtraEditors.LookUpEdit();
            this.cboOtherUser = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCommissionPlan = new DevExpress.XtraEditors.LookUpEdit();
            this.cboOrder = new DevExpress.XtraEditors.LookUpEdit();
            this.cboType = new DevExpress.XtraEditors.LookUpEdit();
            this.chkEnableOtherUser = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseEstimatedCost = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutGroupPaymentInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCommRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPayAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPayDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSalesperson = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOtherUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCommPlan = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCustomerOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupPayUsing = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemOtherUserCheck = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOverrideEstimated = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutGroupOrderInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemProfit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProfitMargin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCommPaid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUnbilledCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.EmptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlCommPayment)).BeginInit();
            this.LayoutControlCommPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalculateForProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EMCommissionPaymentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioPayUsing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommissionableProfit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfitMargin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommissionPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnbilledCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommissionRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePayOnDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePayOnDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesperson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOtherUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCommissionPlan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableOtherUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseEstimatedCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutGroupPaymentInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPayAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPayDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesperson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOtherUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomerOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPayUsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOtherUserCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOverrideEstimated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutGroupOrderInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfitMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUnbilledCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemSave)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(794, 562);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(201, 32);
            this.btnSave.StyleController = this.LayoutControlCommPayment;
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // LayoutControlCommPayment
            // 
            this.LayoutControlCommPayment.Controls.Add(this.btnHelp);
            this.LayoutControlCommPayment.Controls.Add(this.chkCalculateForProject);
            this.LayoutControlCommPayment.Controls.Add(this.btnSave);
            this.LayoutControlCommPayment.Controls.Add(this.radioPayUsing);
            this.LayoutControlCommPayment.Controls.Add(this.memoNote);
            this.LayoutControlCommPayment.Controls.Add(this.btnCancel);
            this.LayoutControlCommPayment.Controls.Add(this.txtCommissionableProfit);
            this.LayoutControlCommPayment.Controls.Add(this.txtProfitMargin);
            this.LayoutControlCommPayment.Controls.Add(this.txtCommissionPaid);
            this.LayoutControlCommPayment.Controls.Add(this.txtUnbilledCost);
            this.LayoutControlCommPayment.Controls.Add(this.txtCommissionRate);
            this.LayoutControlCommPayment.Controls.Add(this.txtPaymentAmount);
            this.LayoutControlCommPayment.Controls.Add(this.datePayOnDate);
            this.LayoutControlCommPayment.Controls.Add(this.cboSalesperson);
            this.LayoutControlCommPayment.Controls.Add(this.cboOtherUser);
            this.LayoutControlCommPayment.Controls.Add(this.cboCommissionPlan);
            this.LayoutControlCommPayment.Controls.Add(this.cboOrder);
            this.LayoutControlCommPayment.Controls.Add(this.cboType);
            this.LayoutControlCommPayment.Controls.Add(this.chkEnableOtherUser);
            this.LayoutControlCommPayment.Controls.Add(this.chkUseEstimatedCost);
            this.LayoutControlCommPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControlCommPayment.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlCommPayment.Margin = new System.Windows.Forms.Padding(4);
            this.LayoutControlCommPayment.Name = "LayoutControlCommPayment";
            this.LayoutControlCommPayment.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1028, 5, 650, 400);
            this.LayoutControlCommPayment.Root = this.Root;
            this.LayoutControlCommPayment.Size = new System.Drawing.Size(1006, 605);
            this.LayoutControlCommPayment.TabIndex = 0;
            this.LayoutControlCommPayment.Text = "LayoutControl1";
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelp.ImageOptions.SvgImage")));
            this.btnHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnHelp.Location = new System.Drawing.Point(555, 562);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(34, 32);
            this.btnHelp.StyleController = this.LayoutControlCommPayment;
            this.btnHelp.TabIndex = 22;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // chkCalculateForProject
            // 
            this.chkCalculateForProject.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMCommissionPaymentBindingSource, "CalculateForProject", true));
            this.chkCalculateForProject.Location = new System.Drawing.Point(23, 325);
            this.chkCalculateForProject.Margin = new System.Windows.Forms.Padding(4);
            this.chkCalculateForProject.Name = "chkCalculateForProject";
            this.chkCalculateForProject.Properties.Caption = "Calculate For Project";
            this.chkCalculateForProject.Size = new System.Drawing.Size(448, 28);
            this.chkCalculateForProject.StyleController = this.LayoutControlCommPayment;
            this.chkCalculateForProject.TabIndex = 20;
            this.chkCalculateForProject.CheckedChanged += new System.EventHandler(this.chkCalculateForProject_CheckedChanged);
            // 
            // EMCommissionPaymentBindingSource
            // 
            this.EMCommissionPaymentBindingSource.DataSource = typeof(jalvoTec.BusinessObjects.EMCommissionPayment);
            // 
            // radioPayUsing
            // 
            this.radioPayUsing.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMCommissionPaymentBindingSource, "PayUsing", true));
            this.radioPayUsing.EditValue = ((short)(0));
            this.radioPayUsing.Location = new System.Drawing.Point(194, 197);
            this.radioPayUsing.Margin = new System.Windows.Forms.Padding(4);
            this.radioPayUsing.Name = "radioPayUsing";
            this.radioPayUsing.Properties.Columns = 2;
            this.radioPayUsing.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "% Invoiced", true, null, "% Invoiced"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "% Paid", true, null, "% Paid")});
            this.radioPayUsing.Size = new System.Drawing.Size(287, 38);
            this.radioPayUsing.StyleController = this.LayoutControlCommPayment;
            this.radioPayUsing.TabIndex = 5;
            this.radioPayUsing.SelectedIndexChanged += new System.EventHandler(this.radioPayUsing_SelectedIndexChanged);
            // 
            // memoNote
            // 
            this.memoNote.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMCommissionPaymentBindingSource, "Note", true));
            this.memoNote.Location = new System.Drawing.Point(550, 343);
            this.memoNote.Margin = new System.Windows.Forms.Padding(4);
            this.memoNote.Name = "memoNote";
            this.spellChecker1.SetShowSpellCheckMenu(this.memoNote, true);
            this.memoNote.Size = new System.Drawing.Size(445, 190);
            this.spellChecker1.SetSpellCheckerOptions(this.memoNote, optionsSpelling1);
            this.memoNote.StyleController = this.LayoutControlCommPayment;
            this.memoNote.TabIndex = 14;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(593, 562);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(197, 32);
            this.btnCancel.StyleController = this.LayoutControlCommPayment;
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtCommissionableProfit
            // 
            this.txtCommissionableProfit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMCommissionPaymentBindingSource, "CommissionableProfit", true));
            this.txtCommissionableProfit.Enabled = false;
            this.txtCommissionableProfit.Location = new System.Drawing.Point(194, 357);
            this.txtCommissionableProfit.Margin = new System.Windows.Forms.Padding(4);
            this.txtCommissionableProfit.Name = "txtCommissionableProfit";
            this.txtCommissionableProfit.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCommissionableProfit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.txtCommissionableProfit.Properties.Appearance.Options.UseBackColor = true;
            this.txtCommissionableProfit.Properties.Appearance.Options.UseForeColor = true;
            this.txtCommissionableProfit.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCommissionableProfit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCommissionableProfit.Properties.Mask.EditMask = "c";
            this.txtCommissionableProfit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCommissionableProfit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtCommissionableProfit, true);
            this.txtCommissionableProfit.Size = new System.Drawing.Size(277, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtCommissionableProfit, optionsSpelling2);
            this.txtCommissionableProfit.StyleController = this.LayoutControlCommPayment;
            this.txtCommissionableProfit.TabIndex = 15;
            // 
            // txtProfitMargin
            // 
            this.txtProfitMargin.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMCommissionPaymentBindingSource, "CommissionableProfitMargin", true));
            this.txtProfitMargin.Enabled = false;
            this.txtProfitMargin.Location = new System.Drawing.Point(194, 393);
            this.txtProfitMargin.Margin = new System.Windows.Forms.Padding(4);
            this.txtProfitMargin.Name = "txtProfitMargin";
            this.txtProfitMargin.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtProfitMargin.Properties.Appearance.Options.UseBackColor = true;
            this.txtProfitMargin.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProfitMargin.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProfitMargin.Properties.Mask.EditMask = "P";
            this.txtProfitMargin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtProfitMargin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtProfitMargin, true);
            this.txtProfitMargin.Size = new System.Drawing.Size(277, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtProfitMargin, optionsSpelling3);
            this.txtProfitMargin.StyleController = this.LayoutControlCommPayment;
            this.txtProfitMargin.TabIndex = 16;
            // 
            // txtCommissionPaid
            // 
            this.txtCommissionPaid.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMCommissionPaymentBindingSource, "TotalCommissionsPaid", true));
            this.txtCommissionPaid.Enabled = false;
            this.txtCommissionPaid.Location = new System.Drawing.Point(194, 429);
            this.txtCommissionPaid.Margin = new System.Windows.Forms.Padding(4);
            this.txtCommissionPaid.Name = "txtCommissionPaid";
            this.txtCommissionPaid.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCommissionPaid.Properties.Appearance.Options.UseBackColor = true;
            this.txtCommissionPaid.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCommissionPaid.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtCommissionPaid, true);
            this.txtCommissionPaid.Size = new System.Drawing.Size(277, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtCommissionPaid, optionsSpelling4);
            this.txtCommissionPaid.StyleController = this.LayoutControlCommPayment;
            this.txtCommissionPaid.TabIndex = 17;
            // 
            // txtUnbilledCost
            // 
            this.txtUnbilledCost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMCommissionPaymentBindingSource, "UnbilledCost", true));
            this.txtUnbilledCost.Enabled = false;
            this.txtUnbilledCost.Location = new System.Drawing.Point(194, 465);
            this.txtUnbilledCost.Margin = new System.Windows.Forms.Padding(4);
            this.txtUnbilledCost.Name = "txtUnbilledCost";
            this.txtUnbilledCost.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtUnbilledCost.Properties.Appearance.Options.UseBackColor = true;
            this.txtUnbilledCost.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUnbilledCost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtUnbilledCost.Properties.Mask.EditMask = "c";
            this.txtUnbilledCost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtUnbilledCost.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtUnbilledCost, true);
            this.txtUnbilledCost.Size = new System.Drawing.Size(277, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtUnbilledCost, optionsSpelling5);
            this.txtUnbilledCost.StyleController = this.LayoutControlCommPayment;
            this.txtUnbilledCost.TabIndex = 18;
            // 
            // txtCommissionRate
            // 
            this.txtCommissionRate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMCommissionPaymentBindingSource, "CommissionRate", true));
            this.txtCommissionRate.Enabled = false;
            this.txtCommissionRate.Location = new System.Drawing.Point(722, 53);
            this.txtCommissionRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtCommissionRate.Name = "txtCommissionRate";
            this.txtCommissionRate.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCommissionRate.Properties.Appearance.Options.UseBackColor = true;
            this.txtCommissionRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCommissionRate.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtCommissionRate.Properties.MaskSettings.Set("mask", "P");
            this.spellChecker1.SetShowSpellCheckMenu(this.txtCommissionRate, true);
            this.txtCommissionRate.Size = new System.Drawing.Size(261, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtCommissionRate, optionsSpelling6);
            this.txtCommissionRate.StyleController = this.LayoutControlCommPayment;
            this.txtCommissionRate.TabIndex = 10;
            // 
            // txtPaymentAmount
            // 
            this.txtPaymentAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMCommissionPaymentBindingSource, "PayAmount", true));
            this.txtPaymentAmount.Location = new System.Drawing.Point(722, 89);
            this.txtPaymentAmount.Margin = new System.Windows.Forms.Padding(4);
            this.txtPaymentAmount.Name = "txtPaymentAmount";
            this.txtPaymentAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPaymentAmount.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtPaymentAmount.Properties.MaskSettings.Set("mask", "c");
            this.spellChecker1.SetShowSpellCheckMenu(this.txtPaymentAmount, true);
            this.txtPaymentAmount.Size = new System.Drawing.Size(261, 32);
            this.spellChecker1.SetSpellCheckerOptions(this.txtPaymentAmount, optionsSpelling7);
            this.txtPaymentAmount.StyleController = this.LayoutControlCommPayment;
            this.txtPaymentAmount.TabIndex = 12;
            // 
            // datePayOnDate
            // 
            this.datePayOnDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMCommissionPaymentBindingSource, "PayOn", true));
            this.datePayOnDate.EditValue = null;
            this.datePayOnDate.Location = new System.Drawing.Point(722, 125);
            this.datePayOnDate.Margin = new System.Windows.Forms.Padding(4);
            this.datePayOnDate.Name = "datePayOnDate";
            this.datePayOnDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datePayOnDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datePayOnDate.Properties.DisplayFormat.FormatString = "";
            this.datePayOnDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datePayOnDate.Properties.EditFormat.FormatString = "";
            this.datePayOnDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datePayOnDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.datePayOnDate.Size = new System.Drawing.Size(261, 32);
            this.datePayOnDate.StyleController = this.LayoutControlCommPayment;
            this.datePayOnDate.TabIndex = 11;
            // 
            // cboSalesperson
            // 
            this.cboSalesperson.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMCommissionPaymentBindingSource, "Salesperson", true));
            this.cboSalesperson.Location = new System.Drawing.Point(194, 53);
            this.cboSalesperson.Margin = new System.Windows.Forms.Padding(4);
            this.cboSalesperson.Name = "cboSalesperson";
            this.cboSalesperson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSalesperson.Properties.NullText = "";
            this.cboSalesperson.Properties.PopupSizeable = false;
            this.cboSalesperson.Size = new System.Drawing.Size(287, 32);
            this.cboSalesperson.StyleController = this.LayoutControlCommPayment;
            this.cboSalesperson.TabIndex = 4;
            this.cboSalesperson.EditValueChanged += new System.EventHandler(this.cboSalesperson_EditValueChanged);
            // 
            // cboOtherUser
            // 
            this.cboOtherUser.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMCommissionPaymentBindingSource, "OtherUser", true));
            this.cboOtherUser.Enabled = false;
            this.cboOtherUser.Location = new System.Drawing.Point(233, 89);
            this.cboOtherUser.Margin = new System.Windows.Forms.Padding(4);
            this.cboOtherUser.Name = "cboOtherUser";
            this.cboOtherUser.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.cboOtherUser.Properties.Appearance.Options.UseBackColor = true;
            this.cboOtherUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOtherUser.Properties.NullText = "";
            this.cboOtherUser.Properties.PopupSizeable = false;
            this.cboOtherUser.Size = new System.Drawing.Size(248, 32);
            this.cboOtherUser.StyleController = this.LayoutControlCommPayment;
            this.cboOtherUser.TabIndex = 7;
            this.cboOtherUser.EditValueChanged += new System.EventHandler(this.cboOtherUser_EditValueChanged);
            // 
            // cboCommissionPlan
            // 
            this.cboCommissionPlan.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMCommissionPaymentBindingSource, "CommissionPlan", true));
            this.cboCommissionPlan.Location = new System.Drawing.Point(194, 125);
            this.cboCommissionPlan.Margin = new System.Windows.Forms.Padding(4);
            this.cboCommissionPlan.Name = "cboCommissionPlan";
            this.cboCommissionPlan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCommissionPlan.Properties.NullText = "";
            this.cboCommissionPlan.Properties.PopupSizeable = false;
            this.cboCommissionPlan.Size = new System.Drawing.Size(287, 32);
            this.cboCommissionPlan.StyleController = this.LayoutControlCommPayment;
            this.cboCommissionPlan.TabIndex = 8;
            this.cboCommissionPlan.EditValueChanged += new System.EventHandler(this.cboCommissionPlan_EditValueChanged);
            // 
            // cboOrder
            // 
            this.cboOrder.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMCommissionPaymentBindingSource, "Order", true));
            this.cboOrder.Location = new System.Drawing.Point(194, 161);
            this.cboOrder.Margin = new System.Windows.Forms.Padding(4);
            this.cboOrder.Name = "cboOrder";
            this.cboOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOrder.Properties.NullText = "";
            this.cboOrder.Properties.PopupSizeable = false;
            this.cboOrder.Size = new System.Drawing.Size(287, 32);
            this.cboOrder.StyleController = this.LayoutControlCommPayment;
            this.cboOrder.TabIndex = 9;
            this.cboOrder.EditValueChanged += new System.EventHandler(this.cboOrder_EditValueChanged);
            // 
            // cboType
            // 
            this.cboType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMCommissionPaymentBindingSource, "Type", true));
            this.cboType.Location = new System.Drawing.Point(721, 283);
            this.cboType.Margin = new System.Windows.Forms.Padding(4);
            this.cboType.Name = "cboType";
            this.cboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboType.Properties.NullText = "";
            this.cboType.Properties.PopupSizeable = false;
            this.cboType.Size = new System.Drawing.Size(274, 32);
            this.cboType.StyleController = this.LayoutControlCommPayment;
            this.cboType.TabIndex = 6;
            // 
            // chkEnableOtherUser
            // 
            this.chkEnableOtherUser.Location = new System.Drawing.Point(23, 89);
            this.chkEnableOtherUser.Margin = new System.Windows.Forms.Padding(4);
            this.chkEnableOtherUser.Name = "chkEnableOtherUser";
            this.chkEnableOtherUser.Properties.Caption = "";
            this.chkEnableOtherUser.Size = new System.Drawing.Size(35, 28);
            this.chkEnableOtherUser.StyleController = this.LayoutControlCommPayment;
            this.chkEnableOtherUser.TabIndex = 19;
            this.chkEnableOtherUser.CheckedChanged += new System.EventHandler(this.chkEnableOtherUser_CheckedChanged);
            // 
            // chkUseEstimatedCost
            // 
            this.chkUseEstimatedCost.Location = new System.Drawing.Point(23, 239);
            this.chkUseEstimatedCost.Margin = new System.Windows.Forms.Padding(4);
            this.chkUseEstimatedCost.Name = "chkUseEstimatedCost";
            this.chkUseEstimatedCost.Properties.Caption = "Override with Estimated Cost";
            this.chkUseEstimatedCost.Size = new System.Drawing.Size(458, 28);
            this.chkUseEstimatedCost.StyleController = this.LayoutControlCommPayment;
            this.chkUseEstimatedCost.TabIndex = 21;
            this.chkUseEstimatedCost.ToolTip = "Check this box after selecting other values to over ride the Actual Commission with Estimated Values.";
            this.chkUseEstimatedCost.CheckedChanged += new System.EventHandler(this.chkUseEstimatedlCost_CheckedChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemNote,
            this.EmptySpaceItem1,
            this.LayoutItemCancel,
            this.EmptySpaceItem2,
            this.LayoutGroupPaymentInfo,
            this.LayoutGroupOrderInfo,
            this.EmptySpaceItem4,
            this.layoutItemType,
            this.layoutItemHelp,
            this.LayoutItemSave});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1006, 605);
            this.Root.TextVisible = false;
            // 
            // layoutItemNote
            // 
            this.layoutItemNote.Control = this.memoNote;
            this.layoutItemNote.Location = new System.Drawing.Point(539, 308);
            this.layoutItemNote.Name = "layoutItemNote";
            this.layoutItemNote.Size = new System.Drawing.Size(449, 218);
            this.layoutItemNote.Text = "Note";
            this.layoutItemNote.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemNote.TextSize = new System.Drawing.Size(159, 19);
            // 
            // EmptySpaceItem1
            // 
            this.EmptySpaceItem1.AllowHotTrack = false;
            this.EmptySpaceItem1.Location = new System.Drawing.Point(0, 551);
            this.EmptySpaceItem1.Name = "EmptySpaceItem1";
            this.EmptySpaceItem1.Size = new System.Drawing.Size(544, 36);
            this.EmptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutItemCancel
            // 
            this.LayoutItemCancel.Control = this.btnCancel;
            this.LayoutItemCancel.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LayoutItemCancel.CustomizationFormText = "LayoutControlItem10";
            this.LayoutItemCancel.Location = new System.Drawing.Point(582, 551);
            this.LayoutItemCancel.Name = "LayoutItemCancel";
            this.LayoutItemCancel.Size = new System.Drawing.Size(201, 36);
            this.LayoutItemCancel.Text = "LayoutControlItem10";
            this.LayoutItemCancel.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutItemCancel.TextVisible = false;
            // 
            // EmptySpaceItem2
            // 
            this.EmptySpaceItem2.AllowHotTrack = false;
            this.EmptySpaceItem2.Location = new System.Drawing.Point(0, 526);
            this.EmptySpaceItem2.Name = "EmptySpaceItem2";
            this.EmptySpaceItem2.Size = new System.Drawing.Size(988, 25);
            this.EmptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutGroupPaymentInfo
            // 
            this.LayoutGroupPaymentInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCommRate,
            this.layoutItemPayAmount,
            this.layoutItemPayDate,
            this.layoutItemSalesperson,
            this.layoutItemOtherUser,
            this.layoutItemCommPlan,
            this.layoutItemCustomerOrder,
            this.layoutGroupPayUsing,
            this.EmptySpaceItem5,
            this.layoutItemOtherUserCheck,
            this.layoutItemOverrideEstimated});
            this.LayoutGroupPaymentInfo.Location = new System.Drawing.Point(0, 0);
            this.LayoutGroupPaymentInfo.Name = "LayoutGroupPaymentInfo";
            this.LayoutGroupPaymentInfo.Size = new System.Drawing.Size(988, 272);
            this.LayoutGroupPaymentInfo.Text = "Payment Info";
            // 
            // layoutItemCommRate
            // 
            this.layoutItemCommRate.Control = this.txtCommissionRate;
            this.layoutItemCommRate.Location = new System.Drawing.Point(528, 0);
            this.layoutItemCommRate.Name = "layoutItemCommRate";
            this.layoutItemCommRate.Size = new System.Drawing.Size(436, 36);
            this.layoutItemCommRate.Text = "Commission Rate *";
            this.layoutItemCommRate.TextSize = new System.Drawing.Size(159, 19);
            // 
            // layoutItemPayAmount
            // 
            this.layoutItemPayAmount.Control = this.txtPaymentAmount;
            this.layoutItemPayAmount.Location = new System.Drawing.Point(528, 36);
            this.layoutItemPayAmount.Name = "layoutItemPayAmount";
            this.layoutItemPayAmount.OptionsToolTip.IconImmediateToolTip = true;
            this.layoutItemPayAmount.OptionsToolTip.IconToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemPayAmount.OptionsToolTip.ImmediateToolTip = true;
            this.layoutItemPayAmount.OptionsToolTip.ToolTip = "Payment Amount is calculated as ((CommProfit * [PercentInvoiced | Sale ]) * (CommRate)) - CommPaid;  However, this can be overridden.   Simply type in the value to be paid.";
            this.layoutItemPayAmount.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemPayAmount.Size = new System.Drawing.Size(436, 36);
            this.layoutItemPayAmount.Text = "Payment Amount *";
            this.layoutItemPayAmount.TextSize = new System.Drawing.Size(159, 19);
            // 
            // layoutItemPayDate
            // 
            this.layoutItemPayDate.Control = this.datePayOnDate;
            this.layoutItemPayDate.Location = new System.Drawing.Point(528, 72);
            this.layoutItemPayDate.Name = "layoutItemPayDate";
            this.layoutItemPayDate.Size = new System.Drawing.Size(436, 146);
            this.layoutItemPayDate.Text = "Pay On Date *";
            this.layoutItemPayDate.TextSize = new System.Drawing.Size(159, 19);
            // 
            // layoutItemSalesperson
            // 
            this.layoutItemSalesperson.Control = this.cboSalesperson;
            this.layoutItemSalesperson.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSalesperson.Name = "layoutItemSalesperson";
            this.layoutItemSalesperson.Size = new System.Drawing.Size(462, 36);
            this.layoutItemSalesperson.Text = "Salesperson";
            this.layoutItemSalesperson.TextSize = new System.Drawing.Size(159, 19);
            // 
            // layoutItemOtherUser
            // 
            this.layoutItemOtherUser.Control = this.cboOtherUser;
            this.layoutItemOtherUser.Location = new System.Drawing.Point(39, 36);
            this.layoutItemOtherUser.Name = "layoutItemOtherUser";
            this.layoutItemOtherUser.Size = new System.Drawing.Size(423, 36);
            this.layoutItemOtherUser.Text = "Other User";
            this.layoutItemOtherUser.TextSize = new System.Drawing.Size(159, 19);
            // 
            // layoutItemCommPlan
            // 
            this.layoutItemCommPlan.Control = this.cboCommissionPlan;
            this.layoutItemCommPlan.Location = new System.Drawing.Point(0, 72);
            this.layoutItemCommPlan.Name = "layoutItemCommPlan";
            this.layoutItemCommPlan.Size = new System.Drawing.Size(462, 36);
            this.layoutItemCommPlan.Text = "Commission Plan *";
            this.layoutItemCommPlan.TextSize = new System.Drawing.Size(159, 19);
            // 
            // layoutItemCustomerOrder
            // 
            this.layoutItemCustomerOrder.Control = this.cboOrder;
            this.layoutItemCustomerOrder.Location = new System.Drawing.Point(0, 108);
            this.layoutItemCustomerOrder.Name = "layoutItemCustomerOrder";
            this.layoutItemCustomerOrder.Size = new System.Drawing.Size(462, 36);
            this.layoutItemCustomerOrder.Text = "Customer Order *";
            this.layoutItemCustomerOrder.TextSize = new System.Drawing.Size(159, 19);
            // 
            // layoutGroupPayUsing
            // 
            this.layoutGroupPayUsing.Control = this.radioPayUsing;
            this.layoutGroupPayUsing.Location = new System.Drawing.Point(0, 144);
            this.layoutGroupPayUsing.MaxSize = new System.Drawing.Size(0, 42);
            this.layoutGroupPayUsing.MinSize = new System.Drawing.Size(238, 42);
            this.layoutGroupPayUsing.Name = "layoutGroupPayUsing";
            this.layoutGroupPayUsing.Size = new System.Drawing.Size(462, 42);
            this.layoutGroupPayUsing.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutGroupPayUsing.Text = "Pay Using *";
            this.layoutGroupPayUsing.TextSize = new System.Drawing.Size(159, 19);
            // 
            // EmptySpaceItem5
            // 
            this.EmptySpaceItem5.AllowHotTrack = false;
            this.EmptySpaceItem5.Location = new System.Drawing.Point(462, 0);
            this.EmptySpaceItem5.Name = "EmptySpaceItem5";
            this.EmptySpaceItem5.Size = new System.Drawing.Size(66, 218);
            this.EmptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemOtherUserCheck
            // 
            this.layoutItemOtherUserCheck.Control = this.chkEnableOtherUser;
            this.layoutItemOtherUserCheck.Location = new System.Drawing.Point(0, 36);
            this.layoutItemOtherUserCheck.Name = "layoutItemOtherUserCheck";
            this.layoutItemOtherUserCheck.Size = new System.Drawing.Size(39, 36);
            this.layoutItemOtherUserCheck.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemOtherUserCheck.TextVisible = false;
            // 
            // layoutItemOverrideEstimated
            // 
            this.layoutItemOverrideEstimated.Control = this.chkUseEstimatedCost;
            this.layoutItemOverrideEstimated.Location = new System.Drawing.Point(0, 186);
            this.layoutItemOverrideEstimated.Name = "layoutItemOverrideEstimated";
            this.layoutItemOverrideEstimated.Size = new System.Drawing.Size(462, 32);
            this.layoutItemOverrideEstimated.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemOverrideEstimated.TextVisible = false;
            // 
            // LayoutGroupOrderInfo
            // 
            this.LayoutGroupOrderInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemProfit,
            this.layoutItemProfitMargin,
            this.layoutItemCommPaid,
            this.layoutItemUnbilledCost,
            this.layoutItemProject,
            this.emptySpaceItem3});
            this.LayoutGroupOrderInfo.Location = new System.Drawing.Point(0, 272);
            this.LayoutGroupOrderInfo.Name = "LayoutGroupOrderInfo";
            this.LayoutGroupOrderInfo.Size = new System.Drawing.Size(476, 254);
            this.LayoutGroupOrderInfo.Text = "Order Information";
            // 
            // layoutItemProfit
            // 
            this.layoutItemProfit.Control = this.txtCommissionableProfit;
            this.layoutItemProfit.Location = new System.Drawing.Point(0, 32);
            this.layoutItemProfit.Name = "layoutItemProfit";
            this.layoutItemProfit.Size = new System.Drawing.Size(452, 36);
            this.layoutItemProfit.Text = "Commissionable Profit";
            this.layoutItemProfit.TextSize = new System.Drawing.Size(159, 19);
            // 
            // layoutItemProfitMargin
            // 
            this.layoutItemProfitMargin.Control = this.txtProfitMargin;
            this.layoutItemProfitMargin.Location = new System.Drawing.Point(0, 68);
            this.layoutItemProfitMargin.Name = "layoutItemProfitMargin";
            this.layoutItemProfitMargin.Size = new System.Drawing.Size(452, 36);
            this.layoutItemProfitMargin.Text = "Profit Margin";
            this.layoutItemProfitMargin.TextSize = new System.Drawing.Size(159, 19);
            // 
            // layoutItemCommPaid
            // 
            this.layoutItemCommPaid.Control = this.txtCommissionPaid;
            this.layoutItemCommPaid.Location = new System.Drawing.Point(0, 104);
            this.layoutItemCommPaid.Name = "layoutItemCommPaid";
            this.layoutItemCommPaid.Size = new System.Drawing.Size(452, 36);
            this.layoutItemCommPaid.Text = "Commissions Paid";
            this.layoutItemCommPaid.TextSize = new System.Drawing.Size(159, 19);
            // 
            // layoutItemUnbilledCost
            // 
            this.layoutItemUnbilledCost.Control = this.txtUnbilledCost;
            this.layoutItemUnbilledCost.Location = new System.Drawing.Point(0, 140);
            this.layoutItemUnbilledCost.Name = "layoutItemUnbilledCost";
            this.layoutItemUnbilledCost.Size = new System.Drawing.Size(452, 36);
            this.layoutItemUnbilledCost.Text = "Unbilled Cost";
            this.layoutItemUnbilledCost.TextSize = new System.Drawing.Size(159, 19);
            // 
            // layoutItemProject
            // 
            this.layoutItemProject.Control = this.chkCalculateForProject;
            this.layoutItemProject.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProject.Name = "layoutItemProject";
            this.layoutItemProject.Size = new System.Drawing.Size(452, 32);
            this.layoutItemProject.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemProject.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 176);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(452, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EmptySpaceItem4
            // 
            this.EmptySpaceItem4.AllowHotTrack = false;
            this.EmptySpaceItem4.Location = new System.Drawing.Point(476, 272);
            this.EmptySpaceItem4.Name = "EmptySpaceItem4";
            this.EmptySpaceItem4.Size = new System.Drawing.Size(63, 254);
            this.EmptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemType
            // 
            this.layoutItemType.Control = this.cboType;
            this.layoutItemType.Location = new System.Drawing.Point(539, 272);
            this.layoutItemType.Name = "layoutItemType";
            this.layoutItemType.Size = new System.Drawing.Size(449, 36);
            this.layoutItemType.Text = "Type *";
            this.layoutItemType.TextSize = new System.Drawing.Size(159, 19);
            // 
            // layoutItemHelp
            // 
            this.layoutItemHelp.Control = this.btnHelp;
            this.layoutItemHelp.Location = new System.Drawing.Point(544, 551);
            this.layoutItemHelp.Name = "layoutItemHelp";
            this.layoutItemHelp.Size = new System.Drawing.Size(38, 36);
            this.layoutItemHelp.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemHelp.TextVisible = false;
            // 
            // LayoutItemSave
            // 
            this.LayoutItemSave.Control = this.btnSave;
            this.LayoutItemSave.Location = new System.Drawing.Point(783, 551);
            this.LayoutItemSave.Name = "LayoutItemSave";
            this.LayoutItemSave.Size = new System.Drawing.Size(205, 36);
            this.LayoutItemSave.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutItemSave.TextVisible = false;
            // 
            // spellChecker1
            // 
            this.spellChecker1.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
            this.spellChecker1.Culture = new System.Globalization.CultureInfo("en-US");
            this.spellChecker1.ParentContainer = this;
            this.spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.AsYouType;
            // 
            // frmCommissionPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 605);
            this.Controls.Add(this.LayoutControlCommPayment);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmCommissionPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Commission Payment";
            this.Load += new System.EventHandler(this.frmCommissionPayment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlCommPayment)).EndInit();
            this.LayoutControlCommPayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCalculateForProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EMCommissionPaymentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioPayUsing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommissionableProfit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfitMargin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommissionPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnbilledCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommissionRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePayOnDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePayOnDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesperson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOtherUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCommissionPlan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableOtherUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseEstimatedCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutGroupPaymentInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPayAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPayDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesperson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOtherUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommPlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomerOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPayUsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOtherUserCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOverrideEstimated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutGroupOrderInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfitMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUnbilledCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutItemSave)).EndInit();
            this.ResumeLayout(false);
        }

        internal DevExpress.XtraEditors.SimpleButton btnSave;
        internal DevExpress.XtraLayout.LayoutControl LayoutControlCommPayment;
        internal DevExpress.XtraEditors.RadioGroup radioPayUsing;
        internal DevExpress.XtraEditors.MemoEdit memoNote;
        internal DevExpress.XtraEditors.SimpleButton btnCancel;
        internal DevExpress.XtraEditors.TextEdit txtCommissionableProfit;
        internal DevExpress.XtraEditors.TextEdit txtProfitMargin;
        internal DevExpress.XtraEditors.TextEdit txtCommissionPaid;
        internal DevExpress.XtraEditors.TextEdit txtUnbilledCost;
        internal DevExpress.XtraEditors.TextEdit txtCommissionRate;
        internal DevExpress.XtraEditors.TextEdit txtPaymentAmount;
        internal DevExpress.XtraEditors.DateEdit datePayOnDate;
        internal DevExpress.XtraLayout.LayoutControlGroup Root;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemNote;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem1;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemSave;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutItemCancel;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem2;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutGroupPaymentInfo;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemCommRate;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemPayAmount;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemPayDate;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemType;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemSalesperson;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemOtherUser;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemCommPlan;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemCustomerOrder;
        internal DevExpress.XtraLayout.LayoutControlItem layoutGroupPayUsing;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem5;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutGroupOrderInfo;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemProfit;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemProfitMargin;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemCommPaid;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemUnbilledCost;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem4;
        internal System.Windows.Forms.BindingSource EMCommissionPaymentBindingSource;
        internal DevExpress.XtraEditors.LookUpEdit cboSalesperson;
        internal DevExpress.XtraEditors.LookUpEdit cboOtherUser;
        internal DevExpress.XtraEditors.LookUpEdit cboCommissionPlan;
        internal DevExpress.XtraEditors.LookUpEdit cboOrder;
        internal DevExpress.XtraEditors.LookUpEdit cboType;
        internal DevExpress.XtraEditors.CheckEdit chkEnableOtherUser;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemOtherUserCheck;
        internal DevExpress.XtraEditors.CheckEdit chkCalculateForProject;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemProject;
        private DevExpress.XtraEditors.CheckEdit chkUseEstimatedCost;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOverrideEstimated;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHelp;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
