using DevExpress.XtraEditors;

namespace mirevik
{
    public partial class ctlOrderEntry : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponentPart4()
        {

            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            //
            // colOrdersRequestedInstall
            //

            this.colOrdersRequestedInstall.OptionsColumn.AllowEdit = false;
            this.colOrdersRequestedInstall.OptionsColumn.ReadOnly = true;

            //
            // colOrdersProductReceivedOn
            //
            this.colOrdersProductReceivedOn.Caption = "All Product Received Date";
            this.colOrdersProductReceivedOn.DisplayFormat.FormatString = "d";
            this.colOrdersProductReceivedOn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrdersProductReceivedOn.FieldName = "AllProductReceivedDate";
            this.colOrdersProductReceivedOn.MinWidth = 30;
            this.colOrdersProductReceivedOn.Name = "colOrdersProductReceivedOn";
            this.colOrdersProductReceivedOn.OptionsColumn.AllowEdit = false;
            this.colOrdersProductReceivedOn.OptionsColumn.ReadOnly = true;

            //
            // colOrdersStatus
            //
            this.colOrdersStatus.Caption = "Order Status";
            this.colOrdersStatus.FieldName = "Status";
            this.colOrdersStatus.MinWidth = 30;
            this.colOrdersStatus.Name = "colOrdersStatus";
            this.colOrdersStatus.OptionsColumn.AllowEdit = false;
            this.colOrdersStatus.OptionsColumn.ReadOnly = true;


            //
            // colOrdersProductReceived
            //
            this.colOrdersProductReceived.Caption = "All Product Received";
            this.colOrdersProductReceived.FieldName = "AllProductReceived";
            this.colOrdersProductReceived.MinWidth = 30;
            this.colOrdersProductReceived.Name = "colOrdersProductReceived";
            this.colOrdersProductReceived.OptionsColumn.AllowEdit = false;
            this.colOrdersProductReceived.OptionsColumn.ReadOnly = true;
            //
            // colOrdersRequiresInstall
            //
            this.colOrdersRequiresInstall.Caption = "Requires Install";
            this.colOrdersRequiresInstall.FieldName = "RequiresInstall";
            this.colOrdersRequiresInstall.MinWidth = 30;
            this.colOrdersRequiresInstall.Name = "colOrdersRequiresInstall";
            this.colOrdersRequiresInstall.OptionsColumn.AllowEdit = false;
            this.colOrdersRequiresInstall.OptionsColumn.ReadOnly = true;

            //
            // colOrdersPortfolioItem
            //
            this.colOrdersPortfolioItem.Caption = "Portfolio Item";
            this.colOrdersPortfolioItem.FieldName = "UseForPortfolio";
            this.colOrdersPortfolioItem.MinWidth = 30;
            this.colOrdersPortfolioItem.Name = "colOrdersPortfolioItem";
            this.colOrdersPortfolioItem.OptionsColumn.AllowEdit = false;
            this.colOrdersPortfolioItem.OptionsColumn.ReadOnly = true;

            //
            // colOrdersAutomationsOn
            //
            this.colOrdersAutomationsOn.Caption = "Automations On";
            this.colOrdersAutomationsOn.FieldName = "AutomationsOn";
            this.colOrdersAutomationsOn.MinWidth = 30;
            this.colOrdersAutomationsOn.Name = "colOrdersAutomationsOn";
            this.colOrdersAutomationsOn.OptionsColumn.AllowEdit = false;
            this.colOrdersAutomationsOn.OptionsColumn.ReadOnly = true;

            //
            // colOrdersCustomer
            //
            this.colOrdersCustomer.Caption = "Customer";
            this.colOrdersCustomer.FieldName = "BillTo.Name";
            this.colOrdersCustomer.MinWidth = 30;
            this.colOrdersCustomer.Name = "colOrdersCustomer";
            this.colOrdersCustomer.OptionsColumn.AllowEdit = false;
            this.colOrdersCustomer.OptionsColumn.ReadOnly = true;

