using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

namespace mirevik {
    public partial class ctlOrderEntry : XtraUserControl {
        private void InitializeComponentPart5() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlOrderEntry));
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule53 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule54 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule55 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule56 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule58 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule57 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
			DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions7 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
			DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions8 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
			this.cboContractType.Properties.NullText = "";
			this.cboContractType.Size = new System.Drawing.Size(229, 32);
			this.cboContractType.StyleController = this.layoutControlOrderEntryMain;
			this.cboContractType.TabIndex = 11;
			conditionValidationRule53.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule53.ErrorText = "You must select a Contract Type.";
			conditionValidationRule53.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.dxValidationProvider1.SetValidationRule(this.cboContractType, conditionValidationRule53);
			// 
			// cboShipVia
			// 
			this.cboShipVia.Location = new System.Drawing.Point(762, 441);
			this.cboShipVia.Name = "cboShipVia";
			this.cboShipVia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboShipVia.Properties.NullText = "";
			this.cboShipVia.Size = new System.Drawing.Size(229, 32);
			this.cboShipVia.StyleController = this.layoutControlOrderEntryMain;
			this.cboShipVia.TabIndex = 10;
			conditionValidationRule54.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule54.ErrorText = "You must select the Ship Method.";
			conditionValidationRule54.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.dxValidationProvider1.SetValidationRule(this.cboShipVia, conditionValidationRule54);
			// 
			// cboTermsOfSale
			// 
			this.cboTermsOfSale.Location = new System.Drawing.Point(762, 403);
			this.cboTermsOfSale.Name = "cboTermsOfSale";
			this.cboTermsOfSale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboTermsOfSale.Properties.NullText = "";
			this.cboTermsOfSale.Size = new System.Drawing.Size(229, 32);
			this.cboTermsOfSale.StyleController = this.layoutControlOrderEntryMain;
			this.cboTermsOfSale.TabIndex = 9;
			conditionValidationRule55.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule55.ErrorText = "You must select a Term of Sale.";
			conditionValidationRule55.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.dxValidationProvider1.SetValidationRule(this.cboTermsOfSale, conditionValidationRule55);
			// 
			// cboOrderType
			// 
			this.cboOrderType.Location = new System.Drawing.Point(762, 327);
			this.cboOrderType.Name = "cboOrderType";
			this.cboOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboOrderType.Properties.NullText = "";
			this.cboOrderType.Size = new System.Drawing.Size(229, 32);
			this.cboOrderType.StyleController = this.layoutControlOrderEntryMain;
			this.cboOrderType.TabIndex = 8;
			conditionValidationRule56.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule56.ErrorText = "You must select an Order Type.";
			conditionValidationRule56.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.dxValidationProvider1.SetValidationRule(this.cboOrderType, conditionValidationRule56);
			// 
			// gridTemplateItems
			// 
			this.gridTemplateItems.Location = new System.Drawing.Point(7, 808);
			this.gridTemplateItems.Margin = new System.Windows.Forms.Padding(4);
			this.gridTemplateItems.Name = "gridTemplateItems";
			this.gridTemplateItems.Size = new System.Drawing.Size(2176, 312);
			// 
			// gridTemplateItems.SplitContainer
			// 
			this.gridTemplateItems.SplitContainer.Collapsed = true;
			this.gridTemplateItems.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
			this.gridTemplateItems.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridTemplateItems.SplitContainer.Location = new System.Drawing.Point(0, 0);
			this.gridTemplateItems.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
			this.gridTemplateItems.SplitContainer.Name = "SplitContainer";
			this.gridTemplateItems.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.gridTemplateItems.SplitContainer.Panel1.Text = "Panel1";
			this.gridTemplateItems.SplitContainer.Panel2.Controls.Add(this.gridOrderEntryItems);
			this.gridTemplateItems.SplitContainer.Panel2.Text = "Panel2";
			this.gridTemplateItems.SplitContainer.Size = new System.Drawing.Size(2176, 312);
			this.gridTemplateItems.SplitContainer.SplitterPosition = 378;
			this.gridTemplateItems.SplitContainer.TabIndex = 1;
			this.gridTemplateItems.TabIndex = 7;
            // 
            // cboQuote
            // 
            this.cboQuote.Location = new System.Drawing.Point(602, 158);
			this.cboQuote.Name = "cboQuote";
			this.cboQuote.Properties.ActionButtonIndex = 1;
			editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
			editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(15, 15);
			toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage22")));
			toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			toolTipTitleItem2.Text = "Refresh Quotes";
			toolTipItem1.Text = "Reload all Quotes from the database.";
			superToolTip1.Items.Add(toolTipTitleItem2);
			superToolTip1.Items.Add(toolTipSeparatorItem1);
			superToolTip1.Items.Add(toolTipItem1);
			this.cboQuote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject8, serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, "", "btnRefreshQuotes", superToolTip1, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboQuote.Properties.NullText = "";
			this.cboQuote.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboQuote_Properties_ButtonClick);
			this.cboQuote.Size = new System.Drawing.Size(386, 32);
			this.cboQuote.StyleController = this.layoutControlOrderEntryMain;
			this.cboQuote.TabIndex = 5;
			conditionValidationRule58.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule58.ErrorText = "You must select a Quote.";
			conditionValidationRule58.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.dxValidationProvider1.SetValidationRule(this.cboQuote, conditionValidationRule58);
			this.cboQuote.EditValueChanged += new System.EventHandler(this.cboQuote_EditValueChanged);
			this.cboQuote.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.cboQuote_CustomDisplayText);
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(762, 289);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(229, 32);
			this.txtName.StyleController = this.layoutControlOrderEntryMain;
			this.txtName.TabIndex = 4;
			conditionValidationRule57.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule57.ErrorText = "You must supply an Order Name.";
			conditionValidationRule57.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
			this.dxValidationProvider1.SetValidationRule(this.txtName, conditionValidationRule57);
			// 
			// txtJobNumber
			// 
			this.txtJobNumber.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtJobNumber.Location = new System.Drawing.Point(762, 251);
			this.txtJobNumber.Name = "txtJobNumber";
			this.txtJobNumber.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.txtJobNumber.Properties.IsFloatValue = false;
			this.txtJobNumber.Properties.MaskSettings.Set("mask", "N00");
			this.txtJobNumber.Size = new System.Drawing.Size(229, 32);
			this.txtJobNumber.StyleController = this.layoutControlOrderEntryMain;
			this.txtJobNumber.TabIndex = 39;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem1,
            this.layoutGroupItemsGrid,
            this.layoutGroupOrderInfo,
            this.splitterItem5,
            this.layoutGroupOrderList,
            this.layoutItemSavePanel,
            this.layoutItemProcessPanel});
			this.Root.Name = "Root";
			this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.Root.Size = new System.Drawing.Size(2190, 1127);
			this.Root.TextVisible = false;
			// 
			// splitterItem1
			// 
			this.splitterItem1.Location = new System.Drawing.Point(0, 746);
			this.splitterItem1.Name = "splitterItem1";
			this.splitterItem1.Size = new System.Drawing.Size(2190, 18);
			// 
			// layoutGroupItemsGrid
			// 
			this.layoutGroupItemsGrid.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupItemsGrid.CaptionImageOptions.SvgImage")));
			this.layoutGroupItemsGrid.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			buttonImageOptions6.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions6.SvgImage")));
			buttonImageOptions6.SvgImageSize = new System.Drawing.Size(20, 20);
			this.layoutGroupItemsGrid.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Fullscreen Items", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnFullScreen", -1)});
			this.layoutGroupItemsGrid.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			this.layoutGroupItemsGrid.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemOrderItemGrid});
			this.layoutGroupItemsGrid.Location = new System.Drawing.Point(0, 764);
			this.layoutGroupItemsGrid.Name = "layoutGroupItemsGrid";
			this.layoutGroupItemsGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutGroupItemsGrid.Size = new System.Drawing.Size(2190, 363);
			this.layoutGroupItemsGrid.Text = "Items";
			this.layoutGroupItemsGrid.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupItemsGrid_CustomButtonClick);
			// 
			// layoutItemOrderItemGrid
			// 
			this.layoutItemOrderItemGrid.Control = this.gridTemplateItems;
			this.layoutItemOrderItemGrid.Location = new System.Drawing.Point(0, 0);
			this.layoutItemOrderItemGrid.Name = "layoutItemOrderItemGrid";
			this.layoutItemOrderItemGrid.Size = new System.Drawing.Size(2182, 318);
			this.layoutItemOrderItemGrid.TextVisible = false;
			// 
			// layoutGroupOrderInfo
			// 
			this.layoutGroupOrderInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupOrderInfo.CaptionImageOptions.SvgImage")));
			this.layoutGroupOrderInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.layoutGroupOrderInfo.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			this.layoutGroupOrderInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupPrimaryOrderInfo,
            this.layoutGroupDates,
            this.layoutGroupFinancial,
            this.splitterItem2,
            this.splitterItem3,
            this.layoutGroupCompanies,
            this.splitterItem4,
            this.layoutGroupChosenQuote});
			this.layoutGroupOrderInfo.Location = new System.Drawing.Point(584, 67);
			this.layoutGroupOrderInfo.Name = "layoutGroupOrderInfo";
			this.layoutGroupOrderInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutGroupOrderInfo.Size = new System.Drawing.Size(1606, 679);
			this.layoutGroupOrderInfo.Text = "Selected Order Information";
			// 
			// layoutGroupPrimaryOrderInfo
			// 
			this.layoutGroupPrimaryOrderInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupPrimaryOrderInfo.CaptionImageOptions.SvgImage")));
			this.layoutGroupPrimaryOrderInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.layoutGroupPrimaryOrderInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemName,
            this.layoutItemType,
            this.layoutItemContractType,
            this.layoutItemTermsOfSale,
            this.layoutItemShipVia,
            this.layoutItemCustomerPO,
            this.layoutItemApprovedBy,
            this.layoutItemBookingCredit,
            this.layoutItemInstallation,
            this.layoutItemAutomationsOn,
            this.layoutItemJobNumber,
            this.layoutItemOrderStatus,
            this.layoutItemTaxCodes,
            this.layoutItemPortfolio,
            this.layoutItemOrderComplete});
			this.layoutGroupPrimaryOrderInfo.Location = new System.Drawing.Point(0, 97);
			this.layoutGroupPrimaryOrderInfo.Name = "layoutGroupPrimaryOrderInfo";
			this.layoutGroupPrimaryOrderInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutGroupPrimaryOrderInfo.Size = new System.Drawing.Size(414, 538);
			this.layoutGroupPrimaryOrderInfo.Text = "Order Information";
			// 
			// layoutItemName
			// 
			this.layoutItemName.Control = this.txtName;
			this.layoutItemName.Location = new System.Drawing.Point(0, 38);
			this.layoutItemName.Name = "layoutItemName";
			this.layoutItemName.Size = new System.Drawing.Size(398, 38);
			this.layoutItemName.Text = "Name";
			this.layoutItemName.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemType
			// 
			this.layoutItemType.Control = this.cboOrderType;
			this.layoutItemType.Location = new System.Drawing.Point(0, 76);
			this.layoutItemType.Name = "layoutItemType";
			this.layoutItemType.Size = new System.Drawing.Size(398, 38);
			this.layoutItemType.Text = "Order Type";
			this.layoutItemType.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemContractType
			// 
			this.layoutItemContractType.Control = this.cboContractType;
			this.layoutItemContractType.Location = new System.Drawing.Point(0, 114);
			this.layoutItemContractType.Name = "layoutItemContractType";
			this.layoutItemContractType.Size = new System.Drawing.Size(398, 38);
			this.layoutItemContractType.Text = "Contract Type";
			this.layoutItemContractType.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemTermsOfSale
			// 
			this.layoutItemTermsOfSale.Control = this.cboTermsOfSale;
			this.layoutItemTermsOfSale.Location = new System.Drawing.Point(0, 152);
			this.layoutItemTermsOfSale.Name = "layoutItemTermsOfSale";
			this.layoutItemTermsOfSale.Size = new System.Drawing.Size(398, 38);
			this.layoutItemTermsOfSale.Text = "Terms of Sale";
			this.layoutItemTermsOfSale.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemShipVia
			// 
			this.layoutItemShipVia.Control = this.cboShipVia;
			this.layoutItemShipVia.Location = new System.Drawing.Point(0, 190);
			this.layoutItemShipVia.Name = "layoutItemShipVia";
			this.layoutItemShipVia.Size = new System.Drawing.Size(398, 38);
			this.layoutItemShipVia.Text = "Ship Via";
			this.layoutItemShipVia.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemCustomerPO
			// 
			this.layoutItemCustomerPO.Control = this.txtCustomerPO;
			this.layoutItemCustomerPO.Location = new System.Drawing.Point(0, 228);
			this.layoutItemCustomerPO.Name = "layoutItemCustomerPO";
			this.layoutItemCustomerPO.Size = new System.Drawing.Size(398, 38);
			this.layoutItemCustomerPO.Text = "Customer PO";
			this.layoutItemCustomerPO.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemApprovedBy
			// 
			this.layoutItemApprovedBy.Control = this.txtApprovedBy;
			this.layoutItemApprovedBy.Location = new System.Drawing.Point(0, 266);
			this.layoutItemApprovedBy.Name = "layoutItemApprovedBy";
			this.layoutItemApprovedBy.Size = new System.Drawing.Size(398, 38);
			this.layoutItemApprovedBy.Text = "Approved By";
			this.layoutItemApprovedBy.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemBookingCredit
			// 
			this.layoutItemBookingCredit.Control = this.txtBookingCredit;
			this.layoutItemBookingCredit.Location = new System.Drawing.Point(0, 380);
			this.layoutItemBookingCredit.Name = "layoutItemBookingCredit";
			this.layoutItemBookingCredit.Size = new System.Drawing.Size(398, 38);
			this.layoutItemBookingCredit.Text = "Booking Credit";
			this.layoutItemBookingCredit.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemInstallation
			// 
			this.layoutItemInstallation.Control = this.chkRequiresInstall;
			this.layoutItemInstallation.Location = new System.Drawing.Point(0, 418);
			this.layoutItemInstallation.Name = "layoutItemInstallation";
			this.layoutItemInstallation.Size = new System.Drawing.Size(198, 34);
			this.layoutItemInstallation.TextVisible = false;
			// 
			// layoutItemAutomationsOn
			// 
			this.layoutItemAutomationsOn.Control = this.chkAutomations;
			this.layoutItemAutomationsOn.Location = new System.Drawing.Point(198, 452);
			this.layoutItemAutomationsOn.Name = "layoutItemAutomationsOn";
			this.layoutItemAutomationsOn.Size = new System.Drawing.Size(200, 34);
			this.layoutItemAutomationsOn.TextVisible = false;
			this.layoutItemAutomationsOn.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutItemJobNumber
			// 
			this.layoutItemJobNumber.Control = this.txtJobNumber;
			this.layoutItemJobNumber.Location = new System.Drawing.Point(0, 0);
			this.layoutItemJobNumber.Name = "layoutItemJobNumber";
			this.layoutItemJobNumber.Size = new System.Drawing.Size(398, 38);
			this.layoutItemJobNumber.Text = "Job Number";
			this.layoutItemJobNumber.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemOrderStatus
			// 
			this.layoutItemOrderStatus.Control = this.cboOrderStatus;
			this.layoutItemOrderStatus.Location = new System.Drawing.Point(0, 304);
			this.layoutItemOrderStatus.Name = "layoutItemOrderStatus";
			this.layoutItemOrderStatus.Size = new System.Drawing.Size(398, 38);
			this.layoutItemOrderStatus.Text = "Order Status";
			this.layoutItemOrderStatus.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemTaxCodes
			// 
			this.layoutItemTaxCodes.Control = this.cboTaxCodes;
			this.layoutItemTaxCodes.Location = new System.Drawing.Point(0, 342);
			this.layoutItemTaxCodes.Name = "layoutItemTaxCodes";
			this.layoutItemTaxCodes.Size = new System.Drawing.Size(398, 38);
			this.layoutItemTaxCodes.Text = "Tax Code";
			this.layoutItemTaxCodes.TextSize = new System.Drawing.Size(145, 19);
			this.layoutItemTaxCodes.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutItemPortfolio
			// 
			this.layoutItemPortfolio.Control = this.chkAddToPortfolio;
			this.layoutItemPortfolio.Location = new System.Drawing.Point(198, 418);
			this.layoutItemPortfolio.Name = "layoutItemPortfolio";
			this.layoutItemPortfolio.Size = new System.Drawing.Size(200, 34);
			this.layoutItemPortfolio.TextVisible = false;
			// 
			// layoutItemOrderComplete
			// 
			this.layoutItemOrderComplete.Control = this.chkCompleted;
			this.layoutItemOrderComplete.Location = new System.Drawing.Point(0, 452);
			this.layoutItemOrderComplete.Name = "layoutItemOrderComplete";
			this.layoutItemOrderComplete.Size = new System.Drawing.Size(198, 34);
			this.layoutItemOrderComplete.TextVisible = false;
			// 
			// layoutGroupDates
			// 
			this.layoutGroupDates.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupDates.CaptionImageOptions.SvgImage")));
			this.layoutGroupDates.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.layoutGroupDates.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemJobBook,
            this.layoutItemOrderBook,
            this.layoutItemRequestedShip,
            this.layoutItemRequestedInstall,
            this.layoutItemRequestedComplete,
            this.layoutItemExpectedComplete,
            this.layoutItemInstallCompleted,
            this.layoutItemFinalInvoice,
            this.emptySpaceItem2,
            this.layoutItemReceivedDate,
            this.layoutItemCompleteDate,
            this.layoutItemCreated,
            this.layoutItemInstallStart,
            this.layoutItemLastInstall});
			this.layoutGroupDates.Location = new System.Drawing.Point(432, 0);
			this.layoutGroupDates.Name = "layoutGroupDates";
			this.layoutGroupDates.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutGroupDates.Size = new System.Drawing.Size(383, 635);
			this.layoutGroupDates.Text = "Critical Order Dates";
			// 
			// layoutItemJobBook
			// 
			this.layoutItemJobBook.Control = this.dtJobBooked;
			this.layoutItemJobBook.Location = new System.Drawing.Point(0, 0);
			this.layoutItemJobBook.Name = "layoutItemJobBook";
			this.layoutItemJobBook.Size = new System.Drawing.Size(367, 38);
			this.layoutItemJobBook.Text = "Job Booked";
			this.layoutItemJobBook.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemOrderBook
			// 
			this.layoutItemOrderBook.Control = this.dtOrderBooked;
			this.layoutItemOrderBook.Location = new System.Drawing.Point(0, 38);
			this.layoutItemOrderBook.Name = "layoutItemOrderBook";
			this.layoutItemOrderBook.Size = new System.Drawing.Size(367, 38);
			this.layoutItemOrderBook.Text = "Order Booked";
			this.layoutItemOrderBook.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemRequestedShip
			// 
			this.layoutItemRequestedShip.Control = this.dtRequestedShip;
			this.layoutItemRequestedShip.Location = new System.Drawing.Point(0, 76);
			this.layoutItemRequestedShip.Name = "layoutItemRequestedShip";
			this.layoutItemRequestedShip.Size = new System.Drawing.Size(367, 38);
			this.layoutItemRequestedShip.Text = "Requested Ship ";
			this.layoutItemRequestedShip.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemRequestedInstall
			// 
			this.layoutItemRequestedInstall.Control = this.dtRequestedInstall;
			this.layoutItemRequestedInstall.Location = new System.Drawing.Point(0, 114);
			this.layoutItemRequestedInstall.Name = "layoutItemRequestedInstall";
			this.layoutItemRequestedInstall.Size = new System.Drawing.Size(367, 38);
			this.layoutItemRequestedInstall.Text = "Requested Install";
			this.layoutItemRequestedInstall.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemRequestedComplete
			// 
			this.layoutItemRequestedComplete.Control = this.dtRequestedComplete;
			this.layoutItemRequestedComplete.Location = new System.Drawing.Point(0, 152);
			this.layoutItemRequestedComplete.Name = "layoutItemRequestedComplete";
			this.layoutItemRequestedComplete.Size = new System.Drawing.Size(367, 38);
			this.layoutItemRequestedComplete.Text = "Requested Complete";
			this.layoutItemRequestedComplete.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemExpectedComplete
			// 
			this.layoutItemExpectedComplete.Control = this.dtExpectedComplete;
			this.layoutItemExpectedComplete.Location = new System.Drawing.Point(0, 190);
			this.layoutItemExpectedComplete.Name = "layoutItemExpectedComplete";
			this.layoutItemExpectedComplete.Size = new System.Drawing.Size(367, 38);
			this.layoutItemExpectedComplete.Text = "Expected Complete";
			this.layoutItemExpectedComplete.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemInstallCompleted
			// 
			this.layoutItemInstallCompleted.Control = this.dtInstallCompleted;
			this.layoutItemInstallCompleted.Location = new System.Drawing.Point(0, 304);
			this.layoutItemInstallCompleted.Name = "layoutItemInstallCompleted";
			this.layoutItemInstallCompleted.Size = new System.Drawing.Size(367, 38);
			this.layoutItemInstallCompleted.Text = "Install Completed";
			this.layoutItemInstallCompleted.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemFinalInvoice
			// 
			this.layoutItemFinalInvoice.Control = this.dtFinalInvoice;
			this.layoutItemFinalInvoice.Location = new System.Drawing.Point(0, 342);
			this.layoutItemFinalInvoice.Name = "layoutItemFinalInvoice";
			this.layoutItemFinalInvoice.Size = new System.Drawing.Size(367, 38);
			this.layoutItemFinalInvoice.Text = "Final Invoice";
			this.layoutItemFinalInvoice.TextSize = new System.Drawing.Size(145, 19);
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.Location = new System.Drawing.Point(0, 494);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(367, 89);
			// 
			// layoutItemReceivedDate
			// 
			this.layoutItemReceivedDate.Control = this.dtReceived;
			this.layoutItemReceivedDate.Location = new System.Drawing.Point(0, 380);
			this.layoutItemReceivedDate.Name = "layoutItemReceivedDate";
			this.layoutItemReceivedDate.Size = new System.Drawing.Size(367, 38);
			this.layoutItemReceivedDate.Text = "All Product Received";
			this.layoutItemReceivedDate.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemCompleteDate
			// 
			this.layoutItemCompleteDate.Control = this.dtCompleted;
			this.layoutItemCompleteDate.Location = new System.Drawing.Point(0, 418);
			this.layoutItemCompleteDate.Name = "layoutItemCompleteDate";
			this.layoutItemCompleteDate.Size = new System.Drawing.Size(367, 38);
			this.layoutItemCompleteDate.Text = "Completed";
			this.layoutItemCompleteDate.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemCreated
			// 
			this.layoutItemCreated.Control = this.dtCreated;
			this.layoutItemCreated.Location = new System.Drawing.Point(0, 456);
			this.layoutItemCreated.Name = "layoutItemCreated";
			this.layoutItemCreated.Size = new System.Drawing.Size(367, 38);
			this.layoutItemCreated.Text = "Created";
			this.layoutItemCreated.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemInstallStart
			// 
			this.layoutItemInstallStart.Control = this.dtFirstInstall;
			this.layoutItemInstallStart.Location = new System.Drawing.Point(0, 228);
			this.layoutItemInstallStart.Name = "layoutItemInstallStart";
			this.layoutItemInstallStart.Size = new System.Drawing.Size(367, 38);
			this.layoutItemInstallStart.Text = "First Install Date";
			this.layoutItemInstallStart.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemLastInstall
			// 
			this.layoutItemLastInstall.Control = this.dtLastInstall;
			this.layoutItemLastInstall.Location = new System.Drawing.Point(0, 266);
			this.layoutItemLastInstall.Name = "layoutItemLastInstall";
			this.layoutItemLastInstall.Size = new System.Drawing.Size(367, 38);
			this.layoutItemLastInstall.Text = "Last Install Date";
			this.layoutItemLastInstall.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutGroupFinancial
			// 
			this.layoutGroupFinancial.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupFinancial.CaptionImageOptions.SvgImage")));
			this.layoutGroupFinancial.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.layoutGroupFinancial.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSale,
            this.layoutItemSaleWithTax,
            this.layoutItemTax,
            this.layoutItemInvoicedAmount,
            this.layoutItemInvoicedTax,
            this.layoutItemInvoicedWithTax,
            this.layoutItemPaid,
            this.layoutItemCredited,
            this.layoutItemDiscounted,
            this.layoutItemDeposited,
            this.layoutItemPercentInvoiced,
            this.layoutItemPercentPaid,
            this.layoutItemOutstandingBalance,
            this.layoutItemBacklog,
            this.emptySpaceItem4});
			this.layoutGroupFinancial.Location = new System.Drawing.Point(1284, 0);
			this.layoutGroupFinancial.Name = "layoutGroupFinancial";
			this.layoutGroupFinancial.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutGroupFinancial.Size = new System.Drawing.Size(314, 635);
			this.layoutGroupFinancial.Text = "Financial Overview";
			// 
			// layoutItemSale
			// 
			this.layoutItemSale.Control = this.txtOrderSale;
			this.layoutItemSale.Location = new System.Drawing.Point(0, 0);
			this.layoutItemSale.Name = "layoutItemSale";
			this.layoutItemSale.Size = new System.Drawing.Size(298, 38);
			this.layoutItemSale.Text = "Sale";
			this.layoutItemSale.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemSaleWithTax
			// 
			this.layoutItemSaleWithTax.Control = this.txtOrderSaleWithTax;
			this.layoutItemSaleWithTax.Location = new System.Drawing.Point(0, 76);
			this.layoutItemSaleWithTax.Name = "layoutItemSaleWithTax";
			this.layoutItemSaleWithTax.Size = new System.Drawing.Size(298, 38);
			this.layoutItemSaleWithTax.Text = "Sale With Tax";
			this.layoutItemSaleWithTax.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemTax
			// 
			this.layoutItemTax.Control = this.txtOrderTax;
			this.layoutItemTax.Location = new System.Drawing.Point(0, 38);
			this.layoutItemTax.Name = "layoutItemTax";
			this.layoutItemTax.Size = new System.Drawing.Size(298, 38);
			this.layoutItemTax.Text = "Tax";
			this.layoutItemTax.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemInvoicedAmount
			// 
			this.layoutItemInvoicedAmount.Control = this.txtInvoiced;
			this.layoutItemInvoicedAmount.Location = new System.Drawing.Point(0, 114);
			this.layoutItemInvoicedAmount.Name = "layoutItemInvoicedAmount";
			this.layoutItemInvoicedAmount.Size = new System.Drawing.Size(298, 38);
			this.layoutItemInvoicedAmount.Text = "Invoiced";
			this.layoutItemInvoicedAmount.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemInvoicedTax
			// 
			this.layoutItemInvoicedTax.Control = this.txtInvoicedTax;
			this.layoutItemInvoicedTax.Location = new System.Drawing.Point(0, 152);
			this.layoutItemInvoicedTax.Name = "layoutItemInvoicedTax";
			this.layoutItemInvoicedTax.Size = new System.Drawing.Size(298, 38);
			this.layoutItemInvoicedTax.Text = "Invoiced Tax";
			this.layoutItemInvoicedTax.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemInvoicedWithTax
			// 
			this.layoutItemInvoicedWithTax.Control = this.txtInvoicedWithTax;
			this.layoutItemInvoicedWithTax.Location = new System.Drawing.Point(0, 190);
			this.layoutItemInvoicedWithTax.Name = "layoutItemInvoicedWithTax";
			this.layoutItemInvoicedWithTax.Size = new System.Drawing.Size(298, 38);
			this.layoutItemInvoicedWithTax.Text = "Invoiced With Tax";
			this.layoutItemInvoicedWithTax.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemPaid
			// 
			this.layoutItemPaid.Control = this.txtPaid;
			this.layoutItemPaid.Location = new System.Drawing.Point(0, 228);
			this.layoutItemPaid.Name = "layoutItemPaid";
			this.layoutItemPaid.Size = new System.Drawing.Size(298, 38);
			this.layoutItemPaid.Text = "Paid";
			this.layoutItemPaid.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemCredited
			// 
			this.layoutItemCredited.Control = this.txtCredited;
			this.layoutItemCredited.Location = new System.Drawing.Point(0, 266);
			this.layoutItemCredited.Name = "layoutItemCredited";
			this.layoutItemCredited.Size = new System.Drawing.Size(298, 38);
			this.layoutItemCredited.Text = "Credited";
			this.layoutItemCredited.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemDiscounted
			// 
			this.layoutItemDiscounted.Control = this.txtDiscounted;
			this.layoutItemDiscounted.Location = new System.Drawing.Point(0, 304);
			this.layoutItemDiscounted.Name = "layoutItemDiscounted";
			this.layoutItemDiscounted.Size = new System.Drawing.Size(298, 38);
			this.layoutItemDiscounted.Text = "Discounted";
			this.layoutItemDiscounted.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemDeposited
			// 
			this.layoutItemDeposited.Control = this.txtDeposited;
			this.layoutItemDeposited.Location = new System.Drawing.Point(0, 342);
			this.layoutItemDeposited.Name = "layoutItemDeposited";
			this.layoutItemDeposited.Size = new System.Drawing.Size(298, 38);
			this.layoutItemDeposited.Text = "Deposited";
			this.layoutItemDeposited.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemPercentInvoiced
			// 
			this.layoutItemPercentInvoiced.Control = this.txtPercentInvoiced;
			this.layoutItemPercentInvoiced.Location = new System.Drawing.Point(0, 380);
			this.layoutItemPercentInvoiced.Name = "layoutItemPercentInvoiced";
			this.layoutItemPercentInvoiced.Size = new System.Drawing.Size(298, 38);
			this.layoutItemPercentInvoiced.Text = "Percent Invoiced";
			this.layoutItemPercentInvoiced.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemPercentPaid
			// 
			this.layoutItemPercentPaid.Control = this.txtPercentPaid;
			this.layoutItemPercentPaid.Location = new System.Drawing.Point(0, 418);
			this.layoutItemPercentPaid.Name = "layoutItemPercentPaid";
			this.layoutItemPercentPaid.Size = new System.Drawing.Size(298, 38);
			this.layoutItemPercentPaid.Text = "Percent Paid";
			this.layoutItemPercentPaid.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemOutstandingBalance
			// 
			this.layoutItemOutstandingBalance.Control = this.txtOutstandingBalance;
			this.layoutItemOutstandingBalance.Location = new System.Drawing.Point(0, 456);
			this.layoutItemOutstandingBalance.Name = "layoutItemOutstandingBalance";
			this.layoutItemOutstandingBalance.Size = new System.Drawing.Size(298, 38);
			this.layoutItemOutstandingBalance.Text = "Outstanding Balance";
			this.layoutItemOutstandingBalance.TextSize = new System.Drawing.Size(145, 19);
			// 
			// layoutItemBacklog
			// 
			this.layoutItemBacklog.Control = this.txtBacklog;
			this.layoutItemBacklog.Location = new System.Drawing.Point(0, 494);
			this.layoutItemBacklog.Name = "layoutItemBacklog";
			this.layoutItemBacklog.Size = new System.Drawing.Size(298, 38);
			this.layoutItemBacklog.Text = "Backlog";
			this.layoutItemBacklog.TextSize = new System.Drawing.Size(145, 19);
			// 
			// emptySpaceItem4
			// 
			this.emptySpaceItem4.Location = new System.Drawing.Point(0, 532);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new System.Drawing.Size(298, 51);
			// 
			// splitterItem2
			// 
			this.splitterItem2.Location = new System.Drawing.Point(414, 0);
			this.splitterItem2.Name = "splitterItem2";
			this.splitterItem2.Size = new System.Drawing.Size(18, 635);
			// 
			// splitterItem3
			// 
			this.splitterItem3.Location = new System.Drawing.Point(815, 0);
			this.splitterItem3.Name = "splitterItem3";
			this.splitterItem3.Size = new System.Drawing.Size(18, 635);
			// 
			// layoutGroupCompanies
			// 
			this.layoutGroupCompanies.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupCompanies.CaptionImageOptions.SvgImage")));
			this.layoutGroupCompanies.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			buttonImageOptions7.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions7.SvgImage")));
			buttonImageOptions7.SvgImageSize = new System.Drawing.Size(20, 20);
			buttonImageOptions8.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions8.SvgImage")));
			buttonImageOptions8.SvgImageSize = new System.Drawing.Size(20, 20);
			this.layoutGroupCompanies.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Copy", true, buttonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnCopy", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Open", true, buttonImageOptions8, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnOpen", -1)});
			this.layoutGroupCompanies.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			this.layoutGroupCompanies.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupTabbedCompanies,
            this.layoutGroupOrderNote});
			this.layoutGroupCompanies.Location = new System.Drawing.Point(833, 0);
			this.layoutGroupCompanies.Name = "layoutGroupCompanies";
			this.layoutGroupCompanies.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutGroupCompanies.Size = new System.Drawing.Size(433, 635);
			this.layoutGroupCompanies.Text = "Company Information";
			this.layoutGroupCompanies.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupCompanies_CustomButtonClick);
			// 
			// layoutGroupTabbedCompanies
			// 
			this.layoutGroupTabbedCompanies.Location = new System.Drawing.Point(0, 0);
			this.layoutGroupTabbedCompanies.Name = "layoutGroupTabbedCompanies";
			this.layoutGroupTabbedCompanies.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.layoutGroupTabbedCompanies.SelectedTabPage = this.layoutGroupBillTo;
			this.layoutGroupTabbedCompanies.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
			this.layoutGroupTabbedCompanies.Size = new System.Drawing.Size(425, 280);
			this.layoutGroupTabbedCompanies.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupBillTo,
            this.layoutGroupShipTo,
            this.layoutGroupEndUser,
            this.layoutGroupDeliverTo});
			// 
			// layoutGroupBillTo
			// 
			this.layoutGroupBillTo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemBillToInfo,
            this.layoutItemBillTo,
            this.layoutItemBillToAttention});
			this.layoutGroupBillTo.Location = new System.Drawing.Point(0, 0);
			this.layoutGroupBillTo.Name = "layoutGroupBillTo";
			this.layoutGroupBillTo.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 9);
			this.layoutGroupBillTo.Size = new System.Drawing.Size(409, 232);
			this.layoutGroupBillTo.Text = "Bill To";
			// 
			// layoutItemBillToInfo
			// 
			this.layoutItemBillToInfo.Control = this.txtBillTo;
			this.layoutItemBillToInfo.Location = new System.Drawing.Point(0, 38);
			this.layoutItemBillToInfo.Name = "layoutItemBillToInfo";
			this.layoutItemBillToInfo.Size = new System.Drawing.Size(409, 156);
			this.layoutItemBillToInfo.TextVisible = false;
			// 
			// layoutItemBillTo
			// 
			this.layoutItemBillTo.Control = this.cboBillTo;
			this.layoutItemBillTo.Location = new System.Drawing.Point(0, 0);
			this.layoutItemBillTo.Name = "layoutItemBillTo";
			this.layoutItemBillTo.Size = new System.Drawing.Size(409, 38);
			this.layoutItemBillTo.Text = "Bill To";
			this.layoutItemBillTo.TextVisible = false;
			// 
			// layoutItemBillToAttention
			// 
			this.layoutItemBillToAttention.Control = this.txtBillToAttention;
			this.layoutItemBillToAttention.Location = new System.Drawing.Point(0, 194);
			this.layoutItemBillToAttention.Name = "layoutItemBillToAttention";
			this.layoutItemBillToAttention.Size = new System.Drawing.Size(409, 38);
		}
    }
}
