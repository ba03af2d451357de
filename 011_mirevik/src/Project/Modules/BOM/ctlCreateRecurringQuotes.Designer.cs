namespace mirevik.Project.Modules.BOM {
    partial class ctlCreateRecurringQuotes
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCreateRecurringQuotes));
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule6 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule7 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule8 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule9 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.layoutControlCreateReoccuringOrders = new DevExpress.XtraLayout.LayoutControl();
            this.txtCustomerPO = new DevExpress.XtraEditors.TextEdit();
            this.cboExistingOption = new DevExpress.XtraEditors.LookUpEdit();
            this.cboTermsofSale = new DevExpress.XtraEditors.LookUpEdit();
            this.cboContractType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboShipVia = new DevExpress.XtraEditors.LookUpEdit();
            this.chkIgnoreZero = new DevExpress.XtraEditors.CheckEdit();
            this.radioProcessBy = new DevExpress.XtraEditors.RadioGroup();
            this.cboOrderType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboOrderStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.progBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.chkCreateOrders = new DevExpress.XtraEditors.CheckEdit();
            this.chkAddDay = new DevExpress.XtraEditors.CheckEdit();
            this.txtNumberOfQuotes = new DevExpress.XtraEditors.SpinEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateOrders = new DevExpress.XtraEditors.SimpleButton();
            this.chkPhaseAppendDates = new DevExpress.XtraEditors.CheckEdit();
            this.chkOptionAppendDates = new DevExpress.XtraEditors.CheckEdit();
            this.chkQuoteAppendDates = new DevExpress.XtraEditors.CheckEdit();
            this.cboBOMTemplate = new DevExpress.XtraEditors.LookUpEdit();
            this.cboQuoteTemplates = new DevExpress.XtraEditors.LookUpEdit();
            this.txtPhaseName = new DevExpress.XtraEditors.TextEdit();
            this.txtOptionName = new DevExpress.XtraEditors.TextEdit();
            this.txtQuoteName = new DevExpress.XtraEditors.TextEdit();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.cboFrequency = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCustomerPO = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemCreateQuotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupOrderDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOrderStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrderType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShipVia = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProcessBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIgnoreZeros = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemContractType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupQuoteDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemFrequency = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAddDay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNumberOfQuotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemQuoteName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOptionName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhaseName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemQuoteTemplate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBOMTemplate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhaseAppendDates = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOptionAppendDates = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemQuoteNameAppendDates = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTermsOfSale = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemExistingOption = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCreateReoccuringOrders)).BeginInit();
            this.layoutControlCreateReoccuringOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerPO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboExistingOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTermsofSale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContractType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipVia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreZero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioProcessBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateOrders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberOfQuotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPhaseAppendDates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOptionAppendDates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuoteAppendDates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBOMTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboQuoteTemplates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOptionName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuoteName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFrequency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomerPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreateQuotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOrderDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipVia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProcessBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIgnoreZeros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContractType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQuoteDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNumberOfQuotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuoteName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOptionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhaseName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuoteTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBOMTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhaseAppendDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOptionAppendDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuoteNameAppendDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTermsOfSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemExistingOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlCreateReoccuringOrders
            // 
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.txtCustomerPO);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.cboExistingOption);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.cboTermsofSale);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.cboContractType);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.cboShipVia);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.chkIgnoreZero);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.radioProcessBy);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.cboOrderType);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.cboOrderStatus);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.progBar);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.chkCreateOrders);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.chkAddDay);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.txtNumberOfQuotes);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.btnCancel);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.btnCreateOrders);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.chkPhaseAppendDates);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.chkOptionAppendDates);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.chkQuoteAppendDates);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.cboBOMTemplate);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.cboQuoteTemplates);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.txtPhaseName);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.txtOptionName);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.txtQuoteName);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.dtEndDate);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.dtStartDate);
            this.layoutControlCreateReoccuringOrders.Controls.Add(this.cboFrequency);
            this.layoutControlCreateReoccuringOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCreateReoccuringOrders.Location = new System.Drawing.Point(0, 0);
            this.layoutControlCreateReoccuringOrders.Name = "layoutControlCreateReoccuringOrders";
            this.layoutControlCreateReoccuringOrders.Root = this.Root;
            this.layoutControlCreateReoccuringOrders.Size = new System.Drawing.Size(853, 995);
            this.layoutControlCreateReoccuringOrders.TabIndex = 0;
            this.layoutControlCreateReoccuringOrders.Text = "layoutControl1";
            // 
            // txtCustomerPO
            // 
            this.txtCustomerPO.Location = new System.Drawing.Point(175, 739);
            this.txtCustomerPO.Name = "txtCustomerPO";
            this.txtCustomerPO.Size = new System.Drawing.Size(652, 32);
            this.txtCustomerPO.StyleController = this.layoutControlCreateReoccuringOrders;
            this.txtCustomerPO.TabIndex = 29;
            // 
            // cboExistingOption
            // 
            this.cboExistingOption.Location = new System.Drawing.Point(175, 366);
            this.cboExistingOption.Name = "cboExistingOption";
            this.cboExistingOption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboExistingOption.Properties.NullText = "";
            this.cboExistingOption.Size = new System.Drawing.Size(652, 32);
            this.cboExistingOption.StyleController = this.layoutControlCreateReoccuringOrders;
            this.cboExistingOption.TabIndex = 28;
            this.cboExistingOption.EditValueChanged += new System.EventHandler(this.cboExistingOption_EditValueChanged);
            // 
            // cboTermsofSale
            // 
            this.cboTermsofSale.Location = new System.Drawing.Point(175, 442);
            this.cboTermsofSale.Name = "cboTermsofSale";
            this.cboTermsofSale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTermsofSale.Properties.NullText = "";
            this.cboTermsofSale.Size = new System.Drawing.Size(652, 32);
            this.cboTermsofSale.StyleController = this.layoutControlCreateReoccuringOrders;
            this.cboTermsofSale.TabIndex = 27;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "This value is not valid";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.cboTermsofSale, conditionValidationRule1);
            // 
            // cboContractType
            // 
            this.cboContractType.Location = new System.Drawing.Point(175, 701);
            this.cboContractType.Name = "cboContractType";
            this.cboContractType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContractType.Properties.NullText = "";
            this.cboContractType.Size = new System.Drawing.Size(652, 32);
            this.cboContractType.StyleController = this.layoutControlCreateReoccuringOrders;
            this.cboContractType.TabIndex = 26;
            // 
            // cboShipVia
            // 
            this.cboShipVia.Location = new System.Drawing.Point(175, 663);
            this.cboShipVia.Name = "cboShipVia";
            this.cboShipVia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShipVia.Properties.NullText = "";
            this.cboShipVia.Size = new System.Drawing.Size(652, 32);
            this.cboShipVia.StyleController = this.layoutControlCreateReoccuringOrders;
            this.cboShipVia.TabIndex = 25;
            // 
            // chkIgnoreZero
            // 
            this.chkIgnoreZero.Location = new System.Drawing.Point(26, 835);
            this.chkIgnoreZero.Name = "chkIgnoreZero";
            this.chkIgnoreZero.Properties.Caption = "Ignore Zero Dollar Items";
            this.chkIgnoreZero.Size = new System.Drawing.Size(801, 28);
            this.chkIgnoreZero.StyleController = this.layoutControlCreateReoccuringOrders;
            this.chkIgnoreZero.TabIndex = 24;
            // 
            // radioProcessBy
            // 
            this.radioProcessBy.EditValue = "LineItem";
            this.radioProcessBy.Location = new System.Drawing.Point(175, 777);
            this.radioProcessBy.Name = "radioProcessBy";
            this.radioProcessBy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("LineItem", "Line Item", true, null, "LineItem"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Phase", "Phase", true, null, "Phase")});
            this.radioProcessBy.Size = new System.Drawing.Size(652, 52);
            this.radioProcessBy.StyleController = this.layoutControlCreateReoccuringOrders;
            this.radioProcessBy.TabIndex = 23;
            // 
            // cboOrderType
            // 
            this.cboOrderType.Location = new System.Drawing.Point(175, 625);
            this.cboOrderType.Name = "cboOrderType";
            this.cboOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOrderType.Properties.NullText = "";
            this.cboOrderType.Size = new System.Drawing.Size(652, 32);
            this.cboOrderType.StyleController = this.layoutControlCreateReoccuringOrders;
            this.cboOrderType.TabIndex = 22;
            // 
            // cboOrderStatus
            // 
            this.cboOrderStatus.Location = new System.Drawing.Point(175, 587);
            this.cboOrderStatus.Name = "cboOrderStatus";
            this.cboOrderStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOrderStatus.Properties.NullText = "";
            this.cboOrderStatus.Size = new System.Drawing.Size(652, 32);
            this.cboOrderStatus.StyleController = this.layoutControlCreateReoccuringOrders;
            this.cboOrderStatus.TabIndex = 21;
            // 
            // progBar
            // 
            this.progBar.EditValue = "Creating Quotes...";
            this.progBar.Location = new System.Drawing.Point(13, 913);
            this.progBar.Name = "progBar";
            this.progBar.Properties.ShowTitle = true;
            this.progBar.Size = new System.Drawing.Size(827, 27);
            this.progBar.StyleController = this.layoutControlCreateReoccuringOrders;
            this.progBar.TabIndex = 20;
            // 
            // chkCreateOrders
            // 
            this.chkCreateOrders.Location = new System.Drawing.Point(13, 504);
            this.chkCreateOrders.Name = "chkCreateOrders";
            this.chkCreateOrders.Properties.Caption = "Create Orders from Generated Quotes";
            this.chkCreateOrders.Size = new System.Drawing.Size(827, 28);
            this.chkCreateOrders.StyleController = this.layoutControlCreateReoccuringOrders;
            this.chkCreateOrders.TabIndex = 19;
            this.chkCreateOrders.CheckedChanged += new System.EventHandler(this.chkCreateOrders_CheckedChanged);
            // 
            // chkAddDay
            // 
            this.chkAddDay.Location = new System.Drawing.Point(652, 100);
            this.chkAddDay.Name = "chkAddDay";
            this.chkAddDay.Properties.Caption = "Add Extra Day";
            this.chkAddDay.Size = new System.Drawing.Size(175, 28);
            this.chkAddDay.StyleController = this.layoutControlCreateReoccuringOrders;
            this.chkAddDay.TabIndex = 18;
            this.chkAddDay.EditValueChanged += new System.EventHandler(this.chkAddDay_EditValueChanged);
            // 
            // txtNumberOfQuotes
            // 
            this.txtNumberOfQuotes.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNumberOfQuotes.Location = new System.Drawing.Point(175, 138);
            this.txtNumberOfQuotes.Name = "txtNumberOfQuotes";
            this.txtNumberOfQuotes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtNumberOfQuotes.Properties.IsFloatValue = false;
            this.txtNumberOfQuotes.Properties.MaskSettings.Set("mask", "N00");
            this.txtNumberOfQuotes.Size = new System.Drawing.Size(652, 32);
            this.txtNumberOfQuotes.StyleController = this.layoutControlCreateReoccuringOrders;
            this.txtNumberOfQuotes.TabIndex = 17;
            this.txtNumberOfQuotes.EditValueChanged += new System.EventHandler(this.txtNumberOfQuotes_EditValueChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancel.ImageOptions.SvgImage")));
            this.btnCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnCancel.Location = new System.Drawing.Point(13, 946);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(410, 36);
            this.btnCancel.StyleController = this.layoutControlCreateReoccuringOrders;
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCreateOrders
            // 
            this.btnCreateOrders.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCreateOrders.ImageOptions.SvgImage")));
            this.btnCreateOrders.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnCreateOrders.Location = new System.Drawing.Point(429, 946);
            this.btnCreateOrders.Name = "btnCreateOrders";
            this.btnCreateOrders.Size = new System.Drawing.Size(411, 36);
            this.btnCreateOrders.StyleController = this.layoutControlCreateReoccuringOrders;
            this.btnCreateOrders.TabIndex = 15;
            this.btnCreateOrders.Text = "Create Quotes";
            this.btnCreateOrders.Click += new System.EventHandler(this.btnCreateOrders_Click);
            // 
            // chkPhaseAppendDates
            // 
            this.chkPhaseAppendDates.EditValue = true;
            this.chkPhaseAppendDates.Location = new System.Drawing.Point(620, 290);
            this.chkPhaseAppendDates.Name = "chkPhaseAppendDates";
            this.chkPhaseAppendDates.Properties.Caption = "Append Dates to Name";
            this.chkPhaseAppendDates.Size = new System.Drawing.Size(207, 28);
            this.chkPhaseAppendDates.StyleController = this.layoutControlCreateReoccuringOrders;
            this.chkPhaseAppendDates.TabIndex = 14;
            // 
            // chkOptionAppendDates
            // 
            this.chkOptionAppendDates.EditValue = true;
            this.chkOptionAppendDates.Location = new System.Drawing.Point(620, 252);
            this.chkOptionAppendDates.Name = "chkOptionAppendDates";
            this.chkOptionAppendDates.Properties.Caption = "Append Dates to Name";
            this.chkOptionAppendDates.Size = new System.Drawing.Size(207, 28);
            this.chkOptionAppendDates.StyleController = this.layoutControlCreateReoccuringOrders;
            this.chkOptionAppendDates.TabIndex = 13;
            // 
            // chkQuoteAppendDates
            // 
            this.chkQuoteAppendDates.EditValue = true;
            this.chkQuoteAppendDates.Location = new System.Drawing.Point(620, 214);
            this.chkQuoteAppendDates.Name = "chkQuoteAppendDates";
            this.chkQuoteAppendDates.Properties.Caption = "Append Dates to Name";
            this.chkQuoteAppendDates.Size = new System.Drawing.Size(207, 28);
            this.chkQuoteAppendDates.StyleController = this.layoutControlCreateReoccuringOrders;
            this.chkQuoteAppendDates.TabIndex = 12;
            // 
            // cboBOMTemplate
            // 
            this.cboBOMTemplate.Location = new System.Drawing.Point(175, 404);
            this.cboBOMTemplate.Name = "cboBOMTemplate";
            this.cboBOMTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBOMTemplate.Properties.NullText = "";
            this.cboBOMTemplate.Size = new System.Drawing.Size(652, 32);
            this.cboBOMTemplate.StyleController = this.layoutControlCreateReoccuringOrders;
            this.cboBOMTemplate.TabIndex = 11;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "This value is not valid";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.cboBOMTemplate, conditionValidationRule2);
            this.cboBOMTemplate.EditValueChanged += new System.EventHandler(this.cboBOMTemplate_EditValueChanged);
            // 
            // cboQuoteTemplates
            // 
            this.cboQuoteTemplates.Location = new System.Drawing.Point(175, 328);
            this.cboQuoteTemplates.Name = "cboQuoteTemplates";
            this.cboQuoteTemplates.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboQuoteTemplates.Properties.NullText = "";
            this.cboQuoteTemplates.Size = new System.Drawing.Size(652, 32);
            this.cboQuoteTemplates.StyleController = this.layoutControlCreateReoccuringOrders;
            this.cboQuoteTemplates.TabIndex = 10;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "This value is not valid";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.cboQuoteTemplates, conditionValidationRule3);
            // 
            // txtPhaseName
            // 
            this.txtPhaseName.Location = new System.Drawing.Point(175, 290);
            this.txtPhaseName.Name = "txtPhaseName";
            this.txtPhaseName.Size = new System.Drawing.Size(439, 32);
            this.txtPhaseName.StyleController = this.layoutControlCreateReoccuringOrders;
            this.txtPhaseName.TabIndex = 9;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "This value is not valid";
            conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.txtPhaseName, conditionValidationRule4);
            // 
            // txtOptionName
            // 
            this.txtOptionName.Location = new System.Drawing.Point(175, 252);
            this.txtOptionName.Name = "txtOptionName";
            this.txtOptionName.Size = new System.Drawing.Size(439, 32);
            this.txtOptionName.StyleController = this.layoutControlCreateReoccuringOrders;
            this.txtOptionName.TabIndex = 8;
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "This value is not valid";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.txtOptionName, conditionValidationRule5);
            // 
            // txtQuoteName
            // 
            this.txtQuoteName.Location = new System.Drawing.Point(175, 214);
            this.txtQuoteName.Name = "txtQuoteName";
            this.txtQuoteName.Size = new System.Drawing.Size(439, 32);
            this.txtQuoteName.StyleController = this.layoutControlCreateReoccuringOrders;
            this.txtQuoteName.TabIndex = 7;
            conditionValidationRule6.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule6.ErrorText = "This value is not valid";
            conditionValidationRule6.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.txtQuoteName, conditionValidationRule6);
            this.txtQuoteName.Leave += new System.EventHandler(this.txtQuoteName_Leave);
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.Location = new System.Drawing.Point(175, 176);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.ReadOnly = true;
            this.dtEndDate.Size = new System.Drawing.Size(652, 32);
            this.dtEndDate.StyleController = this.layoutControlCreateReoccuringOrders;
            this.dtEndDate.TabIndex = 6;
            conditionValidationRule7.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule7.ErrorText = "This value is not valid";
            conditionValidationRule7.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.dtEndDate, conditionValidationRule7);
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = null;
            this.dtStartDate.Location = new System.Drawing.Point(175, 100);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Size = new System.Drawing.Size(471, 32);
            this.dtStartDate.StyleController = this.layoutControlCreateReoccuringOrders;
            this.dtStartDate.TabIndex = 5;
            conditionValidationRule8.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule8.ErrorText = "This value is not valid";
            conditionValidationRule8.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.dtStartDate, conditionValidationRule8);
            this.dtStartDate.EditValueChanged += new System.EventHandler(this.dtStartDate_EditValueChanged);
            // 
            // cboFrequency
            // 
            this.cboFrequency.Location = new System.Drawing.Point(175, 62);
            this.cboFrequency.Name = "cboFrequency";
            this.cboFrequency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFrequency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFrequency.Size = new System.Drawing.Size(652, 32);
            this.cboFrequency.StyleController = this.layoutControlCreateReoccuringOrders;
            this.cboFrequency.TabIndex = 4;
            conditionValidationRule9.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule9.ErrorText = "This value is not valid";
            conditionValidationRule9.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.cboFrequency, conditionValidationRule9);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutItemCreateQuotes,
            this.layoutItemCancel,
            this.layo,
            this.layoutItemProgBar,
            this.layoutGroupOrderDetails,
            this.layoutGroupQuoteDetails,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.Root.Size = new System.Drawing.Size(853, 995);
            this.Root.TextVisible = false;
            // 
            // layoutItemCustomerPO
            // 
            this.layoutItemCustomerPO.Control = this.txtCustomerPO;
            this.layoutItemCustomerPO.Location = new System.Drawing.Point(0, 152);
            this.layoutItemCustomerPO.Name = "layoutItemCustomerPO";
            this.layoutItemCustomerPO.Size = new System.Drawing.Size(807, 38);
            this.layoutItemCustomerPO.Text = "Customer PO#";
            this.layoutItemCustomerPO.TextSize = new System.Drawing.Size(131, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 869);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(833, 31);
            // 
            // layoutItemCreateQuotes
            // 
            this.layoutItemCreateQuotes.Control = this.btnCreateOrders;
            this.layoutItemCreateQuotes.Location = new System.Drawing.Point(416, 933);
            this.layoutItemCreateQuotes.Name = "layoutItemCreateQuotes";
            this.layoutItemCreateQuotes.Size = new System.Drawing.Size(417, 42);
            this.layoutItemCreateQuotes.TextVisible = false;
            // 
            // layoutItemCancel
            // 
            this.layoutItemCancel.Control = this.btnCancel;
            this.layoutItemCancel.Location = new System.Drawing.Point(0, 933);
            this.layoutItemCancel.Name = "layoutItemCancel";
            this.layoutItemCancel.Size = new System.Drawing.Size(416, 42);
            this.layoutItemCancel.TextVisible = false;
            // 
            // layo
            // 
            this.layo.Control = this.chkCreateOrders;
            this.layo.Location = new System.Drawing.Point(0, 491);
            this.layo.Name = "layo";
            this.layo.Size = new System.Drawing.Size(833, 34);
            this.layo.TextVisible = false;
            // 
            // layoutItemProgBar
            // 
            this.layoutItemProgBar.Control = this.progBar;
            this.layoutItemProgBar.Location = new System.Drawing.Point(0, 900);
            this.layoutItemProgBar.Name = "layoutItemProgBar";
            this.layoutItemProgBar.Size = new System.Drawing.Size(833, 33);
            this.layoutItemProgBar.TextVisible = false;
            this.layoutItemProgBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutGroupOrderDetails
            // 
            this.layoutGroupOrderDetails.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupOrderDetails.CaptionImageOptions.SvgImage")));
            this.layoutGroupOrderDetails.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupOrderDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemOrderStatus,
            this.layoutItemOrderType,
            this.layoutItemShipVia,
            this.layoutItemProcessBy,
            this.layoutItemIgnoreZeros,
            this.layoutItemContractType,
            this.layoutItemCustomerPO});
            this.layoutGroupOrderDetails.Location = new System.Drawing.Point(0, 525);
            this.layoutGroupOrderDetails.Name = "layoutGroupOrderDetails";
            this.layoutGroupOrderDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 9);
            this.layoutGroupOrderDetails.Size = new System.Drawing.Size(833, 344);
            this.layoutGroupOrderDetails.Text = "Order Details";
            // 
            // layoutItemOrderStatus
            // 
            this.layoutItemOrderStatus.Control = this.cboOrderStatus;
            this.layoutItemOrderStatus.Location = new System.Drawing.Point(0, 0);
            this.layoutItemOrderStatus.Name = "layoutItemOrderStatus";
            this.layoutItemOrderStatus.Size = new System.Drawing.Size(807, 38);
            this.layoutItemOrderStatus.Text = "Order Status";
            this.layoutItemOrderStatus.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemOrderType
            // 
            this.layoutItemOrderType.Control = this.cboOrderType;
            this.layoutItemOrderType.Location = new System.Drawing.Point(0, 38);
            this.layoutItemOrderType.Name = "layoutItemOrderType";
            this.layoutItemOrderType.Size = new System.Drawing.Size(807, 38);
            this.layoutItemOrderType.Text = "Order Type";
            this.layoutItemOrderType.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemShipVia
            // 
            this.layoutItemShipVia.Control = this.cboShipVia;
            this.layoutItemShipVia.Location = new System.Drawing.Point(0, 76);
            this.layoutItemShipVia.Name = "layoutItemShipVia";
            this.layoutItemShipVia.Size = new System.Drawing.Size(807, 38);
            this.layoutItemShipVia.Text = "Ship Via";
            this.layoutItemShipVia.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemProcessBy
            // 
            this.layoutItemProcessBy.Control = this.radioProcessBy;
            this.layoutItemProcessBy.Location = new System.Drawing.Point(0, 190);
            this.layoutItemProcessBy.Name = "layoutItemProcessBy";
            this.layoutItemProcessBy.Size = new System.Drawing.Size(807, 58);
            this.layoutItemProcessBy.Text = "Process By";
            this.layoutItemProcessBy.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemIgnoreZeros
            // 
            this.layoutItemIgnoreZeros.Control = this.chkIgnoreZero;
            this.layoutItemIgnoreZeros.Location = new System.Drawing.Point(0, 248);
            this.layoutItemIgnoreZeros.Name = "layoutItemIgnoreZeros";
            this.layoutItemIgnoreZeros.Size = new System.Drawing.Size(807, 34);
            this.layoutItemIgnoreZeros.Text = "Ignore Zero Dollar Items";
            this.layoutItemIgnoreZeros.TextVisible = false;
            // 
            // layoutItemContractType
            // 
            this.layoutItemContractType.Control = this.cboContractType;
            this.layoutItemContractType.Location = new System.Drawing.Point(0, 114);
            this.layoutItemContractType.Name = "layoutItemContractType";
            this.layoutItemContractType.Size = new System.Drawing.Size(807, 38);
            this.layoutItemContractType.Text = "Contract Type";
            this.layoutItemContractType.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutGroupQuoteDetails
            // 
            this.layoutGroupQuoteDetails.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupQuoteDetails.CaptionImageOptions.SvgImage")));
            this.layoutGroupQuoteDetails.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupQuoteDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemFrequency,
            this.layoutItemAddDay,
            this.layoutItemStartDate,
            this.layoutItemNumberOfQuotes,
            this.layoutItemEndDate,
            this.layoutItemQuoteName,
            this.layoutItemOptionName,
            this.layoutItemPhaseName,
            this.layoutItemQuoteTemplate,
            this.layoutItemBOMTemplate,
            this.layoutItemPhaseAppendDates,
            this.layoutItemOptionAppendDates,
            this.layoutItemQuoteNameAppendDates,
            this.layoutItemTermsOfSale,
            this.layoutItemExistingOption});
            this.layoutGroupQuoteDetails.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupQuoteDetails.Name = "layoutGroupQuoteDetails";
            this.layoutGroupQuoteDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 9);
            this.layoutGroupQuoteDetails.Size = new System.Drawing.Size(833, 480);
            this.layoutGroupQuoteDetails.Text = "Quote Details";
            // 
            // layoutItemFrequency
            // 
            this.layoutItemFrequency.Control = this.cboFrequency;
            this.layoutItemFrequency.Location = new System.Drawing.Point(0, 0);
            this.layoutItemFrequency.Name = "layoutItemFrequency";
            this.layoutItemFrequency.Size = new System.Drawing.Size(807, 38);
            this.layoutItemFrequency.Text = "Frequency";
            this.layoutItemFrequency.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemAddDay
            // 
            this.layoutItemAddDay.Control = this.chkAddDay;
            this.layoutItemAddDay.Location = new System.Drawing.Point(626, 38);
            this.layoutItemAddDay.Name = "layoutItemAddDay";
            this.layoutItemAddDay.Size = new System.Drawing.Size(181, 38);
            this.layoutItemAddDay.TextVisible = false;
            // 
            // layoutItemStartDate
            // 
            this.layoutItemStartDate.Control = this.dtStartDate;
            this.layoutItemStartDate.Location = new System.Drawing.Point(0, 38);
            this.layoutItemStartDate.Name = "layoutItemStartDate";
            this.layoutItemStartDate.Size = new System.Drawing.Size(626, 38);
            this.layoutItemStartDate.Text = "Start Date";
            this.layoutItemStartDate.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemNumberOfQuotes
            // 
            this.layoutItemNumberOfQuotes.Control = this.txtNumberOfQuotes;
            this.layoutItemNumberOfQuotes.CustomizationFormText = "Number of Orders";
            this.layoutItemNumberOfQuotes.Location = new System.Drawing.Point(0, 76);
            this.layoutItemNumberOfQuotes.Name = "layoutItemNumberOfQuotes";
            this.layoutItemNumberOfQuotes.Size = new System.Drawing.Size(807, 38);
            this.layoutItemNumberOfQuotes.Text = "Number of Quotes";
            this.layoutItemNumberOfQuotes.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemEndDate
            // 
            this.layoutItemEndDate.Control = this.dtEndDate;
            this.layoutItemEndDate.Location = new System.Drawing.Point(0, 114);
            this.layoutItemEndDate.Name = "layoutItemEndDate";
            this.layoutItemEndDate.Size = new System.Drawing.Size(807, 38);
            this.layoutItemEndDate.Text = "End Date";
            this.layoutItemEndDate.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemQuoteName
            // 
            this.layoutItemQuoteName.Control = this.txtQuoteName;
            this.layoutItemQuoteName.Location = new System.Drawing.Point(0, 152);
            this.layoutItemQuoteName.Name = "layoutItemQuoteName";
            this.layoutItemQuoteName.Size = new System.Drawing.Size(594, 38);
            this.layoutItemQuoteName.Text = "Quote Name";
            this.layoutItemQuoteName.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemOptionName
            // 
            this.layoutItemOptionName.Control = this.txtOptionName;
            this.layoutItemOptionName.Location = new System.Drawing.Point(0, 190);
            this.layoutItemOptionName.Name = "layoutItemOptionName";
            this.layoutItemOptionName.Size = new System.Drawing.Size(594, 38);
            this.layoutItemOptionName.Text = "Option Name";
            this.layoutItemOptionName.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemPhaseName
            // 
            this.layoutItemPhaseName.Control = this.txtPhaseName;
            this.layoutItemPhaseName.Location = new System.Drawing.Point(0, 228);
            this.layoutItemPhaseName.Name = "layoutItemPhaseName";
            this.layoutItemPhaseName.Size = new System.Drawing.Size(594, 38);
            this.layoutItemPhaseName.Text = "Phase Name";
            this.layoutItemPhaseName.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemQuoteTemplate
            // 
            this.layoutItemQuoteTemplate.Control = this.cboQuoteTemplates;
            this.layoutItemQuoteTemplate.Location = new System.Drawing.Point(0, 266);
            this.layoutItemQuoteTemplate.Name = "layoutItemQuoteTemplate";
            this.layoutItemQuoteTemplate.Size = new System.Drawing.Size(807, 38);
            this.layoutItemQuoteTemplate.Text = "Quote Template";
            this.layoutItemQuoteTemplate.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemBOMTemplate
            // 
            this.layoutItemBOMTemplate.Control = this.cboBOMTemplate;
            this.layoutItemBOMTemplate.Location = new System.Drawing.Point(0, 342);
            this.layoutItemBOMTemplate.Name = "layoutItemBOMTemplate";
            this.layoutItemBOMTemplate.Size = new System.Drawing.Size(807, 38);
            this.layoutItemBOMTemplate.Text = "BOM Template";
            this.layoutItemBOMTemplate.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemPhaseAppendDates
            // 
            this.layoutItemPhaseAppendDates.Control = this.chkPhaseAppendDates;
            this.layoutItemPhaseAppendDates.Location = new System.Drawing.Point(594, 228);
            this.layoutItemPhaseAppendDates.Name = "layoutItemPhaseAppendDates";
            this.layoutItemPhaseAppendDates.Size = new System.Drawing.Size(213, 38);
            this.layoutItemPhaseAppendDates.TextVisible = false;
            // 
            // layoutItemOptionAppendDates
            // 
            this.layoutItemOptionAppendDates.Control = this.chkOptionAppendDates;
            this.layoutItemOptionAppendDates.Location = new System.Drawing.Point(594, 190);
            this.layoutItemOptionAppendDates.Name = "layoutItemOptionAppendDates";
            this.layoutItemOptionAppendDates.Size = new System.Drawing.Size(213, 38);
            this.layoutItemOptionAppendDates.TextVisible = false;
            // 
            // layoutItemQuoteNameAppendDates
            // 
            this.layoutItemQuoteNameAppendDates.Control = this.chkQuoteAppendDates;
            this.layoutItemQuoteNameAppendDates.Location = new System.Drawing.Point(594, 152);
            this.layoutItemQuoteNameAppendDates.Name = "layoutItemQuoteNameAppendDates";
            this.layoutItemQuoteNameAppendDates.Size = new System.Drawing.Size(213, 38);
            this.layoutItemQuoteNameAppendDates.TextVisible = false;
            // 
            // layoutItemTermsOfSale
            // 
            this.layoutItemTermsOfSale.Control = this.cboTermsofSale;
            this.layoutItemTermsOfSale.Location = new System.Drawing.Point(0, 380);
            this.layoutItemTermsOfSale.Name = "layoutItemTermsOfSale";
            this.layoutItemTermsOfSale.Size = new System.Drawing.Size(807, 38);
            this.layoutItemTermsOfSale.Text = "Terms of Sale";
            this.layoutItemTermsOfSale.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemExistingOption
            // 
            this.layoutItemExistingOption.Control = this.cboExistingOption;
            this.layoutItemExistingOption.Location = new System.Drawing.Point(0, 304);
            this.layoutItemExistingOption.Name = "layoutItemExistingOption";
            this.layoutItemExistingOption.Size = new System.Drawing.Size(807, 38);
            this.layoutItemExistingOption.Text = "Existing Option";
            this.layoutItemExistingOption.TextSize = new System.Drawing.Size(131, 19);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 480);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(833, 11);
            // 
            // ctlCreateRecurringQuotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlCreateReoccuringOrders);
            this.Name = "ctlCreateReoccurringQuotes";
            this.Size = new System.Drawing.Size(853, 995);
            this.Load += new System.EventHandler(this.ctlCreateReoccuringQuotes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCreateReoccuringOrders)).EndInit();
            this.layoutControlCreateReoccuringOrders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerPO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboExistingOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTermsofSale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContractType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShipVia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIgnoreZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioProcessBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCreateOrders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberOfQuotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPhaseAppendDates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOptionAppendDates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuoteAppendDates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBOMTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboQuoteTemplates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOptionName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuoteName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFrequency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomerPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreateQuotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOrderDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShipVia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProcessBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIgnoreZeros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContractType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQuoteDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNumberOfQuotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuoteName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOptionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhaseName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuoteTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBOMTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhaseAppendDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOptionAppendDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuoteNameAppendDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTermsOfSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemExistingOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControlCreateReoccuringOrders;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtPhaseName;
        private DevExpress.XtraEditors.TextEdit txtOptionName;
        private DevExpress.XtraEditors.TextEdit txtQuoteName;
        private DevExpress.XtraEditors.DateEdit dtEndDate;
        private DevExpress.XtraEditors.DateEdit dtStartDate;
        private DevExpress.XtraEditors.ComboBoxEdit cboFrequency;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFrequency;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStartDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEndDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQuoteName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOptionName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhaseName;
        private DevExpress.XtraEditors.CheckEdit chkPhaseAppendDates;
        private DevExpress.XtraEditors.CheckEdit chkOptionAppendDates;
        private DevExpress.XtraEditors.CheckEdit chkQuoteAppendDates;
        private DevExpress.XtraEditors.LookUpEdit cboBOMTemplate;
        private DevExpress.XtraEditors.LookUpEdit cboQuoteTemplates;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQuoteTemplate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBOMTemplate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQuoteNameAppendDates;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOptionAppendDates;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhaseAppendDates;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnCreateOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreateQuotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancel;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.SpinEdit txtNumberOfQuotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNumberOfQuotes;
        private DevExpress.XtraEditors.CheckEdit chkAddDay;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddDay;
        private DevExpress.XtraEditors.CheckEdit chkCreateOrders;
        private DevExpress.XtraLayout.LayoutControlItem layo;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgBar;
        private DevExpress.XtraEditors.LookUpEdit cboShipVia;
        private DevExpress.XtraEditors.CheckEdit chkIgnoreZero;
        private DevExpress.XtraEditors.RadioGroup radioProcessBy;
        private DevExpress.XtraEditors.LookUpEdit cboOrderType;
        private DevExpress.XtraEditors.LookUpEdit cboOrderStatus;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOrderDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemShipVia;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProcessBy;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIgnoreZeros;
        private DevExpress.XtraEditors.LookUpEdit cboContractType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContractType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupQuoteDetails;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LookUpEdit cboTermsofSale;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTermsOfSale;
        private DevExpress.XtraEditors.LookUpEdit cboExistingOption;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemExistingOption;
        private DevExpress.XtraEditors.TextEdit txtCustomerPO;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCustomerPO;
    }
}