            //
            // colOrdersCustomerPO
            //
            this.colOrdersCustomerPO.Caption = "Customer PO";
            this.colOrdersCustomerPO.FieldName = "CustomerPO";
            this.colOrdersCustomerPO.MinWidth = 30;
            this.colOrdersCustomerPO.Name = "colOrdersCustomerPO";
            this.colOrdersCustomerPO.OptionsColumn.AllowEdit = false;
            this.colOrdersCustomerPO.OptionsColumn.ReadOnly = true;

            //
            // colOrdersTermsOfSale
            //
            this.colOrdersTermsOfSale.Caption = "Terms of Sale";
            this.colOrdersTermsOfSale.FieldName = "TermsOfSale";
            this.colOrdersTermsOfSale.MinWidth = 30;
            this.colOrdersTermsOfSale.Name = "colOrdersTermsOfSale";
            this.colOrdersTermsOfSale.OptionsColumn.AllowEdit = false;
            this.colOrdersTermsOfSale.OptionsColumn.ReadOnly = true;

            //
            // colOrdersContractType
            //
            this.colOrdersContractType.Caption = "Contract Type";
            this.colOrdersContractType.FieldName = "ContractType";
            this.colOrdersContractType.MinWidth = 30;
            this.colOrdersContractType.Name = "colOrdersContractType";
            this.colOrdersContractType.OptionsColumn.AllowEdit = false;
            this.colOrdersContractType.OptionsColumn.ReadOnly = true;

            //
            // colOrdersOrderType
            //
            this.colOrdersOrderType.Caption = "Order Type";
            this.colOrdersOrderType.FieldName = "OrderType";
            this.colOrdersOrderType.MinWidth = 30;
            this.colOrdersOrderType.Name = "colOrdersOrderType";
            this.colOrdersOrderType.OptionsColumn.AllowEdit = false;
            this.colOrdersOrderType.OptionsColumn.ReadOnly = true;

            //
            // colOrdersShipVia
            //
            this.colOrdersShipVia.Caption = "Ship Via";
            this.colOrdersShipVia.FieldName = "ShipVia";
            this.colOrdersShipVia.MinWidth = 30;
            this.colOrdersShipVia.Name = "colOrdersShipVia";
            this.colOrdersShipVia.OptionsColumn.AllowEdit = false;
            this.colOrdersShipVia.OptionsColumn.ReadOnly = true;

            //
            // colOrdersApprovedBy
            //
            this.colOrdersApprovedBy.Caption = "Approved By";
            this.colOrdersApprovedBy.FieldName = "ApprovedBy";
            this.colOrdersApprovedBy.MinWidth = 30;
            this.colOrdersApprovedBy.Name = "colOrdersApprovedBy";
            this.colOrdersApprovedBy.OptionsColumn.AllowEdit = false;
            this.colOrdersApprovedBy.OptionsColumn.ReadOnly = true;

            //
            // colOrdersTaxCode
            //
            this.colOrdersTaxCode.Caption = "Tax Code";
            this.colOrdersTaxCode.FieldName = "TaxCode";
            this.colOrdersTaxCode.MinWidth = 30;
            this.colOrdersTaxCode.Name = "colOrdersTaxCode";
            this.colOrdersTaxCode.OptionsColumn.AllowEdit = false;
            this.colOrdersTaxCode.OptionsColumn.ReadOnly = true;

            //
            // colOrdersNote
            //
            this.colOrdersNote.Caption = "Order Note";
            this.colOrdersNote.FieldName = "Note";
            this.colOrdersNote.MinWidth = 30;
            this.colOrdersNote.Name = "colOrdersNote";
            this.colOrdersNote.OptionsColumn.AllowEdit = false;
            this.colOrdersNote.OptionsColumn.ReadOnly = true;

            chkCompleted.Location = new System.Drawing.Point(599, 703);
            chkCompleted.Name = "chkCompleted";
            chkCompleted.Properties.Caption = "Order Complete";
            chkCompleted.Size = new System.Drawing.Size(192, 28);
            chkCompleted.StyleController = layoutControlOrderEntryMain;
            chkCompleted.TabIndex = 58;
            chkCompleted.CheckedChanged += chkCompleted_CheckedChanged;

