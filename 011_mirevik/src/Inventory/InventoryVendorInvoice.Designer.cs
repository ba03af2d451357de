namespace mirevik.Inventory
{
    partial class InventoryVendorInvoice
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearance15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance18 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryVendorInvoice));
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearance19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule4 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule5 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            this.viewVendorInvoiceAckItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAckItemsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckItemsAckQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckItemsAckCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckItemsTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckItemsInvoicedQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckItemsPOItemID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckItemsPOID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckItemsPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckItemsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckItemsUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckItemsProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckItemsPartsCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckItemsLineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckItemsPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckItemsFullPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckItemsFullDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckItemsApply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckItemsInvoiceThisQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtInvoiceThisQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colAckItemsInvoiceThisAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtInvoiceThisAmount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colAckItemsBalanceQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckItemsBalanceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckItemsInvoicedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridVendorInvoiceItems = new DevExpress.XtraGrid.GridControl();
            this.viewVendorInvoiceAcks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAckApply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGridAcksApply = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAckID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckAckShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAckCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.viewVendorInvoicePOItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPOItemApply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemExtendedPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemExtendedDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemPartsCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemLineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemInvoiceThisAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemInvoiceThisQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemInvoicedQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemBalanceQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemInvoiced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPOItemPriceEach = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlInventoryVendorInvoice = new DevExpress.XtraLayout.LayoutControl();
            this.txtFreightAmount = new DevExpress.XtraEditors.SpinEdit();
            this.tglIsCredit = new DevExpress.XtraEditors.ToggleSwitch();
            this.tglIsDeposit = new DevExpress.XtraEditors.ToggleSwitch();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabControlItems = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabItemsToInvoice = new DevExpress.XtraTab.XtraTabPage();
            this.gridTemplateItemsToInvoice = new mirevik.Grid_Template.GridTemplateControl();
            this.xtraTabItemsOnInvoice = new DevExpress.XtraTab.XtraTabPage();
            this.gridTemplateItemsOnInvoice = new mirevik.Grid_Template.GridTemplateControl();
            this.gridVendorInvoiceItemsOnInvoice = new DevExpress.XtraGrid.GridControl();
            this.viewVendorInvoiceItemsOnInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvoicedItemsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicedItemsCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicedItemsQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicedItemsAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicedItemsPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicedItemsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicedItemsExtendedPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicedItemsPartNumberDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceItemsExtCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboFreightType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnApplyAccountPostings = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateDeposit = new DevExpress.XtraEditors.ButtonEdit();
            this.tglFinalInvoice = new DevExpress.XtraEditors.ToggleSwitch();
            this.txtAttention = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.tglMapToQB = new DevExpress.XtraEditors.ToggleSwitch();
            this.tglUseAcks = new DevExpress.XtraEditors.ToggleSwitch();
            this.tglSentToQB = new DevExpress.XtraEditors.ToggleSwitch();
            this.tglSendToQB = new DevExpress.XtraEditors.ToggleSwitch();
            this.dtPaidOn = new DevExpress.XtraEditors.DateEdit();
            this.txtVendorInfo = new DevExpress.XtraEditors.MemoEdit();
            this.cboVendor = new DevExpress.XtraEditors.LookUpEdit();
            this.txtTax = new DevExpress.XtraEditors.SpinEdit();
            this.txtAmount = new DevExpress.XtraEditors.SpinEdit();
            this.dtDueDate = new DevExpress.XtraEditors.DateEdit();
            this.dtInvoiceDate = new DevExpress.XtraEditors.DateEdit();
            this.txtInvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.gridTemplateAccounts = new mirevik.Grid_Template.GridTemplateControl();
            this.gridVendorInvoiceAccounts = new DevExpress.XtraGrid.GridControl();
            this.viewVendorInvoiceAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAccountsAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtAccountGridAmount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colAccountsAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAccountsClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridClass = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAccountsDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDeleteAccount = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.cboGSTPSTTemplate = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAppliedAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtRemaining = new DevExpress.XtraEditors.TextEdit();
            this.txtGridBalanceToApply = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupVendor = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemVendor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemVendorInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAttn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupInvoiceInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemInvNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemGSTPSTTemplate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFreightType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFreightAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupAccounts = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAccounts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupItems = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemItemPages = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutItemApplyAccounts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDeposit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupOtherInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAppliedAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSendToQB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFinalInvoice = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemRemaining = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUseAcks = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemQBMapping = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSentToQB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIsDeposit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIsCredit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPaidOn = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupMemo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemMemo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemBalanceToApply = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dxValidator = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.viewVendorInvoiceAckItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceThisQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceThisAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendorInvoiceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewVendorInvoiceAcks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridAcksApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewVendorInvoicePOItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInventoryVendorInvoice)).BeginInit();
            this.layoutControlInventoryVendorInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreightAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglIsCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglIsDeposit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlItems)).BeginInit();
            this.xtraTabControlItems.SuspendLayout();
            this.xtraTabItemsToInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateItemsToInvoice.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateItemsToInvoice.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateItemsToInvoice.SplitContainer.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateItemsToInvoice.SplitContainer)).BeginInit();
            this.gridTemplateItemsToInvoice.SplitContainer.SuspendLayout();
            this.gridTemplateItemsToInvoice.SuspendLayout();
            this.xtraTabItemsOnInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateItemsOnInvoice.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateItemsOnInvoice.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateItemsOnInvoice.SplitContainer.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateItemsOnInvoice.SplitContainer)).BeginInit();
            this.gridTemplateItemsOnInvoice.SplitContainer.SuspendLayout();
            this.gridTemplateItemsOnInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendorInvoiceItemsOnInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewVendorInvoiceItemsOnInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCreateDeposit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglFinalInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttention.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglMapToQB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglUseAcks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglSentToQB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglSendToQB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaidOn.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaidOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendorInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoiceDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoiceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAccounts.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAccounts.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateAccounts.SplitContainer.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAccounts.SplitContainer)).BeginInit();
            this.gridTemplateAccounts.SplitContainer.SuspendLayout();
            this.gridTemplateAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendorInvoiceAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewVendorInvoiceAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountGridAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGSTPSTTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppliedAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemaining.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridBalanceToApply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendorInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAttn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInvoiceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGSTPSTTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFreightType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFreightAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemItemPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApplyAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOtherInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAppliedAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSendToQB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFinalInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRemaining)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUseAcks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQBMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSentToQB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIsDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIsCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaidOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBalanceToApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFreightType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // viewVendorInvoiceAckItems
            // 
            this.viewVendorInvoiceAckItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAckItemsID,
            this.colAckItemsAckQty,
            this.colAckItemsAckCost,
            this.colAckItemsTotalCost,
            this.colAckItemsInvoicedQty,
            this.colAckItemsPOItemID,
            this.colAckItemsPOID,
            this.colAckItemsPartNumber,
            this.colAckItemsDescription,
            this.colAckItemsUnit,
            this.colAckItemsProductType,
            this.colAckItemsPartsCategory,
            this.colAckItemsLineNumber,
            this.colAckItemsPhase,
            this.colAckItemsFullPartNumber,
            this.colAckItemsFullDescription,
            this.colAckItemsApply,
            this.colAckItemsInvoiceThisQty,
            this.colAckItemsInvoiceThisAmount,
            this.colAckItemsBalanceQuantity,
            this.colAckItemsBalanceAmount,
            this.colAckItemsInvoicedAmount});
            this.viewVendorInvoiceAckItems.DetailHeight = 295;
            this.viewVendorInvoiceAckItems.GridControl = this.gridVendorInvoiceItems;
            this.viewVendorInvoiceAckItems.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LineTotal", null, "C2"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ID", null, "N0")});
            this.viewVendorInvoiceAckItems.Name = "viewVendorInvoiceAckItems";
            this.viewVendorInvoiceAckItems.OptionsEditForm.PopupEditFormWidth = 622;
            this.viewVendorInvoiceAckItems.OptionsFind.AllowFindInExpandedDetails = DevExpress.Utils.DefaultBoolean.True;
            this.viewVendorInvoiceAckItems.OptionsFind.AlwaysVisible = true;
            this.viewVendorInvoiceAckItems.OptionsMenu.EnableGroupRowMenu = true;
            this.viewVendorInvoiceAckItems.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.viewVendorInvoiceAckItems.OptionsMenu.ShowConditionalFormattingItem = true;
            this.viewVendorInvoiceAckItems.OptionsMenu.ShowFooterItem = true;
            this.viewVendorInvoiceAckItems.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.viewVendorInvoiceAckItems.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            this.viewVendorInvoiceAckItems.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.viewVendorInvoiceAckItems.OptionsView.ShowFooter = true;
            this.viewVendorInvoiceAckItems.OptionsView.ShowGroupPanel = false;
            this.viewVendorInvoiceAckItems.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            this.viewVendorInvoiceAckItems.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewVendorInvoiceAckItems_CellValueChanged);
            this.viewVendorInvoiceAckItems.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewVendorInvoiceAckItems_CellValueChanging);
            // 
            // colAckItemsID
            // 
            this.colAckItemsID.Caption = "Ack Item ID";
            this.colAckItemsID.FieldName = "ID";
            this.colAckItemsID.MinWidth = 23;
            this.colAckItemsID.Name = "colAckItemsID";
            this.colAckItemsID.OptionsColumn.AllowEdit = false;
            this.colAckItemsID.OptionsColumn.ReadOnly = true;
            this.colAckItemsID.Width = 142;
            // 
            // colAckItemsAckQty
            // 
            this.colAckItemsAckQty.Caption = "Ack Qty";
            this.colAckItemsAckQty.FieldName = "Quantity";
            this.colAckItemsAckQty.MinWidth = 23;
            this.colAckItemsAckQty.Name = "colAckItemsAckQty";
            this.colAckItemsAckQty.OptionsColumn.AllowEdit = false;
            this.colAckItemsAckQty.OptionsColumn.ReadOnly = true;
            this.colAckItemsAckQty.Visible = true;
            this.colAckItemsAckQty.VisibleIndex = 7;
            this.colAckItemsAckQty.Width = 70;
            // 
            // colAckItemsAckCost
            // 
            this.colAckItemsAckCost.Caption = "Ack Cost Each";
            this.colAckItemsAckCost.DisplayFormat.FormatString = "C2";
            this.colAckItemsAckCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAckItemsAckCost.FieldName = "DealerPrice";
            this.colAckItemsAckCost.MinWidth = 23;
            this.colAckItemsAckCost.Name = "colAckItemsAckCost";
            this.colAckItemsAckCost.OptionsColumn.AllowEdit = false;
            this.colAckItemsAckCost.OptionsColumn.ReadOnly = true;
            this.colAckItemsAckCost.Visible = true;
            this.colAckItemsAckCost.VisibleIndex = 9;
            this.colAckItemsAckCost.Width = 89;
            // 
            // colAckItemsTotalCost
            // 
            this.colAckItemsTotalCost.Caption = "Total Ack Cost";
            this.colAckItemsTotalCost.DisplayFormat.FormatString = "C2";
            this.colAckItemsTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAckItemsTotalCost.FieldName = "LineTotal";
            this.colAckItemsTotalCost.MinWidth = 23;
            this.colAckItemsTotalCost.Name = "colAckItemsTotalCost";
            this.colAckItemsTotalCost.OptionsColumn.AllowEdit = false;
            this.colAckItemsTotalCost.OptionsColumn.ReadOnly = true;
            this.colAckItemsTotalCost.Visible = true;
            this.colAckItemsTotalCost.VisibleIndex = 10;
            this.colAckItemsTotalCost.Width = 99;
            // 
            // colAckItemsInvoicedQty
            // 
            this.colAckItemsInvoicedQty.Caption = "Invoiced Qty";
            this.colAckItemsInvoicedQty.DisplayFormat.FormatString = "N2";
            this.colAckItemsInvoicedQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAckItemsInvoicedQty.FieldName = "InvoicedQty";
            this.colAckItemsInvoicedQty.MinWidth = 23;
            this.colAckItemsInvoicedQty.Name = "colAckItemsInvoicedQty";
            this.colAckItemsInvoicedQty.OptionsColumn.AllowEdit = false;
            this.colAckItemsInvoicedQty.OptionsColumn.ReadOnly = true;
            this.colAckItemsInvoicedQty.Visible = true;
            this.colAckItemsInvoicedQty.VisibleIndex = 8;
            this.colAckItemsInvoicedQty.Width = 79;
            // 
            // colAckItemsPOItemID
            // 
            this.colAckItemsPOItemID.Caption = "PO Item ID";
            this.colAckItemsPOItemID.FieldName = "PurchaseOrderItem.ID";
            this.colAckItemsPOItemID.MinWidth = 23;
            this.colAckItemsPOItemID.Name = "colAckItemsPOItemID";
            this.colAckItemsPOItemID.OptionsColumn.AllowEdit = false;
            this.colAckItemsPOItemID.OptionsColumn.ReadOnly = true;
            this.colAckItemsPOItemID.Width = 166;
            // 
            // colAckItemsPOID
            // 
            this.colAckItemsPOID.Caption = "POID";
            this.colAckItemsPOID.FieldName = "PurchaseOrderItem.POID";
            this.colAckItemsPOID.MinWidth = 23;
            this.colAckItemsPOID.Name = "colAckItemsPOID";
            this.colAckItemsPOID.OptionsColumn.AllowEdit = false;
            this.colAckItemsPOID.OptionsColumn.ReadOnly = true;
            this.colAckItemsPOID.Width = 166;
            // 
            // colAckItemsPartNumber
            // 
            this.colAckItemsPartNumber.Caption = "Part Number";
            this.colAckItemsPartNumber.FieldName = "PurchaseOrderItem.PartNumber";
            this.colAckItemsPartNumber.MinWidth = 23;
            this.colAckItemsPartNumber.Name = "colAckItemsPartNumber";
            this.colAckItemsPartNumber.OptionsColumn.ReadOnly = true;
            this.colAckItemsPartNumber.Visible = true;
            this.colAckItemsPartNumber.VisibleIndex = 13;
            this.colAckItemsPartNumber.Width = 89;
            // 
            // colAckItemsDescription
            // 
            this.colAckItemsDescription.Caption = "Description";
            this.colAckItemsDescription.FieldName = "PurchaseOrderItem.Description";
            this.colAckItemsDescription.MinWidth = 23;
            this.colAckItemsDescription.Name = "colAckItemsDescription";
            this.colAckItemsDescription.OptionsColumn.ReadOnly = true;
            this.colAckItemsDescription.Visible = true;
            this.colAckItemsDescription.VisibleIndex = 14;
            this.colAckItemsDescription.Width = 81;
            // 
            // colAckItemsUnit
            // 
            this.colAckItemsUnit.Caption = "Unit";
            this.colAckItemsUnit.FieldName = "PurchaseOrderItem.Unit";
            this.colAckItemsUnit.MinWidth = 23;
            this.colAckItemsUnit.Name = "colAckItemsUnit";
            this.colAckItemsUnit.OptionsColumn.ReadOnly = true;
            this.colAckItemsUnit.Width = 52;
            // 
            // colAckItemsProductType
            // 
            this.colAckItemsProductType.Caption = "Product Type";
            this.colAckItemsProductType.FieldName = "PurchaseOrderItem.ProductType";
            this.colAckItemsProductType.MinWidth = 23;
            this.colAckItemsProductType.Name = "colAckItemsProductType";
            this.colAckItemsProductType.Visible = true;
            this.colAckItemsProductType.VisibleIndex = 15;
            this.colAckItemsProductType.Width = 47;
            // 
            // colAckItemsPartsCategory
            // 
            this.colAckItemsPartsCategory.Caption = "Parts Category";
            this.colAckItemsPartsCategory.FieldName = "PurchaseOrderItem.PartsCategory";
            this.colAckItemsPartsCategory.MinWidth = 23;
            this.colAckItemsPartsCategory.Name = "colAckItemsPartsCategory";
            this.colAckItemsPartsCategory.Width = 206;
            // 
            // colAckItemsLineNumber
            // 
            this.colAckItemsLineNumber.Caption = "Line Number";
            this.colAckItemsLineNumber.FieldName = "PurchaseOrderItem.LineNumber";
            this.colAckItemsLineNumber.MinWidth = 23;
            this.colAckItemsLineNumber.Name = "colAckItemsLineNumber";
            this.colAckItemsLineNumber.OptionsColumn.ReadOnly = true;
            this.colAckItemsLineNumber.Visible = true;
            this.colAckItemsLineNumber.VisibleIndex = 1;
            this.colAckItemsLineNumber.Width = 64;
            // 
            // colAckItemsPhase
            // 
            this.colAckItemsPhase.Caption = "Phase";
            this.colAckItemsPhase.FieldName = "PurchaseOrderItem.Phase";
            this.colAckItemsPhase.MinWidth = 23;
            this.colAckItemsPhase.Name = "colAckItemsPhase";
            this.colAckItemsPhase.OptionsColumn.ReadOnly = true;
            this.colAckItemsPhase.Width = 241;
            // 
            // colAckItemsFullPartNumber
            // 
            this.colAckItemsFullPartNumber.Caption = "Full Part Number";
            this.colAckItemsFullPartNumber.FieldName = "PurchaseOrderItem.ExtendedPartNumber";
            this.colAckItemsFullPartNumber.MinWidth = 23;
            this.colAckItemsFullPartNumber.Name = "colAckItemsFullPartNumber";
            this.colAckItemsFullPartNumber.OptionsColumn.ReadOnly = true;
            this.colAckItemsFullPartNumber.Visible = true;
            this.colAckItemsFullPartNumber.VisibleIndex = 2;
            this.colAckItemsFullPartNumber.Width = 311;
            // 
            // colAckItemsFullDescription
            // 
            this.colAckItemsFullDescription.Caption = "Full Description";
            this.colAckItemsFullDescription.FieldName = "PurchaseOrderItem.ExtendedDescription";
            this.colAckItemsFullDescription.MinWidth = 23;
            this.colAckItemsFullDescription.Name = "colAckItemsFullDescription";
            this.colAckItemsFullDescription.OptionsColumn.ReadOnly = true;
            this.colAckItemsFullDescription.Visible = true;
            this.colAckItemsFullDescription.VisibleIndex = 12;
            this.colAckItemsFullDescription.Width = 480;
            // 
            // colAckItemsApply
            // 
            this.colAckItemsApply.Caption = "Apply";
            this.colAckItemsApply.FieldName = "ApplyToInvoice";
            this.colAckItemsApply.MinWidth = 23;
            this.colAckItemsApply.Name = "colAckItemsApply";
            this.colAckItemsApply.Visible = true;
            this.colAckItemsApply.VisibleIndex = 0;
            this.colAckItemsApply.Width = 54;
            // 
            // colAckItemsInvoiceThisQty
            // 
            this.colAckItemsInvoiceThisQty.Caption = "Invoice This Qty";
            this.colAckItemsInvoiceThisQty.ColumnEdit = this.txtInvoiceThisQty;
            this.colAckItemsInvoiceThisQty.DisplayFormat.FormatString = "n2";
            this.colAckItemsInvoiceThisQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAckItemsInvoiceThisQty.FieldName = "InvoiceThisQuantity";
            this.colAckItemsInvoiceThisQty.MinWidth = 23;
            this.colAckItemsInvoiceThisQty.Name = "colAckItemsInvoiceThisQty";
            this.colAckItemsInvoiceThisQty.Visible = true;
            this.colAckItemsInvoiceThisQty.VisibleIndex = 4;
            this.colAckItemsInvoiceThisQty.Width = 120;
            // 
            // txtInvoiceThisQty
            // 
            this.txtInvoiceThisQty.AutoHeight = false;
            this.txtInvoiceThisQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtInvoiceThisQty.MaskSettings.Set("mask", "n2");
            this.txtInvoiceThisQty.Name = "txtInvoiceThisQty";
            // 
            // colAckItemsInvoiceThisAmount
            // 
            this.colAckItemsInvoiceThisAmount.Caption = "Invoice This Amount";
            this.colAckItemsInvoiceThisAmount.ColumnEdit = this.txtInvoiceThisAmount;
            this.colAckItemsInvoiceThisAmount.DisplayFormat.FormatString = "C2";
            this.colAckItemsInvoiceThisAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAckItemsInvoiceThisAmount.FieldName = "InvoiceThisAmount";
            this.colAckItemsInvoiceThisAmount.MinWidth = 23;
            this.colAckItemsInvoiceThisAmount.Name = "colAckItemsInvoiceThisAmount";
            this.colAckItemsInvoiceThisAmount.Visible = true;
            this.colAckItemsInvoiceThisAmount.VisibleIndex = 5;
            this.colAckItemsInvoiceThisAmount.Width = 134;
            // 
            // txtInvoiceThisAmount
            // 
            this.txtInvoiceThisAmount.AutoHeight = false;
            this.txtInvoiceThisAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtInvoiceThisAmount.MaskSettings.Set("mask", "C2");
            this.txtInvoiceThisAmount.Name = "txtInvoiceThisAmount";
            // 
            // colAckItemsBalanceQuantity
            // 
            this.colAckItemsBalanceQuantity.Caption = "Balance Qty";
            this.colAckItemsBalanceQuantity.DisplayFormat.FormatString = "N2";
            this.colAckItemsBalanceQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAckItemsBalanceQuantity.FieldName = "colAckItemsBalanceQuantity";
            this.colAckItemsBalanceQuantity.MinWidth = 23;
            this.colAckItemsBalanceQuantity.Name = "colAckItemsBalanceQuantity";
            this.colAckItemsBalanceQuantity.UnboundDataType = typeof(decimal);
            this.colAckItemsBalanceQuantity.UnboundExpression = "[Quantity] - [InvoicedQty] - [InvoiceThisQuantity]";
            this.colAckItemsBalanceQuantity.Visible = true;
            this.colAckItemsBalanceQuantity.VisibleIndex = 3;
            this.colAckItemsBalanceQuantity.Width = 77;
            // 
            // colAckItemsBalanceAmount
            // 
            this.colAckItemsBalanceAmount.Caption = "Balance";
            this.colAckItemsBalanceAmount.DisplayFormat.FormatString = "C2";
            this.colAckItemsBalanceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAckItemsBalanceAmount.FieldName = "colAckItemsBalanceAmount";
            this.colAckItemsBalanceAmount.MinWidth = 23;
            this.colAckItemsBalanceAmount.Name = "colAckItemsBalanceAmount";
            this.colAckItemsBalanceAmount.UnboundDataType = typeof(decimal);
            this.colAckItemsBalanceAmount.UnboundExpression = "[LineTotal] - [InvoiceThisAmount] - [InvoicedPrice]";
            this.colAckItemsBalanceAmount.Visible = true;
            this.colAckItemsBalanceAmount.VisibleIndex = 6;
            this.colAckItemsBalanceAmount.Width = 58;
            // 
            // colAckItemsInvoicedAmount
            // 
            this.colAckItemsInvoicedAmount.Caption = "Invoiced";
            this.colAckItemsInvoicedAmount.DisplayFormat.FormatString = "C2";
            this.colAckItemsInvoicedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAckItemsInvoicedAmount.FieldName = "InvoicedPrice";
            this.colAckItemsInvoicedAmount.MinWidth = 23;
            this.colAckItemsInvoicedAmount.Name = "colAckItemsInvoicedAmount";
            this.colAckItemsInvoicedAmount.Visible = true;
            this.colAckItemsInvoicedAmount.VisibleIndex = 11;
            this.colAckItemsInvoicedAmount.Width = 56;
            // 
            // gridVendorInvoiceItems
            // 
            this.gridVendorInvoiceItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridVendorInvoiceItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            gridLevelNode1.LevelTemplate = this.viewVendorInvoiceAckItems;
            gridLevelNode1.RelationName = "AcknowledgementItems";
            this.gridVendorInvoiceItems.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridVendorInvoiceItems.Location = new System.Drawing.Point(0, 0);
            this.gridVendorInvoiceItems.MainView = this.viewVendorInvoiceAcks;
            this.gridVendorInvoiceItems.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridVendorInvoiceItems.Name = "gridVendorInvoiceItems";
            this.gridVendorInvoiceItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtInvoiceThisAmount,
            this.txtInvoiceThisQty,
            this.chkGridAcksApply});
            this.gridVendorInvoiceItems.Size = new System.Drawing.Size(1711, 303);
            this.gridVendorInvoiceItems.TabIndex = 0;
            this.gridVendorInvoiceItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewVendorInvoiceAcks,
            this.viewVendorInvoicePOItems,
            this.viewVendorInvoiceAckItems});
            // 
            // viewVendorInvoiceAcks
            // 
            this.viewVendorInvoiceAcks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAckApply,
            this.colAckID,
            this.colAckNumber,
            this.colAckNote,
            this.colAckAckShipDate,
            this.colAckCreateDate,
            this.colAckCost});
            this.viewVendorInvoiceAcks.DetailHeight = 295;
            this.viewVendorInvoiceAcks.GridControl = this.gridVendorInvoiceItems;
            this.viewVendorInvoiceAcks.Name = "viewVendorInvoiceAcks";
            this.viewVendorInvoiceAcks.OptionsDetail.ShowDetailTabs = false;
            this.viewVendorInvoiceAcks.OptionsEditForm.PopupEditFormWidth = 622;
            this.viewVendorInvoiceAcks.OptionsFind.AllowFindInExpandedDetails = DevExpress.Utils.DefaultBoolean.True;
            this.viewVendorInvoiceAcks.OptionsMenu.EnableGroupRowMenu = true;
            this.viewVendorInvoiceAcks.OptionsMenu.ShowFooterItem = true;
            this.viewVendorInvoiceAcks.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.viewVendorInvoiceAcks.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            this.viewVendorInvoiceAcks.OptionsSelection.MultiSelect = true;
            this.viewVendorInvoiceAcks.OptionsView.ShowGroupPanel = false;
            this.viewVendorInvoiceAcks.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewVendorInvoiceAcks_CellValueChanging);
            // 
            // colAckApply
            // 
            this.colAckApply.Caption = "Apply";
            this.colAckApply.ColumnEdit = this.chkGridAcksApply;
            this.colAckApply.FieldName = "ApplyToInvoice";
            this.colAckApply.MinWidth = 23;
            this.colAckApply.Name = "colAckApply";
            this.colAckApply.Visible = true;
            this.colAckApply.VisibleIndex = 0;
            this.colAckApply.Width = 49;
            // 
            // chkGridAcksApply
            // 
            this.chkGridAcksApply.AutoHeight = false;
            this.chkGridAcksApply.Name = "chkGridAcksApply";
            // 
            // colAckID
            // 
            this.colAckID.Caption = "ID";
            this.colAckID.FieldName = "ID";
            this.colAckID.MinWidth = 23;
            this.colAckID.Name = "colAckID";
            this.colAckID.OptionsColumn.AllowEdit = false;
            this.colAckID.OptionsColumn.ReadOnly = true;
            this.colAckID.Width = 87;
            // 
            // colAckNumber
            // 
            this.colAckNumber.Caption = "Ack Number";
            this.colAckNumber.FieldName = "Number";
            this.colAckNumber.MinWidth = 23;
            this.colAckNumber.Name = "colAckNumber";
            this.colAckNumber.OptionsColumn.ReadOnly = true;
            this.colAckNumber.Visible = true;
            this.colAckNumber.VisibleIndex = 1;
            this.colAckNumber.Width = 142;
            // 
            // colAckNote
            // 
            this.colAckNote.Caption = "Ack Note";
            this.colAckNote.FieldName = "Note";
            this.colAckNote.MinWidth = 23;
            this.colAckNote.Name = "colAckNote";
            this.colAckNote.OptionsColumn.ReadOnly = true;
            this.colAckNote.Visible = true;
            this.colAckNote.VisibleIndex = 3;
            this.colAckNote.Width = 353;
            // 
            // colAckAckShipDate
            // 
            this.colAckAckShipDate.Caption = "Ack Ship Date";
            this.colAckAckShipDate.DisplayFormat.FormatString = "d";
            this.colAckAckShipDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAckAckShipDate.FieldName = "AcknowledgedShipDate";
            this.colAckAckShipDate.MinWidth = 23;
            this.colAckAckShipDate.Name = "colAckAckShipDate";
            this.colAckAckShipDate.OptionsColumn.ReadOnly = true;
            this.colAckAckShipDate.Visible = true;
            this.colAckAckShipDate.VisibleIndex = 4;
            this.colAckAckShipDate.Width = 101;
            // 
            // colAckCreateDate
            // 
            this.colAckCreateDate.Caption = "Created";
            this.colAckCreateDate.DisplayFormat.FormatString = "d";
            this.colAckCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAckCreateDate.FieldName = "CreateDate";
            this.colAckCreateDate.MinWidth = 23;
            this.colAckCreateDate.Name = "colAckCreateDate";
            this.colAckCreateDate.OptionsColumn.AllowEdit = false;
            this.colAckCreateDate.OptionsColumn.ReadOnly = true;
            this.colAckCreateDate.Visible = true;
            this.colAckCreateDate.VisibleIndex = 5;
            this.colAckCreateDate.Width = 68;
            // 
            // colAckCost
            // 
            this.colAckCost.Caption = "Total Ack Cost";
            this.colAckCost.DisplayFormat.FormatString = "C2";
            this.colAckCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAckCost.FieldName = "AcknowledgedCost";
            this.colAckCost.MinWidth = 23;
            this.colAckCost.Name = "colAckCost";
            this.colAckCost.OptionsColumn.AllowEdit = false;
            this.colAckCost.OptionsColumn.ReadOnly = true;
            this.colAckCost.Visible = true;
            this.colAckCost.VisibleIndex = 2;
            this.colAckCost.Width = 97;
            // 
            // viewVendorInvoicePOItems
            // 
            this.viewVendorInvoicePOItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPOItemApply,
            this.colPOItemID,
            this.colPOItemPartNumber,
            this.colPOItemDescription,
            this.colPOItemExtendedPartNumber,
            this.colPOItemExtendedDescription,
            this.colPOItemUnit,
            this.colPOItemProductType,
            this.colPOItemPartsCategory,
            this.colPOItemLineNumber,
            this.colPOItemPhase,
            this.colPOItemInvoiceThisAmount,
            this.colPOItemInvoiceThisQuantity,
            this.colPOItemInvoicedQty,
            this.colPOItemQuantity,
            this.colPOItemBalanceQty,
            this.colPOItemTotalCost,
            this.colPOItemBalance,
            this.colPOItemInvoiced,
            this.colPOItemPriceEach});
            this.viewVendorInvoicePOItems.DetailHeight = 295;
            this.viewVendorInvoicePOItems.GridControl = this.gridVendorInvoiceItems;
            this.viewVendorInvoicePOItems.Name = "viewVendorInvoicePOItems";
            this.viewVendorInvoicePOItems.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.viewVendorInvoicePOItems.OptionsDetail.EnableMasterViewMode = false;
            this.viewVendorInvoicePOItems.OptionsEditForm.PopupEditFormWidth = 622;
            this.viewVendorInvoicePOItems.OptionsFind.AlwaysVisible = true;
            this.viewVendorInvoicePOItems.OptionsMenu.EnableGroupRowMenu = true;
            this.viewVendorInvoicePOItems.OptionsMenu.ShowFooterItem = true;
            this.viewVendorInvoicePOItems.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.viewVendorInvoicePOItems.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            this.viewVendorInvoicePOItems.OptionsSelection.MultiSelect = true;
            this.viewVendorInvoicePOItems.OptionsView.ShowGroupPanel = false;
            this.viewVendorInvoicePOItems.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            this.viewVendorInvoicePOItems.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.viewVendorInvoicePOItems_CustomDrawColumnHeader);
            this.viewVendorInvoicePOItems.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewVendorInvoicePOItems_CellValueChanged);
            this.viewVendorInvoicePOItems.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewVendorInvoicePOItems_CellValueChanging);
            this.viewVendorInvoicePOItems.MouseUp += new System.Windows.Forms.MouseEventHandler(this.viewVendorInvoicePOItems_MouseUp);
            // 
            // colPOItemApply
            // 
            this.colPOItemApply.Caption = "Apply";
            this.colPOItemApply.ColumnEdit = this.chkGridAcksApply;
            this.colPOItemApply.FieldName = "ApplyToInvoice";
            this.colPOItemApply.MinWidth = 23;
            this.colPOItemApply.Name = "colPOItemApply";
            this.colPOItemApply.Visible = true;
            this.colPOItemApply.VisibleIndex = 0;
            this.colPOItemApply.Width = 66;
            // 
            // colPOItemID
            // 
            this.colPOItemID.Caption = "ID";
            this.colPOItemID.FieldName = "ID";
            this.colPOItemID.MinWidth = 23;
            this.colPOItemID.Name = "colPOItemID";
            this.colPOItemID.OptionsColumn.AllowEdit = false;
            this.colPOItemID.OptionsColumn.ReadOnly = true;
            this.colPOItemID.Width = 81;
            // 
            // colPOItemPartNumber
            // 
            this.colPOItemPartNumber.Caption = "Part Number";
            this.colPOItemPartNumber.FieldName = "PartNumber";
            this.colPOItemPartNumber.MinWidth = 23;
            this.colPOItemPartNumber.Name = "colPOItemPartNumber";
            this.colPOItemPartNumber.OptionsColumn.AllowEdit = false;
            this.colPOItemPartNumber.OptionsColumn.ReadOnly = true;
            this.colPOItemPartNumber.Visible = true;
            this.colPOItemPartNumber.VisibleIndex = 4;
            this.colPOItemPartNumber.Width = 159;
            // 
            // colPOItemDescription
            // 
            this.colPOItemDescription.Caption = "Description";
            this.colPOItemDescription.FieldName = "Description";
            this.colPOItemDescription.MinWidth = 23;
            this.colPOItemDescription.Name = "colPOItemDescription";
            this.colPOItemDescription.OptionsColumn.AllowEdit = false;
            this.colPOItemDescription.OptionsColumn.ReadOnly = true;
            this.colPOItemDescription.Visible = true;
            this.colPOItemDescription.VisibleIndex = 5;
            this.colPOItemDescription.Width = 150;
            // 
            // colPOItemExtendedPartNumber
            // 
            this.colPOItemExtendedPartNumber.Caption = "Extended Part Number";
            this.colPOItemExtendedPartNumber.DisplayFormat.FormatString = "d";
            this.colPOItemExtendedPartNumber.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPOItemExtendedPartNumber.FieldName = "ExtendedPartNumber";
            this.colPOItemExtendedPartNumber.MinWidth = 23;
            this.colPOItemExtendedPartNumber.Name = "colPOItemExtendedPartNumber";
            this.colPOItemExtendedPartNumber.OptionsColumn.AllowEdit = false;
            this.colPOItemExtendedPartNumber.OptionsColumn.ReadOnly = true;
            this.colPOItemExtendedPartNumber.Visible = true;
            this.colPOItemExtendedPartNumber.VisibleIndex = 13;
            this.colPOItemExtendedPartNumber.Width = 138;
            // 
            // colPOItemExtendedDescription
            // 
            this.colPOItemExtendedDescription.Caption = "ExtendedDescription";
            this.colPOItemExtendedDescription.DisplayFormat.FormatString = "d";
            this.colPOItemExtendedDescription.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPOItemExtendedDescription.FieldName = "ExtendedDescription";
            this.colPOItemExtendedDescription.MinWidth = 23;
            this.colPOItemExtendedDescription.Name = "colPOItemExtendedDescription";
            this.colPOItemExtendedDescription.OptionsColumn.AllowEdit = false;
            this.colPOItemExtendedDescription.OptionsColumn.ReadOnly = true;
            this.colPOItemExtendedDescription.Visible = true;
            this.colPOItemExtendedDescription.VisibleIndex = 14;
            this.colPOItemExtendedDescription.Width = 406;
            // 
            // colPOItemUnit
            // 
            this.colPOItemUnit.Caption = "Unit";
            this.colPOItemUnit.FieldName = "Unit";
            this.colPOItemUnit.MinWidth = 23;
            this.colPOItemUnit.Name = "colPOItemUnit";
            this.colPOItemUnit.OptionsColumn.AllowEdit = false;
            this.colPOItemUnit.OptionsColumn.ReadOnly = true;
            this.colPOItemUnit.Width = 108;
            // 
            // colPOItemProductType
            // 
            this.colPOItemProductType.Caption = "Product Type";
            this.colPOItemProductType.FieldName = "ProductType";
            this.colPOItemProductType.MinWidth = 23;
            this.colPOItemProductType.Name = "colPOItemProductType";
            this.colPOItemProductType.OptionsColumn.AllowEdit = false;
            this.colPOItemProductType.OptionsColumn.ReadOnly = true;
            this.colPOItemProductType.Visible = true;
            this.colPOItemProductType.VisibleIndex = 15;
            this.colPOItemProductType.Width = 101;
            // 
            // colPOItemPartsCategory
            // 
            this.colPOItemPartsCategory.Caption = "Parts Category";
            this.colPOItemPartsCategory.FieldName = "PartsCategory";
            this.colPOItemPartsCategory.MinWidth = 23;
            this.colPOItemPartsCategory.Name = "colPOItemPartsCategory";
            this.colPOItemPartsCategory.OptionsColumn.AllowEdit = false;
            this.colPOItemPartsCategory.OptionsColumn.ReadOnly = true;
            this.colPOItemPartsCategory.Width = 96;
            // 
            // colPOItemLineNumber
            // 
            this.colPOItemLineNumber.Caption = "Line Number";
            this.colPOItemLineNumber.FieldName = "LineNumber";
            this.colPOItemLineNumber.MinWidth = 23;
            this.colPOItemLineNumber.Name = "colPOItemLineNumber";
            this.colPOItemLineNumber.OptionsColumn.AllowEdit = false;
            this.colPOItemLineNumber.OptionsColumn.ReadOnly = true;
            this.colPOItemLineNumber.Visible = true;
            this.colPOItemLineNumber.VisibleIndex = 1;
            this.colPOItemLineNumber.Width = 87;
            // 
            // colPOItemPhase
            // 
            this.colPOItemPhase.Caption = "Phase";
            this.colPOItemPhase.FieldName = "Phase";
            this.colPOItemPhase.MinWidth = 23;
            this.colPOItemPhase.Name = "colPOItemPhase";
            this.colPOItemPhase.OptionsColumn.AllowEdit = false;
            this.colPOItemPhase.OptionsColumn.ReadOnly = true;
            this.colPOItemPhase.Width = 107;
            // 
            // colPOItemInvoiceThisAmount
            // 
            this.colPOItemInvoiceThisAmount.Caption = "Invoice This Amount";
            this.colPOItemInvoiceThisAmount.ColumnEdit = this.txtInvoiceThisAmount;
            this.colPOItemInvoiceThisAmount.DisplayFormat.FormatString = "C2";
            this.colPOItemInvoiceThisAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOItemInvoiceThisAmount.FieldName = "InvoiceThisAmount";
            this.colPOItemInvoiceThisAmount.MinWidth = 23;
            this.colPOItemInvoiceThisAmount.Name = "colPOItemInvoiceThisAmount";
            this.colPOItemInvoiceThisAmount.Visible = true;
            this.colPOItemInvoiceThisAmount.VisibleIndex = 2;
            this.colPOItemInvoiceThisAmount.Width = 136;
            // 
            // colPOItemInvoiceThisQuantity
            // 
            this.colPOItemInvoiceThisQuantity.Caption = "Invoice This Quantity";
            this.colPOItemInvoiceThisQuantity.ColumnEdit = this.txtInvoiceThisQty;
            this.colPOItemInvoiceThisQuantity.DisplayFormat.FormatString = "N2";
            this.colPOItemInvoiceThisQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOItemInvoiceThisQuantity.FieldName = "InvoiceThisQuantity";
            this.colPOItemInvoiceThisQuantity.MinWidth = 23;
            this.colPOItemInvoiceThisQuantity.Name = "colPOItemInvoiceThisQuantity";
            this.colPOItemInvoiceThisQuantity.Visible = true;
            this.colPOItemInvoiceThisQuantity.VisibleIndex = 3;
            this.colPOItemInvoiceThisQuantity.Width = 133;
            // 
            // colPOItemInvoicedQty
            // 
            this.colPOItemInvoicedQty.Caption = "Invoiced Quantity";
            this.colPOItemInvoicedQty.DisplayFormat.FormatString = "N2";
            this.colPOItemInvoicedQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOItemInvoicedQty.FieldName = "InvoicedQty";
            this.colPOItemInvoicedQty.MinWidth = 23;
            this.colPOItemInvoicedQty.Name = "colPOItemInvoicedQty";
            this.colPOItemInvoicedQty.OptionsColumn.AllowEdit = false;
            this.colPOItemInvoicedQty.OptionsColumn.ReadOnly = true;
            this.colPOItemInvoicedQty.Visible = true;
            this.colPOItemInvoicedQty.VisibleIndex = 7;
            this.colPOItemInvoicedQty.Width = 117;
            // 
            // colPOItemQuantity
            // 
            this.colPOItemQuantity.Caption = "PO Qty";
            this.colPOItemQuantity.DisplayFormat.FormatString = "N2";
            this.colPOItemQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOItemQuantity.FieldName = "Quantity";
            this.colPOItemQuantity.MinWidth = 23;
            this.colPOItemQuantity.Name = "colPOItemQuantity";
            this.colPOItemQuantity.OptionsColumn.AllowEdit = false;
            this.colPOItemQuantity.OptionsColumn.ReadOnly = true;
            this.colPOItemQuantity.Visible = true;
            this.colPOItemQuantity.VisibleIndex = 6;
            this.colPOItemQuantity.Width = 64;
            // 
            // colPOItemBalanceQty
            // 
            this.colPOItemBalanceQty.Caption = "Balance Qty";
            this.colPOItemBalanceQty.DisplayFormat.FormatString = "N2";
            this.colPOItemBalanceQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOItemBalanceQty.FieldName = "colPOItemBalanceQty";
            this.colPOItemBalanceQty.MinWidth = 23;
            this.colPOItemBalanceQty.Name = "colPOItemBalanceQty";
            this.colPOItemBalanceQty.OptionsColumn.AllowEdit = false;
            this.colPOItemBalanceQty.OptionsColumn.ReadOnly = true;
            this.colPOItemBalanceQty.UnboundDataType = typeof(decimal);
            this.colPOItemBalanceQty.UnboundExpression = "[Quantity] - [InvoicedQty] - [InvoiceThisQuantity]";
            this.colPOItemBalanceQty.Visible = true;
            this.colPOItemBalanceQty.VisibleIndex = 8;
            this.colPOItemBalanceQty.Width = 79;
            // 
            // colPOItemTotalCost
            // 
            this.colPOItemTotalCost.Caption = "Total Cost";
            this.colPOItemTotalCost.DisplayFormat.FormatString = "C2";
            this.colPOItemTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOItemTotalCost.FieldName = "LineTotal";
            this.colPOItemTotalCost.MinWidth = 23;
            this.colPOItemTotalCost.Name = "colPOItemTotalCost";
            this.colPOItemTotalCost.OptionsColumn.AllowEdit = false;
            this.colPOItemTotalCost.OptionsColumn.ReadOnly = true;
            this.colPOItemTotalCost.Visible = true;
            this.colPOItemTotalCost.VisibleIndex = 10;
            this.colPOItemTotalCost.Width = 72;
            // 
            // colPOItemBalance
            // 
            this.colPOItemBalance.Caption = "Balance";
            this.colPOItemBalance.DisplayFormat.FormatString = "C2";
            this.colPOItemBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOItemBalance.FieldName = "colPOItemBalance";
            this.colPOItemBalance.MinWidth = 23;
            this.colPOItemBalance.Name = "colPOItemBalance";
            this.colPOItemBalance.OptionsColumn.AllowEdit = false;
            this.colPOItemBalance.OptionsColumn.ReadOnly = true;
            this.colPOItemBalance.UnboundDataType = typeof(decimal);
            this.colPOItemBalance.UnboundExpression = "[LineTotal] - [InvoicedPrice] - [InvoiceThisAmount]";
            this.colPOItemBalance.Visible = true;
            this.colPOItemBalance.VisibleIndex = 12;
            this.colPOItemBalance.Width = 58;
            // 
            // colPOItemInvoiced
            // 
            this.colPOItemInvoiced.Caption = "Invoiced";
            this.colPOItemInvoiced.DisplayFormat.FormatString = "C2";
            this.colPOItemInvoiced.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOItemInvoiced.FieldName = "InvoicedPrice";
            this.colPOItemInvoiced.MinWidth = 23;
            this.colPOItemInvoiced.Name = "colPOItemInvoiced";
            this.colPOItemInvoiced.OptionsColumn.AllowEdit = false;
            this.colPOItemInvoiced.OptionsColumn.ReadOnly = true;
            this.colPOItemInvoiced.Visible = true;
            this.colPOItemInvoiced.VisibleIndex = 11;
            // 
            // colPOItemPriceEach
            // 
            this.colPOItemPriceEach.Caption = "Cost Ea";
            this.colPOItemPriceEach.DisplayFormat.FormatString = "C2";
            this.colPOItemPriceEach.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPOItemPriceEach.FieldName = "PriceEach";
            this.colPOItemPriceEach.MinWidth = 23;
            this.colPOItemPriceEach.Name = "colPOItemPriceEach";
            this.colPOItemPriceEach.OptionsColumn.AllowEdit = false;
            this.colPOItemPriceEach.OptionsColumn.ReadOnly = true;
            this.colPOItemPriceEach.Visible = true;
            this.colPOItemPriceEach.VisibleIndex = 9;
            this.colPOItemPriceEach.Width = 65;
            // 
            // layoutControlInventoryVendorInvoice
            // 
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.txtFreightAmount);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.tglIsCredit);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.tglIsDeposit);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.txtMemo);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.xtraTabControlItems);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.cboFreightType);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.btnApplyAccountPostings);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.btnCreateDeposit);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.tglFinalInvoice);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.txtAttention);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.btnSave);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.tglMapToQB);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.tglUseAcks);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.tglSentToQB);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.tglSendToQB);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.dtPaidOn);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.txtVendorInfo);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.cboVendor);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.txtTax);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.txtAmount);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.dtDueDate);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.dtInvoiceDate);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.txtInvoiceNumber);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.gridTemplateAccounts);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.cboGSTPSTTemplate);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.txtAppliedAmount);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.txtRemaining);
            this.layoutControlInventoryVendorInvoice.Controls.Add(this.txtGridBalanceToApply);
            this.layoutControlInventoryVendorInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlInventoryVendorInvoice.Location = new System.Drawing.Point(0, 0);
            this.layoutControlInventoryVendorInvoice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.layoutControlInventoryVendorInvoice.Name = "layoutControlInventoryVendorInvoice";
            this.layoutControlInventoryVendorInvoice.Root = this.Root;
            this.layoutControlInventoryVendorInvoice.Size = new System.Drawing.Size(1761, 991);
            this.layoutControlInventoryVendorInvoice.TabIndex = 0;
            this.layoutControlInventoryVendorInvoice.Text = "layoutControl1";
            // 
            // txtFreightAmount
            // 
            this.txtFreightAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFreightAmount.Location = new System.Drawing.Point(534, 394);
            this.txtFreightAmount.Name = "txtFreightAmount";
            this.txtFreightAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtFreightAmount.Properties.DisplayFormat.FormatString = "C2";
            this.txtFreightAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFreightAmount.Properties.ReadOnly = true;
            this.txtFreightAmount.Properties.UseMaskAsDisplayFormat = false;
            this.txtFreightAmount.Size = new System.Drawing.Size(193, 32);
            this.txtFreightAmount.StyleController = this.layoutControlInventoryVendorInvoice;
            this.txtFreightAmount.TabIndex = 35;
            // 
            // tglIsCredit
            // 
            this.tglIsCredit.Location = new System.Drawing.Point(913, 398);
            this.tglIsCredit.Name = "tglIsCredit";
            this.tglIsCredit.Properties.OffText = "";
            this.tglIsCredit.Properties.OnText = "";
            this.tglIsCredit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tglIsCredit.Size = new System.Drawing.Size(113, 34);
            this.tglIsCredit.StyleController = this.layoutControlInventoryVendorInvoice;
            this.tglIsCredit.TabIndex = 34;
            this.tglIsCredit.EditValueChanged += new System.EventHandler(this.tglIsCredit_EditValueChanged);
            // 
            // tglIsDeposit
            // 
            this.tglIsDeposit.Location = new System.Drawing.Point(1184, 398);
            this.tglIsDeposit.Name = "tglIsDeposit";
            this.tglIsDeposit.Properties.OffText = "";
            this.tglIsDeposit.Properties.OnText = "";
            this.tglIsDeposit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tglIsDeposit.Size = new System.Drawing.Size(154, 34);
            this.tglIsDeposit.StyleController = this.layoutControlInventoryVendorInvoice;
            this.tglIsDeposit.TabIndex = 33;
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(1372, 280);
            this.txtMemo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(374, 202);
            this.txtMemo.StyleController = this.layoutControlInventoryVendorInvoice;
            this.txtMemo.TabIndex = 31;
            this.txtMemo.ToolTip = "A Note / Memo for the Vendor Invoice. \r\n\r\nField is limited to 250 characters (inc" +
    "luding spaces).";
            this.txtMemo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.txtMemo.ToolTipTitle = "Invoice Memo";
            // 
            // xtraTabControlItems
            // 
            this.xtraTabControlItems.Location = new System.Drawing.Point(15, 558);
            this.xtraTabControlItems.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabControlItems.Name = "xtraTabControlItems";
            this.xtraTabControlItems.SelectedTabPage = this.xtraTabItemsToInvoice;
            this.xtraTabControlItems.Size = new System.Drawing.Size(1731, 337);
            this.xtraTabControlItems.TabIndex = 30;
            this.xtraTabControlItems.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabItemsOnInvoice,
            this.xtraTabItemsToInvoice});
            // 
            // xtraTabItemsToInvoice
            // 
            this.xtraTabItemsToInvoice.Controls.Add(this.gridTemplateItemsToInvoice);
            this.xtraTabItemsToInvoice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabItemsToInvoice.Name = "xtraTabItemsToInvoice";
            this.xtraTabItemsToInvoice.Size = new System.Drawing.Size(1729, 303);
            this.xtraTabItemsToInvoice.Text = "Items to Invoice";
            // 
            // gridTemplateItemsToInvoice
            // 
            this.gridTemplateItemsToInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateItemsToInvoice.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateItemsToInvoice.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateItemsToInvoice.Name = "gridTemplateItemsToInvoice";
            this.gridTemplateItemsToInvoice.Size = new System.Drawing.Size(1729, 303);
            // 
            // gridTemplateItemsToInvoice.SplitContainer
            // 
            this.gridTemplateItemsToInvoice.SplitContainer.Collapsed = true;
            this.gridTemplateItemsToInvoice.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateItemsToInvoice.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateItemsToInvoice.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateItemsToInvoice.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateItemsToInvoice.SplitContainer.Name = "SplitContainer";
            this.gridTemplateItemsToInvoice.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateItemsToInvoice.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateItemsToInvoice.SplitContainer.Panel2
            // 
            this.gridTemplateItemsToInvoice.SplitContainer.Panel2.Controls.Add(this.gridVendorInvoiceItems);
            this.gridTemplateItemsToInvoice.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateItemsToInvoice.SplitContainer.Size = new System.Drawing.Size(1729, 303);
            this.gridTemplateItemsToInvoice.SplitContainer.SplitterPosition = 294;
            this.gridTemplateItemsToInvoice.SplitContainer.TabIndex = 1;
            this.gridTemplateItemsToInvoice.TabIndex = 5;
            // 
            // xtraTabItemsOnInvoice
            // 
            this.xtraTabItemsOnInvoice.Controls.Add(this.gridTemplateItemsOnInvoice);
            this.xtraTabItemsOnInvoice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabItemsOnInvoice.Name = "xtraTabItemsOnInvoice";
            this.xtraTabItemsOnInvoice.Size = new System.Drawing.Size(1737, 340);
            this.xtraTabItemsOnInvoice.Text = "Items on Invoice";
            // 
            // gridTemplateItemsOnInvoice
            // 
            this.gridTemplateItemsOnInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateItemsOnInvoice.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateItemsOnInvoice.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateItemsOnInvoice.Name = "gridTemplateItemsOnInvoice";
            this.gridTemplateItemsOnInvoice.Size = new System.Drawing.Size(1737, 340);
            // 
            // gridTemplateItemsOnInvoice.SplitContainer
            // 
            this.gridTemplateItemsOnInvoice.SplitContainer.Collapsed = true;
            this.gridTemplateItemsOnInvoice.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateItemsOnInvoice.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateItemsOnInvoice.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateItemsOnInvoice.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateItemsOnInvoice.SplitContainer.Name = "SplitContainer";
            this.gridTemplateItemsOnInvoice.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateItemsOnInvoice.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateItemsOnInvoice.SplitContainer.Panel2
            // 
            this.gridTemplateItemsOnInvoice.SplitContainer.Panel2.Controls.Add(this.gridVendorInvoiceItemsOnInvoice);
            this.gridTemplateItemsOnInvoice.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateItemsOnInvoice.SplitContainer.Size = new System.Drawing.Size(1737, 340);
            this.gridTemplateItemsOnInvoice.SplitContainer.SplitterPosition = 294;
            this.gridTemplateItemsOnInvoice.SplitContainer.TabIndex = 1;
            this.gridTemplateItemsOnInvoice.TabIndex = 0;
            // 
            // gridVendorInvoiceItemsOnInvoice
            // 
            this.gridVendorInvoiceItemsOnInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridVendorInvoiceItemsOnInvoice.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridVendorInvoiceItemsOnInvoice.Location = new System.Drawing.Point(0, 0);
            this.gridVendorInvoiceItemsOnInvoice.MainView = this.viewVendorInvoiceItemsOnInvoice;
            this.gridVendorInvoiceItemsOnInvoice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridVendorInvoiceItemsOnInvoice.Name = "gridVendorInvoiceItemsOnInvoice";
            this.gridVendorInvoiceItemsOnInvoice.Size = new System.Drawing.Size(1719, 340);
            this.gridVendorInvoiceItemsOnInvoice.TabIndex = 0;
            this.gridVendorInvoiceItemsOnInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewVendorInvoiceItemsOnInvoice});
            // 
            // viewVendorInvoiceItemsOnInvoice
            // 
            this.viewVendorInvoiceItemsOnInvoice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvoicedItemsID,
            this.colInvoicedItemsCost,
            this.colInvoicedItemsQuantity,
            this.colInvoicedItemsAccountID,
            this.colInvoicedItemsPartNumber,
            this.colInvoicedItemsDescription,
            this.colInvoicedItemsExtendedPartNumber,
            this.colInvoicedItemsPartNumberDescription,
            this.colInvoiceItemsExtCost});
            this.viewVendorInvoiceItemsOnInvoice.DetailHeight = 295;
            this.viewVendorInvoiceItemsOnInvoice.GridControl = this.gridVendorInvoiceItemsOnInvoice;
            this.viewVendorInvoiceItemsOnInvoice.Name = "viewVendorInvoiceItemsOnInvoice";
            this.viewVendorInvoiceItemsOnInvoice.OptionsEditForm.PopupEditFormWidth = 622;
            this.viewVendorInvoiceItemsOnInvoice.OptionsView.ShowGroupPanel = false;
            this.viewVendorInvoiceItemsOnInvoice.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            // 
            // colInvoicedItemsID
            // 
            this.colInvoicedItemsID.Caption = "ID";
            this.colInvoicedItemsID.FieldName = "ID";
            this.colInvoicedItemsID.MinWidth = 23;
            this.colInvoicedItemsID.Name = "colInvoicedItemsID";
            this.colInvoicedItemsID.OptionsColumn.AllowEdit = false;
            this.colInvoicedItemsID.OptionsColumn.ReadOnly = true;
            this.colInvoicedItemsID.Width = 87;
            // 
            // colInvoicedItemsCost
            // 
            this.colInvoicedItemsCost.Caption = "Cost Each";
            this.colInvoicedItemsCost.DisplayFormat.FormatString = "C2";
            this.colInvoicedItemsCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoicedItemsCost.FieldName = "Price";
            this.colInvoicedItemsCost.MinWidth = 23;
            this.colInvoicedItemsCost.Name = "colInvoicedItemsCost";
            this.colInvoicedItemsCost.OptionsColumn.AllowEdit = false;
            this.colInvoicedItemsCost.OptionsColumn.ReadOnly = true;
            this.colInvoicedItemsCost.Visible = true;
            this.colInvoicedItemsCost.VisibleIndex = 2;
            this.colInvoicedItemsCost.Width = 72;
            // 
            // colInvoicedItemsQuantity
            // 
            this.colInvoicedItemsQuantity.Caption = "Qty";
            this.colInvoicedItemsQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoicedItemsQuantity.FieldName = "Quantity";
            this.colInvoicedItemsQuantity.MinWidth = 23;
            this.colInvoicedItemsQuantity.Name = "colInvoicedItemsQuantity";
            this.colInvoicedItemsQuantity.OptionsColumn.AllowEdit = false;
            this.colInvoicedItemsQuantity.OptionsColumn.ReadOnly = true;
            this.colInvoicedItemsQuantity.Visible = true;
            this.colInvoicedItemsQuantity.VisibleIndex = 3;
            this.colInvoicedItemsQuantity.Width = 42;
            // 
            // colInvoicedItemsAccountID
            // 
            this.colInvoicedItemsAccountID.Caption = "AccountID";
            this.colInvoicedItemsAccountID.FieldName = "AccountID";
            this.colInvoicedItemsAccountID.MinWidth = 23;
            this.colInvoicedItemsAccountID.Name = "colInvoicedItemsAccountID";
            this.colInvoicedItemsAccountID.OptionsColumn.AllowEdit = false;
            this.colInvoicedItemsAccountID.OptionsColumn.ReadOnly = true;
            this.colInvoicedItemsAccountID.Width = 87;
            // 
            // colInvoicedItemsPartNumber
            // 
            this.colInvoicedItemsPartNumber.Caption = "Part Number";
            this.colInvoicedItemsPartNumber.FieldName = "POItem.PartNumber";
            this.colInvoicedItemsPartNumber.MinWidth = 23;
            this.colInvoicedItemsPartNumber.Name = "colInvoicedItemsPartNumber";
            this.colInvoicedItemsPartNumber.OptionsColumn.AllowEdit = false;
            this.colInvoicedItemsPartNumber.OptionsColumn.ReadOnly = true;
            this.colInvoicedItemsPartNumber.Visible = true;
            this.colInvoicedItemsPartNumber.VisibleIndex = 0;
            this.colInvoicedItemsPartNumber.Width = 135;
            // 
            // colInvoicedItemsDescription
            // 
            this.colInvoicedItemsDescription.Caption = "Description";
            this.colInvoicedItemsDescription.FieldName = "POItem.Description";
            this.colInvoicedItemsDescription.MinWidth = 23;
            this.colInvoicedItemsDescription.Name = "colInvoicedItemsDescription";
            this.colInvoicedItemsDescription.OptionsColumn.AllowEdit = false;
            this.colInvoicedItemsDescription.OptionsColumn.ReadOnly = true;
            this.colInvoicedItemsDescription.Visible = true;
            this.colInvoicedItemsDescription.VisibleIndex = 1;
            this.colInvoicedItemsDescription.Width = 135;
            // 
            // colInvoicedItemsExtendedPartNumber
            // 
            this.colInvoicedItemsExtendedPartNumber.Caption = "Full Part Number";
            this.colInvoicedItemsExtendedPartNumber.FieldName = "POItem.ExtendedPartNumber";
            this.colInvoicedItemsExtendedPartNumber.MinWidth = 23;
            this.colInvoicedItemsExtendedPartNumber.Name = "colInvoicedItemsExtendedPartNumber";
            this.colInvoicedItemsExtendedPartNumber.OptionsColumn.AllowEdit = false;
            this.colInvoicedItemsExtendedPartNumber.OptionsColumn.ReadOnly = true;
            this.colInvoicedItemsExtendedPartNumber.Visible = true;
            this.colInvoicedItemsExtendedPartNumber.VisibleIndex = 4;
            this.colInvoicedItemsExtendedPartNumber.Width = 173;
            // 
            // colInvoicedItemsPartNumberDescription
            // 
            this.colInvoicedItemsPartNumberDescription.Caption = "Extended Description";
            this.colInvoicedItemsPartNumberDescription.FieldName = "POItem.ExtendedDescription";
            this.colInvoicedItemsPartNumberDescription.MinWidth = 23;
            this.colInvoicedItemsPartNumberDescription.Name = "colInvoicedItemsPartNumberDescription";
            this.colInvoicedItemsPartNumberDescription.OptionsColumn.AllowEdit = false;
            this.colInvoicedItemsPartNumberDescription.OptionsColumn.ReadOnly = true;
            this.colInvoicedItemsPartNumberDescription.Visible = true;
            this.colInvoicedItemsPartNumberDescription.VisibleIndex = 5;
            this.colInvoicedItemsPartNumberDescription.Width = 254;
            // 
            // colInvoiceItemsExtCost
            // 
            this.colInvoiceItemsExtCost.Caption = "Extended Cost";
            this.colInvoiceItemsExtCost.DisplayFormat.FormatString = "C2";
            this.colInvoiceItemsExtCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoiceItemsExtCost.FieldName = "colInvoiceItemsExtCost";
            this.colInvoiceItemsExtCost.MinWidth = 30;
            this.colInvoiceItemsExtCost.Name = "colInvoiceItemsExtCost";
            this.colInvoiceItemsExtCost.UnboundDataType = typeof(decimal);
            this.colInvoiceItemsExtCost.UnboundExpression = "[Price] * [Quantity]";
            this.colInvoiceItemsExtCost.Visible = true;
            this.colInvoiceItemsExtCost.VisibleIndex = 6;
            this.colInvoiceItemsExtCost.Width = 112;
            // 
            // cboFreightType
            // 
            this.cboFreightType.Location = new System.Drawing.Point(534, 356);
            this.cboFreightType.Name = "cboFreightType";
            this.cboFreightType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboFreightType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFreightType.Size = new System.Drawing.Size(193, 32);
            this.cboFreightType.StyleController = this.layoutControlInventoryVendorInvoice;
            this.cboFreightType.TabIndex = 36;
            this.cboFreightType.EditValueChanged += new System.EventHandler(this.cboFreightType_EditValueChanged);
            // 
            // btnApplyAccountPostings
            // 
            this.btnApplyAccountPostings.Location = new System.Drawing.Point(7, 909);
            this.btnApplyAccountPostings.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnApplyAccountPostings.Name = "btnApplyAccountPostings";
            this.btnApplyAccountPostings.Size = new System.Drawing.Size(526, 32);
            this.btnApplyAccountPostings.StyleController = this.layoutControlInventoryVendorInvoice;
            this.btnApplyAccountPostings.TabIndex = 29;
            this.btnApplyAccountPostings.Text = "Apply Account Postings For Selected Items";
            this.btnApplyAccountPostings.Click += new System.EventHandler(this.btnApplyAccountPostings_Click);
            // 
            // btnCreateDeposit
            // 
            this.btnCreateDeposit.Location = new System.Drawing.Point(1027, 909);
            this.btnCreateDeposit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnCreateDeposit.Name = "btnCreateDeposit";
            appearance15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            appearance15.Options.UseForeColor = true;
            this.btnCreateDeposit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Create Deposit For Selected Items and Entered %", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance15, appearance16, appearance17, appearance18, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnCreateDeposit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.btnCreateDeposit.Properties.MaskSettings.Set("mask", "d");
            this.btnCreateDeposit.Properties.UseMaskAsDisplayFormat = true;
            this.btnCreateDeposit.Size = new System.Drawing.Size(405, 32);
            this.btnCreateDeposit.StyleController = this.layoutControlInventoryVendorInvoice;
            this.btnCreateDeposit.TabIndex = 28;
            this.btnCreateDeposit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnCreateDeposit_ButtonClick);
            // 
            // tglFinalInvoice
            // 
            this.tglFinalInvoice.Location = new System.Drawing.Point(913, 438);
            this.tglFinalInvoice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tglFinalInvoice.Name = "tglFinalInvoice";
            this.tglFinalInvoice.Properties.OffText = "Off";
            this.tglFinalInvoice.Properties.OnText = "On";
            this.tglFinalInvoice.Properties.ShowText = false;
            this.tglFinalInvoice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tglFinalInvoice.Size = new System.Drawing.Size(113, 34);
            this.tglFinalInvoice.StyleController = this.layoutControlInventoryVendorInvoice;
            this.tglFinalInvoice.TabIndex = 27;
            // 
            // txtAttention
            // 
            this.txtAttention.Location = new System.Drawing.Point(15, 190);
            this.txtAttention.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtAttention.Name = "txtAttention";
            this.txtAttention.Properties.NullText = "Attn To:";
            this.txtAttention.Size = new System.Drawing.Size(351, 32);
            this.txtAttention.StyleController = this.layoutControlInventoryVendorInvoice;
            this.txtAttention.TabIndex = 26;
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSave.Location = new System.Drawing.Point(1496, 909);
            this.btnSave.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(258, 32);
            this.btnSave.StyleController = this.layoutControlInventoryVendorInvoice;
            this.btnSave.TabIndex = 25;
            this.btnSave.Text = "Save Invoice / Close";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tglMapToQB
            // 
            this.tglMapToQB.Location = new System.Drawing.Point(1184, 318);
            this.tglMapToQB.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tglMapToQB.Name = "tglMapToQB";
            this.tglMapToQB.Properties.OffText = "Off";
            this.tglMapToQB.Properties.OnText = "On";
            this.tglMapToQB.Properties.ReadOnly = true;
            this.tglMapToQB.Properties.ShowText = false;
            this.tglMapToQB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tglMapToQB.Size = new System.Drawing.Size(154, 34);
            this.tglMapToQB.StyleController = this.layoutControlInventoryVendorInvoice;
            this.tglMapToQB.TabIndex = 24;
            // 
            // tglUseAcks
            // 
            this.tglUseAcks.Location = new System.Drawing.Point(1184, 358);
            this.tglUseAcks.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tglUseAcks.Name = "tglUseAcks";
            this.tglUseAcks.Properties.OffText = "Off";
            this.tglUseAcks.Properties.OnText = "On";
            this.tglUseAcks.Properties.ReadOnly = true;
            this.tglUseAcks.Properties.ShowText = false;
            this.tglUseAcks.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tglUseAcks.Size = new System.Drawing.Size(154, 34);
            this.tglUseAcks.StyleController = this.layoutControlInventoryVendorInvoice;
            this.tglUseAcks.TabIndex = 23;
            // 
            // tglSentToQB
            // 
            this.tglSentToQB.Location = new System.Drawing.Point(913, 358);
            this.tglSentToQB.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tglSentToQB.Name = "tglSentToQB";
            this.tglSentToQB.Properties.OffText = "Off";
            this.tglSentToQB.Properties.OnText = "On";
            this.tglSentToQB.Properties.ShowText = false;
            this.tglSentToQB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tglSentToQB.Size = new System.Drawing.Size(113, 34);
            this.tglSentToQB.StyleController = this.layoutControlInventoryVendorInvoice;
            this.tglSentToQB.TabIndex = 22;
            // 
            // tglSendToQB
            // 
            this.tglSendToQB.Location = new System.Drawing.Point(913, 318);
            this.tglSendToQB.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tglSendToQB.Name = "tglSendToQB";
            this.tglSendToQB.Properties.OffText = "Off";
            this.tglSendToQB.Properties.OnText = "On";
            this.tglSendToQB.Properties.ShowText = false;
            this.tglSendToQB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tglSendToQB.Size = new System.Drawing.Size(113, 34);
            this.tglSendToQB.StyleController = this.layoutControlInventoryVendorInvoice;
            this.tglSendToQB.TabIndex = 21;
            // 
            // dtPaidOn
            // 
            this.dtPaidOn.EditValue = null;
            this.dtPaidOn.Location = new System.Drawing.Point(1184, 438);
            this.dtPaidOn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dtPaidOn.Name = "dtPaidOn";
            this.dtPaidOn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPaidOn.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtPaidOn.Size = new System.Drawing.Size(154, 32);
            this.dtPaidOn.StyleController = this.layoutControlInventoryVendorInvoice;
            this.dtPaidOn.TabIndex = 7;
            // 
            // txtVendorInfo
            // 
            this.txtVendorInfo.Location = new System.Drawing.Point(15, 90);
            this.txtVendorInfo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtVendorInfo.Name = "txtVendorInfo";
            this.txtVendorInfo.Properties.ReadOnly = true;
            this.txtVendorInfo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtVendorInfo.Size = new System.Drawing.Size(351, 94);
            this.txtVendorInfo.StyleController = this.layoutControlInventoryVendorInvoice;
            this.txtVendorInfo.TabIndex = 13;
            // 
            // cboVendor
            // 
            this.cboVendor.Location = new System.Drawing.Point(15, 52);
            this.cboVendor.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboVendor.Properties.NullText = "";
            this.cboVendor.Size = new System.Drawing.Size(351, 32);
            this.cboVendor.StyleController = this.layoutControlInventoryVendorInvoice;
            this.cboVendor.TabIndex = 12;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Vendor is Required.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidator.SetValidationRule(this.cboVendor, conditionValidationRule1);
            this.cboVendor.EditValueChanged += new System.EventHandler(this.cboVendor_EditValueChanged);
            // 
            // txtTax
            // 
            this.txtTax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTax.Location = new System.Drawing.Point(167, 394);
            this.txtTax.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtTax.Name = "txtTax";
            editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
            appearance19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            appearance19.Options.UseForeColor = true;
            toolTipTitleItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Calculate from Project Tax Rate";
            toolTipItem13.Text = "Calculate the Tax based on the Amount entered multiplied by the Tax Rate on the P" +
    "roject.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipItem13);
            this.txtTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Calculate", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance19, appearance20, appearance21, appearance22, "", "btnCalculateTax", superToolTip7, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtTax.Properties.DisplayFormat.FormatString = "C2";
            this.txtTax.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTax.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTax_Properties_ButtonClick);
            this.txtTax.Size = new System.Drawing.Size(209, 32);
            this.txtTax.StyleController = this.layoutControlInventoryVendorInvoice;
            this.txtTax.TabIndex = 5;
            // 
            // txtAmount
            // 
            this.txtAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAmount.Location = new System.Drawing.Point(167, 356);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAmount.Properties.DisplayFormat.FormatString = "C2";
            this.txtAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount.Size = new System.Drawing.Size(209, 32);
            this.txtAmount.StyleController = this.layoutControlInventoryVendorInvoice;
            this.txtAmount.TabIndex = 4;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.NotEquals;
            conditionValidationRule2.ErrorText = "Amount can not be $0.";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            conditionValidationRule2.Value1 = "0";
            this.dxValidator.SetValidationRule(this.txtAmount, conditionValidationRule2);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // dtDueDate
            // 
            this.dtDueDate.EditValue = null;
            this.dtDueDate.Location = new System.Drawing.Point(534, 318);
            this.dtDueDate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dtDueDate.Name = "dtDueDate";
            this.dtDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueDate.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dtDueDate.Size = new System.Drawing.Size(193, 32);
            this.dtDueDate.StyleController = this.layoutControlInventoryVendorInvoice;
            this.dtDueDate.TabIndex = 3;
            this.dtDueDate.ToolTip = "Due Date for the Vendor Invoice. Auto Populated based on the Vendor\'s Terms of Sal" +
    "e set up in their Company Record.";
            this.dtDueDate.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.dtDueDate.ToolTipTitle = "Due Date";
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Due Date is Required.";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidator.SetValidationRule(this.dtDueDate, conditionValidationRule3);
            // 
            // dtInvoiceDate
            // 
            this.dtInvoiceDate.EditValue = null;
            this.dtInvoiceDate.Location = new System.Drawing.Point(167, 318);
            this.dtInvoiceDate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dtInvoiceDate.Name = "dtInvoiceDate";
            this.dtInvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvoiceDate.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dtInvoiceDate.Size = new System.Drawing.Size(209, 32);
            this.dtInvoiceDate.StyleController = this.layoutControlInventoryVendorInvoice;
            this.dtInvoiceDate.TabIndex = 2;
            conditionValidationRule4.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule4.ErrorText = "Invoice Date is Required.";
            conditionValidationRule4.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidator.SetValidationRule(this.dtInvoiceDate, conditionValidationRule4);
            this.dtInvoiceDate.Leave += new System.EventHandler(this.dtInvoiceDate_Leave);
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.Location = new System.Drawing.Point(167, 280);
            this.txtInvoiceNumber.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.Size = new System.Drawing.Size(560, 32);
            this.txtInvoiceNumber.StyleController = this.layoutControlInventoryVendorInvoice;
            this.txtInvoiceNumber.TabIndex = 1;
            this.txtInvoiceNumber.ToolTip = "Invoice Number provided by the Vendor. \r\n\r\nField is limited to 64 characters inc" +
    "luding spaces.";
            this.txtInvoiceNumber.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.txtInvoiceNumber.ToolTipTitle = "Invoice Number";
            conditionValidationRule5.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule5.ErrorText = "Invoice Number is Required.";
            conditionValidationRule5.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidator.SetValidationRule(this.txtInvoiceNumber, conditionValidationRule5);
            // 
            // gridTemplateAccounts
            // 
            this.gridTemplateAccounts.Location = new System.Drawing.Point(388, 51);
            this.gridTemplateAccounts.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateAccounts.Name = "gridTemplateAccounts";
            this.gridTemplateAccounts.Size = new System.Drawing.Size(1358, 171);
            // 
            // gridTemplateAccounts.SplitContainer
            // 
            this.gridTemplateAccounts.SplitContainer.Collapsed = true;
            this.gridTemplateAccounts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateAccounts.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateAccounts.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateAccounts.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateAccounts.SplitContainer.Name = "SplitContainer";
            this.gridTemplateAccounts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateAccounts.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateAccounts.SplitContainer.Panel2
            // 
            this.gridTemplateAccounts.SplitContainer.Panel2.Controls.Add(this.gridVendorInvoiceAccounts);
            this.gridTemplateAccounts.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateAccounts.SplitContainer.Size = new System.Drawing.Size(1358, 171);
            this.gridTemplateAccounts.SplitContainer.SplitterPosition = 294;
            this.gridTemplateAccounts.SplitContainer.TabIndex = 1;
            this.gridTemplateAccounts.TabIndex = 4;
            // 
            // gridVendorInvoiceAccounts
            // 
            this.gridVendorInvoiceAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridVendorInvoiceAccounts.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridVendorInvoiceAccounts.Location = new System.Drawing.Point(0, 0);
            this.gridVendorInvoiceAccounts.MainView = this.viewVendorInvoiceAccounts;
            this.gridVendorInvoiceAccounts.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridVendorInvoiceAccounts.Name = "gridVendorInvoiceAccounts";
            this.gridVendorInvoiceAccounts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboGridAccount,
            this.cboGridClass,
            this.btnDeleteAccount,
            this.txtAccountGridAmount});
            this.gridVendorInvoiceAccounts.Size = new System.Drawing.Size(1340, 171);
            this.gridVendorInvoiceAccounts.TabIndex = 0;
            this.gridVendorInvoiceAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewVendorInvoiceAccounts});
            // 
            // viewVendorInvoiceAccounts
            // 
            this.viewVendorInvoiceAccounts.Appearance.TopNewRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.viewVendorInvoiceAccounts.Appearance.TopNewRow.Options.UseForeColor = true;
            this.viewVendorInvoiceAccounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccountsAmount,
            this.colAccountsAccount,
            this.colAccountsClass,
            this.colAccountsDelete});
            this.viewVendorInvoiceAccounts.DetailHeight = 295;
            this.viewVendorInvoiceAccounts.GridControl = this.gridVendorInvoiceAccounts;
            this.viewVendorInvoiceAccounts.Name = "viewVendorInvoiceAccounts";
            this.viewVendorInvoiceAccounts.NewItemRowText = "[Add a new account posting here]";
            this.viewVendorInvoiceAccounts.OptionsEditForm.PopupEditFormWidth = 622;
            this.viewVendorInvoiceAccounts.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.viewVendorInvoiceAccounts.OptionsView.ShowGroupPanel = false;
            this.viewVendorInvoiceAccounts.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            this.viewVendorInvoiceAccounts.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.viewVendorInvoiceAccounts_ShowingEditor);
            this.viewVendorInvoiceAccounts.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.viewVendorInvoiceAccounts_InitNewRow);
            this.viewVendorInvoiceAccounts.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewVendorInvoiceAccounts_ValidateRow);
            this.viewVendorInvoiceAccounts.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.viewVendorInvoiceAccounts_RowUpdated);
            // 
            // colAccountsAmount
            // 
            this.colAccountsAmount.Caption = "Amount";
            this.colAccountsAmount.ColumnEdit = this.txtAccountGridAmount;
            this.colAccountsAmount.DisplayFormat.FormatString = "C2";
            this.colAccountsAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAccountsAmount.FieldName = "Amount";
            this.colAccountsAmount.MinWidth = 23;
            this.colAccountsAmount.Name = "colAccountsAmount";
            this.colAccountsAmount.Visible = true;
            this.colAccountsAmount.VisibleIndex = 0;
            this.colAccountsAmount.Width = 87;
            // 
            // txtAccountGridAmount
            // 
            this.txtAccountGridAmount.AutoHeight = false;
            this.txtAccountGridAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAccountGridAmount.Name = "txtAccountGridAmount";
            // 
            // colAccountsAccount
            // 
            this.colAccountsAccount.Caption = "Account";
            this.colAccountsAccount.ColumnEdit = this.cboGridAccount;
            this.colAccountsAccount.FieldName = "Account";
            this.colAccountsAccount.MinWidth = 23;
            this.colAccountsAccount.Name = "colAccountsAccount";
            this.colAccountsAccount.Visible = true;
            this.colAccountsAccount.VisibleIndex = 1;
            this.colAccountsAccount.Width = 87;
            // 
            // cboGridAccount
            // 
            this.cboGridAccount.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.cboGridAccount.AutoHeight = false;
            this.cboGridAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridAccount.DisplayFormat.FormatString = "C2";
            this.cboGridAccount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cboGridAccount.Name = "cboGridAccount";
            this.cboGridAccount.NullText = "[Select an Account]";
            this.cboGridAccount.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            // 
            // colAccountsClass
            // 
            this.colAccountsClass.Caption = "Class";
            this.colAccountsClass.ColumnEdit = this.cboGridClass;
            this.colAccountsClass.FieldName = "Class";
            this.colAccountsClass.MinWidth = 23;
            this.colAccountsClass.Name = "colAccountsClass";
            this.colAccountsClass.Visible = true;
            this.colAccountsClass.VisibleIndex = 2;
            this.colAccountsClass.Width = 87;
            // 
            // cboGridClass
            // 
            this.cboGridClass.AutoHeight = false;
            this.cboGridClass.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridClass.Name = "cboGridClass";
            this.cboGridClass.NullText = "[Select a Class]";
            this.cboGridClass.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            // 
            // colAccountsDelete
            // 
            this.colAccountsDelete.Caption = "Delete";
            this.colAccountsDelete.ColumnEdit = this.btnDeleteAccount;
            this.colAccountsDelete.MinWidth = 23;
            this.colAccountsDelete.Name = "colAccountsDelete";
            this.colAccountsDelete.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colAccountsDelete.Visible = true;
            this.colAccountsDelete.VisibleIndex = 3;
            this.colAccountsDelete.Width = 87;
            // 
            // btnDeleteAccount
            // 
            this.btnDeleteAccount.AutoHeight = false;
            this.btnDeleteAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnDeleteAccount.Name = "btnDeleteAccount";
            this.btnDeleteAccount.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnDeleteAccount.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDeleteAccount_ButtonClick);
            // 
            // cboGSTPSTTemplate
            // 
            this.cboGSTPSTTemplate.Location = new System.Drawing.Point(167, 432);
            this.cboGSTPSTTemplate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cboGSTPSTTemplate.Name = "cboGSTPSTTemplate";
            this.cboGSTPSTTemplate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboGSTPSTTemplate.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.cboGSTPSTTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGSTPSTTemplate.Properties.NullText = "";
            this.cboGSTPSTTemplate.Size = new System.Drawing.Size(209, 32);
            this.cboGSTPSTTemplate.StyleController = this.layoutControlInventoryVendorInvoice;
            this.cboGSTPSTTemplate.TabIndex = 6;
            this.cboGSTPSTTemplate.ToolTip = resources.GetString("cboGSTPSTTemplate.ToolTip");
            this.cboGSTPSTTemplate.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.cboGSTPSTTemplate.ToolTipTitle = "Canadian Tax Template";
            // 
            // txtAppliedAmount
            // 
            this.txtAppliedAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAppliedAmount.Location = new System.Drawing.Point(913, 280);
            this.txtAppliedAmount.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtAppliedAmount.Name = "txtAppliedAmount";
            this.txtAppliedAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAppliedAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAppliedAmount.Properties.DisplayFormat.FormatString = "C2";
            this.txtAppliedAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAppliedAmount.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtAppliedAmount.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtAppliedAmount.Properties.ReadOnly = true;
            this.txtAppliedAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAppliedAmount.Size = new System.Drawing.Size(113, 32);
            this.txtAppliedAmount.StyleController = this.layoutControlInventoryVendorInvoice;
            this.txtAppliedAmount.TabIndex = 17;
            this.txtAppliedAmount.ToolTip = "Sum of the amount applied to all Accounts in the grid above.";
            this.txtAppliedAmount.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.txtAppliedAmount.ToolTipTitle = "Applied Amount";
            // 
            // txtRemaining
            // 
            this.txtRemaining.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtRemaining.Location = new System.Drawing.Point(1184, 280);
            this.txtRemaining.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtRemaining.Name = "txtRemaining";
            this.txtRemaining.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRemaining.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtRemaining.Properties.DisplayFormat.FormatString = "C2";
            this.txtRemaining.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtRemaining.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtRemaining.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtRemaining.Properties.ReadOnly = true;
            this.txtRemaining.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRemaining.Size = new System.Drawing.Size(154, 32);
            this.txtRemaining.StyleController = this.layoutControlInventoryVendorInvoice;
            this.txtRemaining.TabIndex = 18;
            this.txtRemaining.ToolTip = "Calculated as follows:\r\n(Amount + Tax) - Sum(Amount) from Top Grid\r\n\r\nRemaining s" +
    "hould be $0 when all items have been applied.";
            this.txtRemaining.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.txtRemaining.ToolTipTitle = "Remaining To Apply";
            // 
            // txtGridBalanceToApply
            // 
            this.txtGridBalanceToApply.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGridBalanceToApply.Location = new System.Drawing.Point(745, 909);
            this.txtGridBalanceToApply.Name = "txtGridBalanceToApply";
            this.txtGridBalanceToApply.Properties.MaskSettings.Set("mask", "C2");
            this.txtGridBalanceToApply.Properties.ReadOnly = true;
            this.txtGridBalanceToApply.Properties.UseMaskAsDisplayFormat = true;
            this.txtGridBalanceToApply.Size = new System.Drawing.Size(98, 32);
            this.txtGridBalanceToApply.StyleController = this.layoutControlInventoryVendorInvoice;
            this.txtGridBalanceToApply.TabIndex = 32;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupVendor,
            this.layoutGroupInvoiceInfo,
            this.layoutGroupAccounts,
            this.layoutGroupItems,
            this.splitterItem2,
            this.layoutItemApplyAccounts,
            this.layoutItemDeposit,
            this.layoutGroupOtherInfo,
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.layoutGroupMemo,
            this.layoutItemSave,
            this.emptySpaceItem5,
            this.emptySpaceItem7,
            this.layoutItemBalanceToApply,
            this.emptySpaceItem8});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.Size = new System.Drawing.Size(1761, 991);
            this.Root.TextVisible = false;
            // 
            // layoutGroupVendor
            // 
            this.layoutGroupVendor.AllowHide = false;
            this.layoutGroupVendor.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupVendor.CaptionImageOptions.SvgImage")));
            this.layoutGroupVendor.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions4.SvgImage")));
            buttonImageOptions4.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Copy Vendor Information";
            toolTipItem8.Text = "Copy the Vendor Information from the box\r\nbelow to your Clipboard for use elsewher" +
    "e.";
            superToolTip5.Items.Add(toolTipTitleItem4);
            superToolTip5.Items.Add(toolTipSeparatorItem4);
            superToolTip5.Items.Add(toolTipItem8);
            buttonImageOptions5.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions5.SvgImage")));
            buttonImageOptions5.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Open Company";
            toolTipItem9.Text = "Open the Vendor Company Record to the\r\nCompany Information module.";
            superToolTip6.Items.Add(toolTipTitleItem5);
            superToolTip6.Items.Add(toolTipSeparatorItem5);
            superToolTip6.Items.Add(toolTipItem9);
            this.layoutGroupVendor.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip5, true, false, true, "btnCopy", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip6, true, false, true, "btnOpen", -1)});
            this.layoutGroupVendor.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupVendor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemVendor,
            this.layoutItemVendorInfo,
            this.layoutItemAttn});
            this.layoutGroupVendor.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupVendor.Name = "layoutGroupVendor";
            this.layoutGroupVendor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupVendor.Size = new System.Drawing.Size(373, 229);
            this.layoutGroupVendor.Text = "Remit To";
            this.layoutGroupVendor.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupVendor_CustomButtonClick);
            // 
            // layoutItemVendor
            // 
            this.layoutItemVendor.AllowHide = false;
            this.layoutItemVendor.Control = this.cboVendor;
            this.layoutItemVendor.Location = new System.Drawing.Point(0, 0);
            this.layoutItemVendor.Name = "layoutItemVendor";
            this.layoutItemVendor.Size = new System.Drawing.Size(357, 38);
            this.layoutItemVendor.Text = "Vendor";
            this.layoutItemVendor.TextVisible = false;
            // 
            // layoutItemVendorInfo
            // 
            this.layoutItemVendorInfo.Control = this.txtVendorInfo;
            this.layoutItemVendorInfo.Location = new System.Drawing.Point(0, 38);
            this.layoutItemVendorInfo.Name = "layoutItemVendorInfo";
            this.layoutItemVendorInfo.Size = new System.Drawing.Size(357, 100);
            this.layoutItemVendorInfo.TextVisible = false;
            // 
            // layoutItemAttn
            // 
            this.layoutItemAttn.Control = this.txtAttention;
            this.layoutItemAttn.Location = new System.Drawing.Point(0, 138);
            this.layoutItemAttn.Name = "layoutItemAttn";
            this.layoutItemAttn.Size = new System.Drawing.Size(357, 38);
            this.layoutItemAttn.Text = "Attention";
            this.layoutItemAttn.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutItemAttn.TextVisible = false;
            // 
            // layoutGroupInvoiceInfo
            // 
            this.layoutGroupInvoiceInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupInvoiceInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupInvoiceInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupInvoiceInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemInvNumber,
            this.layoutItemInvoiceDate,
            this.emptySpaceItem6,
            this.layoutItemAmount,
            this.layoutItemDueDate,
            this.layoutItemGSTPSTTemplate,
            this.layoutItemTax,
            this.layoutItemFreightType,
            this.layoutItemFreightAmount,
            this.emptySpaceItem2});
            this.layoutGroupInvoiceInfo.Location = new System.Drawing.Point(0, 229);
            this.layoutGroupInvoiceInfo.Name = "layoutGroupInvoiceInfo";
            this.layoutGroupInvoiceInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupInvoiceInfo.Size = new System.Drawing.Size(734, 260);
            this.layoutGroupInvoiceInfo.Text = "Invoice Information";
            // 
            // layoutItemInvNumber
            // 
            this.layoutItemInvNumber.AllowHide = false;
            this.layoutItemInvNumber.Control = this.txtInvoiceNumber;
            this.layoutItemInvNumber.Location = new System.Drawing.Point(0, 0);
            this.layoutItemInvNumber.Name = "layoutItemInvNumber";
            this.layoutItemInvNumber.Size = new System.Drawing.Size(718, 38);
            this.layoutItemInvNumber.Text = "Invoice #";
            this.layoutItemInvNumber.TextSize = new System.Drawing.Size(134, 19);
            // 
            // layoutItemInvoiceDate
            // 
            this.layoutItemInvoiceDate.AllowHide = false;
            this.layoutItemInvoiceDate.Control = this.dtInvoiceDate;
            this.layoutItemInvoiceDate.Location = new System.Drawing.Point(0, 38);
            this.layoutItemInvoiceDate.Name = "layoutItemInvoiceDate";
            this.layoutItemInvoiceDate.Size = new System.Drawing.Size(367, 38);
            this.layoutItemInvoiceDate.Text = "Invoice Date";
            this.layoutItemInvoiceDate.TextSize = new System.Drawing.Size(134, 19);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 190);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(718, 18);
            // 
            // layoutItemAmount
            // 
            this.layoutItemAmount.AllowHide = false;
            this.layoutItemAmount.Control = this.txtAmount;
            this.layoutItemAmount.Location = new System.Drawing.Point(0, 76);
            this.layoutItemAmount.Name = "layoutItemAmount";
            this.layoutItemAmount.Size = new System.Drawing.Size(367, 38);
            this.layoutItemAmount.Text = "Amount";
            this.layoutItemAmount.TextSize = new System.Drawing.Size(134, 19);
            // 
            // layoutItemDueDate
            // 
            this.layoutItemDueDate.AllowHide = false;
            this.layoutItemDueDate.Control = this.dtDueDate;
            this.layoutItemDueDate.Location = new System.Drawing.Point(367, 38);
            this.layoutItemDueDate.Name = "layoutItemDueDate";
            this.layoutItemDueDate.Size = new System.Drawing.Size(351, 38);
            this.layoutItemDueDate.Text = "Due Date";
            this.layoutItemDueDate.TextSize = new System.Drawing.Size(134, 19);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(367, 152);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(351, 38);
            // 
            // layoutItemGSTPSTTemplate
            // 
            this.layoutItemGSTPSTTemplate.Control = this.cboGSTPSTTemplate;
            this.layoutItemGSTPSTTemplate.Location = new System.Drawing.Point(0, 152);
            this.layoutItemGSTPSTTemplate.Name = "layoutItemGSTPSTTemplate";
            this.layoutItemGSTPSTTemplate.Size = new System.Drawing.Size(367, 38);
            this.layoutItemGSTPSTTemplate.Text = "CAD Tax Template";
            this.layoutItemGSTPSTTemplate.TextSize = new System.Drawing.Size(134, 19);
            this.layoutItemGSTPSTTemplate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemTax
            // 
            this.layoutItemTax.Control = this.txtTax;
            this.layoutItemTax.Location = new System.Drawing.Point(0, 114);
            this.layoutItemTax.Name = "layoutItemTax";
            this.layoutItemTax.Size = new System.Drawing.Size(367, 38);
            this.layoutItemTax.Text = "Tax";
            this.layoutItemTax.TextSize = new System.Drawing.Size(134, 19);
            // 
            // layoutItemFreightType
            // 
            this.layoutItemFreightType.Control = this.cboFreightType;
            this.layoutItemFreightType.Location = new System.Drawing.Point(367, 76);
            this.layoutItemFreightType.Name = "layoutItemFreightType";
            this.layoutItemFreightType.Size = new System.Drawing.Size(351, 38);
            this.layoutItemFreightType.Text = "Freight Type";
            this.layoutItemFreightType.TextSize = new System.Drawing.Size(134, 19);
            // 
            // layoutItemFreightAmount
            // 
            this.layoutItemFreightAmount.Control = this.txtFreightAmount;
            this.layoutItemFreightAmount.Location = new System.Drawing.Point(367, 114);
            this.layoutItemFreightAmount.Name = "layoutItemFreightAmount";
            this.layoutItemFreightAmount.Size = new System.Drawing.Size(351, 38);
            this.layoutItemFreightAmount.Text = "Freight";
            this.layoutItemFreightAmount.TextSize = new System.Drawing.Size(134, 19);
            // 
            // layoutGroupAccounts
            // 
            this.layoutGroupAccounts.AllowHide = false;
            this.layoutGroupAccounts.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAccounts.CaptionImageOptions.SvgImage")));
            this.layoutGroupAccounts.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions6.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions6.SvgImage")));
            buttonImageOptions6.SvgImageSize = new System.Drawing.Size(18, 18);
            toolTipTitleItem8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            toolTipTitleItem8.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem8.Text = "Open Help Guide";
            toolTipItem14.Text = "Open the Help Guide to the relevant section \r\n(Vendor Invoices / Bills)";
            superToolTip11.Items.Add(toolTipTitleItem8);
            superToolTip11.Items.Add(toolTipSeparatorItem8);
            superToolTip11.Items.Add(toolTipItem14);
            this.layoutGroupAccounts.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Help", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip11, true, false, true, "btnHelp", -1)});
            this.layoutGroupAccounts.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupAccounts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAccounts});
            this.layoutGroupAccounts.Location = new System.Drawing.Point(373, 0);
            this.layoutGroupAccounts.Name = "layoutGroupAccounts";
            this.layoutGroupAccounts.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupAccounts.Size = new System.Drawing.Size(1380, 229);
            this.layoutGroupAccounts.Text = "Account Breakdown";
            this.layoutGroupAccounts.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupAccounts_CustomButtonClick);
            // 
            // layoutItemAccounts
            // 
            this.layoutItemAccounts.AllowHide = false;
            this.layoutItemAccounts.Control = this.gridTemplateAccounts;
            this.layoutItemAccounts.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAccounts.Name = "layoutItemAccounts";
            this.layoutItemAccounts.Size = new System.Drawing.Size(1364, 177);
            this.layoutItemAccounts.TextVisible = false;
            // 
            // layoutGroupItems
            // 
            this.layoutGroupItems.AllowHide = false;
            this.layoutGroupItems.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupItems.CaptionImageOptions.SvgImage")));
            this.layoutGroupItems.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupItems.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupItems.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemItemPages});
            this.layoutGroupItems.Location = new System.Drawing.Point(0, 507);
            this.layoutGroupItems.Name = "layoutGroupItems";
            this.layoutGroupItems.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupItems.Size = new System.Drawing.Size(1753, 395);
            this.layoutGroupItems.Text = "Items: Check items below to apply account postings";
            // 
            // layoutItemItemPages
            // 
            this.layoutItemItemPages.Control = this.xtraTabControlItems;
            this.layoutItemItemPages.Location = new System.Drawing.Point(0, 0);
            this.layoutItemItemPages.Name = "layoutItemItemPages";
            this.layoutItemItemPages.Size = new System.Drawing.Size(1737, 343);
            this.layoutItemItemPages.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.Location = new System.Drawing.Point(0, 489);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(1753, 18);
            // 
            // layoutItemApplyAccounts
            // 
            this.layoutItemApplyAccounts.Control = this.btnApplyAccountPostings;
            this.layoutItemApplyAccounts.Location = new System.Drawing.Point(0, 902);
            this.layoutItemApplyAccounts.Name = "layoutItemApplyAccounts";
            this.layoutItemApplyAccounts.Size = new System.Drawing.Size(532, 81);
            this.layoutItemApplyAccounts.TextVisible = false;
            // 
            // layoutItemDeposit
            // 
            this.layoutItemDeposit.Control = this.btnCreateDeposit;
            this.layoutItemDeposit.Location = new System.Drawing.Point(868, 902);
            this.layoutItemDeposit.Name = "layoutItemDeposit";
            this.layoutItemDeposit.Size = new System.Drawing.Size(563, 81);
            this.layoutItemDeposit.Text = "Deposit %";
            this.layoutItemDeposit.TextSize = new System.Drawing.Size(134, 19);
            // 
            // layoutGroupOtherInfo
            // 
            this.layoutGroupOtherInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupOtherInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupOtherInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupOtherInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAppliedAmount,
            this.layoutItemSendToQB,
            this.layoutItemFinalInvoice,
            this.emptySpaceItem4,
            this.layoutItemRemaining,
            this.layoutItemUseAcks,
            this.layoutItemQBMapping,
            this.layoutItemSentToQB,
            this.layoutItemIsDeposit,
            this.layoutItemIsCredit,
            this.layoutItemPaidOn});
            this.layoutGroupOtherInfo.Location = new System.Drawing.Point(746, 229);
            this.layoutGroupOtherInfo.Name = "layoutGroupOtherInfo";
            this.layoutGroupOtherInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupOtherInfo.Size = new System.Drawing.Size(599, 260);
            this.layoutGroupOtherInfo.Text = "Other Information and Options";
            // 
            // layoutItemAppliedAmount
            // 
            this.layoutItemAppliedAmount.Control = this.txtAppliedAmount;
            this.layoutItemAppliedAmount.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAppliedAmount.Name = "layoutItemAppliedAmount";
            this.layoutItemAppliedAmount.Size = new System.Drawing.Size(271, 38);
            this.layoutItemAppliedAmount.Text = "Applied Amount";
            this.layoutItemAppliedAmount.TextSize = new System.Drawing.Size(134, 19);
            // 
            // layoutItemSendToQB
            // 
            this.layoutItemSendToQB.Control = this.tglSendToQB;
            this.layoutItemSendToQB.Location = new System.Drawing.Point(0, 38);
            this.layoutItemSendToQB.Name = "layoutItemSendToQB";
            this.layoutItemSendToQB.Size = new System.Drawing.Size(271, 40);
            this.layoutItemSendToQB.Text = "Send To QB";
            this.layoutItemSendToQB.TextSize = new System.Drawing.Size(134, 19);
            // 
            // layoutItemFinalInvoice
            // 
            this.layoutItemFinalInvoice.Control = this.tglFinalInvoice;
            this.layoutItemFinalInvoice.Location = new System.Drawing.Point(0, 158);
            this.layoutItemFinalInvoice.Name = "layoutItemFinalInvoice";
            this.layoutItemFinalInvoice.Size = new System.Drawing.Size(271, 40);
            this.layoutItemFinalInvoice.Text = "Final Invoice";
            this.layoutItemFinalInvoice.TextSize = new System.Drawing.Size(134, 19);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 198);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(583, 10);
            // 
            // layoutItemRemaining
            // 
            this.layoutItemRemaining.Control = this.txtRemaining;
            this.layoutItemRemaining.Location = new System.Drawing.Point(271, 0);
            this.layoutItemRemaining.Name = "layoutItemRemaining";
            this.layoutItemRemaining.Size = new System.Drawing.Size(312, 38);
            this.layoutItemRemaining.Text = "Remaining";
            this.layoutItemRemaining.TextSize = new System.Drawing.Size(134, 19);
            // 
            // layoutItemUseAcks
            // 
            this.layoutItemUseAcks.Control = this.tglUseAcks;
            this.layoutItemUseAcks.Location = new System.Drawing.Point(271, 78);
            this.layoutItemUseAcks.Name = "layoutItemUseAcks";
            this.layoutItemUseAcks.Size = new System.Drawing.Size(312, 40);
            this.layoutItemUseAcks.Text = "Use Acks";
            this.layoutItemUseAcks.TextSize = new System.Drawing.Size(134, 19);
            // 
            // layoutItemQBMapping
            // 
            this.layoutItemQBMapping.Control = this.tglMapToQB;
            this.layoutItemQBMapping.Location = new System.Drawing.Point(271, 38);
            this.layoutItemQBMapping.Name = "layoutItemQBMapping";
            this.layoutItemQBMapping.Size = new System.Drawing.Size(312, 40);
            this.layoutItemQBMapping.Text = "Map To QB";
            this.layoutItemQBMapping.TextSize = new System.Drawing.Size(134, 19);
            // 
            // layoutItemSentToQB
            // 
            this.layoutItemSentToQB.Control = this.tglSentToQB;
            this.layoutItemSentToQB.Location = new System.Drawing.Point(0, 78);
            this.layoutItemSentToQB.Name = "layoutItemSentToQB";
            this.layoutItemSentToQB.Size = new System.Drawing.Size(271, 40);
            this.layoutItemSentToQB.Text = "Sent To QB";
            this.layoutItemSentToQB.TextSize = new System.Drawing.Size(134, 19);
            // 
            // layoutItemIsDeposit
            // 
            this.layoutItemIsDeposit.Control = this.tglIsDeposit;
            this.layoutItemIsDeposit.Location = new System.Drawing.Point(271, 118);
            this.layoutItemIsDeposit.Name = "layoutItemIsDeposit";
            this.layoutItemIsDeposit.Size = new System.Drawing.Size(312, 40);
            this.layoutItemIsDeposit.Text = "Is Deposit";
            this.layoutItemIsDeposit.TextSize = new System.Drawing.Size(134, 19);
            // 
            // layoutItemIsCredit
            // 
            this.layoutItemIsCredit.Control = this.tglIsCredit;
            this.layoutItemIsCredit.Location = new System.Drawing.Point(0, 118);
            this.layoutItemIsCredit.Name = "layoutItemIsCredit";
            this.layoutItemIsCredit.Size = new System.Drawing.Size(271, 40);
            this.layoutItemIsCredit.Text = "Is Credit";
            this.layoutItemIsCredit.TextSize = new System.Drawing.Size(134, 19);
            // 
            // layoutItemPaidOn
            // 
            this.layoutItemPaidOn.Control = this.dtPaidOn;
            this.layoutItemPaidOn.Location = new System.Drawing.Point(271, 158);
            this.layoutItemPaidOn.Name = "layoutItemPaidOn";
            this.layoutItemPaidOn.Size = new System.Drawing.Size(312, 40);
            this.layoutItemPaidOn.Text = "Paid On";
            this.layoutItemPaidOn.TextSize = new System.Drawing.Size(134, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(734, 229);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(12, 260);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(1345, 229);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(12, 260);
            // 
            // layoutGroupMemo
            // 
            this.layoutGroupMemo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupMemo.CaptionImageOptions.SvgImage")));
            this.layoutGroupMemo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupMemo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemMemo});
            this.layoutGroupMemo.Location = new System.Drawing.Point(1357, 229);
            this.layoutGroupMemo.Name = "layoutGroupMemo";
            this.layoutGroupMemo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupMemo.Size = new System.Drawing.Size(396, 260);
            this.layoutGroupMemo.Text = "Memo";
            // 
            // layoutItemMemo
            // 
            this.layoutItemMemo.Control = this.txtMemo;
            this.layoutItemMemo.Location = new System.Drawing.Point(0, 0);
            this.layoutItemMemo.Name = "layoutItemMemo";
            this.layoutItemMemo.Size = new System.Drawing.Size(380, 208);
            this.layoutItemMemo.Text = "Memo";
            this.layoutItemMemo.TextVisible = false;
            // 
            // layoutItemSave
            // 
            this.layoutItemSave.Control = this.btnSave;
            this.layoutItemSave.Location = new System.Drawing.Point(1489, 902);
            this.layoutItemSave.Name = "layoutItemSave";
            this.layoutItemSave.Size = new System.Drawing.Size(264, 81);
            this.layoutItemSave.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(532, 902);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(54, 81);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(54, 81);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(54, 81);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(1431, 902);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(58, 81);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(58, 81);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(58, 81);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutItemBalanceToApply
            // 
            this.layoutItemBalanceToApply.Control = this.txtGridBalanceToApply;
            this.layoutItemBalanceToApply.Location = new System.Drawing.Point(586, 902);
            this.layoutItemBalanceToApply.Name = "layoutItemBalanceToApply";
            this.layoutItemBalanceToApply.Size = new System.Drawing.Size(256, 81);
            this.layoutItemBalanceToApply.Text = "Balance To Apply";
            this.layoutItemBalanceToApply.TextSize = new System.Drawing.Size(134, 19);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(842, 902);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(26, 81);
            // 
            // InventoryVendorInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlInventoryVendorInvoice);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "InventoryVendorInvoice";
            this.Size = new System.Drawing.Size(1761, 991);
            this.Load += new System.EventHandler(this.VendorInvoice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.viewVendorInvoiceAckItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceThisQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceThisAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendorInvoiceItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewVendorInvoiceAcks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridAcksApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewVendorInvoicePOItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInventoryVendorInvoice)).EndInit();
            this.layoutControlInventoryVendorInvoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFreightAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglIsCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglIsDeposit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlItems)).EndInit();
            this.xtraTabControlItems.ResumeLayout(false);
            this.xtraTabItemsToInvoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateItemsToInvoice.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateItemsToInvoice.SplitContainer.Panel2)).EndInit();
            this.gridTemplateItemsToInvoice.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateItemsToInvoice.SplitContainer)).EndInit();
            this.gridTemplateItemsToInvoice.SplitContainer.ResumeLayout(false);
            this.gridTemplateItemsToInvoice.ResumeLayout(false);
            this.gridTemplateItemsToInvoice.PerformLayout();
            this.xtraTabItemsOnInvoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateItemsOnInvoice.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateItemsOnInvoice.SplitContainer.Panel2)).EndInit();
            this.gridTemplateItemsOnInvoice.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateItemsOnInvoice.SplitContainer)).EndInit();
            this.gridTemplateItemsOnInvoice.SplitContainer.ResumeLayout(false);
            this.gridTemplateItemsOnInvoice.ResumeLayout(false);
            this.gridTemplateItemsOnInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendorInvoiceItemsOnInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewVendorInvoiceItemsOnInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCreateDeposit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglFinalInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttention.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglMapToQB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglUseAcks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglSentToQB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglSendToQB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaidOn.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPaidOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendorInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoiceDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoiceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAccounts.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAccounts.SplitContainer.Panel2)).EndInit();
            this.gridTemplateAccounts.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAccounts.SplitContainer)).EndInit();
            this.gridTemplateAccounts.SplitContainer.ResumeLayout(false);
            this.gridTemplateAccounts.ResumeLayout(false);
            this.gridTemplateAccounts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVendorInvoiceAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewVendorInvoiceAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountGridAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGSTPSTTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppliedAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemaining.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridBalanceToApply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendorInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAttn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInvoiceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGSTPSTTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFreightType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFreightAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemItemPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApplyAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOtherInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAppliedAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSendToQB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFinalInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRemaining)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUseAcks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQBMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSentToQB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIsDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIsCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaidOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBalanceToApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFreightType.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
