namespace mirevik
{
    public partial class QuoteSettings
    {
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponentPart2()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteSettings));
            var optionsSpelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            var preparedForValidationRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var optionsSpelling2 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            var optionsSpelling3 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            var quoteNameValidationRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var optionsSpelling4 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            var salespersonValidationRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var tOSValidationRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            var optionsSpelling5 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            var optionsSpelling6 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            var optionsSpelling7 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            var cboBillToValidationRule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            colOptionsCurrent.VisibleIndex = 2;
            colOptionsCurrent.Width = 46;
            chkOptionGridCurrent.AutoHeight = false;
            chkOptionGridCurrent.Name = "chkOptionGridCurrent";
            gridPaymentSchedule.Location = new System.Drawing.Point(21, 597);
            gridPaymentSchedule.MainView = viewQuotePaymentSchedule;
            gridPaymentSchedule.Name = "gridPaymentSchedule";
            gridPaymentSchedule.Size = new System.Drawing.Size(363, 155);
            gridPaymentSchedule.TabIndex = 32;
            gridPaymentSchedule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewQuotePaymentSchedule });
            viewQuotePaymentSchedule.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colPayScheduleText, colPayPercentDue });
            viewQuotePaymentSchedule.DetailHeight = 359;
            viewQuotePaymentSchedule.GridControl = gridPaymentSchedule;
            viewQuotePaymentSchedule.Name = "viewQuotePaymentSchedule";
            viewQuotePaymentSchedule.OptionsBehavior.Editable = false;
            viewQuotePaymentSchedule.OptionsView.ShowGroupPanel = false;
            viewQuotePaymentSchedule.OptionsView.ShowIndicator = false;
            viewQuotePaymentSchedule.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colPayScheduleText
            // 
            colPayScheduleText.Caption = "Schedule Text";
            colPayScheduleText.FieldName = "Description";
            colPayScheduleText.Name = "colPayScheduleText";
            colPayScheduleText.OptionsColumn.AllowEdit = false;
            colPayScheduleText.Visible = true;
            colPayScheduleText.VisibleIndex = 0;
            colPayScheduleText.Width = 237;
            // 
            // colPayPercentDue
            // 
            colPayPercentDue.Caption = "% Due";
            colPayPercentDue.FieldName = "PaymentPercent";
            colPayPercentDue.Name = "colPayPercentDue";
            colPayPercentDue.OptionsColumn.AllowEdit = false;
            colPayPercentDue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colPayPercentDue.Visible = true;
            colPayPercentDue.VisibleIndex = 1;
            colPayPercentDue.Width = 138;
            // 
            // chkShowTag1
            // 
            this.chkShowTag1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "ShowTag1", true));
            this.chkShowTag1.Name = "chkShowTag1";
            this.chkShowTag1.Properties.Caption = "T1 / L1 / U1 / TG";
            this.chkShowTag1.StyleController = this.LayoutControlQuoteSettings;
            this.chkShowTag1.CheckedChanged += new System.EventHandler(chkShowTag_CheckedChanged);
            // 
            // txtTag1Caption
            // 
            this.txtTag1Caption.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "Tag1Caption", true));
            this.txtTag1Caption.Name = "txtTag1Caption";
            this.txtTag1Caption.Properties.MaxLength = 50;
            this.txtTag1Caption.Properties.NullValuePrompt = "Tag 1";
            this.txtTag1Caption.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtTag1Caption.StyleController = this.LayoutControlQuoteSettings;
            // 
            // chkShowTag2
            // 
            this.chkShowTag2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "ShowTag2", true));
            this.chkShowTag2.Name = "chkShowTag2";
            this.chkShowTag2.Properties.Caption = "T2 / L2 / U2";
            this.chkShowTag2.StyleController = this.LayoutControlQuoteSettings;
            this.chkShowTag2.CheckedChanged += new System.EventHandler(chkShowTag_CheckedChanged);
            // 
            // txtTag2Caption
            // 
            this.txtTag2Caption.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "Tag2Caption", true));
            this.txtTag2Caption.Name = "txtTag2Caption";
            this.txtTag2Caption.Properties.MaxLength = 50;
            this.txtTag2Caption.Properties.NullValuePrompt = "Tag 2";
            this.txtTag2Caption.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtTag2Caption.StyleController = this.LayoutControlQuoteSettings;
            // 
            // chkShowTag3
            // 
            this.chkShowTag3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "ShowTag3", true));
            this.chkShowTag3.Name = "chkShowTag3";
            this.chkShowTag3.Properties.Caption = "T3 / L3 / U3";
            this.chkShowTag3.StyleController = this.LayoutControlQuoteSettings;
            this.chkShowTag3.CheckedChanged += new System.EventHandler(chkShowTag_CheckedChanged);
            // 
            // txtTag3Caption
            // 
            this.txtTag3Caption.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "Tag3Caption", true));
            this.txtTag3Caption.Name = "txtTag3Caption";
            this.txtTag3Caption.Properties.MaxLength = 50;
            this.txtTag3Caption.Properties.NullValuePrompt = "Tag 3";
            this.txtTag3Caption.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtTag3Caption.StyleController = this.LayoutControlQuoteSettings;
            // 
            // chkShowTag4
            // 
            this.chkShowTag4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "ShowTag4", true));
            this.chkShowTag4.Name = "chkShowTag4";
            this.chkShowTag4.Properties.Caption = "T4";
            this.chkShowTag4.StyleController = this.LayoutControlQuoteSettings;
            this.chkShowTag4.CheckedChanged += new System.EventHandler(chkShowTag_CheckedChanged);
            // 
            // txtTag4Caption
            // 
            this.txtTag4Caption.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "Tag4Caption", true));
            this.txtTag4Caption.Name = "txtTag4Caption";
            this.txtTag4Caption.Properties.MaxLength = 50;
            this.txtTag4Caption.Properties.NullValuePrompt = "Tag 4";
            this.txtTag4Caption.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtTag4Caption.StyleController = this.LayoutControlQuoteSettings;
            // 
            // chkShowTag5
            // 
            this.chkShowTag5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "ShowTag5", true));
            this.chkShowTag5.Name = "chkShowTag5";
            this.chkShowTag5.Properties.Caption = "T5";
            this.chkShowTag5.StyleController = this.LayoutControlQuoteSettings;
            this.chkShowTag5.CheckedChanged += new System.EventHandler(chkShowTag_CheckedChanged);
            // 
            // txtTag5Caption
            // 
            this.txtTag5Caption.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "Tag5Caption", true));
            this.txtTag5Caption.Name = "txtTag5Caption";
            this.txtTag5Caption.Properties.MaxLength = 50;
            this.txtTag5Caption.Properties.NullValuePrompt = "Tag 5";
            this.txtTag5Caption.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtTag5Caption.StyleController = this.LayoutControlQuoteSettings;
            // 
            // chkShowMFGOnLineItems
            // 
            this.chkShowMFGOnLineItems.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "ShowMFGOnLineItems", true));
            this.chkShowMFGOnLineItems.Location = new System.Drawing.Point(195, 535);
            this.chkShowMFGOnLineItems.Name = "chkShowMFGOnLineItems";
            this.chkShowMFGOnLineItems.Properties.Caption = "Show MFG On Line Items";
            this.chkShowMFGOnLineItems.Size = new System.Drawing.Size(188, 20);
            this.chkShowMFGOnLineItems.StyleController = this.LayoutControlQuoteSettings;
            this.chkShowMFGOnLineItems.TabIndex = 26;
            // 
            // chkPrintFooterSeparately
            // 
            this.chkPrintFooterSeparately.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "PrintFooterSeparately", true));
            this.chkPrintFooterSeparately.Location = new System.Drawing.Point(195, 487);
            this.chkPrintFooterSeparately.Name = "chkPrintFooterSeparately";
            this.chkPrintFooterSeparately.Properties.Caption = "Print Footer Separately";
            this.chkPrintFooterSeparately.Size = new System.Drawing.Size(188, 20);
            this.chkPrintFooterSeparately.StyleController = this.LayoutControlQuoteSettings;
            this.chkPrintFooterSeparately.TabIndex = 23;
            // 
            // chkShowTaxOnEachLine
            // 
            this.chkShowTaxOnEachLine.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "ShowTaxOnEachLine", true));
            this.chkShowTaxOnEachLine.Location = new System.Drawing.Point(195, 463);
            this.chkShowTaxOnEachLine.Name = "chkShowTaxOnEachLine";
            this.chkShowTaxOnEachLine.Properties.Caption = "Show Tax On Each Line";
            this.chkShowTaxOnEachLine.Size = new System.Drawing.Size(188, 20);
            this.chkShowTaxOnEachLine.StyleController = this.LayoutControlQuoteSettings;
            this.chkShowTaxOnEachLine.TabIndex = 24;
            // 
            // chkAddCustInitialsToFooter
            // 
            this.chkAddCustInitialsToFooter.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "AddCustomerInitialsToFooter", true));
            this.chkAddCustInitialsToFooter.Location = new System.Drawing.Point(195, 511);
            this.chkAddCustInitialsToFooter.Name = "chkAddCustInitialsToFooter";
            this.chkAddCustInitialsToFooter.Properties.Caption = "Add Cust. Initials To Footer";
            this.chkAddCustInitialsToFooter.Size = new System.Drawing.Size(188, 20);
            this.chkAddCustInitialsToFooter.StyleController = this.LayoutControlQuoteSettings;
            this.chkAddCustInitialsToFooter.TabIndex = 25;
            // 
            // chkShowOptionNames
            // 
            this.chkShowOptionNames.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "ShowOptionNames", true));
            this.chkShowOptionNames.EditValue = true;
            this.chkShowOptionNames.Location = new System.Drawing.Point(22, 439);
            this.chkShowOptionNames.Name = "chkShowOptionNames";
            this.chkShowOptionNames.Properties.Caption = "Show Option Names";
            this.chkShowOptionNames.Size = new System.Drawing.Size(158, 20);
            this.chkShowOptionNames.StyleController = this.LayoutControlQuoteSettings;
            this.chkShowOptionNames.TabIndex = 21;
            // 
            // chkShowPhaseNames
            // 
            this.chkShowPhaseNames.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "ShowPhaseNames", true));
            this.chkShowPhaseNames.EditValue = true;
            this.chkShowPhaseNames.Location = new System.Drawing.Point(22, 463);
            this.chkShowPhaseNames.Name = "chkShowPhaseNames";
            this.chkShowPhaseNames.Properties.Caption = "Show Phase Names";
            this.chkShowPhaseNames.Size = new System.Drawing.Size(158, 20);
            this.chkShowPhaseNames.StyleController = this.LayoutControlQuoteSettings;
            this.chkShowPhaseNames.TabIndex = 22;
            // 
            // chkShowPhaseTotals
            // 
            this.chkShowPhaseTotals.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "ShowPhaseTotals", true));
            this.chkShowPhaseTotals.EditValue = true;
            this.chkShowPhaseTotals.Location = new System.Drawing.Point(22, 487);
            this.chkShowPhaseTotals.Name = "chkShowPhaseTotals";
            this.chkShowPhaseTotals.Properties.Caption = "Show Phase Totals";
            this.chkShowPhaseTotals.Size = new System.Drawing.Size(158, 20);
            this.chkShowPhaseTotals.StyleController = this.LayoutControlQuoteSettings;
            this.chkShowPhaseTotals.TabIndex = 19;
            // 
            // chkPreferFooterAddress
            // 
            this.chkPreferFooterAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "PreferFooterAddress", true));
            this.chkPreferFooterAddress.Location = new System.Drawing.Point(22, 511);
            this.chkPreferFooterAddress.Name = "chkPreferFooterAddress";
            this.chkPreferFooterAddress.Properties.Caption = "Prefer Footer Address";
            this.chkPreferFooterAddress.Size = new System.Drawing.Size(158, 20);
            this.chkPreferFooterAddress.StyleController = this.LayoutControlQuoteSettings;
            this.chkPreferFooterAddress.TabIndex = 20;
            // 
            // chkShowPartNumber
            // 
            this.chkShowPartNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "ShowPartNumber", true));
            this.chkShowPartNumber.EditValue = true;
            this.chkShowPartNumber.Location = new System.Drawing.Point(22, 391);
            this.chkShowPartNumber.Name = "chkShowPartNumber";
            this.chkShowPartNumber.Properties.Caption = "Show Part #";
            this.chkShowPartNumber.Size = new System.Drawing.Size(158, 20);
            this.chkShowPartNumber.StyleController = this.LayoutControlQuoteSettings;
            this.chkShowPartNumber.TabIndex = 17;
            // 
            // chkShowDiscList
            // 
            this.chkShowDiscList.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "ShowDiscList", true));
            this.chkShowDiscList.Location = new System.Drawing.Point(22, 415);
            this.chkShowDiscList.Name = "chkShowDiscList";
            this.chkShowDiscList.Properties.Caption = "Show Disc / List";
            this.chkShowDiscList.Size = new System.Drawing.Size(158, 20);
            this.chkShowDiscList.StyleController = this.LayoutControlQuoteSettings;
            this.chkShowDiscList.TabIndex = 18;
            // 
            // chkShowBaseItemsTotal
            // 
            this.chkShowBaseItemsTotal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "ShowBaseItemsTotal", true));
            this.chkShowBaseItemsTotal.Location = new System.Drawing.Point(195, 391);
            this.chkShowBaseItemsTotal.Name = "chkShowBaseItemsTotal";
            this.chkShowBaseItemsTotal.Properties.Caption = "Show Base Items Total";
            this.chkShowBaseItemsTotal.Size = new System.Drawing.Size(188, 20);
            this.chkShowBaseItemsTotal.StyleController = this.LayoutControlQuoteSettings;
            this.chkShowBaseItemsTotal.TabIndex = 15;
            // 
            // chkOptionalItemsTotalled
            // 
            this.chkOptionalItemsTotalled.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "OptionalItemsTotalled", true));
            this.chkOptionalItemsTotalled.Location = new System.Drawing.Point(195, 415);
            this.chkOptionalItemsTotalled.Name = "chkOptionalItemsTotalled";
            this.chkOptionalItemsTotalled.Properties.Caption = "Optional Items Totalled";
            this.chkOptionalItemsTotalled.Size = new System.Drawing.Size(188, 20);
            this.chkOptionalItemsTotalled.StyleController = this.LayoutControlQuoteSettings;
            this.chkOptionalItemsTotalled.TabIndex = 16;
            // 
            // chkHideBOMItemPictures
            // 
            this.chkHideBOMItemPictures.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "HideBOMItemPictures", true));
            this.chkHideBOMItemPictures.Location = new System.Drawing.Point(195, 439);
            this.chkHideBOMItemPictures.Name = "chkHideBOMItemPictures";
            this.chkHideBOMItemPictures.Properties.Caption = "Hide BOM Item Pictures";
            this.chkHideBOMItemPictures.Size = new System.Drawing.Size(188, 20);
            this.chkHideBOMItemPictures.StyleController = this.LayoutControlQuoteSettings;
            this.chkHideBOMItemPictures.TabIndex = 19;
            // 
            // radioQuotePrintType
            // 
            this.radioQuotePrintType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "QuotePrintType", true));
            this.radioQuotePrintType.EditValue = "Line Item";
            this.radioQuotePrintType.Location = new System.Drawing.Point(22, 342);
            this.radioQuotePrintType.Name = "radioQuotePrintType";
            this.radioQuotePrintType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("Phase", "Phase", true, null, "Phase"), new DevExpress.XtraEditors.Controls.RadioGroupItem("LineItem", "Line Item", true, null, "Line Item") });
            this.radioQuotePrintType.Size = new System.Drawing.Size(361, 38);
            this.radioQuotePrintType.StyleController = this.LayoutControlQuoteSettings;
            this.radioQuotePrintType.TabIndex = 27;
            // 
            // txtPreparedFor
            // 
            this.txtPreparedFor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "PreparedFor", true));
            this.txtPreparedFor.Location = new System.Drawing.Point(518, 170);
            this.txtPreparedFor.Name = "txtPreparedFor";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtPreparedFor, true);
            this.txtPreparedFor.Size = new System.Drawing.Size(422, 22);
            this.spellChecker1.SetSpellCheckerOptions(this.txtPreparedFor, optionsSpelling1);
            this.txtPreparedFor.StyleController = this.LayoutControlQuoteSettings;
            this.txtPreparedFor.TabIndex = 35;
            preparedForValidationRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            preparedForValidationRule.ErrorText = "Prepared For is Required.";
            preparedForValidationRule.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidator.SetValidationRule(this.txtPreparedFor, preparedForValidationRule);
            // 
            // txtCoverPageTitle
            // 
            this.txtCoverPageTitle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "CoverPageTitle", true));
            this.txtCoverPageTitle.Location = new System.Drawing.Point(518, 144);
            this.txtCoverPageTitle.Name = "txtCoverPageTitle";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtCoverPageTitle, true);
            this.txtCoverPageTitle.Size = new System.Drawing.Size(324, 22);
            this.spellChecker1.SetSpellCheckerOptions(this.txtCoverPageTitle, optionsSpelling2);
            this.txtCoverPageTitle.StyleController = this.LayoutControlQuoteSettings;
            this.txtCoverPageTitle.TabIndex = 36;
            // 
            // txtQuoteName
            // 
            this.txtQuoteName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "Name", true));
            this.txtQuoteName.Location = new System.Drawing.Point(518, 118);
            this.txtQuoteName.Name = "txtQuoteName";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtQuoteName, true);
            this.txtQuoteName.Size = new System.Drawing.Size(422, 22);
            this.spellChecker1.SetSpellCheckerOptions(this.txtQuoteName, optionsSpelling3);
            this.txtQuoteName.StyleController = this.LayoutControlQuoteSettings;
            this.txtQuoteName.TabIndex = 37;
            quoteNameValidationRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            quoteNameValidationRule.ErrorText = "Quote Name is Required.";
            quoteNameValidationRule.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidator.SetValidationRule(this.txtQuoteName, quoteNameValidationRule);
            // 
            // chkShowQuoteCoverPage
            // 
            this.chkShowQuoteCoverPage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "ShowCoverPage", true));
            this.chkShowQuoteCoverPage.Location = new System.Drawing.Point(846, 144);
            this.chkShowQuoteCoverPage.Name = "chkShowQuoteCoverPage";
            this.chkShowQuoteCoverPage.Properties.Caption = "Show Cover";
            this.chkShowQuoteCoverPage.Size = new System.Drawing.Size(94, 20);
            this.chkShowQuoteCoverPage.StyleController = this.LayoutControlQuoteSettings;
            this.chkShowQuoteCoverPage.TabIndex = 45;
            this.chkShowQuoteCoverPage.CheckedChanged += new System.EventHandler(chkShowQuoteCoverPage_CheckedChanged);
            // 
            // chkShowSummaryPage
            // 
            this.chkShowSummaryPage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "ShowSummaryPage", true));
            this.chkShowSummaryPage.Location = new System.Drawing.Point(846, 222);
            this.chkShowSummaryPage.Name = "chkShowSummaryPage";
            this.chkShowSummaryPage.Properties.Caption = "Show Page";
            this.chkShowSummaryPage.Size = new System.Drawing.Size(94, 20);
            this.chkShowSummaryPage.StyleController = this.LayoutControlQuoteSettings;
            this.chkShowSummaryPage.TabIndex = 46;
            this.chkShowSummaryPage.CheckedChanged += new System.EventHandler(chkShowSummaryPage_CheckedChanged);
            // 
            // dtExpiresOn
            // 
            this.dtExpiresOn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "ExpiresOn", true));
            this.dtExpiresOn.EditValue = null;
            this.dtExpiresOn.Location = new System.Drawing.Point(847, 326);
            this.dtExpiresOn.Name = "dtExpiresOn";
            this.dtExpiresOn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtExpiresOn.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dtExpiresOn.Size = new System.Drawing.Size(93, 22);
            this.dtExpiresOn.StyleController = this.LayoutControlQuoteSettings;
            this.dtExpiresOn.TabIndex = 47;
            // 
            // txtDepositPercentage
            // 
            this.txtDepositPercentage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "DepositPercentage", true));
            this.txtDepositPercentage.Location = new System.Drawing.Point(847, 300);
            this.txtDepositPercentage.Name = "txtDepositPercentage";
            this.txtDepositPercentage.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDepositPercentage.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtDepositPercentage.Properties.MaskSettings.Set("mask", "P");
            this.spellChecker1.SetShowSpellCheckMenu(this.txtDepositPercentage, true);
            this.txtDepositPercentage.Size = new System.Drawing.Size(93, 22);
            this.spellChecker1.SetSpellCheckerOptions(this.txtDepositPercentage, optionsSpelling4);
            this.txtDepositPercentage.StyleController = this.LayoutControlQuoteSettings;
            this.txtDepositPercentage.TabIndex = 48;
            // 
            // btnPrintDepositInvoice
            // 
            this.btnPrintDepositInvoice.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnPrintDepositInvoice.ImageOptions.Image");
            this.btnPrintDepositInvoice.Location = new System.Drawing.Point(738, 326);
            this.btnPrintDepositInvoice.Name = "btnPrintDepositInvoice";
            this.btnPrintDepositInvoice.Size = new System.Drawing.Size(25, 22);
            this.btnPrintDepositInvoice.StyleController = this.LayoutControlQuoteSettings;
            this.btnPrintDepositInvoice.TabIndex = 52;
            this.btnPrintDepositInvoice.ToolTip = "Print Deposit Invoice";
            this.btnPrintDepositInvoice.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Cursor;
            this.btnPrintDepositInvoice.Click += new System.EventHandler(btnPrintDepositInvoice_Click);
            // 
            // cboSalesperson
            // 
            this.cboSalesperson.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "Salesperson", true));
            this.cboSalesperson.Location = new System.Drawing.Point(518, 196);
            this.cboSalesperson.Name = "cboSalesperson";
            this.cboSalesperson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboSalesperson.Properties.NullText = "";
            this.cboSalesperson.Properties.PopupSizeable = false;
            this.cboSalesperson.Size = new System.Drawing.Size(422, 22);
            this.cboSalesperson.StyleController = this.LayoutControlQuoteSettings;
            this.cboSalesperson.TabIndex = 34;
            salespersonValidationRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            salespersonValidationRule.ErrorText = "Salesperson is Required.";
            salespersonValidationRule.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidator.SetValidationRule(this.cboSalesperson, salespersonValidationRule);
            // 
            // cboSummaryType
            // 
            this.cboSummaryType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "SummaryType", true));
            this.cboSummaryType.Location = new System.Drawing.Point(518, 222);
            this.cboSummaryType.Name = "cboSummaryType";
            this.cboSummaryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboSummaryType.Properties.NullText = "";
            this.cboSummaryType.Properties.PopupSizeable = false;
            this.cboSummaryType.Size = new System.Drawing.Size(324, 22);
            this.cboSummaryType.StyleController = this.LayoutControlQuoteSettings;
            this.cboSummaryType.TabIndex = 42;
            // 
            // cboDirectBillVendor
            // 
            this.cboDirectBillVendor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "DirectBillVendor", true));
            this.cboDirectBillVendor.Location = new System.Drawing.Point(518, 248);
            this.cboDirectBillVendor.Name = "cboDirectBillVendor";
            this.cboDirectBillVendor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboDirectBillVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboDirectBillVendor.Properties.NullText = "";
            this.cboDirectBillVendor.Properties.PopupSizeable = false;
            this.cboDirectBillVendor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboDirectBillVendor.Size = new System.Drawing.Size(422, 22);
            this.cboDirectBillVendor.StyleController = this.LayoutControlQuoteSettings;
            this.cboDirectBillVendor.TabIndex = 41;
            // 
            // cboTermsAndConditions
            //
            this.cboTermsAndConditions.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "TermsAndConditions", true));
            this.cboTermsAndConditions.Location = new System.Drawing.Point(518, 274);
            this.cboTermsAndConditions.Name = "cboTermsAndConditions";
            this.cboTermsAndConditions.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboTermsAndConditions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboTermsAndConditions.Properties.NullText = "";
            this.cboTermsAndConditions.Properties.PopupSizeable = false;
            this.cboTermsAndConditions.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboTermsAndConditions.Size = new System.Drawing.Size(324, 22);
            this.cboTermsAndConditions.StyleController = this.LayoutControlQuoteSettings;
            this.cboTermsAndConditions.TabIndex = 40;
            // 
            // cboTermsOfSale
            // 
            this.cboTermsOfSale.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "TermsOfSale", true));
            this.cboTermsOfSale.Location = new System.Drawing.Point(518, 300);
            this.cboTermsOfSale.Name = "cboTermsOfSale";
            this.cboTermsOfSale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboTermsOfSale.Properties.NullText = "";
            this.cboTermsOfSale.Properties.PopupSizeable = false;
            this.cboTermsOfSale.Size = new System.Drawing.Size(216, 22);
            this.cboTermsOfSale.StyleController = this.LayoutControlQuoteSettings;
            this.cboTermsOfSale.TabIndex = 39;
            tOSValidationRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            tOSValidationRule.ErrorText = "Terms of Sale is Required.";
            tOSValidationRule.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning;
            this.dxValidator.SetValidationRule(this.cboTermsOfSale, tOSValidationRule);
            this.cboTermsOfSale.EditValueChanged += new System.EventHandler(cboTermsOfSale_EditValueChanged);
            // 
            // cboDepositInvoiceType
            // 
            this.cboDepositInvoiceType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "DepositInvoiceType", true));
            this.cboDepositInvoiceType.Location = new System.Drawing.Point(518, 326);
            this.cboDepositInvoiceType.Name = "cboDepositInvoiceType";
            this.cboDepositInvoiceType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboDepositInvoiceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboDepositInvoiceType.Properties.NullText = "";
            this.cboDepositInvoiceType.Properties.PopupSizeable = false;
            this.cboDepositInvoiceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboDepositInvoiceType.Size = new System.Drawing.Size(216, 22);
            this.cboDepositInvoiceType.StyleController = this.LayoutControlQuoteSettings;
            this.cboDepositInvoiceType.TabIndex = 38;
            // 
            // btnManageTandC
            // 
            this.btnManageTandC.Location = new System.Drawing.Point(846, 274);
            this.btnManageTandC.Name = "btnManageTandC";
            this.btnManageTandC.Size = new System.Drawing.Size(94, 22);
            this.btnManageTandC.StyleController = this.LayoutControlQuoteSettings;
            this.btnManageTandC.TabIndex = 79;
            this.btnManageTandC.Text = "New / View";
            this.btnManageTandC.Click += new System.EventHandler(btnManageTandC_Click);
            // 
            // gridWebServiceSubmissions
            // 
            this.gridWebServiceSubmissions.Location = new System.Drawing.Point(18, 90);
            this.gridWebServiceSubmissions.MainView = gvWebServiceSubmissions;
            this.gridWebServiceSubmissions.Name = "gridWebServiceSubmissions";
            this.gridWebServiceSubmissions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.txtSubsGridURL });
            this.gridWebServiceSubmissions.Size = new System.Drawing.Size(926, 639);
            this.gridWebServiceSubmissions.TabIndex = 76;
            this.gridWebServiceSubmissions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvWebServiceSubmissions });
            gvWebServiceSubmissions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSubsQuoteID, colSubsManufacturer, colSubsSubmittedXML, colSubsSubmittedDate, colSubsCurrentStatus, colSubsLastStatusCheck, colSubsDocumentURL, colSubsError, colSubsReturnedXML, colSubsReturnedDate, colSubsErrorMessage, colSubsContractType });
            gvWebServiceSubmissions.DetailHeight = 359;
            gvWebServiceSubmissions.GridControl = gridWebServiceSubmissions;
            gvWebServiceSubmissions.Name = "gvWebServiceSubmissions";
            gvWebServiceSubmissions.OptionsSelection.MultiSelect = true;
            gvWebServiceSubmissions.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gvWebServiceSubmissions.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            gvWebServiceSubmissions.OptionsView.ShowGroupPanel = false;
            gvWebServiceSubmissions.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colSubsQuoteID
            // 
            colSubsQuoteID.Caption = "Quote ID";
            colSubsQuoteID.FieldName = "Quote.ID";
            colSubsQuoteID.Name = "colSubsQuoteID";
            colSubsQuoteID.OptionsColumn.AllowEdit = false;
            colSubsQuoteID.Visible = true;
            colSubsQuoteID.VisibleIndex = 1;
            colSubsQuoteID.Width = 79;
            // 
            // colSubsManufacturer
            // 
            colSubsManufacturer.Caption = "Manufacturer";
            colSubsManufacturer.FieldName = "Manufacturer";
            colSubsManufacturer.Name = "colSubsManufacturer";
            colSubsManufacturer.OptionsColumn.AllowEdit = false;
            colSubsManufacturer.Visible = true;
            colSubsManufacturer.VisibleIndex = 2;
            colSubsManufacturer.Width = 79;
            // 
            // colSubsSubmittedXML
            // 
            colSubsSubmittedXML.Caption = "Submitted XML";
            colSubsSubmittedXML.FieldName = "SubmittedXML";
            colSubsSubmittedXML.Name = "colSubsSubmittedXML";
            colSubsSubmittedXML.OptionsColumn.AllowEdit = false;
            colSubsSubmittedXML.Width = 79;
            // 
            // colSubsSubmittedDate
            // 
            colSubsSubmittedDate.Caption = "Submitted Date";
            colSubsSubmittedDate.FieldName = "CreateDate";
            colSubsSubmittedDate.Name = "colSubsSubmittedDate";
            colSubsSubmittedDate.OptionsColumn.AllowEdit = false;
            colSubsSubmittedDate.Visible = true;
            colSubsSubmittedDate.VisibleIndex = 3;
            colSubsSubmittedDate.Width = 79;
            // 
            // colSubsCurrentStatus
            // 
            colSubsCurrentStatus.Caption = "Current Status";
            colSubsCurrentStatus.FieldName = "CurrentStatus";
            colSubsCurrentStatus.Name = "colSubsCurrentStatus";
            colSubsCurrentStatus.OptionsColumn.AllowEdit = false;
            colSubsCurrentStatus.Visible = true;
            colSubsCurrentStatus.VisibleIndex = 4;
            colSubsCurrentStatus.Width = 79;
            // 
            // colSubsLastStatusCheck
            // 
            colSubsLastStatusCheck.Caption = "Last Status Check";
            colSubsLastStatusCheck.FieldName = "LastStatusCheck";
            colSubsLastStatusCheck.Name = "colSubsLastStatusCheck";
            colSubsLastStatusCheck.OptionsColumn.AllowEdit = false;
            colSubsLastStatusCheck.Visible = true;
            colSubsLastStatusCheck.VisibleIndex = 5;
            colSubsLastStatusCheck.Width = 79;
            // 
            // colSubsDocumentURL
            // 
            colSubsDocumentURL.Caption = "Document URL";
            colSubsDocumentURL.ColumnEdit = this.txtSubsGridURL;
            colSubsDocumentURL.FieldName = "URLToDocument";
            colSubsDocumentURL.Name = "colSubsDocumentURL";
            colSubsDocumentURL.Visible = true;
            colSubsDocumentURL.VisibleIndex = 6;
            colSubsDocumentURL.Width = 81;
            // 
            // txtSubsGridURL
            // 
            this.txtSubsGridURL.AutoHeight = false;
            this.txtSubsGridURL.Name = "txtSubsGridURL";
            this.txtSubsGridURL.SingleClick = true;
            // 
            // colSubsError
            // 
            colSubsError.Caption = "Error";
            colSubsError.FieldName = "HasError";
            colSubsError.Name = "colSubsError";
            colSubsError.OptionsColumn.AllowEdit = false;
            colSubsError.Visible = true;
            colSubsError.VisibleIndex = 7;
            colSubsError.Width = 79;
            // 
            // colSubsReturnedXML
            // 
            colSubsReturnedXML.Caption = "Returned XML";
            colSubsReturnedXML.FieldName = "ReturnedXML";
            colSubsReturnedXML.Name = "colSubsReturnedXML";
            colSubsReturnedXML.OptionsColumn.AllowEdit = false;
            colSubsReturnedXML.Width = 79;
            // 
            // colSubsReturnedDate
            // 
            colSubsReturnedDate.Caption = "Returned Date";
            colSubsReturnedDate.FieldName = "ReturnedDate";
            colSubsReturnedDate.Name = "colSubsReturnedDate";
            colSubsReturnedDate.OptionsColumn.AllowEdit = false;
            colSubsReturnedDate.Visible = true;
            colSubsReturnedDate.VisibleIndex = 8;
            colSubsReturnedDate.Width = 84;
            // 
            // colSubsErrorMessage
            // 
            colSubsErrorMessage.Caption = "Error Message";
            colSubsErrorMessage.FieldName = "ReturnedError";
            colSubsErrorMessage.Name = "colSubsErrorMessage";
            colSubsErrorMessage.OptionsColumn.AllowEdit = false;
            colSubsErrorMessage.Visible = true;
            colSubsErrorMessage.VisibleIndex = 9;
            colSubsErrorMessage.Width = 79;
            // 
            // colSubsContractType
            // 
            colSubsContractType.Caption = "Contract Type";
            colSubsContractType.FieldName = "ContractType";
            colSubsContractType.Name = "colSubsContractType";
            colSubsContractType.Visible = true;
            colSubsContractType.VisibleIndex = 10;
            // 
            // btnOpenResponseXML
            // 
            this.btnOpenResponseXML.Location = new System.Drawing.Point(482, 733);
            this.btnOpenResponseXML.Name = "btnOpenResponseXML";
            this.btnOpenResponseXML.Size = new System.Drawing.Size(227, 22);
            this.btnOpenResponseXML.StyleController = this.LayoutControlQuoteSettings;
            this.btnOpenResponseXML.TabIndex = 77;
            this.btnOpenResponseXML.Text = "Open Response XML";
            this.btnOpenResponseXML.Click += new System.EventHandler(btnOpenResponseXML_Click);
            // 
            // btnOpenSubmittedXML
            // 
            this.btnOpenSubmittedXML.Location = new System.Drawing.Point(713, 733);
            this.btnOpenSubmittedXML.Name = "btnOpenSubmittedXML";
            this.btnOpenSubmittedXML.Size = new System.Drawing.Size(231, 22);
            this.btnOpenSubmittedXML.StyleController = this.LayoutControlQuoteSettings;
            this.btnOpenSubmittedXML.TabIndex = 78;
            this.btnOpenSubmittedXML.Text = "Open Submitted XML";
            this.btnOpenSubmittedXML.Click += new System.EventHandler(btnOpenSubmittedXML_Click);
            // 
            // cboQuoteTemplate
            // 
            this.cboQuoteTemplate.Location = new System.Drawing.Point(542, 35);
            this.cboQuoteTemplate.Name = "cboQuoteTemplate";
            this.cboQuoteTemplate.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboQuoteTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboQuoteTemplate.Properties.DataSource = this.EMQuoteSettingsTemplateBindingSource;
            this.cboQuoteTemplate.Properties.DisplayMember = "Name";
            this.cboQuoteTemplate.Properties.NullText = "";
            this.cboQuoteTemplate.Properties.PopupSizeable = false;
            this.cboQuoteTemplate.Properties.PopupView = GridLookUpEdit1View;
            this.cboQuoteTemplate.Properties.ValueMember = "ID";
            this.cboQuoteTemplate.Size = new System.Drawing.Size(330, 22);
            this.cboQuoteTemplate.StyleController = this.LayoutControlQuoteSettings;
            this.cboQuoteTemplate.TabIndex = 4;
            this.cboQuoteTemplate.EditValueChanged += new System.EventHandler(cboQuoteTemplate_SelectedIndexChanged);
            // 
            // EMQuoteSettingsTemplateBindingSource
            // 
            this.EMQuoteSettingsTemplateBindingSource.DataSource = typeof(jalvoTec.BusinessObjects.EMQuoteSettingsTemplate);
            // 
            // GridLookUpEdit1View
            // 
            GridLookUpEdit1View.DetailHeight = 359;
            GridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            GridLookUpEdit1View.Name = "GridLookUpEdit1View";
            GridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            GridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txtDepositNote
            // 
            this.txtDepositNote.Location = new System.Drawing.Point(411, 391);
            this.txtDepositNote.Name = "txtDepositNote";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtDepositNote, true);
            this.txtDepositNote.Size = new System.Drawing.Size(251, 162);
            this.spellChecker1.SetSpellCheckerOptions(this.txtDepositNote, optionsSpelling5);
            this.txtDepositNote.StyleController = this.LayoutControlQuoteSettings;
            this.txtDepositNote.TabIndex = 364;
            // 
            // txtSignOffNote
            // 
            this.txtSignOffNote.Location = new System.Drawing.Point(686, 391);
            this.txtSignOffNote.Name = "txtSignOffNote";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtSignOffNote, true);
            this.txtSignOffNote.Size = new System.Drawing.Size(254, 162);
            this.spellChecker1.SetSpellCheckerOptions(this.txtSignOffNote, optionsSpelling6);
            this.txtSignOffNote.StyleController = this.LayoutControlQuoteSettings;
            this.txtSignOffNote.TabIndex = 365;
            // 
            // txtBillTo
            // 
            this.txtBillTo.Location = new System.Drawing.Point(27, 148);
            this.txtBillTo.Margin = new System.Windows.Forms.Padding(2);
            this.txtBillTo.MaximumSize = new System.Drawing.Size(0, 100);
            this.txtBillTo.Name = "txtBillTo";
            this.txtBillTo.Properties.ReadOnly = true;
            this.txtBillTo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtBillTo, true);
            this.txtBillTo.Size = new System.Drawing.Size(351, 98);
            this.spellChecker1.SetSpellCheckerOptions(this.txtBillTo, optionsSpelling7);
            this.txtBillTo.StyleController = this.LayoutControlQuoteSettings;
            this.txtBillTo.TabIndex = 23;
            // 
            // cboBillTo
            // 
            this.cboBillTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "BillTo", true));
            this.cboBillTo.Location = new System.Drawing.Point(27, 122);
            this.cboBillTo.Margin = new System.Windows.Forms.Padding(2);
            this.cboBillTo.Name = "cboBillTo";
            this.cboBillTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboBillTo.Properties.NullText = "";
            this.cboBillTo.Size = new System.Drawing.Size(351, 22);
            this.cboBillTo.StyleController = this.LayoutControlQuoteSettings;
            this.cboBillTo.TabIndex = 22;
            cboBillToValidationRule.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            cboBillToValidationRule.ErrorText = "Bill To is Required.";
            cboBillToValidationRule.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidator.SetValidationRule(this.cboBillTo, cboBillToValidationRule);
            this.cboBillTo.EditValueChanged += new System.EventHandler(cboBillTo_EditValueChanged);
            // 
            // txtBillToAttention
            // 
            this.txtBillToAttention.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.EMQuoteBindingSource, "BillToAttention", true));
            this.txtBillToAttention.Location = new System.Drawing.Point(60, 250);
            this.txtBillToAttention.Margin = new System.Windows.Forms.Padding(2);
            this.txtBillToAttention.Name = "txtBillToAttention";
        }
    }
}