            //
            // txtBacklog
            //
            txtBacklog.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtBacklog.Location = new System.Drawing.Point(2046, 648);
            txtBacklog.Name = "txtBacklog";
            txtBacklog.Properties.DisplayFormat.FormatString = "C2";
            txtBacklog.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtBacklog.Properties.MaskSettings.Set("mask", "C2");
            txtBacklog.Properties.ReadOnly = true;
            txtBacklog.Size = new System.Drawing.Size(129, 32);
            txtBacklog.StyleController = layoutControlOrderEntryMain;
            txtBacklog.TabIndex = 57;

            //
            // txtOutstandingBalance
            //
            txtOutstandingBalance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtOutstandingBalance.Location = new System.Drawing.Point(2046, 610);
            txtOutstandingBalance.Name = "txtOutstandingBalance";
            txtOutstandingBalance.Properties.DisplayFormat.FormatString = "C2";
            txtOutstandingBalance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtOutstandingBalance.Properties.MaskSettings.Set("mask", "C2");
            txtOutstandingBalance.Properties.ReadOnly = true;
            txtOutstandingBalance.Size = new System.Drawing.Size(129, 32);
            txtOutstandingBalance.StyleController = layoutControlOrderEntryMain;
            txtOutstandingBalance.TabIndex = 56;

            //
            // txtPercentPaid
            //
            txtPercentPaid.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtPercentPaid.Location = new System.Drawing.Point(2046, 572);
            txtPercentPaid.Name = "txtPercentPaid";
            txtPercentPaid.Properties.DisplayFormat.FormatString = "p2";
            txtPercentPaid.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtPercentPaid.Properties.MaskSettings.Set("mask", "");
            txtPercentPaid.Properties.ReadOnly = true;
            txtPercentPaid.Size = new System.Drawing.Size(129, 32);
            txtPercentPaid.StyleController = layoutControlOrderEntryMain;
            txtPercentPaid.TabIndex = 55;

            //
            // txtPercentInvoiced
            //
            txtPercentInvoiced.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtPercentInvoiced.Location = new System.Drawing.Point(2046, 534);
            txtPercentInvoiced.Name = "txtPercentInvoiced";
            txtPercentInvoiced.Properties.DisplayFormat.FormatString = "p2";
            txtPercentInvoiced.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtPercentInvoiced.Properties.MaskSettings.Set("mask", "");
            txtPercentInvoiced.Properties.ReadOnly = true;
            txtPercentInvoiced.Size = new System.Drawing.Size(129, 32);
            txtPercentInvoiced.StyleController = layoutControlOrderEntryMain;
            txtPercentInvoiced.TabIndex = 54;

            //
            // txtDeposited
            //
            txtDeposited.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtDeposited.Location = new System.Drawing.Point(2046, 496);
            txtDeposited.Name = "txtDeposited";
            txtDeposited.Properties.DisplayFormat.FormatString = "C2";
            txtDeposited.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtDeposited.Properties.MaskSettings.Set("mask", "C2");
            txtDeposited.Properties.ReadOnly = true;
            txtDeposited.Size = new System.Drawing.Size(129, 32);
            txtDeposited.StyleController = layoutControlOrderEntryMain;
            txtDeposited.TabIndex = 53;

            //
            // txtDiscounted
            //
            txtDiscounted.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtDiscounted.Location = new System.Drawing.Point(2046, 458);
            txtDiscounted.Name = "txtDiscounted";
            txtDiscounted.Properties.DisplayFormat.FormatString = "C2";
            txtDiscounted.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtDiscounted.Properties.MaskSettings.Set("mask", "C2");
            txtDiscounted.Properties.ReadOnly = true;
            txtDiscounted.Size = new System.Drawing.Size(129, 32);
            txtDiscounted.StyleController = layoutControlOrderEntryMain;
            txtDiscounted.TabIndex = 52;

            //
            // txtCredited
            //
            txtCredited.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtCredited.Location = new System.Drawing.Point(2046, 420);
            txtCredited.Name = "txtCredited";
            txtCredited.Properties.DisplayFormat.FormatString = "C2";
            txtCredited.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtCredited.Properties.MaskSettings.Set("mask", "C2");
            txtCredited.Properties.ReadOnly = true;
            txtCredited.Size = new System.Drawing.Size(129, 32);
            txtCredited.StyleController = layoutControlOrderEntryMain;
            txtCredited.TabIndex = 51;

            //
            // txtPaid
            //
            txtPaid.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtPaid.Location = new System.Drawing.Point(2046, 382);
            txtPaid.Name = "txtPaid";
            txtPaid.Properties.DisplayFormat.FormatString = "C2";
            txtPaid.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtPaid.Properties.MaskSettings.Set("mask", "C2");
            txtPaid.Properties.ReadOnly = true;
            txtPaid.Size = new System.Drawing.Size(129, 32);
            txtPaid.StyleController = layoutControlOrderEntryMain;
            txtPaid.TabIndex = 50;

            //
            // txtInvoicedWithTax
            //
            txtInvoicedWithTax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtInvoicedWithTax.Location = new System.Drawing.Point(2046, 344);
            txtInvoicedWithTax.Name = "txtInvoicedWithTax";
            txtInvoicedWithTax.Properties.DisplayFormat.FormatString = "C2";
            txtInvoicedWithTax.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtInvoicedWithTax.Properties.MaskSettings.Set("mask", "C2");
            txtInvoicedWithTax.Properties.ReadOnly = true;
            txtInvoicedWithTax.Size = new System.Drawing.Size(129, 32);
            txtInvoicedWithTax.StyleController = layoutControlOrderEntryMain;
            txtInvoicedWithTax.TabIndex = 49;

            //
            // txtInvoicedTax
            //
            txtInvoicedTax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtInvoicedTax.Location = new System.Drawing.Point(2046, 306);
            txtInvoicedTax.Name = "txtInvoicedTax";
            txtInvoicedTax.Properties.DisplayFormat.FormatString = "C2";
            txtInvoicedTax.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtInvoicedTax.Properties.MaskSettings.Set("mask", "C2");
            txtInvoicedTax.Properties.ReadOnly = true;
            txtInvoicedTax.Size = new System.Drawing.Size(129, 32);
            txtInvoicedTax.StyleController = layoutControlOrderEntryMain;
            txtInvoicedTax.TabIndex = 48;

            //
            // txtInvoiced
            //
            txtInvoiced.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtInvoiced.Location = new System.Drawing.Point(2046, 268);
            txtInvoiced.Name = "txtInvoiced";
            txtInvoiced.Properties.DisplayFormat.FormatString = "C2";
            txtInvoiced.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtInvoiced.Properties.MaskSettings.Set("mask", "C2");
            txtInvoiced.Properties.ReadOnly = true;
            txtInvoiced.Size = new System.Drawing.Size(129, 32);
            txtInvoiced.StyleController = layoutControlOrderEntryMain;
            txtInvoiced.TabIndex = 47;

            //
            // txtOrderSaleWithTax
            //
            txtOrderSaleWithTax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtOrderSaleWithTax.Location = new System.Drawing.Point(2046, 230);
            txtOrderSaleWithTax.Name = "txtOrderSaleWithTax";
            txtOrderSaleWithTax.Properties.DisplayFormat.FormatString = "C2";
            txtOrderSaleWithTax.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtOrderSaleWithTax.Properties.MaskSettings.Set("mask", "C2");
            txtOrderSaleWithTax.Properties.ReadOnly = true;
            txtOrderSaleWithTax.Size = new System.Drawing.Size(129, 32);
            txtOrderSaleWithTax.StyleController = layoutControlOrderEntryMain;
            txtOrderSaleWithTax.TabIndex = 46;

            //
            // dtCreated
            //
            dtCreated.EditValue = null;
            dtCreated.Location = new System.Drawing.Point(1194, 610);
            dtCreated.Name = "dtCreated";
            dtCreated.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtCreated.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtCreated.Properties.ReadOnly = true;
            dtCreated.Size = new System.Drawing.Size(198, 32);
            dtCreated.StyleController = layoutControlOrderEntryMain;
            dtCreated.TabIndex = 45;

            //
            // dtCompleted
            //
            dtCompleted.EditValue = null;
            dtCompleted.Location = new System.Drawing.Point(1194, 572);
            dtCompleted.Name = "dtCompleted";
            dtCompleted.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtCompleted.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtCompleted.Properties.ReadOnly = true;
            dtCompleted.Size = new System.Drawing.Size(198, 32);
            dtCompleted.StyleController = layoutControlOrderEntryMain;
            dtCompleted.TabIndex = 44;

            //
            // dtReceived
            //
            dtReceived.EditValue = null;
            dtReceived.Location = new System.Drawing.Point(1194, 534);
            dtReceived.Name = "dtReceived";
            dtReceived.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtReceived.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtReceived.Size = new System.Drawing.Size(198, 32);
            dtReceived.StyleController = layoutControlOrderEntryMain;
            dtReceived.TabIndex = 43;

            //
            // txtOrderSale
            //
            txtOrderSale.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtOrderSale.Location = new System.Drawing.Point(2046, 154);
            txtOrderSale.Name = "txtOrderSale";
            txtOrderSale.Properties.DisplayFormat.FormatString = "C2";
            txtOrderSale.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtOrderSale.Properties.MaskSettings.Set("mask", "C2");
            txtOrderSale.Properties.ReadOnly = true;
            txtOrderSale.Size = new System.Drawing.Size(129, 32);
            txtOrderSale.StyleController = layoutControlOrderEntryMain;
            txtOrderSale.TabIndex = 42;

            //
            // txtOrderTax
            //
            txtOrderTax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtOrderTax.Location = new System.Drawing.Point(2046, 192);
            txtOrderTax.Name = "txtOrderTax";
            txtOrderTax.Properties.DisplayFormat.FormatString = "C2";
            txtOrderTax.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtOrderTax.Properties.MaskSettings.Set("mask", "C2");
            txtOrderTax.Properties.ReadOnly = true;
            txtOrderTax.Size = new System.Drawing.Size(129, 32);
            txtOrderTax.StyleController = layoutControlOrderEntryMain;
            txtOrderTax.TabIndex = 41;
            // 
            // pnlSavePanel
            // 
            this.pnlSavePanel.Controls.Add(this.saveFlyoutPanel);
            this.pnlSavePanel.Location = new System.Drawing.Point(587, 3);
            this.pnlSavePanel.Name = "pnlSavePanel";
            this.pnlSavePanel.Size = new System.Drawing.Size(1600, 61);
            this.pnlSavePanel.TabIndex = 40;
            // 
            // saveFlyoutPanel
            // 
            this.saveFlyoutPanel.AnimationRate = 60;

            this.saveFlyoutPanel.Controls.Add(this.saveFlyoutPanelControl);
            this.saveFlyoutPanel.Location = new System.Drawing.Point(6, 6);
            this.saveFlyoutPanel.Margin = new System.Windows.Forms.Padding(4);
            this.saveFlyoutPanel.Name = "saveFlyoutPanel";
            this.saveFlyoutPanel.Options.CloseOnOuterClick = true;
            this.saveFlyoutPanel.OptionsButtonPanel.ButtonPanelHeight = 44;
            this.saveFlyoutPanel.OwnerControl = (this);
            this.saveFlyoutPanel.Size = new System.Drawing.Size(205, 87);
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
            this.saveFlyoutPanelControl.Size = new System.Drawing.Size(205, 87);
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
            this.layoutControlSave.Size = new System.Drawing.Size(201, 83);
            this.layoutControlSave.TabIndex = 163;
            this.layoutControlSave.Text = "layoutControl2";
            // 
            // labelSave
            // 
            this.labelSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSave.Appearance.Options.UseFont = true;
            this.labelSave.Location = new System.Drawing.Point(74, 31);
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
            this.layoutGroupSave.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.layoutItemSaveLabel});
            this.layoutGroupSave.Name = "layoutGroupSave";
            this.layoutGroupSave.Size = new System.Drawing.Size(201, 83);
            this.layoutGroupSave.TextVisible = false;
            // 
            // layoutItemSaveLabel
            // 
            this.layoutItemSaveLabel.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemSaveLabel.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutItemSaveLabel.Control = this.labelSave;
            this.layoutItemSaveLabel.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSaveLabel.Name = "layoutItemSaveLabel";
            this.layoutItemSaveLabel.Size = new System.Drawing.Size(175, 57);
            this.layoutItemSaveLabel.TextVisible = false;

            //
            // chkAutomations
            //
            chkAutomations.Location = new System.Drawing.Point(797, 703);
            chkAutomations.Name = "chkAutomations";
            chkAutomations.Properties.Caption = "Automations On";
            chkAutomations.Size = new System.Drawing.Size(194, 28);
            chkAutomations.StyleController = layoutControlOrderEntryMain;
            chkAutomations.TabIndex = 38;

            // 
            // chkAddToPortfolio
            // 
            chkAddToPortfolio.Location = new System.Drawing.Point(797, 669);
            chkAddToPortfolio.Name = "chkAddToPortfolio";
            chkAddToPortfolio.Properties.Caption = "Add To Portolio";
            chkAddToPortfolio.Size = new System.Drawing.Size(194, 28);
            chkAddToPortfolio.StyleController = layoutControlOrderEntryMain;
            chkAddToPortfolio.TabIndex = 37;

            //
            // chkRequiresInstall
            //
            chkRequiresInstall.Location = new System.Drawing.Point(599, 669);
            chkRequiresInstall.Name = "chkRequiresInstall";
            chkRequiresInstall.Properties.Caption = "Requires Installation";
            chkRequiresInstall.Size = new System.Drawing.Size(192, 28);
            chkRequiresInstall.StyleController = layoutControlOrderEntryMain;
            chkRequiresInstall.TabIndex = 36;

            //
            // dtFinalInvoice
            //
            dtFinalInvoice.EditValue = null;
            dtFinalInvoice.Location = new System.Drawing.Point(1194, 496);
            dtFinalInvoice.Name = "dtFinalInvoice";
            dtFinalInvoice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtFinalInvoice.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtFinalInvoice.Size = new System.Drawing.Size(198, 32);
            dtFinalInvoice.StyleController = layoutControlOrderEntryMain;
            dtFinalInvoice.TabIndex = 35;
            //
            // txtBookingCredit
            //
            txtBookingCredit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtBookingCredit.Location = new System.Drawing.Point(762, 631);
            txtBookingCredit.Name = "txtBookingCredit";
            txtBookingCredit.Properties.DisplayFormat.FormatString = "C2";
            txtBookingCredit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtBookingCredit.Size = new System.Drawing.Size(229, 32);
            txtBookingCredit.StyleController = layoutControlOrderEntryMain;
            txtBookingCredit.TabIndex = 34;
            //
            // txtBillToAttention
            //

            this.txtBillToAttention.Location = new System.Drawing.Point(1482, 385);

            this.txtBillToAttention.Name = "txtBillToAttention";

            this.txtBillToAttention.Size = new System.Drawing.Size(357, 32);

            this.txtBillToAttention.StyleController = layoutControlOrderEntryMain;

            this.txtBillToAttention.TabIndex = 33;
            //
            // cboShipTo
            //

            this.cboShipTo.Location = new System.Drawing.Point(1436, 191);

            this.cboShipTo.Name = "cboShipTo";

            this.cboShipTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShipTo.Properties.NullText = "";

            this.cboShipTo.Size = new System.Drawing.Size(403, 32);

            this.cboShipTo.StyleController = layoutControlOrderEntryMain;

            this.cboShipTo.TabIndex = 24;
            this.cboShipTo.EditValueChanged += cboShipTo_EditValueChanged;

            //
            // txtShipTo
            //

            this.txtShipTo.Location = new System.Drawing.Point(1436, 229);

            this.txtShipTo.Name = "txtShipTo";
            this.txtShipTo.Properties.ReadOnly = true;
            this.txtShipTo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;

            this.txtShipTo.Size = new System.Drawing.Size(403, 150);

            this.txtShipTo.StyleController = layoutControlOrderEntryMain;

            this.txtShipTo.TabIndex = 25;
            //
            // txtShipToAttention
            //

            this.txtShipToAttention.Location = new System.Drawing.Point(1482, 385);

            this.txtShipToAttention.Name = "txtShipToAttention";

            this.txtShipToAttention.Size = new System.Drawing.Size(357, 32);

            this.txtShipToAttention.StyleController = layoutControlOrderEntryMain;

            this.txtShipToAttention.TabIndex = 32;
            //
            // cboEndUser
            //

            this.cboEndUser.Location = new System.Drawing.Point(1436, 191);

            this.cboEndUser.Name = "cboEndUser";

            this.cboEndUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEndUser.Properties.NullText = "";

            this.cboEndUser.Size = new System.Drawing.Size(403, 32);

            this.cboEndUser.StyleController = layoutControlOrderEntryMain;

            this.cboEndUser.TabIndex = 26;
            this.cboEndUser.EditValueChanged += cboEndUser_EditValueChanged;

            //
            // txtEndUser
            //

            this.txtEndUser.Location = new System.Drawing.Point(1436, 229);

            this.txtEndUser.Name = "txtEndUser";
            this.txtEndUser.Properties.ReadOnly = true;
            this.txtEndUser.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;

            this.txtEndUser.Size = new System.Drawing.Size(403, 188);

            this.txtEndUser.StyleController = layoutControlOrderEntryMain;

            this.txtEndUser.TabIndex = 29;
            //
            // cboDeliverTo
            //

            this.cboDeliverTo.Location = new System.Drawing.Point(1436, 191);

            this.cboDeliverTo.Name = "cboDeliverTo";

            this.cboDeliverTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDeliverTo.Properties.NullText = "";

            this.cboDeliverTo.Size = new System.Drawing.Size(403, 32);

            this.cboDeliverTo.StyleController = layoutControlOrderEntryMain;

            this.cboDeliverTo.TabIndex = 27;
            this.cboDeliverTo.EditValueChanged += cboDeliverTo_EditValueChanged;

            //
            // txtDeliverTo
            //

            this.txtDeliverTo.Location = new System.Drawing.Point(1436, 229);

            this.txtDeliverTo.Name = "txtDeliverTo";
            this.txtDeliverTo.Properties.ReadOnly = true;
            this.txtDeliverTo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;

            this.txtDeliverTo.Size = new System.Drawing.Size(403, 150);

            this.txtDeliverTo.StyleController = layoutControlOrderEntryMain;

            this.txtDeliverTo.TabIndex = 28;
            //
            // txtDeliverToAttention
            //

            this.txtDeliverToAttention.Location = new System.Drawing.Point(1482, 385);

            this.txtDeliverToAttention.Name = "txtDeliverToAttention";

            this.txtDeliverToAttention.Size = new System.Drawing.Size(357, 32);

            this.txtDeliverToAttention.StyleController = layoutControlOrderEntryMain;

            this.txtDeliverToAttention.TabIndex = 31;
            //
            // txtBillTo
            //

            this.txtBillTo.Location = new System.Drawing.Point(1436, 229);
            this.txtBillTo.MaximumSize = new System.Drawing.Size(0, 150);

            this.txtBillTo.Name = "txtBillTo";
            this.txtBillTo.Properties.ReadOnly = true;
            this.txtBillTo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;

            this.txtBillTo.Size = new System.Drawing.Size(403, 150);

            this.txtBillTo.StyleController = layoutControlOrderEntryMain;

            this.txtBillTo.TabIndex = 23;
            //
            // cboBillTo
            //

            this.cboBillTo.Location = new System.Drawing.Point(1436, 191);

            this.cboBillTo.Name = "cboBillTo";

            this.cboBillTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBillTo.Properties.NullText = "";
            
            this.cboBillTo.Size = new System.Drawing.Size(403, 32);
            
            this.cboBillTo.StyleController = layoutControlOrderEntryMain;
            
            this.cboBillTo.TabIndex = 22;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "You must select a Bill To.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.cboBillTo, conditionValidationRule1);

            this.cboBillTo.EditValueChanged += cboBillTo_EditValueChanged;
            //
            // dtInstallCompleted
            //

            dtInstallCompleted.EditValue = null;

            this.dtInstallCompleted.Location = new System.Drawing.Point(1194, 458);

            this.dtInstallCompleted.Name = "dtInstallCompleted";

            this.dtInstallCompleted.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInstallCompleted.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

            this.dtInstallCompleted.Size = new System.Drawing.Size(198, 32);

            this.dtInstallCompleted.StyleController = layoutControlOrderEntryMain;

            this.dtInstallCompleted.TabIndex = 20;
            //
            // dtExpectedComplete
            //

            dtExpectedComplete.EditValue = null;

            this.dtExpectedComplete.Location = new System.Drawing.Point(1194, 344);

            this.dtExpectedComplete.Name = "dtExpectedComplete";

            this.dtExpectedComplete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtExpectedComplete.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

            this.dtExpectedComplete.Size = new System.Drawing.Size(198, 32);

            this.dtExpectedComplete.StyleController = layoutControlOrderEntryMain;

            this.dtExpectedComplete.TabIndex = 19;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "You must select an Expected Complete Date that is great than Today.";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.dtExpectedComplete, conditionValidationRule2);
            //
            // dtRequestedComplete
            //

            dtRequestedComplete.EditValue = null;

            this.dtRequestedComplete.Location = new System.Drawing.Point(1194, 306);

            this.dtRequestedComplete.Name = "dtRequestedComplete";

            this.dtRequestedComplete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRequestedComplete.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

            this.dtRequestedComplete.Size = new System.Drawing.Size(198, 32);

            this.dtRequestedComplete.StyleController = layoutControlOrderEntryMain;

            this.dtRequestedComplete.TabIndex = 18;
            //
            // dtRequestedInstall
            //

            dtRequestedInstall.EditValue = null;

            this.dtRequestedInstall.Location = new System.Drawing.Point(1194, 268);

            this.dtRequestedInstall.Name = "dtRequestedInstall";

            this.dtRequestedInstall.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRequestedInstall.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

            this.dtRequestedInstall.Size = new System.Drawing.Size(198, 32);

            this.dtRequestedInstall.StyleController = layoutControlOrderEntryMain;

            this.dtRequestedInstall.TabIndex = 17;
            //
            // dtRequestedShip
            //

            dtRequestedShip.EditValue = null;

            this.dtRequestedShip.Location = new System.Drawing.Point(1194, 230);

            this.dtRequestedShip.Name = "dtRequestedShip";

            this.dtRequestedShip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRequestedShip.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

            this.dtRequestedShip.Size = new System.Drawing.Size(198, 32);

            this.dtRequestedShip.StyleController = layoutControlOrderEntryMain;

            this.dtRequestedShip.TabIndex = 16;
            //
            // dtOrderBooked
            //

            dtOrderBooked.EditValue = null;

            this.dtOrderBooked.Location = new System.Drawing.Point(1194, 192);

            this.dtOrderBooked.Name = "dtOrderBooked";

            this.dtOrderBooked.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtOrderBooked.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

            this.dtOrderBooked.Size = new System.Drawing.Size(198, 32);

            this.dtOrderBooked.StyleController = layoutControlOrderEntryMain;

            this.dtOrderBooked.TabIndex = 15;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "You must select an Order Book Date.";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.dtOrderBooked, conditionValidationRule3);
            //
            // dtJobBooked
            //

            dtJobBooked.EditValue = null;

            this.dtJobBooked.Location = new System.Drawing.Point(1194, 154);

            this.dtJobBooked.Name = "dtJobBooked";

            this.dtJobBooked.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtJobBooked.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

            this.dtJobBooked.Size = new System.Drawing.Size(198, 32);

            this.dtJobBooked.StyleController = layoutControlOrderEntryMain;

            this.dtJobBooked.TabIndex = 14;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "You must select a Job Book Date.";
            conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.dtJobBooked, conditionValidationRule4);
            //
            // txtApprovedBy
            //

            this.txtApprovedBy.Location = new System.Drawing.Point(762, 517);

            this.txtApprovedBy.Name = "txtApprovedBy";

            this.txtApprovedBy.Size = new System.Drawing.Size(229, 32);

            this.txtApprovedBy.StyleController = layoutControlOrderEntryMain;

            this.txtApprovedBy.TabIndex = 13;
            //
            // txtCustomerPO
            //

            this.txtCustomerPO.Location = new System.Drawing.Point(762, 479);

            this.txtCustomerPO.Name = "txtCustomerPO";

            this.txtCustomerPO.Size = new System.Drawing.Size(229, 32);

            this.txtCustomerPO.StyleController = layoutControlOrderEntryMain;

            this.txtCustomerPO.TabIndex = 12;
            //
            // cboContractType
            //

            this.cboContractType.Location = new System.Drawing.Point(762, 365);

            this.cboContractType.Name = "cboContractType";

            this.cboContractType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        }
    }
}
