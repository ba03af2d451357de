namespace mirevik
{
    partial class ctlCustomerInvoices
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null; 

        public async void RefreshBillToLookup()
        {
            // Store current values
            var currentBillTo = cboBillTo.EditValue;
            var currentGridValue = this.viewInvoiceOrders?.GetFocusedRowCellValue(colOrdersBillTo);

            // Refresh the data
            await LoadCompanies();

            // Restore the values ONLY if the objects still exist
            if (currentBillTo != null && cboBillTo != null)
                cboBillTo.EditValue = currentBillTo;

            if (currentGridValue != null && colOrdersBillTo != null && colOrdersBillTo.ColumnEdit != null)
            {
                // Grid might not be initialized yet
                try
                {
                    if (this.viewInvoiceOrders != null && this.viewInvoiceOrders.FocusedRowHandle >= 0)
                    {
                        this.viewInvoiceOrders.SetRowCellValue(
                            this.viewInvoiceOrders.FocusedRowHandle,
                            colOrdersBillTo,
                            currentGridValue
                        );
                    }
                }
                catch
                {
                    // Ignore errors restoring grid value
                }
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCustomerInvoices));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem13 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem14 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem15 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem16 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem17 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem19 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem20 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem21 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem22 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem25 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem28 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem28 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            this.viewCustomerInvoicePayments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPaymentsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsPaymentMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsReferenceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsCreditReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsCreditTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsIsCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsReceivedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentsDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnGridPaymentsDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridProjectCustomerInvoices = new DevExpress.XtraGrid.GridControl();
            this.viewCustomerInvoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvoicesID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesInvoiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesInvoiceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesSpecialText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesSentToQuickBooks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesQBInvoice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesShowPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesQuickBooksInvoiceID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesQBOnlineInvoiceID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesCustomerPONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesHasLineItems = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesTotalPayments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesTotalCredits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesAppliedDeposits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesDiscounts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridInvoiceDiscount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colInvoicesBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlCustomerInvoices = new DevExpress.XtraLayout.LayoutControl();
            this.cboBillTo = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEndUser = new DevExpress.XtraEditors.TextEdit();
            this.gridTemplateControlInvoices = new mirevik.Grid_Template.GridTemplateControl();
            this.gridTemplateControlOrders = new mirevik.Grid_Template.GridTemplateControl();
            this.gridCustomerInvoiceOrders = new DevExpress.XtraGrid.GridControl();
            this.viewInvoiceOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrdersID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersBookDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersExpectedComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersFinalInvoiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersCompletedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersUseForPortfolio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersInstallationCompletedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridOrderStatus = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colOrdersLocked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersAllProductReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersAllProductReceivedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersTermsOfSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridOrderTermsOfSale = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colOrdersBillTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridBillTo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colOrdersTotalSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersTotalSaleTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersTotalSaleWithTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersTotalInvoiced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersTotalInvoicedTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersTotalInvoicedWithTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersPayments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersTotalCredited = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersTotalDiscounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersDepositTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersPercentInvoiced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersPercentPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersOutstandingBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersBacklog = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtOrderPaidPercent = new DevExpress.XtraEditors.TextEdit();
            this.txtOrderInvoicedPercent = new DevExpress.XtraEditors.TextEdit();
            this.txtProjectBacklog = new DevExpress.XtraEditors.TextEdit();
            this.txtProjectOutstanding = new DevExpress.XtraEditors.TextEdit();
            this.txtProjectPaid = new DevExpress.XtraEditors.TextEdit();
            this.txtProjectDiscounts = new DevExpress.XtraEditors.TextEdit();
            this.txtProjectCredits = new DevExpress.XtraEditors.TextEdit();
            this.txtProjectInvoiced = new DevExpress.XtraEditors.TextEdit();
            this.txtProjectDeposits = new DevExpress.XtraEditors.TextEdit();
            this.txtProjectTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtProjectTax = new DevExpress.XtraEditors.TextEdit();
            this.txtProjectAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtOrderAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtOrderTax = new DevExpress.XtraEditors.TextEdit();
            this.txtOrderTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtOrderDeposits = new DevExpress.XtraEditors.TextEdit();
            this.txtOrderInvoiced = new DevExpress.XtraEditors.TextEdit();
            this.txtOrderCredits = new DevExpress.XtraEditors.TextEdit();
            this.txtOrderDiscounts = new DevExpress.XtraEditors.TextEdit();
            this.txtOrderPaid = new DevExpress.XtraEditors.TextEdit();
            this.txtOrderOutstanding = new DevExpress.XtraEditors.TextEdit();
            this.txtOrderBacklog = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupOrders = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOrdersGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupInvoices = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemInvoiceGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutGroupOrderDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOrderAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrderTax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrderTotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrderInvoiced = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrderCredits = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrderDiscounts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrderPaid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoicedPercent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrderPaidPercent = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemOrderBillTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrderBacklog = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrderOutstanding = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrderDeposits = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupProjectDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemProjectAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectTax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectTotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectInvoiced = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectCredits = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectDiscounts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectPaid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectOutstanding = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemProjectEndUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectNotYetInvoiced = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjectDeposits = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnDeposit = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnApplyPayment = new DevExpress.XtraBars.BarButtonItem();
            this.btnApplyCredit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeletePaymentCredit = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditPaymentCredit = new DevExpress.XtraBars.BarButtonItem();
            this.btnConfigureCustomInvoiceItems = new DevExpress.XtraBars.BarButtonItem();
            this.rbnPageInvoices = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupInvoices = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupPayments = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tbnGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupOrders = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.colOrdersFirstInstallDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersLastInstallDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.viewCustomerInvoicePayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGridPaymentsDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProjectCustomerInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCustomerInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridInvoiceDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCustomerInvoices)).BeginInit();
            this.layoutControlCustomerInvoices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlInvoices.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlInvoices.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlInvoices.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControlInvoices.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControlInvoices.SplitContainer.SuspendLayout();
            this.gridTemplateControlInvoices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlOrders.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlOrders.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlOrders.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControlOrders.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControlOrders.SplitContainer.SuspendLayout();
            this.gridTemplateControlOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomerInvoiceOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInvoiceOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridOrderStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridOrderTermsOfSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridBillTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderPaidPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderInvoicedPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectBacklog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectOutstanding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectDiscounts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectCredits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectInvoiced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectDeposits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderDeposits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderInvoiced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCredits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderDiscounts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderOutstanding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderBacklog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrdersGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOrderDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderInvoiced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderCredits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderDiscounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoicedPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderPaidPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderBillTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderBacklog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderOutstanding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderDeposits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupProjectDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectInvoiced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectCredits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectDiscounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectOutstanding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectEndUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectNotYetInvoiced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectDeposits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewCustomerInvoicePayments
            // 
            this.viewCustomerInvoicePayments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPaymentsID,
            this.colPaymentsAmount,
            this.colPaymentsCreditAmount,
            this.colPaymentsPaymentMethod,
            this.colPaymentsReferenceNumber,
            this.colPaymentsCreateDate,
            this.colPaymentsCreditReason,
            this.colPaymentsCreditTax,
            this.colPaymentsIsCredit,
            this.colPaymentsReceivedDate,
            this.colPaymentsCreatedBy,
            this.colPaymentsDelete});
            this.viewCustomerInvoicePayments.GridControl = this.gridProjectCustomerInvoices;
            this.viewCustomerInvoicePayments.Name = "viewCustomerInvoicePayments";
            this.viewCustomerInvoicePayments.OptionsView.ShowGroupPanel = false;
            this.viewCustomerInvoicePayments.Tag = "PaymentsDetail";
            this.viewCustomerInvoicePayments.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewCustomerInvoicePayments_RowClick);
            this.viewCustomerInvoicePayments.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewCustomerInvoicePayments_KeyDown);
            this.viewCustomerInvoicePayments.GotFocus += new System.EventHandler(this.viewCustomerInvoicePayments_GotFocus);
            // 
            // colPaymentsID
            // 
            this.colPaymentsID.Caption = "ID";
            this.colPaymentsID.FieldName = "ID";
            this.colPaymentsID.MinWidth = 30;
            this.colPaymentsID.Name = "colPaymentsID";
            this.colPaymentsID.OptionsColumn.AllowEdit = false;
            this.colPaymentsID.OptionsColumn.ReadOnly = true;
            this.colPaymentsID.UnboundDataType = typeof(byte);
            this.colPaymentsID.Width = 112;
            // 
            // colPaymentsAmount
            // 
            this.colPaymentsAmount.Caption = "Amount";
            this.colPaymentsAmount.DisplayFormat.FormatString = "C2";
            this.colPaymentsAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaymentsAmount.FieldName = "Amount";
            this.colPaymentsAmount.MinWidth = 30;
            this.colPaymentsAmount.Name = "colPaymentsAmount";
            this.colPaymentsAmount.OptionsColumn.AllowEdit = false;
            this.colPaymentsAmount.OptionsColumn.ReadOnly = true;
            this.colPaymentsAmount.Visible = true;
            this.colPaymentsAmount.VisibleIndex = 0;
            this.colPaymentsAmount.Width = 113;
            // 
            // colPaymentsCreditAmount
            // 
            this.colPaymentsCreditAmount.Caption = "Credit Amount";
            this.colPaymentsCreditAmount.DisplayFormat.FormatString = "C2";
            this.colPaymentsCreditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaymentsCreditAmount.FieldName = "CreditAmount";
            this.colPaymentsCreditAmount.MinWidth = 30;
            this.colPaymentsCreditAmount.Name = "colPaymentsCreditAmount";
            this.colPaymentsCreditAmount.OptionsColumn.AllowEdit = false;
            this.colPaymentsCreditAmount.OptionsColumn.ReadOnly = true;
            this.colPaymentsCreditAmount.Visible = true;
            this.colPaymentsCreditAmount.VisibleIndex = 1;
            this.colPaymentsCreditAmount.Width = 139;
            // 
            // colPaymentsPaymentMethod
            // 
            this.colPaymentsPaymentMethod.Caption = "Payment Method";
            this.colPaymentsPaymentMethod.FieldName = "PaymentMethod";
            this.colPaymentsPaymentMethod.MinWidth = 30;
            this.colPaymentsPaymentMethod.Name = "colPaymentsPaymentMethod";
            this.colPaymentsPaymentMethod.OptionsColumn.AllowEdit = false;
            this.colPaymentsPaymentMethod.OptionsColumn.ReadOnly = true;
            this.colPaymentsPaymentMethod.Visible = true;
            this.colPaymentsPaymentMethod.VisibleIndex = 3;
            this.colPaymentsPaymentMethod.Width = 169;
            // 
            // colPaymentsReferenceNumber
            // 
            this.colPaymentsReferenceNumber.Caption = "Reference Number";
            this.colPaymentsReferenceNumber.FieldName = "ReferenceNumber";
            this.colPaymentsReferenceNumber.MinWidth = 30;
            this.colPaymentsReferenceNumber.Name = "colPaymentsReferenceNumber";
            this.colPaymentsReferenceNumber.OptionsColumn.AllowEdit = false;
            this.colPaymentsReferenceNumber.OptionsColumn.ReadOnly = true;
            this.colPaymentsReferenceNumber.Visible = true;
            this.colPaymentsReferenceNumber.VisibleIndex = 4;
            this.colPaymentsReferenceNumber.Width = 175;
            // 
            // colPaymentsCreateDate
            // 
            this.colPaymentsCreateDate.Caption = "Create Date";
            this.colPaymentsCreateDate.FieldName = "CreateDate";
            this.colPaymentsCreateDate.MinWidth = 30;
            this.colPaymentsCreateDate.Name = "colPaymentsCreateDate";
            this.colPaymentsCreateDate.OptionsColumn.AllowEdit = false;
            this.colPaymentsCreateDate.OptionsColumn.ReadOnly = true;
            this.colPaymentsCreateDate.Width = 167;
            // 
            // colPaymentsCreditReason
            // 
            this.colPaymentsCreditReason.Caption = "Credit Reason";
            this.colPaymentsCreditReason.FieldName = "CreditReason";
            this.colPaymentsCreditReason.MinWidth = 30;
            this.colPaymentsCreditReason.Name = "colPaymentsCreditReason";
            this.colPaymentsCreditReason.OptionsColumn.AllowEdit = false;
            this.colPaymentsCreditReason.OptionsColumn.ReadOnly = true;
            this.colPaymentsCreditReason.Visible = true;
            this.colPaymentsCreditReason.VisibleIndex = 8;
            this.colPaymentsCreditReason.Width = 463;
            // 
            // colPaymentsCreditTax
            // 
            this.colPaymentsCreditTax.Caption = "Credit Tax";
            this.colPaymentsCreditTax.DisplayFormat.FormatString = "C2";
            this.colPaymentsCreditTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaymentsCreditTax.FieldName = "CreditTax";
            this.colPaymentsCreditTax.MinWidth = 30;
            this.colPaymentsCreditTax.Name = "colPaymentsCreditTax";
            this.colPaymentsCreditTax.OptionsColumn.AllowEdit = false;
            this.colPaymentsCreditTax.OptionsColumn.ReadOnly = true;
            this.colPaymentsCreditTax.Visible = true;
            this.colPaymentsCreditTax.VisibleIndex = 2;
            this.colPaymentsCreditTax.Width = 97;
            // 
            // colPaymentsIsCredit
            // 
            this.colPaymentsIsCredit.Caption = "Is Credit";
            this.colPaymentsIsCredit.FieldName = "IsCredit";
            this.colPaymentsIsCredit.MinWidth = 30;
            this.colPaymentsIsCredit.Name = "colPaymentsIsCredit";
            this.colPaymentsIsCredit.OptionsColumn.AllowEdit = false;
            this.colPaymentsIsCredit.OptionsColumn.ReadOnly = true;
            this.colPaymentsIsCredit.Visible = true;
            this.colPaymentsIsCredit.VisibleIndex = 7;
            this.colPaymentsIsCredit.Width = 81;
            // 
            // colPaymentsReceivedDate
            // 
            this.colPaymentsReceivedDate.Caption = "Received Date";
            this.colPaymentsReceivedDate.FieldName = "ReceivedDate";
            this.colPaymentsReceivedDate.MinWidth = 30;
            this.colPaymentsReceivedDate.Name = "colPaymentsReceivedDate";
            this.colPaymentsReceivedDate.OptionsColumn.AllowEdit = false;
            this.colPaymentsReceivedDate.OptionsColumn.ReadOnly = true;
            this.colPaymentsReceivedDate.Visible = true;
            this.colPaymentsReceivedDate.VisibleIndex = 5;
            this.colPaymentsReceivedDate.Width = 125;
            // 
            // colPaymentsCreatedBy
            // 
            this.colPaymentsCreatedBy.Caption = "Created By";
            this.colPaymentsCreatedBy.FieldName = "CreatedBy";
            this.colPaymentsCreatedBy.MinWidth = 30;
            this.colPaymentsCreatedBy.Name = "colPaymentsCreatedBy";
            this.colPaymentsCreatedBy.OptionsColumn.AllowEdit = false;
            this.colPaymentsCreatedBy.OptionsColumn.ReadOnly = true;
            this.colPaymentsCreatedBy.Visible = true;
            this.colPaymentsCreatedBy.VisibleIndex = 6;
            this.colPaymentsCreatedBy.Width = 132;
            // 
            // colPaymentsDelete
            // 
            this.colPaymentsDelete.Caption = "Delete";
            this.colPaymentsDelete.ColumnEdit = this.btnGridPaymentsDelete;
            this.colPaymentsDelete.FieldName = "colPaymentsDelete";
            this.colPaymentsDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colPaymentsDelete.ImageOptions.SvgImage")));
            this.colPaymentsDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.colPaymentsDelete.MinWidth = 30;
            this.colPaymentsDelete.Name = "colPaymentsDelete";
            this.colPaymentsDelete.UnboundDataType = typeof(byte);
            this.colPaymentsDelete.Visible = true;
            this.colPaymentsDelete.VisibleIndex = 9;
            this.colPaymentsDelete.Width = 64;
            // 
            // btnGridPaymentsDelete
            // 
            this.btnGridPaymentsDelete.AutoHeight = false;
            this.btnGridPaymentsDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnGridPaymentsDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnGridPaymentsDelete.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGridPaymentsDelete.ContextImageOptions.SvgImage")));
            this.btnGridPaymentsDelete.ContextImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnGridPaymentsDelete.Name = "btnGridPaymentsDelete";
            this.btnGridPaymentsDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnGridPaymentsDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnGridPaymentsDelete_ButtonClick);
            // 
            // gridProjectCustomerInvoices
            // 
            this.gridProjectCustomerInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.viewCustomerInvoicePayments;
            gridLevelNode1.RelationName = "CustomerPayments";
            this.gridProjectCustomerInvoices.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridProjectCustomerInvoices.Location = new System.Drawing.Point(0, 0);
            this.gridProjectCustomerInvoices.MainView = this.viewCustomerInvoices;
            this.gridProjectCustomerInvoices.Name = "gridProjectCustomerInvoices";
            this.gridProjectCustomerInvoices.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnGridPaymentsDelete,
            this.txtGridInvoiceDiscount});
            this.gridProjectCustomerInvoices.Size = new System.Drawing.Size(1636, 569);
            this.gridProjectCustomerInvoices.TabIndex = 0;
            this.gridProjectCustomerInvoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCustomerInvoices,
            this.viewCustomerInvoicePayments});
            this.gridProjectCustomerInvoices.DataSourceChanged += new System.EventHandler(this.gridProjectCustomerInvoices_DataSourceChanged);
            this.gridProjectCustomerInvoices.FocusedViewChanged += new DevExpress.XtraGrid.ViewFocusEventHandler(this.gridProjectCustomerInvoices_FocusedViewChanged);
            // 
            // viewCustomerInvoices
            // 
            this.viewCustomerInvoices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvoicesID,
            this.colInvoicesInvoiceNumber,
            this.colInvoicesAmount,
            this.colInvoicesTax,
            this.colInvoicesInvoiceDate,
            this.colInvoicesDueDate,
            this.colInvoicesCreateDate,
            this.colInvoicesCreatedBy,
            this.colInvoicesInvoiceType,
            this.colInvoicesSpecialText,
            this.colInvoicesSentToQuickBooks,
            this.colInvoicesQBInvoice,
            this.colInvoicesShowPartNumber,
            this.colInvoicesQuickBooksInvoiceID,
            this.colInvoicesQBOnlineInvoiceID,
            this.colInvoicesCustomerPONumber,
            this.colInvoicesHasLineItems,
            this.colInvoicesTotal,
            this.colInvoicesTotalPayments,
            this.colInvoicesTotalCredits,
            this.colInvoicesAppliedDeposits,
            this.colInvoicesDiscounts,
            this.colInvoicesBalance});
            this.viewCustomerInvoices.GridControl = this.gridProjectCustomerInvoices;
            this.viewCustomerInvoices.Name = "viewCustomerInvoices";
            this.viewCustomerInvoices.OptionsFind.AlwaysVisible = true;
            this.viewCustomerInvoices.OptionsView.ShowGroupPanel = false;
            this.viewCustomerInvoices.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewCustomerInvoices_RowClick);
            this.viewCustomerInvoices.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.viewCustomerInvoices_CustomDrawCell);
            this.viewCustomerInvoices.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.viewCustomerInvoices_PopupMenuShowing);
            this.viewCustomerInvoices.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewCustomerInvoices_CellValueChanged);
            this.viewCustomerInvoices.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewCustomerInvoices_KeyDown);
            this.viewCustomerInvoices.GotFocus += new System.EventHandler(this.viewCustomerInvoices_GotFocus);
            // 
            // colInvoicesID
            // 
            this.colInvoicesID.Caption = "ID";
            this.colInvoicesID.FieldName = "ID";
            this.colInvoicesID.MinWidth = 30;
            this.colInvoicesID.Name = "colInvoicesID";
            this.colInvoicesID.OptionsColumn.AllowEdit = false;
            this.colInvoicesID.OptionsColumn.ReadOnly = true;
            this.colInvoicesID.Width = 112;
            // 
            // colInvoicesInvoiceNumber
            // 
            this.colInvoicesInvoiceNumber.Caption = "Invoice Number";
            this.colInvoicesInvoiceNumber.FieldName = "InvoiceNumber";
            this.colInvoicesInvoiceNumber.MinWidth = 30;
            this.colInvoicesInvoiceNumber.Name = "colInvoicesInvoiceNumber";
            this.colInvoicesInvoiceNumber.Visible = true;
            this.colInvoicesInvoiceNumber.VisibleIndex = 0;
            this.colInvoicesInvoiceNumber.Width = 123;
            // 
            // colInvoicesAmount
            // 
            this.colInvoicesAmount.Caption = "Amount";
            this.colInvoicesAmount.DisplayFormat.FormatString = "C2";
            this.colInvoicesAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoicesAmount.FieldName = "Amount";
            this.colInvoicesAmount.MinWidth = 30;
            this.colInvoicesAmount.Name = "colInvoicesAmount";
            this.colInvoicesAmount.OptionsColumn.AllowEdit = false;
            this.colInvoicesAmount.OptionsColumn.ReadOnly = true;
            this.colInvoicesAmount.Visible = true;
            this.colInvoicesAmount.VisibleIndex = 2;
            this.colInvoicesAmount.Width = 89;
            // 
            // colInvoicesTax
            // 
            this.colInvoicesTax.Caption = "Tax";
            this.colInvoicesTax.DisplayFormat.FormatString = "C2";
            this.colInvoicesTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoicesTax.FieldName = "Tax";
            this.colInvoicesTax.MinWidth = 30;
            this.colInvoicesTax.Name = "colInvoicesTax";
            this.colInvoicesTax.OptionsColumn.AllowEdit = false;
            this.colInvoicesTax.OptionsColumn.ReadOnly = true;
            this.colInvoicesTax.Visible = true;
            this.colInvoicesTax.VisibleIndex = 3;
            this.colInvoicesTax.Width = 63;
            // 
            // colInvoicesInvoiceDate
            // 
            this.colInvoicesInvoiceDate.Caption = "Invoice Date";
            this.colInvoicesInvoiceDate.FieldName = "InvoiceDate";
            this.colInvoicesInvoiceDate.MinWidth = 30;
            this.colInvoicesInvoiceDate.Name = "colInvoicesInvoiceDate";
            this.colInvoicesInvoiceDate.Visible = true;
            this.colInvoicesInvoiceDate.VisibleIndex = 5;
            this.colInvoicesInvoiceDate.Width = 92;
            // 
            // colInvoicesDueDate
            // 
            this.colInvoicesDueDate.Caption = "Due Date";
            this.colInvoicesDueDate.FieldName = "DueDate";
            this.colInvoicesDueDate.MinWidth = 30;
            this.colInvoicesDueDate.Name = "colInvoicesDueDate";
            this.colInvoicesDueDate.Visible = true;
            this.colInvoicesDueDate.VisibleIndex = 6;
            this.colInvoicesDueDate.Width = 92;
            // 
            // colInvoicesCreateDate
            // 
            this.colInvoicesCreateDate.Caption = "Create Date";
            this.colInvoicesCreateDate.FieldName = "CreateDate";
            this.colInvoicesCreateDate.MinWidth = 30;
            this.colInvoicesCreateDate.Name = "colInvoicesCreateDate";
            this.colInvoicesCreateDate.OptionsColumn.AllowEdit = false;
            this.colInvoicesCreateDate.OptionsColumn.ReadOnly = true;
            this.colInvoicesCreateDate.Visible = true;
            this.colInvoicesCreateDate.VisibleIndex = 10;
            this.colInvoicesCreateDate.Width = 92;
            // 
            // colInvoicesCreatedBy
            // 
            this.colInvoicesCreatedBy.Caption = "CreatedBy";
            this.colInvoicesCreatedBy.FieldName = "CreatedBy";
            this.colInvoicesCreatedBy.MinWidth = 30;
            this.colInvoicesCreatedBy.Name = "colInvoicesCreatedBy";
            this.colInvoicesCreatedBy.OptionsColumn.AllowEdit = false;
            this.colInvoicesCreatedBy.OptionsColumn.ReadOnly = true;
            this.colInvoicesCreatedBy.Visible = true;
            this.colInvoicesCreatedBy.VisibleIndex = 11;
            this.colInvoicesCreatedBy.Width = 92;
            // 
            // colInvoicesInvoiceType
            // 
            this.colInvoicesInvoiceType.AppearanceCell.Options.UseTextOptions = true;
            this.colInvoicesInvoiceType.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.colInvoicesInvoiceType.Caption = "Type";
            this.colInvoicesInvoiceType.FieldName = "InvoiceType";
            this.colInvoicesInvoiceType.MinWidth = 30;
            this.colInvoicesInvoiceType.Name = "colInvoicesInvoiceType";
            this.colInvoicesInvoiceType.OptionsColumn.AllowEdit = false;
            this.colInvoicesInvoiceType.OptionsColumn.ReadOnly = true;
            this.colInvoicesInvoiceType.Visible = true;
            this.colInvoicesInvoiceType.VisibleIndex = 1;
            this.colInvoicesInvoiceType.Width = 67;
            // 
            // colInvoicesSpecialText
            // 
            this.colInvoicesSpecialText.Caption = "SpecialText";
            this.colInvoicesSpecialText.FieldName = "SpecialText";
            this.colInvoicesSpecialText.MinWidth = 30;
            this.colInvoicesSpecialText.Name = "colInvoicesSpecialText";
            this.colInvoicesSpecialText.OptionsColumn.AllowEdit = false;
            this.colInvoicesSpecialText.OptionsColumn.ReadOnly = true;
            this.colInvoicesSpecialText.Width = 91;
            // 
            // colInvoicesSentToQuickBooks
            // 
            this.colInvoicesSentToQuickBooks.Caption = "Sent To QB";
            this.colInvoicesSentToQuickBooks.FieldName = "SentToQuickBooks";
            this.colInvoicesSentToQuickBooks.MinWidth = 30;
            this.colInvoicesSentToQuickBooks.Name = "colInvoicesSentToQuickBooks";
            this.colInvoicesSentToQuickBooks.Visible = true;
            this.colInvoicesSentToQuickBooks.VisibleIndex = 12;
            this.colInvoicesSentToQuickBooks.Width = 92;
            // 
            // colInvoicesQBInvoice
            // 
            this.colInvoicesQBInvoice.Caption = "QB Invoice";
            this.colInvoicesQBInvoice.FieldName = "QBInvoice";
            this.colInvoicesQBInvoice.MinWidth = 30;
            this.colInvoicesQBInvoice.Name = "colInvoicesQBInvoice";
            this.colInvoicesQBInvoice.Visible = true;
            this.colInvoicesQBInvoice.VisibleIndex = 13;
            this.colInvoicesQBInvoice.Width = 92;
            // 
            // colInvoicesShowPartNumber
            // 
            this.colInvoicesShowPartNumber.Caption = "Show Part Numbers";
            this.colInvoicesShowPartNumber.FieldName = "ShowPartNumber";
            this.colInvoicesShowPartNumber.MinWidth = 30;
            this.colInvoicesShowPartNumber.Name = "colInvoicesShowPartNumber";
            this.colInvoicesShowPartNumber.Width = 91;
            // 
            // colInvoicesQuickBooksInvoiceID
            // 
            this.colInvoicesQuickBooksInvoiceID.Caption = "QB ID";
            this.colInvoicesQuickBooksInvoiceID.FieldName = "QuickBooksInvoiceID";
            this.colInvoicesQuickBooksInvoiceID.MinWidth = 30;
            this.colInvoicesQuickBooksInvoiceID.Name = "colInvoicesQuickBooksInvoiceID";
            this.colInvoicesQuickBooksInvoiceID.OptionsColumn.AllowEdit = false;
            this.colInvoicesQuickBooksInvoiceID.OptionsColumn.ReadOnly = true;
            this.colInvoicesQuickBooksInvoiceID.Width = 91;
            // 
            // colInvoicesQBOnlineInvoiceID
            // 
            this.colInvoicesQBOnlineInvoiceID.Caption = "QBO ID";
            this.colInvoicesQBOnlineInvoiceID.FieldName = "QBOnlineInvoiceID";
            this.colInvoicesQBOnlineInvoiceID.MinWidth = 30;
            this.colInvoicesQBOnlineInvoiceID.Name = "colInvoicesQBOnlineInvoiceID";
            this.colInvoicesQBOnlineInvoiceID.OptionsColumn.AllowEdit = false;
            this.colInvoicesQBOnlineInvoiceID.OptionsColumn.ReadOnly = true;
            this.colInvoicesQBOnlineInvoiceID.Width = 91;
            // 
            // colInvoicesCustomerPONumber
            // 
            this.colInvoicesCustomerPONumber.Caption = "Customer PO";
            this.colInvoicesCustomerPONumber.FieldName = "CustomerPONumber";
            this.colInvoicesCustomerPONumber.MinWidth = 30;
            this.colInvoicesCustomerPONumber.Name = "colInvoicesCustomerPONumber";
            this.colInvoicesCustomerPONumber.Visible = true;
            this.colInvoicesCustomerPONumber.VisibleIndex = 14;
            this.colInvoicesCustomerPONumber.Width = 92;
            // 
            // colInvoicesHasLineItems
            // 
            this.colInvoicesHasLineItems.Caption = "Invoiced By Line Item";
            this.colInvoicesHasLineItems.FieldName = "HasLineItems";
            this.colInvoicesHasLineItems.MinWidth = 30;
            this.colInvoicesHasLineItems.Name = "colInvoicesHasLineItems";
            this.colInvoicesHasLineItems.OptionsColumn.AllowEdit = false;
            this.colInvoicesHasLineItems.OptionsColumn.ReadOnly = true;
            this.colInvoicesHasLineItems.Visible = true;
            this.colInvoicesHasLineItems.VisibleIndex = 15;
            this.colInvoicesHasLineItems.Width = 166;
            // 
            // colInvoicesTotal
            // 
            this.colInvoicesTotal.Caption = "Total";
            this.colInvoicesTotal.DisplayFormat.FormatString = "C2";
            this.colInvoicesTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoicesTotal.FieldName = "Total";
            this.colInvoicesTotal.MinWidth = 30;
            this.colInvoicesTotal.Name = "colInvoicesTotal";
            this.colInvoicesTotal.OptionsColumn.AllowEdit = false;
            this.colInvoicesTotal.OptionsColumn.ReadOnly = true;
            this.colInvoicesTotal.Visible = true;
            this.colInvoicesTotal.VisibleIndex = 4;
            this.colInvoicesTotal.Width = 78;
            // 
            // colInvoicesTotalPayments
            // 
            this.colInvoicesTotalPayments.Caption = "Payments";
            this.colInvoicesTotalPayments.DisplayFormat.FormatString = "C2";
            this.colInvoicesTotalPayments.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoicesTotalPayments.FieldName = "TotalPayments";
            this.colInvoicesTotalPayments.MinWidth = 30;
            this.colInvoicesTotalPayments.Name = "colInvoicesTotalPayments";
            this.colInvoicesTotalPayments.OptionsColumn.AllowEdit = false;
            this.colInvoicesTotalPayments.OptionsColumn.ReadOnly = true;
            this.colInvoicesTotalPayments.Visible = true;
            this.colInvoicesTotalPayments.VisibleIndex = 7;
            this.colInvoicesTotalPayments.Width = 98;
            // 
            // colInvoicesTotalCredits
            // 
            this.colInvoicesTotalCredits.Caption = "Credits";
            this.colInvoicesTotalCredits.DisplayFormat.FormatString = "C2";
            this.colInvoicesTotalCredits.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoicesTotalCredits.FieldName = "TotalCredits";
            this.colInvoicesTotalCredits.MinWidth = 30;
            this.colInvoicesTotalCredits.Name = "colInvoicesTotalCredits";
            this.colInvoicesTotalCredits.OptionsColumn.AllowEdit = false;
            this.colInvoicesTotalCredits.OptionsColumn.ReadOnly = true;
            this.colInvoicesTotalCredits.Visible = true;
            this.colInvoicesTotalCredits.VisibleIndex = 8;
            this.colInvoicesTotalCredits.Width = 87;
            // 
            // colInvoicesAppliedDeposits
            // 
            this.colInvoicesAppliedDeposits.Caption = "Applied Deposits";
            this.colInvoicesAppliedDeposits.DisplayFormat.FormatString = "C2";
            this.colInvoicesAppliedDeposits.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoicesAppliedDeposits.FieldName = "AppliedDeposits";
            this.colInvoicesAppliedDeposits.MinWidth = 30;
            this.colInvoicesAppliedDeposits.Name = "colInvoicesAppliedDeposits";
            this.colInvoicesAppliedDeposits.OptionsColumn.AllowEdit = false;
            this.colInvoicesAppliedDeposits.OptionsColumn.ReadOnly = true;
            this.colInvoicesAppliedDeposits.Visible = true;
            this.colInvoicesAppliedDeposits.VisibleIndex = 9;
            this.colInvoicesAppliedDeposits.Width = 143;
            // 
            // colInvoicesDiscounts
            // 
            this.colInvoicesDiscounts.Caption = "Discount";
            this.colInvoicesDiscounts.ColumnEdit = this.txtGridInvoiceDiscount;
            this.colInvoicesDiscounts.DisplayFormat.FormatString = "C2";
            this.colInvoicesDiscounts.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoicesDiscounts.MinWidth = 30;
            this.colInvoicesDiscounts.Name = "colInvoicesDiscounts";
            this.colInvoicesDiscounts.Visible = true;
            this.colInvoicesDiscounts.VisibleIndex = 16;
            this.colInvoicesDiscounts.Width = 112;
            // 
            // txtGridInvoiceDiscount
            // 
            this.txtGridInvoiceDiscount.AutoHeight = false;
            this.txtGridInvoiceDiscount.MaskSettings.Set("mask", "C2");
            this.txtGridInvoiceDiscount.Name = "txtGridInvoiceDiscount";
            this.txtGridInvoiceDiscount.UseMaskAsDisplayFormat = true;
            // 
            // colInvoicesBalance
            // 
            this.colInvoicesBalance.Caption = "Balance";
            this.colInvoicesBalance.DisplayFormat.FormatString = "C2";
            this.colInvoicesBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoicesBalance.FieldName = "OutstandingBalance";
            this.colInvoicesBalance.MinWidth = 30;
            this.colInvoicesBalance.Name = "colInvoicesBalance";
            this.colInvoicesBalance.OptionsColumn.AllowEdit = false;
            this.colInvoicesBalance.OptionsColumn.ReadOnly = true;
            this.colInvoicesBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OutstandingBalance", "{0:C2}")});
            this.colInvoicesBalance.Visible = true;
            this.colInvoicesBalance.VisibleIndex = 17;
            this.colInvoicesBalance.Width = 112;
            // 
            // layoutControlCustomerInvoices
            // 
            this.layoutControlCustomerInvoices.Controls.Add(this.cboBillTo);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtEndUser);
            this.layoutControlCustomerInvoices.Controls.Add(this.gridTemplateControlInvoices);
            this.layoutControlCustomerInvoices.Controls.Add(this.gridTemplateControlOrders);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtOrderPaidPercent);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtOrderInvoicedPercent);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtProjectBacklog);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtProjectOutstanding);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtProjectPaid);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtProjectDiscounts);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtProjectCredits);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtProjectInvoiced);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtProjectDeposits);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtProjectTotal);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtProjectTax);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtProjectAmount);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtOrderAmount);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtOrderTax);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtOrderTotal);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtOrderDeposits);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtOrderInvoiced);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtOrderCredits);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtOrderDiscounts);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtOrderPaid);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtOrderOutstanding);
            this.layoutControlCustomerInvoices.Controls.Add(this.txtOrderBacklog);
            this.layoutControlCustomerInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCustomerInvoices.Location = new System.Drawing.Point(2, 2);
            this.layoutControlCustomerInvoices.Name = "layoutControlCustomerInvoices";
            this.layoutControlCustomerInvoices.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1983, 676, 975, 600);
            this.layoutControlCustomerInvoices.Root = this.Root;
            this.layoutControlCustomerInvoices.Size = new System.Drawing.Size(2012, 1133);
            this.layoutControlCustomerInvoices.TabIndex = 0;
            this.layoutControlCustomerInvoices.Text = "layoutControl1";
            // 
            // cboBillTo
            // 
            this.cboBillTo.Location = new System.Drawing.Point(1817, 555);
            this.cboBillTo.Name = "cboBillTo";
            this.cboBillTo.Properties.AllowMouseWheel = false;
            this.cboBillTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBillTo.Properties.NullText = "";
            this.cboBillTo.Size = new System.Drawing.Size(178, 32);
            this.cboBillTo.StyleController = this.layoutControlCustomerInvoices;
            this.cboBillTo.TabIndex = 19;
            this.cboBillTo.EditValueChanged += new System.EventHandler(this.cboBillTo_EditValueChanged);
            // 
            // txtEndUser
            // 
            this.txtEndUser.Location = new System.Drawing.Point(1817, 53);
            this.txtEndUser.Name = "txtEndUser";
            this.txtEndUser.Properties.ReadOnly = true;
            this.txtEndUser.Size = new System.Drawing.Size(178, 32);
            this.txtEndUser.StyleController = this.layoutControlCustomerInvoices;
            this.txtEndUser.TabIndex = 18;
            // 
            // gridTemplateControlInvoices
            // 
            this.gridTemplateControlInvoices.Location = new System.Drawing.Point(13, 551);
            this.gridTemplateControlInvoices.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControlInvoices.Name = "gridTemplateControlInvoices";
            this.gridTemplateControlInvoices.Size = new System.Drawing.Size(1654, 569);
            // 
            // gridTemplateControlInvoices.SplitContainer
            // 
            this.gridTemplateControlInvoices.SplitContainer.Collapsed = true;
            this.gridTemplateControlInvoices.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControlInvoices.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControlInvoices.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControlInvoices.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControlInvoices.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControlInvoices.SplitContainer.Panel1
            // 
            this.gridTemplateControlInvoices.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControlInvoices.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControlInvoices.SplitContainer.Panel2
            // 
            this.gridTemplateControlInvoices.SplitContainer.Panel2.Controls.Add(this.gridProjectCustomerInvoices);
            this.gridTemplateControlInvoices.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControlInvoices.SplitContainer.Size = new System.Drawing.Size(1654, 569);
            this.gridTemplateControlInvoices.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControlInvoices.SplitContainer.TabIndex = 1;
            this.gridTemplateControlInvoices.TabIndex = 17;
            // 
            // gridTemplateControlOrders
            // 
            this.gridTemplateControlOrders.Location = new System.Drawing.Point(13, 49);
            this.gridTemplateControlOrders.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControlOrders.Name = "gridTemplateControlOrders";
            this.gridTemplateControlOrders.Size = new System.Drawing.Size(1654, 434);
            // 
            // gridTemplateControlOrders.SplitContainer
            // 
            this.gridTemplateControlOrders.SplitContainer.Collapsed = true;
            this.gridTemplateControlOrders.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControlOrders.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControlOrders.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControlOrders.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControlOrders.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControlOrders.SplitContainer.Panel1
            // 
            this.gridTemplateControlOrders.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControlOrders.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControlOrders.SplitContainer.Panel2
            // 
            this.gridTemplateControlOrders.SplitContainer.Panel2.Controls.Add(this.gridCustomerInvoiceOrders);
            this.gridTemplateControlOrders.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControlOrders.SplitContainer.Size = new System.Drawing.Size(1654, 434);
            this.gridTemplateControlOrders.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControlOrders.SplitContainer.TabIndex = 1;
            this.gridTemplateControlOrders.TabIndex = 16;
            // 
            // gridCustomerInvoiceOrders
            // 
            this.gridCustomerInvoiceOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCustomerInvoiceOrders.Location = new System.Drawing.Point(0, 0);
            this.gridCustomerInvoiceOrders.MainView = this.viewInvoiceOrders;
            this.gridCustomerInvoiceOrders.Name = "gridCustomerInvoiceOrders";
            this.gridCustomerInvoiceOrders.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboGridBillTo,
            this.cboGridOrderStatus,
            this.cboGridOrderTermsOfSale});
            this.gridCustomerInvoiceOrders.Size = new System.Drawing.Size(1636, 434);
            this.gridCustomerInvoiceOrders.TabIndex = 0;
            this.gridCustomerInvoiceOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewInvoiceOrders});
            // 
            // viewInvoiceOrders
            // 
            this.viewInvoiceOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrdersID,
            this.colOrdersName,
            this.colOrdersCreateDate,
            this.colOrdersBookDate,
            this.colOrdersExpectedComplete,
            this.colOrdersFinalInvoiceDate,
            this.colOrdersComplete,
            this.colOrdersCompletedOn,
            this.colOrdersUseForPortfolio,
            this.colOrdersNote,
            this.colOrdersInstallationCompletedOn,
            this.colOrdersStatus,
            this.colOrdersLocked,
            this.colOrdersAllProductReceived,
            this.colOrdersAllProductReceivedDate,
            this.colOrdersTermsOfSale,
            this.colOrdersBillTo,
            this.colOrdersTotalSale,
            this.colOrdersTotalSaleTax,
            this.colOrdersTotalSaleWithTax,
            this.colOrdersTotalInvoiced,
            this.colOrdersTotalInvoicedTax,
            this.colOrdersTotalInvoicedWithTax,
            this.colOrdersPayments,
            this.colOrdersTotalCredited,
            this.colOrdersTotalDiscounted,
            this.colOrdersDepositTotal,
            this.colOrdersPercentInvoiced,
            this.colOrdersPercentPaid,
            this.colOrdersOutstandingBalance,
            this.colOrdersBacklog,
            this.colOrdersFirstInstallDate,
            this.colOrdersLastInstallDate});
            this.viewInvoiceOrders.GridControl = this.gridCustomerInvoiceOrders;
            this.viewInvoiceOrders.Name = "viewInvoiceOrders";
            this.viewInvoiceOrders.OptionsDetail.EnableMasterViewMode = false;
            this.viewInvoiceOrders.OptionsFind.AlwaysVisible = true;
            this.viewInvoiceOrders.OptionsView.ShowGroupPanel = false;
            this.viewInvoiceOrders.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewInvoiceOrders_RowClick);
            this.viewInvoiceOrders.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewInvoiceOrders_FocusedRowChanged);
            this.viewInvoiceOrders.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewInvoiceOrders_CellValueChanged);
            this.viewInvoiceOrders.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewInvoiceOrders_CellValueChanging);
            this.viewInvoiceOrders.GotFocus += new System.EventHandler(this.viewInvoiceOrders_GotFocus);
            // 
            // colOrdersID
            // 
            this.colOrdersID.Caption = "ID";
            this.colOrdersID.FieldName = "ID";
            this.colOrdersID.MinWidth = 30;
            this.colOrdersID.Name = "colOrdersID";
            this.colOrdersID.OptionsColumn.AllowEdit = false;
            this.colOrdersID.OptionsColumn.ReadOnly = true;
            this.colOrdersID.Width = 112;
            // 
            // colOrdersName
            // 
            this.colOrdersName.Caption = "Name";
            this.colOrdersName.FieldName = "Name";
            this.colOrdersName.MinWidth = 30;
            this.colOrdersName.Name = "colOrdersName";
            this.colOrdersName.Visible = true;
            this.colOrdersName.VisibleIndex = 0;
            this.colOrdersName.Width = 112;
            // 
            // colOrdersCreateDate
            // 
            this.colOrdersCreateDate.Caption = "Create Date";
            this.colOrdersCreateDate.FieldName = "CreateDate";
            this.colOrdersCreateDate.MinWidth = 30;
            this.colOrdersCreateDate.Name = "colOrdersCreateDate";
            this.colOrdersCreateDate.OptionsColumn.AllowEdit = false;
            this.colOrdersCreateDate.OptionsColumn.ReadOnly = true;
            this.colOrdersCreateDate.Width = 212;
            // 
            // colOrdersBookDate
            // 
            this.colOrdersBookDate.Caption = "Book Date";
            this.colOrdersBookDate.FieldName = "OrderBookDate";
            this.colOrdersBookDate.MinWidth = 30;
            this.colOrdersBookDate.Name = "colOrdersBookDate";
            this.colOrdersBookDate.OptionsColumn.AllowEdit = false;
            this.colOrdersBookDate.OptionsColumn.ReadOnly = true;
            this.colOrdersBookDate.Width = 212;
            // 
            // colOrdersExpectedComplete
            // 
            this.colOrdersExpectedComplete.Caption = "Expected Complete";
            this.colOrdersExpectedComplete.FieldName = "ExpectedComplete";
            this.colOrdersExpectedComplete.MinWidth = 30;
            this.colOrdersExpectedComplete.Name = "colOrdersExpectedComplete";
            this.colOrdersExpectedComplete.Width = 212;
            // 
            // colOrdersFinalInvoiceDate
            // 
            this.colOrdersFinalInvoiceDate.Caption = "Final Invoice Date";
            this.colOrdersFinalInvoiceDate.FieldName = "FinalInvoiceDate";
            this.colOrdersFinalInvoiceDate.MinWidth = 30;
            this.colOrdersFinalInvoiceDate.Name = "colOrdersFinalInvoiceDate";
            this.colOrdersFinalInvoiceDate.OptionsColumn.AllowEdit = false;
            this.colOrdersFinalInvoiceDate.OptionsColumn.ReadOnly = true;
            this.colOrdersFinalInvoiceDate.Visible = true;
            this.colOrdersFinalInvoiceDate.VisibleIndex = 8;
            this.colOrdersFinalInvoiceDate.Width = 135;
            // 
            // colOrdersComplete
            // 
            this.colOrdersComplete.Caption = "Complete";
            this.colOrdersComplete.FieldName = "Complete";
            this.colOrdersComplete.MinWidth = 30;
            this.colOrdersComplete.Name = "colOrdersComplete";
            this.colOrdersComplete.Visible = true;
            this.colOrdersComplete.VisibleIndex = 1;
            this.colOrdersComplete.Width = 78;
            // 
            // colOrdersCompletedOn
            // 
            this.colOrdersCompletedOn.Caption = "CompletedOn";
            this.colOrdersCompletedOn.FieldName = "CompletedOn";
            this.colOrdersCompletedOn.MinWidth = 30;
            this.colOrdersCompletedOn.Name = "colOrdersCompletedOn";
            this.colOrdersCompletedOn.Visible = true;
            this.colOrdersCompletedOn.VisibleIndex = 10;
            this.colOrdersCompletedOn.Width = 124;
            // 
            // colOrdersUseForPortfolio
            // 
            this.colOrdersUseForPortfolio.Caption = "Use For Portfolio";
            this.colOrdersUseForPortfolio.FieldName = "UseForPortfolio";
            this.colOrdersUseForPortfolio.MinWidth = 30;
            this.colOrdersUseForPortfolio.Name = "colOrdersUseForPortfolio";
            this.colOrdersUseForPortfolio.Width = 112;
            // 
            // colOrdersNote
            // 
            this.colOrdersNote.Caption = "Note";
            this.colOrdersNote.FieldName = "Note";
            this.colOrdersNote.MinWidth = 30;
            this.colOrdersNote.Name = "colOrdersNote";
            this.colOrdersNote.Visible = true;
            this.colOrdersNote.VisibleIndex = 2;
            this.colOrdersNote.Width = 153;
            // 
            // colOrdersInstallationCompletedOn
            // 
            this.colOrdersInstallationCompletedOn.Caption = "Installation Completed On";
            this.colOrdersInstallationCompletedOn.FieldName = "InstallationCompletedOn";
            this.colOrdersInstallationCompletedOn.MinWidth = 30;
            this.colOrdersInstallationCompletedOn.Name = "colOrdersInstallationCompletedOn";
            this.colOrdersInstallationCompletedOn.OptionsColumn.AllowEdit = false;
            this.colOrdersInstallationCompletedOn.OptionsColumn.ReadOnly = true;
            this.colOrdersInstallationCompletedOn.Width = 223;
            // 
            // colOrdersStatus
            // 
            this.colOrdersStatus.Caption = "Status";
            this.colOrdersStatus.ColumnEdit = this.cboGridOrderStatus;
            this.colOrdersStatus.FieldName = "Status";
            this.colOrdersStatus.MinWidth = 30;
            this.colOrdersStatus.Name = "colOrdersStatus";
            this.colOrdersStatus.Visible = true;
            this.colOrdersStatus.VisibleIndex = 3;
            this.colOrdersStatus.Width = 98;
            // 
            // cboGridOrderStatus
            // 
            this.cboGridOrderStatus.AutoHeight = false;
            this.cboGridOrderStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridOrderStatus.Name = "cboGridOrderStatus";
            // 
            // colOrdersLocked
            // 
            this.colOrdersLocked.Caption = "Locked";
            this.colOrdersLocked.FieldName = "Locked";
            this.colOrdersLocked.MinWidth = 30;
            this.colOrdersLocked.Name = "colOrdersLocked";
            this.colOrdersLocked.Visible = true;
            this.colOrdersLocked.VisibleIndex = 9;
            this.colOrdersLocked.Width = 71;
            // 
            // colOrdersAllProductReceived
            // 
            this.colOrdersAllProductReceived.Caption = "All Product Received";
            this.colOrdersAllProductReceived.FieldName = "AllProductReceived";
            this.colOrdersAllProductReceived.MinWidth = 30;
            this.colOrdersAllProductReceived.Name = "colOrdersAllProductReceived";
            this.colOrdersAllProductReceived.OptionsColumn.AllowEdit = false;
            this.colOrdersAllProductReceived.OptionsColumn.ReadOnly = true;
            this.colOrdersAllProductReceived.Width = 112;
            // 
            // colOrdersAllProductReceivedDate
            // 
            this.colOrdersAllProductReceivedDate.Caption = "Received Date";
            this.colOrdersAllProductReceivedDate.FieldName = "AllProductReceivedDate";
            this.colOrdersAllProductReceivedDate.MinWidth = 30;
            this.colOrdersAllProductReceivedDate.Name = "colOrdersAllProductReceivedDate";
            this.colOrdersAllProductReceivedDate.OptionsColumn.AllowEdit = false;
            this.colOrdersAllProductReceivedDate.OptionsColumn.ReadOnly = true;
            this.colOrdersAllProductReceivedDate.Width = 112;
            // 
            // colOrdersTermsOfSale
            // 
            this.colOrdersTermsOfSale.Caption = "Terms Of Sale";
            this.colOrdersTermsOfSale.ColumnEdit = this.cboGridOrderTermsOfSale;
            this.colOrdersTermsOfSale.FieldName = "TermsOfSale";
            this.colOrdersTermsOfSale.MinWidth = 30;
            this.colOrdersTermsOfSale.Name = "colOrdersTermsOfSale";
            this.colOrdersTermsOfSale.Width = 248;
            // 
            // cboGridOrderTermsOfSale
            // 
            this.cboGridOrderTermsOfSale.AutoHeight = false;
            this.cboGridOrderTermsOfSale.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridOrderTermsOfSale.Name = "cboGridOrderTermsOfSale";
            // 
            // colOrdersBillTo
            // 
            this.colOrdersBillTo.Caption = "Bill To";
            this.colOrdersBillTo.ColumnEdit = this.cboGridBillTo;
            this.colOrdersBillTo.FieldName = "BillTo";
            this.colOrdersBillTo.MinWidth = 30;
            this.colOrdersBillTo.Name = "colOrdersBillTo";
            this.colOrdersBillTo.Visible = true;
            this.colOrdersBillTo.VisibleIndex = 11;
            this.colOrdersBillTo.Width = 293;
            // 
            // cboGridBillTo
            // 
            this.cboGridBillTo.AutoHeight = false;
            this.cboGridBillTo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridBillTo.Name = "cboGridBillTo";
            // 
            // colOrdersTotalSale
            // 
            this.colOrdersTotalSale.Caption = "Total Sale";
            this.colOrdersTotalSale.DisplayFormat.FormatString = "C2";
            this.colOrdersTotalSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersTotalSale.FieldName = "TotalSale";
            this.colOrdersTotalSale.MinWidth = 30;
            this.colOrdersTotalSale.Name = "colOrdersTotalSale";
            this.colOrdersTotalSale.OptionsColumn.AllowEdit = false;
            this.colOrdersTotalSale.OptionsColumn.ReadOnly = true;
            this.colOrdersTotalSale.Visible = true;
            this.colOrdersTotalSale.VisibleIndex = 4;
            this.colOrdersTotalSale.Width = 87;
            // 
            // colOrdersTotalSaleTax
            // 
            this.colOrdersTotalSaleTax.Caption = "Total Sale Tax";
            this.colOrdersTotalSaleTax.DisplayFormat.FormatString = "C2";
            this.colOrdersTotalSaleTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersTotalSaleTax.FieldName = "TotalSaleTax";
            this.colOrdersTotalSaleTax.MinWidth = 30;
            this.colOrdersTotalSaleTax.Name = "colOrdersTotalSaleTax";
            this.colOrdersTotalSaleTax.OptionsColumn.AllowEdit = false;
            this.colOrdersTotalSaleTax.OptionsColumn.ReadOnly = true;
            this.colOrdersTotalSaleTax.Visible = true;
            this.colOrdersTotalSaleTax.VisibleIndex = 5;
            this.colOrdersTotalSaleTax.Width = 122;
            // 
            // colOrdersTotalSaleWithTax
            // 
            this.colOrdersTotalSaleWithTax.Caption = "Total Sale With Tax";
            this.colOrdersTotalSaleWithTax.DisplayFormat.FormatString = "C2";
            this.colOrdersTotalSaleWithTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersTotalSaleWithTax.FieldName = "TotalSaleWithTax";
            this.colOrdersTotalSaleWithTax.MinWidth = 30;
            this.colOrdersTotalSaleWithTax.Name = "colOrdersTotalSaleWithTax";
            this.colOrdersTotalSaleWithTax.OptionsColumn.AllowEdit = false;
            this.colOrdersTotalSaleWithTax.OptionsColumn.ReadOnly = true;
            this.colOrdersTotalSaleWithTax.Width = 248;
            // 
            // colOrdersTotalInvoiced
            // 
            this.colOrdersTotalInvoiced.Caption = "Total Invoiced";
            this.colOrdersTotalInvoiced.DisplayFormat.FormatString = "C2";
            this.colOrdersTotalInvoiced.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersTotalInvoiced.FieldName = "TotalInvoiced";
            this.colOrdersTotalInvoiced.MinWidth = 30;
            this.colOrdersTotalInvoiced.Name = "colOrdersTotalInvoiced";
            this.colOrdersTotalInvoiced.OptionsColumn.AllowEdit = false;
            this.colOrdersTotalInvoiced.OptionsColumn.ReadOnly = true;
            this.colOrdersTotalInvoiced.Width = 112;
            // 
            // colOrdersTotalInvoicedTax
            // 
            this.colOrdersTotalInvoicedTax.Caption = "Total Invoiced Tax";
            this.colOrdersTotalInvoicedTax.DisplayFormat.FormatString = "C2";
            this.colOrdersTotalInvoicedTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersTotalInvoicedTax.FieldName = "TotalInvoicedTax";
            this.colOrdersTotalInvoicedTax.MinWidth = 30;
            this.colOrdersTotalInvoicedTax.Name = "colOrdersTotalInvoicedTax";
            this.colOrdersTotalInvoicedTax.OptionsColumn.AllowEdit = false;
            this.colOrdersTotalInvoicedTax.OptionsColumn.ReadOnly = true;
            this.colOrdersTotalInvoicedTax.Width = 112;
            // 
            // colOrdersTotalInvoicedWithTax
            // 
            this.colOrdersTotalInvoicedWithTax.Caption = "Total Invoiced With Tax";
            this.colOrdersTotalInvoicedWithTax.DisplayFormat.FormatString = "C2";
            this.colOrdersTotalInvoicedWithTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersTotalInvoicedWithTax.FieldName = "TotalInvoicedWithTax";
            this.colOrdersTotalInvoicedWithTax.MinWidth = 30;
            this.colOrdersTotalInvoicedWithTax.Name = "colOrdersTotalInvoicedWithTax";
            this.colOrdersTotalInvoicedWithTax.OptionsColumn.AllowEdit = false;
            this.colOrdersTotalInvoicedWithTax.OptionsColumn.ReadOnly = true;
            this.colOrdersTotalInvoicedWithTax.Visible = true;
            this.colOrdersTotalInvoicedWithTax.VisibleIndex = 6;
            this.colOrdersTotalInvoicedWithTax.Width = 183;
            // 
            // colOrdersPayments
            // 
            this.colOrdersPayments.Caption = "Payments";
            this.colOrdersPayments.DisplayFormat.FormatString = "C2";
            this.colOrdersPayments.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersPayments.FieldName = "Payments";
            this.colOrdersPayments.MinWidth = 30;
            this.colOrdersPayments.Name = "colOrdersPayments";
            this.colOrdersPayments.OptionsColumn.AllowEdit = false;
            this.colOrdersPayments.OptionsColumn.ReadOnly = true;
            this.colOrdersPayments.Width = 112;
            // 
            // colOrdersTotalCredited
            // 
            this.colOrdersTotalCredited.Caption = "Credits";
            this.colOrdersTotalCredited.DisplayFormat.FormatString = "C2";
            this.colOrdersTotalCredited.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersTotalCredited.FieldName = "TotalCredited";
            this.colOrdersTotalCredited.MinWidth = 30;
            this.colOrdersTotalCredited.Name = "colOrdersTotalCredited";
            this.colOrdersTotalCredited.OptionsColumn.AllowEdit = false;
            this.colOrdersTotalCredited.OptionsColumn.ReadOnly = true;
            this.colOrdersTotalCredited.Width = 112;
            // 
            // colOrdersTotalDiscounted
            // 
            this.colOrdersTotalDiscounted.Caption = "Discounts";
            this.colOrdersTotalDiscounted.DisplayFormat.FormatString = "C2";
            this.colOrdersTotalDiscounted.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersTotalDiscounted.FieldName = "TotalDiscounted";
            this.colOrdersTotalDiscounted.MinWidth = 30;
            this.colOrdersTotalDiscounted.Name = "colOrdersTotalDiscounted";
            this.colOrdersTotalDiscounted.OptionsColumn.AllowEdit = false;
            this.colOrdersTotalDiscounted.OptionsColumn.ReadOnly = true;
            this.colOrdersTotalDiscounted.Width = 112;
            // 
            // colOrdersDepositTotal
            // 
            this.colOrdersDepositTotal.Caption = "Deposit";
            this.colOrdersDepositTotal.DisplayFormat.FormatString = "C2";
            this.colOrdersDepositTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersDepositTotal.FieldName = "DepositTotalCalculated";
            this.colOrdersDepositTotal.MinWidth = 30;
            this.colOrdersDepositTotal.Name = "colOrdersDepositTotal";
            this.colOrdersDepositTotal.OptionsColumn.AllowEdit = false;
            this.colOrdersDepositTotal.OptionsColumn.ReadOnly = true;
            this.colOrdersDepositTotal.Width = 112;
            // 
            // colOrdersPercentInvoiced
            // 
            this.colOrdersPercentInvoiced.Caption = "% Invoiced";
            this.colOrdersPercentInvoiced.DisplayFormat.FormatString = "p2";
            this.colOrdersPercentInvoiced.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersPercentInvoiced.FieldName = "PercentInvoiced";
            this.colOrdersPercentInvoiced.MinWidth = 30;
            this.colOrdersPercentInvoiced.Name = "colOrdersPercentInvoiced";
            this.colOrdersPercentInvoiced.OptionsColumn.AllowEdit = false;
            this.colOrdersPercentInvoiced.OptionsColumn.ReadOnly = true;
            this.colOrdersPercentInvoiced.Width = 112;
            // 
            // colOrdersPercentPaid
            // 
            this.colOrdersPercentPaid.Caption = "% Paid";
            this.colOrdersPercentPaid.DisplayFormat.FormatString = "p2";
            this.colOrdersPercentPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersPercentPaid.FieldName = "PercentPaid";
            this.colOrdersPercentPaid.MinWidth = 30;
            this.colOrdersPercentPaid.Name = "colOrdersPercentPaid";
            this.colOrdersPercentPaid.OptionsColumn.AllowEdit = false;
            this.colOrdersPercentPaid.OptionsColumn.ReadOnly = true;
            this.colOrdersPercentPaid.Width = 112;
            // 
            // colOrdersOutstandingBalance
            // 
            this.colOrdersOutstandingBalance.Caption = "Balance";
            this.colOrdersOutstandingBalance.DisplayFormat.FormatString = "C2";
            this.colOrdersOutstandingBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersOutstandingBalance.FieldName = "Balance";
            this.colOrdersOutstandingBalance.MinWidth = 30;
            this.colOrdersOutstandingBalance.Name = "colOrdersOutstandingBalance";
            this.colOrdersOutstandingBalance.OptionsColumn.AllowEdit = false;
            this.colOrdersOutstandingBalance.OptionsColumn.ReadOnly = true;
            this.colOrdersOutstandingBalance.Visible = true;
            this.colOrdersOutstandingBalance.VisibleIndex = 7;
            this.colOrdersOutstandingBalance.Width = 102;
            // 
            // colOrdersBacklog
            // 
            this.colOrdersBacklog.Caption = "Backlog";
            this.colOrdersBacklog.DisplayFormat.FormatString = "C2";
            this.colOrdersBacklog.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersBacklog.FieldName = "Backlog";
            this.colOrdersBacklog.MinWidth = 30;
            this.colOrdersBacklog.Name = "colOrdersBacklog";
            this.colOrdersBacklog.OptionsColumn.AllowEdit = false;
            this.colOrdersBacklog.OptionsColumn.ReadOnly = true;
            this.colOrdersBacklog.Width = 267;
            // 
            // txtOrderPaidPercent
            // 
            this.txtOrderPaidPercent.Location = new System.Drawing.Point(1817, 1011);
            this.txtOrderPaidPercent.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtOrderPaidPercent.Name = "txtOrderPaidPercent";
            this.txtOrderPaidPercent.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtOrderPaidPercent.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtOrderPaidPercent.Properties.MaskSettings.Set("mask", "P2");
            this.txtOrderPaidPercent.Properties.ReadOnly = true;
            this.txtOrderPaidPercent.Properties.UseMaskAsDisplayFormat = true;
            this.txtOrderPaidPercent.Size = new System.Drawing.Size(178, 32);
            this.txtOrderPaidPercent.StyleController = this.layoutControlCustomerInvoices;
            this.txtOrderPaidPercent.TabIndex = 15;
            // 
            // txtOrderInvoicedPercent
            // 
            this.txtOrderInvoicedPercent.Location = new System.Drawing.Point(1817, 783);
            this.txtOrderInvoicedPercent.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtOrderInvoicedPercent.Name = "txtOrderInvoicedPercent";
            this.txtOrderInvoicedPercent.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtOrderInvoicedPercent.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtOrderInvoicedPercent.Properties.MaskSettings.Set("mask", "P2");
            this.txtOrderInvoicedPercent.Properties.ReadOnly = true;
            this.txtOrderInvoicedPercent.Properties.UseMaskAsDisplayFormat = true;
            this.txtOrderInvoicedPercent.Size = new System.Drawing.Size(178, 32);
            this.txtOrderInvoicedPercent.StyleController = this.layoutControlCustomerInvoices;
            this.txtOrderInvoicedPercent.TabIndex = 14;
            // 
            // txtProjectBacklog
            // 
            this.txtProjectBacklog.Location = new System.Drawing.Point(1817, 243);
            this.txtProjectBacklog.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtProjectBacklog.Name = "txtProjectBacklog";
            this.txtProjectBacklog.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtProjectBacklog.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtProjectBacklog.Properties.MaskSettings.Set("mask", "C2");
            this.txtProjectBacklog.Properties.ReadOnly = true;
            this.txtProjectBacklog.Properties.UseMaskAsDisplayFormat = true;
            this.txtProjectBacklog.Size = new System.Drawing.Size(178, 32);
            this.txtProjectBacklog.StyleController = this.layoutControlCustomerInvoices;
            this.txtProjectBacklog.TabIndex = 13;
            // 
            // txtProjectOutstanding
            // 
            this.txtProjectOutstanding.Location = new System.Drawing.Point(1817, 433);
            this.txtProjectOutstanding.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtProjectOutstanding.Name = "txtProjectOutstanding";
            this.txtProjectOutstanding.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtProjectOutstanding.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtProjectOutstanding.Properties.MaskSettings.Set("mask", "C2");
            this.txtProjectOutstanding.Properties.ReadOnly = true;
            this.txtProjectOutstanding.Properties.UseMaskAsDisplayFormat = true;
            this.txtProjectOutstanding.Size = new System.Drawing.Size(178, 32);
            this.txtProjectOutstanding.StyleController = this.layoutControlCustomerInvoices;
            this.txtProjectOutstanding.TabIndex = 12;
            // 
            // txtProjectPaid
            // 
            this.txtProjectPaid.Location = new System.Drawing.Point(1817, 395);
            this.txtProjectPaid.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtProjectPaid.Name = "txtProjectPaid";
            this.txtProjectPaid.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtProjectPaid.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtProjectPaid.Properties.MaskSettings.Set("mask", "C2");
            this.txtProjectPaid.Properties.ReadOnly = true;
            this.txtProjectPaid.Properties.UseMaskAsDisplayFormat = true;
            this.txtProjectPaid.Size = new System.Drawing.Size(178, 32);
            this.txtProjectPaid.StyleController = this.layoutControlCustomerInvoices;
            this.txtProjectPaid.TabIndex = 11;
            // 
            // txtProjectDiscounts
            // 
            this.txtProjectDiscounts.Location = new System.Drawing.Point(1817, 319);
            this.txtProjectDiscounts.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtProjectDiscounts.Name = "txtProjectDiscounts";
            this.txtProjectDiscounts.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtProjectDiscounts.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtProjectDiscounts.Properties.MaskSettings.Set("mask", "C2");
            this.txtProjectDiscounts.Properties.ReadOnly = true;
            this.txtProjectDiscounts.Properties.UseMaskAsDisplayFormat = true;
            this.txtProjectDiscounts.Size = new System.Drawing.Size(178, 32);
            this.txtProjectDiscounts.StyleController = this.layoutControlCustomerInvoices;
            this.txtProjectDiscounts.TabIndex = 10;
            // 
            // txtProjectCredits
            // 
            this.txtProjectCredits.Location = new System.Drawing.Point(1817, 281);
            this.txtProjectCredits.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtProjectCredits.Name = "txtProjectCredits";
            this.txtProjectCredits.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtProjectCredits.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtProjectCredits.Properties.MaskSettings.Set("mask", "C2");
            this.txtProjectCredits.Properties.ReadOnly = true;
            this.txtProjectCredits.Properties.UseMaskAsDisplayFormat = true;
            this.txtProjectCredits.Size = new System.Drawing.Size(178, 32);
            this.txtProjectCredits.StyleController = this.layoutControlCustomerInvoices;
            this.txtProjectCredits.TabIndex = 9;
            // 
            // txtProjectInvoiced
            // 
            this.txtProjectInvoiced.Location = new System.Drawing.Point(1817, 205);
            this.txtProjectInvoiced.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtProjectInvoiced.Name = "txtProjectInvoiced";
            this.txtProjectInvoiced.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtProjectInvoiced.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtProjectInvoiced.Properties.MaskSettings.Set("mask", "C2");
            this.txtProjectInvoiced.Properties.ReadOnly = true;
            this.txtProjectInvoiced.Properties.UseMaskAsDisplayFormat = true;
            this.txtProjectInvoiced.Size = new System.Drawing.Size(178, 32);
            this.txtProjectInvoiced.StyleController = this.layoutControlCustomerInvoices;
            this.txtProjectInvoiced.TabIndex = 8;
            // 
            // txtProjectDeposits
            // 
            this.txtProjectDeposits.Location = new System.Drawing.Point(1817, 357);
            this.txtProjectDeposits.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtProjectDeposits.Name = "txtProjectDeposits";
            this.txtProjectDeposits.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtProjectDeposits.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtProjectDeposits.Properties.MaskSettings.Set("mask", "C2");
            this.txtProjectDeposits.Properties.ReadOnly = true;
            this.txtProjectDeposits.Properties.UseMaskAsDisplayFormat = true;
            this.txtProjectDeposits.Size = new System.Drawing.Size(178, 32);
            this.txtProjectDeposits.StyleController = this.layoutControlCustomerInvoices;
            this.txtProjectDeposits.TabIndex = 7;
            // 
            // txtProjectTotal
            // 
            this.txtProjectTotal.Location = new System.Drawing.Point(1817, 167);
            this.txtProjectTotal.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtProjectTotal.Name = "txtProjectTotal";
            this.txtProjectTotal.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtProjectTotal.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtProjectTotal.Properties.MaskSettings.Set("mask", "C2");
            this.txtProjectTotal.Properties.ReadOnly = true;
            this.txtProjectTotal.Properties.UseMaskAsDisplayFormat = true;
            this.txtProjectTotal.Size = new System.Drawing.Size(178, 32);
            this.txtProjectTotal.StyleController = this.layoutControlCustomerInvoices;
            this.txtProjectTotal.TabIndex = 6;
            // 
            // txtProjectTax
            // 
            this.txtProjectTax.Location = new System.Drawing.Point(1817, 129);
            this.txtProjectTax.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtProjectTax.Name = "txtProjectTax";
            this.txtProjectTax.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtProjectTax.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtProjectTax.Properties.MaskSettings.Set("mask", "C2");
            this.txtProjectTax.Properties.ReadOnly = true;
            this.txtProjectTax.Properties.UseMaskAsDisplayFormat = true;
            this.txtProjectTax.Size = new System.Drawing.Size(178, 32);
            this.txtProjectTax.StyleController = this.layoutControlCustomerInvoices;
            this.txtProjectTax.TabIndex = 5;
            // 
            // txtProjectAmount
            // 
            this.txtProjectAmount.Location = new System.Drawing.Point(1817, 91);
            this.txtProjectAmount.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtProjectAmount.Name = "txtProjectAmount";
            this.txtProjectAmount.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtProjectAmount.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtProjectAmount.Properties.MaskSettings.Set("mask", "C2");
            this.txtProjectAmount.Properties.ReadOnly = true;
            this.txtProjectAmount.Properties.UseMaskAsDisplayFormat = true;
            this.txtProjectAmount.Size = new System.Drawing.Size(178, 32);
            this.txtProjectAmount.StyleController = this.layoutControlCustomerInvoices;
            this.txtProjectAmount.TabIndex = 4;
            // 
            // txtOrderAmount
            // 
            this.txtOrderAmount.Location = new System.Drawing.Point(1817, 593);
            this.txtOrderAmount.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtOrderAmount.Name = "txtOrderAmount";
            this.txtOrderAmount.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtOrderAmount.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtOrderAmount.Properties.MaskSettings.Set("mask", "C2");
            this.txtOrderAmount.Properties.ReadOnly = true;
            this.txtOrderAmount.Properties.UseMaskAsDisplayFormat = true;
            this.txtOrderAmount.Size = new System.Drawing.Size(178, 32);
            this.txtOrderAmount.StyleController = this.layoutControlCustomerInvoices;
            this.txtOrderAmount.TabIndex = 4;
            // 
            // txtOrderTax
            // 
            this.txtOrderTax.Location = new System.Drawing.Point(1817, 631);
            this.txtOrderTax.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtOrderTax.Name = "txtOrderTax";
            this.txtOrderTax.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtOrderTax.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtOrderTax.Properties.MaskSettings.Set("mask", "C2");
            this.txtOrderTax.Properties.ReadOnly = true;
            this.txtOrderTax.Properties.UseMaskAsDisplayFormat = true;
            this.txtOrderTax.Size = new System.Drawing.Size(178, 32);
            this.txtOrderTax.StyleController = this.layoutControlCustomerInvoices;
            this.txtOrderTax.TabIndex = 5;
            // 
            // txtOrderTotal
            // 
            this.txtOrderTotal.Location = new System.Drawing.Point(1817, 669);
            this.txtOrderTotal.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtOrderTotal.Name = "txtOrderTotal";
            this.txtOrderTotal.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtOrderTotal.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtOrderTotal.Properties.MaskSettings.Set("mask", "C2");
            this.txtOrderTotal.Properties.ReadOnly = true;
            this.txtOrderTotal.Properties.UseMaskAsDisplayFormat = true;
            this.txtOrderTotal.Size = new System.Drawing.Size(178, 32);
            this.txtOrderTotal.StyleController = this.layoutControlCustomerInvoices;
            this.txtOrderTotal.TabIndex = 6;
            // 
            // txtOrderDeposits
            // 
            this.txtOrderDeposits.Location = new System.Drawing.Point(1817, 897);
            this.txtOrderDeposits.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtOrderDeposits.Name = "txtOrderDeposits";
            this.txtOrderDeposits.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtOrderDeposits.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtOrderDeposits.Properties.MaskSettings.Set("mask", "C2");
            this.txtOrderDeposits.Properties.ReadOnly = true;
            this.txtOrderDeposits.Properties.UseMaskAsDisplayFormat = true;
            this.txtOrderDeposits.Size = new System.Drawing.Size(178, 32);
            this.txtOrderDeposits.StyleController = this.layoutControlCustomerInvoices;
            this.txtOrderDeposits.TabIndex = 7;
            // 
            // txtOrderInvoiced
            // 
            this.txtOrderInvoiced.Location = new System.Drawing.Point(1817, 707);
            this.txtOrderInvoiced.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtOrderInvoiced.Name = "txtOrderInvoiced";
            this.txtOrderInvoiced.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtOrderInvoiced.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtOrderInvoiced.Properties.MaskSettings.Set("mask", "C2");
            this.txtOrderInvoiced.Properties.ReadOnly = true;
            this.txtOrderInvoiced.Properties.UseMaskAsDisplayFormat = true;
            this.txtOrderInvoiced.Size = new System.Drawing.Size(178, 32);
            this.txtOrderInvoiced.StyleController = this.layoutControlCustomerInvoices;
            this.txtOrderInvoiced.TabIndex = 8;
            // 
            // txtOrderCredits
            // 
            this.txtOrderCredits.Location = new System.Drawing.Point(1817, 821);
            this.txtOrderCredits.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtOrderCredits.Name = "txtOrderCredits";
            this.txtOrderCredits.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtOrderCredits.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtOrderCredits.Properties.MaskSettings.Set("mask", "C2");
            this.txtOrderCredits.Properties.ReadOnly = true;
            this.txtOrderCredits.Properties.UseMaskAsDisplayFormat = true;
            this.txtOrderCredits.Size = new System.Drawing.Size(178, 32);
            this.txtOrderCredits.StyleController = this.layoutControlCustomerInvoices;
            this.txtOrderCredits.TabIndex = 9;
            // 
            // txtOrderDiscounts
            // 
            this.txtOrderDiscounts.Location = new System.Drawing.Point(1817, 859);
            this.txtOrderDiscounts.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtOrderDiscounts.Name = "txtOrderDiscounts";
            this.txtOrderDiscounts.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtOrderDiscounts.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtOrderDiscounts.Properties.MaskSettings.Set("mask", "C2");
            this.txtOrderDiscounts.Properties.ReadOnly = true;
            this.txtOrderDiscounts.Properties.UseMaskAsDisplayFormat = true;
            this.txtOrderDiscounts.Size = new System.Drawing.Size(178, 32);
            this.txtOrderDiscounts.StyleController = this.layoutControlCustomerInvoices;
            this.txtOrderDiscounts.TabIndex = 10;
            // 
            // txtOrderPaid
            // 
            this.txtOrderPaid.Location = new System.Drawing.Point(1817, 935);
            this.txtOrderPaid.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtOrderPaid.Name = "txtOrderPaid";
            this.txtOrderPaid.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtOrderPaid.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtOrderPaid.Properties.MaskSettings.Set("mask", "C2");
            this.txtOrderPaid.Properties.ReadOnly = true;
            this.txtOrderPaid.Properties.UseMaskAsDisplayFormat = true;
            this.txtOrderPaid.Size = new System.Drawing.Size(178, 32);
            this.txtOrderPaid.StyleController = this.layoutControlCustomerInvoices;
            this.txtOrderPaid.TabIndex = 11;
            // 
            // txtOrderOutstanding
            // 
            this.txtOrderOutstanding.Location = new System.Drawing.Point(1817, 973);
            this.txtOrderOutstanding.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtOrderOutstanding.Name = "txtOrderOutstanding";
            this.txtOrderOutstanding.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtOrderOutstanding.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtOrderOutstanding.Properties.MaskSettings.Set("mask", "C2");
            this.txtOrderOutstanding.Properties.ReadOnly = true;
            this.txtOrderOutstanding.Properties.UseMaskAsDisplayFormat = true;
            this.txtOrderOutstanding.Size = new System.Drawing.Size(178, 32);
            this.txtOrderOutstanding.StyleController = this.layoutControlCustomerInvoices;
            this.txtOrderOutstanding.TabIndex = 12;
            // 
            // txtOrderBacklog
            // 
            this.txtOrderBacklog.Location = new System.Drawing.Point(1817, 745);
            this.txtOrderBacklog.MaximumSize = new System.Drawing.Size(210, 0);
            this.txtOrderBacklog.Name = "txtOrderBacklog";
            this.txtOrderBacklog.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtOrderBacklog.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtOrderBacklog.Properties.MaskSettings.Set("mask", "C2");
            this.txtOrderBacklog.Properties.ReadOnly = true;
            this.txtOrderBacklog.Properties.UseMaskAsDisplayFormat = true;
            this.txtOrderBacklog.Size = new System.Drawing.Size(178, 32);
            this.txtOrderBacklog.StyleController = this.layoutControlCustomerInvoices;
            this.txtOrderBacklog.TabIndex = 13;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupOrders,
            this.layoutGroupInvoices,
            this.splitterItem2,
            this.layoutGroupOrderDetails,
            this.layoutGroupProjectDetails,
            this.emptySpaceItem3,
            this.emptySpaceItem4});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.Root.Size = new System.Drawing.Size(2012, 1133);
            this.Root.TextVisible = false;
            // 
            // layoutGroupOrders
            // 
            this.layoutGroupOrders.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupOrders.CaptionImageOptions.SvgImage")));
            this.layoutGroupOrders.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupOrders.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupOrders.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemOrdersGrid});
            this.layoutGroupOrders.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupOrders.Name = "layoutGroupOrders";
            this.layoutGroupOrders.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupOrders.Size = new System.Drawing.Size(1668, 484);
            this.layoutGroupOrders.Text = "Orders";
            // 
            // layoutItemOrdersGrid
            // 
            this.layoutItemOrdersGrid.Control = this.gridTemplateControlOrders;
            this.layoutItemOrdersGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemOrdersGrid.Name = "layoutItemOrdersGrid";
            this.layoutItemOrdersGrid.Size = new System.Drawing.Size(1660, 440);
            this.layoutItemOrdersGrid.TextVisible = false;
            // 
            // layoutGroupInvoices
            // 
            this.layoutGroupInvoices.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupInvoices.CaptionImageOptions.SvgImage")));
            this.layoutGroupInvoices.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupInvoices.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupInvoices.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemInvoiceGrid});
            this.layoutGroupInvoices.Location = new System.Drawing.Point(0, 502);
            this.layoutGroupInvoices.Name = "layoutGroupInvoices";
            this.layoutGroupInvoices.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupInvoices.Size = new System.Drawing.Size(1668, 619);
            this.layoutGroupInvoices.Text = "Invoices";
            // 
            // layoutItemInvoiceGrid
            // 
            this.layoutItemInvoiceGrid.Control = this.gridTemplateControlInvoices;
            this.layoutItemInvoiceGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemInvoiceGrid.Name = "layoutItemInvoiceGrid";
            this.layoutItemInvoiceGrid.Size = new System.Drawing.Size(1660, 575);
            this.layoutItemInvoiceGrid.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.Location = new System.Drawing.Point(0, 484);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(2000, 18);
            // 
            // layoutGroupOrderDetails
            // 
            this.layoutGroupOrderDetails.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupOrderDetails.CaptionImageOptions.SvgImage")));
            this.layoutGroupOrderDetails.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupOrderDetails.CustomizationFormText = "Order Details";
            this.layoutGroupOrderDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemOrderAmount,
            this.layoutItemOrderTax,
            this.layoutItemOrderTotal,
            this.layoutItemOrderInvoiced,
            this.layoutItemOrderCredits,
            this.layoutItemOrderDiscounts,
            this.layoutItemOrderPaid,
            this.layoutItemInvoicedPercent,
            this.layoutItemOrderPaidPercent,
            this.emptySpaceItem2,
            this.layoutItemOrderBillTo,
            this.layoutItemOrderBacklog,
            this.layoutItemOrderOutstanding,
            this.layoutItemOrderDeposits});
            this.layoutGroupOrderDetails.Location = new System.Drawing.Point(1701, 502);
            this.layoutGroupOrderDetails.Name = "layoutGroupOrderDetails";
            this.layoutGroupOrderDetails.OptionsItemText.TextToControlDistance = 5;
            this.layoutGroupOrderDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupOrderDetails.Size = new System.Drawing.Size(299, 619);
            this.layoutGroupOrderDetails.Text = "Order Details";
            // 
            // layoutItemOrderAmount
            // 
            this.layoutItemOrderAmount.Control = this.txtOrderAmount;
            this.layoutItemOrderAmount.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutItemOrderAmount.CustomizationFormText = "Amount";
            this.layoutItemOrderAmount.Location = new System.Drawing.Point(0, 38);
            this.layoutItemOrderAmount.Name = "layoutItemOrderAmount";
            this.layoutItemOrderAmount.OptionsToolTip.ToolTip = "Total Sale Price of this Order.";
            this.layoutItemOrderAmount.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemOrderAmount.OptionsToolTip.ToolTipTitle = "Amount";
            this.layoutItemOrderAmount.Size = new System.Drawing.Size(283, 38);
            this.layoutItemOrderAmount.Text = "Amount";
            this.layoutItemOrderAmount.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutItemOrderTax
            // 
            this.layoutItemOrderTax.Control = this.txtOrderTax;
            this.layoutItemOrderTax.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutItemOrderTax.CustomizationFormText = "Tax";
            this.layoutItemOrderTax.Location = new System.Drawing.Point(0, 76);
            this.layoutItemOrderTax.Name = "layoutItemOrderTax";
            this.layoutItemOrderTax.OptionsToolTip.ToolTip = "Total Tax for this Order.";
            this.layoutItemOrderTax.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemOrderTax.OptionsToolTip.ToolTipTitle = "Tax";
            this.layoutItemOrderTax.Size = new System.Drawing.Size(283, 38);
            this.layoutItemOrderTax.Text = "Tax";
            this.layoutItemOrderTax.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutItemOrderTotal
            // 
            this.layoutItemOrderTotal.Control = this.txtOrderTotal;
            this.layoutItemOrderTotal.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutItemOrderTotal.CustomizationFormText = "Total";
            this.layoutItemOrderTotal.Location = new System.Drawing.Point(0, 114);
            this.layoutItemOrderTotal.Name = "layoutItemOrderTotal";
            this.layoutItemOrderTotal.OptionsToolTip.ToolTip = "Amount + Tax for this Order.";
            this.layoutItemOrderTotal.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemOrderTotal.OptionsToolTip.ToolTipTitle = "Total";
            this.layoutItemOrderTotal.Size = new System.Drawing.Size(283, 38);
            this.layoutItemOrderTotal.Text = "Total";
            this.layoutItemOrderTotal.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutItemOrderInvoiced
            // 
            this.layoutItemOrderInvoiced.Control = this.txtOrderInvoiced;
            this.layoutItemOrderInvoiced.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutItemOrderInvoiced.CustomizationFormText = "Invoiced";
            this.layoutItemOrderInvoiced.Location = new System.Drawing.Point(0, 152);
            this.layoutItemOrderInvoiced.Name = "layoutItemOrderInvoiced";
            this.layoutItemOrderInvoiced.OptionsToolTip.ToolTip = "Total Invoiced (Including Tax) for this Order.";
            this.layoutItemOrderInvoiced.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemOrderInvoiced.OptionsToolTip.ToolTipTitle = "Invoiced";
            this.layoutItemOrderInvoiced.Size = new System.Drawing.Size(283, 38);
            this.layoutItemOrderInvoiced.Text = "Invoiced";
            this.layoutItemOrderInvoiced.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutItemOrderCredits
            // 
            this.layoutItemOrderCredits.Control = this.txtOrderCredits;
            this.layoutItemOrderCredits.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutItemOrderCredits.CustomizationFormText = "Credits";
            this.layoutItemOrderCredits.Location = new System.Drawing.Point(0, 266);
            this.layoutItemOrderCredits.Name = "layoutItemOrderCredits";
            this.layoutItemOrderCredits.OptionsToolTip.ToolTip = "Total Credits for this Order.";
            this.layoutItemOrderCredits.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemOrderCredits.OptionsToolTip.ToolTipTitle = "Credits";
            this.layoutItemOrderCredits.Size = new System.Drawing.Size(283, 38);
            this.layoutItemOrderCredits.Text = "Credits";
            this.layoutItemOrderCredits.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutItemOrderDiscounts
            // 
            this.layoutItemOrderDiscounts.Control = this.txtOrderDiscounts;
            this.layoutItemOrderDiscounts.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutItemOrderDiscounts.CustomizationFormText = "Discounts";
            this.layoutItemOrderDiscounts.Location = new System.Drawing.Point(0, 304);
            this.layoutItemOrderDiscounts.Name = "layoutItemOrderDiscounts";
            this.layoutItemOrderDiscounts.OptionsToolTip.ToolTip = "Total Discounts for this Order. Tip: Discounts can be entered by typing directly in the \"Discount\" column in the Invoice Grid.";
            this.layoutItemOrderDiscounts.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemOrderDiscounts.OptionsToolTip.ToolTipTitle = "Discounts";
            this.layoutItemOrderDiscounts.Size = new System.Drawing.Size(283, 38);
            this.layoutItemOrderDiscounts.Text = "Discounts";
            this.layoutItemOrderDiscounts.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutItemOrderPaid
            // 
            this.layoutItemOrderPaid.Control = this.txtOrderPaid;
            this.layoutItemOrderPaid.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutItemOrderPaid.CustomizationFormText = "Paid";
            this.layoutItemOrderPaid.Location = new System.Drawing.Point(0, 380);
            this.layoutItemOrderPaid.Name = "layoutItemOrderPaid";
            this.layoutItemOrderPaid.OptionsToolTip.ToolTip = "Total Paid by the Customer for this Order, not including deposits.";
            this.layoutItemOrderPaid.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemOrderPaid.OptionsToolTip.ToolTipTitle = "Paid";
            this.layoutItemOrderPaid.Size = new System.Drawing.Size(283, 38);
            this.layoutItemOrderPaid.Text = "Paid";
            this.layoutItemOrderPaid.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutItemInvoicedPercent
            // 
            this.layoutItemInvoicedPercent.Control = this.txtOrderInvoicedPercent;
            this.layoutItemInvoicedPercent.CustomizationFormText = "% Invoiced";
            this.layoutItemInvoicedPercent.Location = new System.Drawing.Point(0, 228);
            this.layoutItemInvoicedPercent.Name = "layoutItemInvoicedPercent";
            this.layoutItemInvoicedPercent.OptionsToolTip.ToolTip = "Percent of this Order that has been Invoiced. ((Invoiced / Total) * 100)";
            this.layoutItemInvoicedPercent.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemInvoicedPercent.OptionsToolTip.ToolTipTitle = "Percent Invoiced";
            this.layoutItemInvoicedPercent.Size = new System.Drawing.Size(283, 38);
            this.layoutItemInvoicedPercent.Text = "% Invoiced";
            this.layoutItemInvoicedPercent.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutItemOrderPaidPercent
            // 
            this.layoutItemOrderPaidPercent.Control = this.txtOrderPaidPercent;
            this.layoutItemOrderPaidPercent.Location = new System.Drawing.Point(0, 456);
            this.layoutItemOrderPaidPercent.Name = "layoutItemOrderPaidPercent";
            this.layoutItemOrderPaidPercent.OptionsToolTip.ToolTip = "Percent of this Order that has been Paid. (((Paid + Deposit) / (Order Sale + Tax)) * 100)";
            this.layoutItemOrderPaidPercent.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemOrderPaidPercent.OptionsToolTip.ToolTipTitle = "Percent Paid";
            this.layoutItemOrderPaidPercent.Size = new System.Drawing.Size(283, 38);
            this.layoutItemOrderPaidPercent.Text = "% Paid";
            this.layoutItemOrderPaidPercent.TextSize = new System.Drawing.Size(81, 19);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 494);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(283, 73);
            // 
            // layoutItemOrderBillTo
            // 
            this.layoutItemOrderBillTo.Control = this.cboBillTo;
            this.layoutItemOrderBillTo.Location = new System.Drawing.Point(0, 0);
            this.layoutItemOrderBillTo.Name = "layoutItemOrderBillTo";
            this.layoutItemOrderBillTo.OptionsToolTip.ToolTip = "Bill To for this Order. Changing it here will change it in Order Entry as well.";
            this.layoutItemOrderBillTo.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemOrderBillTo.OptionsToolTip.ToolTipTitle = "Bill To";
            this.layoutItemOrderBillTo.Size = new System.Drawing.Size(283, 38);
            this.layoutItemOrderBillTo.Text = "Bill To";
            this.layoutItemOrderBillTo.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutItemOrderBacklog
            // 
            this.layoutItemOrderBacklog.Control = this.txtOrderBacklog;
            this.layoutItemOrderBacklog.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutItemOrderBacklog.CustomizationFormText = "Backlog";
            this.layoutItemOrderBacklog.Location = new System.Drawing.Point(0, 190);
            this.layoutItemOrderBacklog.Name = "layoutItemOrderBacklog";
            this.layoutItemOrderBacklog.OptionsToolTip.ToolTip = "Remaing amount to Invoice for this Order. Total + Tax - Invoiced";
            this.layoutItemOrderBacklog.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemOrderBacklog.Size = new System.Drawing.Size(283, 38);
            this.layoutItemOrderBacklog.Text = "Backlog";
            this.layoutItemOrderBacklog.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutItemOrderOutstanding
            // 
            this.layoutItemOrderOutstanding.Control = this.txtOrderOutstanding;
            this.layoutItemOrderOutstanding.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutItemOrderOutstanding.CustomizationFormText = "Outstanding";
            this.layoutItemOrderOutstanding.Location = new System.Drawing.Point(0, 418);
            this.layoutItemOrderOutstanding.Name = "layoutItemOrderOutstanding";
            this.layoutItemOrderOutstanding.OptionsToolTip.ToolTip = "Outstanding amount the customer owes for this Order. Total - Deposits - Paid - Credits - Discounts";
            this.layoutItemOrderOutstanding.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemOrderOutstanding.OptionsToolTip.ToolTipTitle = "Balance";
            this.layoutItemOrderOutstanding.Size = new System.Drawing.Size(283, 38);
            this.layoutItemOrderOutstanding.Text = "Balance";
            this.layoutItemOrderOutstanding.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutItemOrderDeposits
            // 
            this.layoutItemOrderDeposits.Control = this.txtOrderDeposits;
            this.layoutItemOrderDeposits.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutItemOrderDeposits.CustomizationFormText = "Deposits Received";
            this.layoutItemOrderDeposits.Location = new System.Drawing.Point(0, 342);
            this.layoutItemOrderDeposits.Name = "layoutItemOrderDeposits";
            this.layoutItemOrderDeposits.OptionsToolTip.ToolTip = "Total Deposits Received for this Order.";
            this.layoutItemOrderDeposits.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemOrderDeposits.OptionsToolTip.ToolTipTitle = "Deposits";
            this.layoutItemOrderDeposits.Size = new System.Drawing.Size(283, 38);
            this.layoutItemOrderDeposits.Text = "Deposits";
            this.layoutItemOrderDeposits.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutGroupProjectDetails
            // 
            this.layoutGroupProjectDetails.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupProjectDetails.CaptionImageOptions.SvgImage")));
            this.layoutGroupProjectDetails.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupProjectDetails.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupProjectDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemProjectAmount,
            this.layoutItemProjectTax,
            this.layoutItemProjectTotal,
            this.layoutItemProjectInvoiced,
            this.layoutItemProjectCredits,
            this.layoutItemProjectDiscounts,
            this.layoutItemProjectPaid,
            this.layoutItemProjectOutstanding,
            this.emptySpaceItem1,
            this.layoutItemProjectEndUser,
            this.layoutItemProjectNotYetInvoiced,
            this.layoutItemProjectDeposits});
            this.layoutGroupProjectDetails.Location = new System.Drawing.Point(1701, 0);
            this.layoutGroupProjectDetails.Name = "layoutGroupProjectDetails";
            this.layoutGroupProjectDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupProjectDetails.Size = new System.Drawing.Size(299, 484);
            this.layoutGroupProjectDetails.Text = "Project Details";
            // 
            // layoutItemProjectAmount
            // 
            this.layoutItemProjectAmount.Control = this.txtProjectAmount;
            this.layoutItemProjectAmount.Location = new System.Drawing.Point(0, 38);
            this.layoutItemProjectAmount.Name = "layoutItemProjectAmount";
            this.layoutItemProjectAmount.OptionsToolTip.ToolTip = "Sum of Order Sale Price for All Order on this Project";
            this.layoutItemProjectAmount.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemProjectAmount.OptionsToolTip.ToolTipTitle = "Amount";
            this.layoutItemProjectAmount.Size = new System.Drawing.Size(283, 38);
            this.layoutItemProjectAmount.Text = "Amount";
            this.layoutItemProjectAmount.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutItemProjectTax
            // 
            this.layoutItemProjectTax.Control = this.txtProjectTax;
            this.layoutItemProjectTax.Location = new System.Drawing.Point(0, 76);
            this.layoutItemProjectTax.Name = "layoutItemProjectTax";
            this.layoutItemProjectTax.OptionsToolTip.ToolTip = "Sum of Order Tax for all Orders on this Project.";
            this.layoutItemProjectTax.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemProjectTax.OptionsToolTip.ToolTipTitle = "Tax";
            this.layoutItemProjectTax.Size = new System.Drawing.Size(283, 38);
            this.layoutItemProjectTax.Text = "Tax";
            this.layoutItemProjectTax.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutItemProjectTotal
            // 
            this.layoutItemProjectTotal.Control = this.txtProjectTotal;
            this.layoutItemProjectTotal.Location = new System.Drawing.Point(0, 114);
            this.layoutItemProjectTotal.Name = "layoutItemProjectTotal";
            this.layoutItemProjectTotal.OptionsToolTip.ToolTip = "Sum of Order Sale Price + Order Tax for all Orders on this Project.";
            this.layoutItemProjectTotal.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemProjectTotal.OptionsToolTip.ToolTipTitle = "Total";
            this.layoutItemProjectTotal.Size = new System.Drawing.Size(283, 38);
            this.layoutItemProjectTotal.Text = "Total";
            this.layoutItemProjectTotal.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutItemProjectInvoiced
            // 
            this.layoutItemProjectInvoiced.Control = this.txtProjectInvoiced;
            this.layoutItemProjectInvoiced.Location = new System.Drawing.Point(0, 152);
            this.layoutItemProjectInvoiced.Name = "layoutItemProjectInvoiced";
            this.layoutItemProjectInvoiced.OptionsToolTip.ToolTip = "Sum of all Invoices (Including Tax) on this Project.";
            this.layoutItemProjectInvoiced.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemProjectInvoiced.OptionsToolTip.ToolTipTitle = "Invoiced";
            this.layoutItemProjectInvoiced.Size = new System.Drawing.Size(283, 38);
            this.layoutItemProjectInvoiced.Text = "Invoiced";
            this.layoutItemProjectInvoiced.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutItemProjectCredits
            // 
            this.layoutItemProjectCredits.Control = this.txtProjectCredits;
            this.layoutItemProjectCredits.Location = new System.Drawing.Point(0, 228);
            this.layoutItemProjectCredits.Name = "layoutItemProjectCredits";
            this.layoutItemProjectCredits.OptionsToolTip.ToolTip = "Sum of all Credits on this Project.";
            this.layoutItemProjectCredits.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemProjectCredits.OptionsToolTip.ToolTipTitle = "Credits";
            this.layoutItemProjectCredits.Size = new System.Drawing.Size(283, 38);
            this.layoutItemProjectCredits.Text = "Credits";
            this.layoutItemProjectCredits.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutItemProjectDiscounts
            // 
            this.layoutItemProjectDiscounts.Control = this.txtProjectDiscounts;
            this.layoutItemProjectDiscounts.Location = new System.Drawing.Point(0, 266);
            this.layoutItemProjectDiscounts.Name = "layoutItemProjectDiscounts";
            this.layoutItemProjectDiscounts.OptionsToolTip.ToolTip = "Sum of all Discounts on this Project.";
            this.layoutItemProjectDiscounts.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemProjectDiscounts.OptionsToolTip.ToolTipTitle = "Discounts";
            this.layoutItemProjectDiscounts.Size = new System.Drawing.Size(283, 38);
            this.layoutItemProjectDiscounts.Text = "Discounts";
            this.layoutItemProjectDiscounts.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutItemProjectPaid
            // 
            this.layoutItemProjectPaid.Control = this.txtProjectPaid;
            this.layoutItemProjectPaid.Location = new System.Drawing.Point(0, 342);
            this.layoutItemProjectPaid.Name = "layoutItemProjectPaid";
            this.layoutItemProjectPaid.OptionsToolTip.ToolTip = "Sum of all Payments made by Customers on this Project, exclusing deposits.";
            this.layoutItemProjectPaid.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemProjectPaid.OptionsToolTip.ToolTipTitle = "Paid";
            this.layoutItemProjectPaid.Size = new System.Drawing.Size(283, 38);
            this.layoutItemProjectPaid.Text = "Paid";
            this.layoutItemProjectPaid.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutItemProjectOutstanding
            // 
            this.layoutItemProjectOutstanding.Control = this.txtProjectOutstanding;
            this.layoutItemProjectOutstanding.Location = new System.Drawing.Point(0, 380);
            this.layoutItemProjectOutstanding.Name = "layoutItemProjectOutstanding";
            this.layoutItemProjectOutstanding.OptionsToolTip.ToolTip = "Outstanding amount the customer owes for this Project. Total - Deposits - Paid - Credits - Discounts";
            this.layoutItemProjectOutstanding.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemProjectOutstanding.OptionsToolTip.ToolTipTitle = "Balance";
            this.layoutItemProjectOutstanding.Size = new System.Drawing.Size(283, 38);
            this.layoutItemProjectOutstanding.Text = "Balance";
            this.layoutItemProjectOutstanding.TextSize = new System.Drawing.Size(81, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 418);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(283, 14);
            // 
            // layoutItemProjectEndUser
            // 
            this.layoutItemProjectEndUser.Control = this.txtEndUser;
            this.layoutItemProjectEndUser.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProjectEndUser.Name = "layoutItemProjectEndUser";
            this.layoutItemProjectEndUser.OptionsToolTip.ToolTip = "End User on this Project.";
            this.layoutItemProjectEndUser.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemProjectEndUser.OptionsToolTip.ToolTipTitle = "End User";
            this.layoutItemProjectEndUser.Size = new System.Drawing.Size(283, 38);
            this.layoutItemProjectEndUser.Text = "End User";
            this.layoutItemProjectEndUser.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutItemProjectNotYetInvoiced
            // 
            this.layoutItemProjectNotYetInvoiced.Control = this.txtProjectBacklog;
            this.layoutItemProjectNotYetInvoiced.Location = new System.Drawing.Point(0, 190);
            this.layoutItemProjectNotYetInvoiced.Name = "layoutItemProjectNotYetInvoiced";
            this.layoutItemProjectNotYetInvoiced.OptionsToolTip.ToolTip = "Remaining amount to invoice for this Project (Total - Invoiced)";
            this.layoutItemProjectNotYetInvoiced.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemProjectNotYetInvoiced.OptionsToolTip.ToolTipTitle = "Backlog";
            this.layoutItemProjectNotYetInvoiced.Size = new System.Drawing.Size(283, 38);
            this.layoutItemProjectNotYetInvoiced.Text = "Backlog";
            this.layoutItemProjectNotYetInvoiced.TextSize = new System.Drawing.Size(81, 19);
            // 
            // layoutItemProjectDeposits
            // 
            this.layoutItemProjectDeposits.Control = this.txtProjectDeposits;
            this.layoutItemProjectDeposits.Location = new System.Drawing.Point(0, 304);
            this.layoutItemProjectDeposits.Name = "layoutItemProjectDeposits";
            this.layoutItemProjectDeposits.OptionsToolTip.ToolTip = "Sum of all Deposits on this Project.";
            this.layoutItemProjectDeposits.OptionsToolTip.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.layoutItemProjectDeposits.OptionsToolTip.ToolTipTitle = "Deposits";
            this.layoutItemProjectDeposits.Size = new System.Drawing.Size(283, 38);
            this.layoutItemProjectDeposits.Text = "Deposits";
            this.layoutItemProjectDeposits.TextSize = new System.Drawing.Size(81, 19);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(1668, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(33, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(33, 33);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(33, 484);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(1668, 502);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(33, 0);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(33, 33);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(33, 619);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnDeposit,
            this.btnNewInvoice,
            this.btnEditInvoice,
            this.btnPrintInvoice,
            this.btnDeleteInvoice,
            this.btnApplyPayment,
            this.btnApplyCredit,
            this.btnDeletePaymentCredit,
            this.btnHelp,
            this.btnEditPaymentCredit,
            this.btnConfigureCustomInvoiceItems});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 12;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbnPageInvoices});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.ShowQatLocationSelector = false;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(2016, 189);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnDeposit
            // 
            this.btnDeposit.Caption = "Add / Modify Deposit";
            this.btnDeposit.Id = 1;
            this.btnDeposit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeposit.ImageOptions.SvgImage")));
            this.btnDeposit.Name = "btnDeposit";
            toolTipTitleItem13.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem13.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem13.Text = "Add / Modify Deposit";
            toolTipItem13.Text = "Click here to add a deposit to this order if one does not\r\nalready exist.\r\n\r\nIf " +
    "there is an existing deposit, click here to modify it.";
            superToolTip11.Items.Add(toolTipTitleItem13);
            superToolTip11.Items.Add(toolTipSeparatorItem13);
            superToolTip11.Items.Add(toolTipItem13);
            this.btnDeposit.SuperTip = superToolTip11;
            this.btnDeposit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeposit_ItemClick);
            // 
            // btnNewInvoice
            // 
            this.btnNewInvoice.Caption = "New Invoice";
            this.btnNewInvoice.Id = 2;
            this.btnNewInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNewInvoice.ImageOptions.SvgImage")));
            this.btnNewInvoice.Name = "btnNewInvoice";
            toolTipTitleItem14.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem14.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem14.Text = "New Invoice";
            toolTipItem14.Text = "Open a new window to create an Invoice for\r\nthis order.";
            superToolTip12.Items.Add(toolTipTitleItem14);
            superToolTip12.Items.Add(toolTipSeparatorItem14);
            superToolTip12.Items.Add(toolTipItem14);
            this.btnNewInvoice.SuperTip = superToolTip12;
            this.btnNewInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewInvoice_ItemClick);
            // 
            // btnEditInvoice
            // 
            this.btnEditInvoice.Caption = "Edit Invoice";
            this.btnEditInvoice.Id = 3;
            this.btnEditInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEditInvoice.ImageOptions.SvgImage")));
            this.btnEditInvoice.Name = "btnEditInvoice";
            toolTipTitleItem15.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            toolTipTitleItem15.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem15.Text = "Edit Invoice";
            toolTipItem15.Text = "Open the currently selected Invoice to view or edit\r\nthe invoice details.";
            superToolTip13.Items.Add(toolTipTitleItem15);
            superToolTip13.Items.Add(toolTipSeparatorItem15);
            superToolTip13.Items.Add(toolTipItem15);
            this.btnEditInvoice.SuperTip = superToolTip13;
            this.btnEditInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditInvoice_ItemClick);
            // 
            // btnPrintInvoice
            // 
            this.btnPrintInvoice.Caption = "Print Selected";
            this.btnPrintInvoice.Id = 4;
            this.btnPrintInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrintInvoice.ImageOptions.SvgImage")));
            this.btnPrintInvoice.Name = "btnPrintInvoice";
            toolTipTitleItem16.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            toolTipTitleItem16.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem16.Text = "Print Selected";
            toolTipItem16.Text = "Print the selected invoice in Telerik Reports.";
            superToolTip14.Items.Add(toolTipTitleItem16);
            superToolTip14.Items.Add(toolTipSeparatorItem16);
            superToolTip14.Items.Add(toolTipItem16);
            this.btnPrintInvoice.SuperTip = superToolTip14;
            this.btnPrintInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintInvoice_ItemClick);
            // 
            // btnDeleteInvoice
            // 
            this.btnDeleteInvoice.Caption = "Delete Invoice";
            this.btnDeleteInvoice.Id = 5;
            this.btnDeleteInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteInvoice.ImageOptions.SvgImage")));
            this.btnDeleteInvoice.Name = "btnDeleteInvoice";
            toolTipTitleItem17.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
            toolTipTitleItem17.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem17.Text = "Delete Invoice";
            toolTipItem17.Text = "Delete the currently selected Invoice.\r\n\r\nNote: This can NOT be undone.";
            superToolTip15.Items.Add(toolTipTitleItem17);
            superToolTip15.Items.Add(toolTipSeparatorItem17);
            superToolTip15.Items.Add(toolTipItem17);
            this.btnDeleteInvoice.SuperTip = superToolTip15;
            this.btnDeleteInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteInvoice_ItemClick);
            // 
            // btnApplyPayment
            // 
            this.btnApplyPayment.Caption = "Apply Payment";
            this.btnApplyPayment.Id = 6;
            this.btnApplyPayment.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnApplyPayment.ImageOptions.SvgImage")));
            this.btnApplyPayment.Name = "btnApplyPayment";
            toolTipTitleItem19.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage5")));
            toolTipTitleItem19.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem19.Text = "Apply Payment";
            toolTipItem19.Text = "Open a window to enter payment information.";
            superToolTip17.Items.Add(toolTipTitleItem19);
            superToolTip17.Items.Add(toolTipSeparatorItem19);
            superToolTip17.Items.Add(toolTipItem19);
            this.btnApplyPayment.SuperTip = superToolTip17;
            this.btnApplyPayment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnApplyPayment_ItemClick);
            // 
            // btnApplyCredit
            // 
            this.btnApplyCredit.Caption = "Apply Credit";
            this.btnApplyCredit.Id = 7;
            this.btnApplyCredit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnApplyCredit.ImageOptions.SvgImage")));
            this.btnApplyCredit.Name = "btnApplyCredit";
            toolTipTitleItem20.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage6")));
            toolTipTitleItem20.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem20.Text = "Apply Credit";
            toolTipItem20.Text = "Open a window to enter credit information.\r\n";
            superToolTip18.Items.Add(toolTipTitleItem20);
            superToolTip18.Items.Add(toolTipSeparatorItem20);
            superToolTip18.Items.Add(toolTipItem20);
            this.btnApplyCredit.SuperTip = superToolTip18;
            this.btnApplyCredit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnApplyCredit_ItemClick);
            // 
            // btnDeletePaymentCredit
            // 
            this.btnDeletePaymentCredit.Caption = "Delete Payment / Credit";
            this.btnDeletePaymentCredit.Id = 8;
            this.btnDeletePaymentCredit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeletePaymentCredit.ImageOptions.SvgImage")));
            this.btnDeletePaymentCredit.Name = "btnDeletePaymentCredit";
            toolTipTitleItem21.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage7")));
            toolTipTitleItem21.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem21.Text = "Delete Payment / Credit";
            toolTipItem21.Text = "Delete the selected Payment / Credit.\r\n\r\nNote: This can NOT be undone.";
            superToolTip20.Items.Add(toolTipTitleItem21);
            superToolTip20.Items.Add(toolTipSeparatorItem21);
            superToolTip20.Items.Add(toolTipItem21);
            this.btnDeletePaymentCredit.SuperTip = superToolTip20;
            this.btnDeletePaymentCredit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeletePaymentCredit_ItemClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Caption = "Help Guide";
            this.btnHelp.Id = 9;
            this.btnHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelp.ImageOptions.SvgImage")));
            this.btnHelp.Name = "btnHelp";
            toolTipTitleItem22.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage8")));
            toolTipTitleItem22.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem22.Text = "Open Help Guide";
            toolTipItem22.Text = "Open the Help Guide to the Customer Invoices page.";
            superToolTip21.Items.Add(toolTipTitleItem22);
            superToolTip21.Items.Add(toolTipSeparatorItem22);
            superToolTip21.Items.Add(toolTipItem22);
            this.btnHelp.SuperTip = superToolTip21;
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelp_ItemClick);
            // 
            // btnEditPaymentCredit
            // 
            this.btnEditPaymentCredit.Caption = "Edit Payment / Credit";
            this.btnEditPaymentCredit.Id = 10;
            this.btnEditPaymentCredit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEditPaymentCredit.ImageOptions.SvgImage")));
            this.btnEditPaymentCredit.Name = "btnEditPaymentCredit";
            toolTipTitleItem25.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage9")));
            toolTipTitleItem25.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem25.Text = "Edit Payment / Credit";
            toolTipItem25.Text = "Open a window to view or edit the currently selected\r\nPayment or Credit.";
            superToolTip24.Items.Add(toolTipTitleItem25);
            superToolTip24.Items.Add(toolTipSeparatorItem25);
            superToolTip24.Items.Add(toolTipItem25);
            this.btnEditPaymentCredit.SuperTip = superToolTip24;
            this.btnEditPaymentCredit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditPaymentCredit_ItemClick);
            // 
            // btnConfigureCustomInvoiceItems
            // 
            this.btnConfigureCustomInvoiceItems.Caption = "Configure Custom Invoice Items";
            this.btnConfigureCustomInvoiceItems.Id = 11;
            this.btnConfigureCustomInvoiceItems.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnConfigureCustomInvoiceItems.ImageOptions.SvgImage")));
            this.btnConfigureCustomInvoiceItems.Name = "btnConfigureCustomInvoiceItems";
            toolTipTitleItem28.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage10")));
            toolTipTitleItem28.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem28.Text = "Configure Custom Invoice Items";
            toolTipItem28.Text = "Configure line items that are not actual products but \"markups\" to be added to i" +
    "nvoices.";
            superToolTip27.Items.Add(toolTipTitleItem28);
            superToolTip27.Items.Add(toolTipSeparatorItem28);
            superToolTip27.Items.Add(toolTipItem28);
            this.btnConfigureCustomInvoiceItems.SuperTip = superToolTip27;
            this.btnConfigureCustomInvoiceItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfigureCustomInvoiceItems_ItemClick);
            // 
            // rbnPageInvoices
            // 
            this.rbnPageInvoices.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupInvoices,
            this.rbnGroupPayments,
            this.tbnGroupHelp,
            this.rbnGroupOrders});
            this.rbnPageInvoices.Name = "rbnPageInvoices";
            this.rbnPageInvoices.Text = "Invoices";
            // 
            // rbnGroupInvoices
            // 
            this.rbnGroupInvoices.ItemLinks.Add(this.btnNewInvoice);
            this.rbnGroupInvoices.ItemLinks.Add(this.btnEditInvoice);
            this.rbnGroupInvoices.ItemLinks.Add(this.btnPrintInvoice);
            this.rbnGroupInvoices.ItemLinks.Add(this.btnDeleteInvoice);
            this.rbnGroupInvoices.Name = "rbnGroupInvoices";
            this.rbnGroupInvoices.Text = "Invoice Actions";
            // 
            // rbnGroupPayments
            // 
            this.rbnGroupPayments.ItemLinks.Add(this.btnApplyPayment);
            this.rbnGroupPayments.ItemLinks.Add(this.btnApplyCredit);
            this.rbnGroupPayments.ItemLinks.Add(this.btnEditPaymentCredit);
            this.rbnGroupPayments.ItemLinks.Add(this.btnDeletePaymentCredit);
            this.rbnGroupPayments.Name = "rbnGroupPayments";
            this.rbnGroupPayments.Text = "Payment / Credit Actions";
            // 
            // tbnGroupHelp
            // 
            this.tbnGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.tbnGroupHelp.ItemLinks.Add(this.btnHelp);
            this.tbnGroupHelp.Name = "tbnGroupHelp";
            this.tbnGroupHelp.Text = "Help";
            // 
            // rbnGroupOrders
            // 
            this.rbnGroupOrders.ItemLinks.Add(this.btnDeposit);
            this.rbnGroupOrders.ItemLinks.Add(this.btnConfigureCustomInvoiceItems);
            this.rbnGroupOrders.Name = "rbnGroupOrders";
            this.rbnGroupOrders.Text = "Order Actions";
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.layoutControlCustomerInvoices);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 189);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(2016, 1137);
            this.pnlMain.TabIndex = 2;

            // 
            // colOrdersFirstInstallDate
            // 
            this.colOrdersFirstInstallDate.Caption = "First Install Date";
            this.colOrdersFirstInstallDate.FieldName = "FirstSchedInstallDay";
            this.colOrdersFirstInstallDate.MinWidth = 30;
            this.colOrdersFirstInstallDate.Name = "colOrdersFirstInstallDate";
            this.colOrdersFirstInstallDate.OptionsColumn.AllowEdit = false;
            this.colOrdersFirstInstallDate.OptionsColumn.ReadOnly = true;
            this.colOrdersFirstInstallDate.Visible = true;
            this.colOrdersFirstInstallDate.VisibleIndex = 12;
            this.colOrdersFirstInstallDate.Width = 112;
            // 
            // colOrdersLastInstallDate
            // 
            this.colOrdersLastInstallDate.Caption = "Last Install Date";
            this.colOrdersLastInstallDate.FieldName = "LastSchedInstallDay";
            this.colOrdersLastInstallDate.MinWidth = 30;
            this.colOrdersLastInstallDate.Name = "colOrdersLastInstallDate";
            this.colOrdersLastInstallDate.OptionsColumn.AllowEdit = false;
            this.colOrdersLastInstallDate.OptionsColumn.ReadOnly = true;
            this.colOrdersLastInstallDate.Visible = true;
            this.colOrdersLastInstallDate.VisibleIndex = 13;
            this.colOrdersLastInstallDate.Width = 112;
            // 
            // ctlCustomerInvoices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "ctlCustomerInvoices";
            this.Size = new System.Drawing.Size(2016, 1326);
            this.Load += new System.EventHandler(this.ctlCustomerInvoices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.viewCustomerInvoicePayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGridPaymentsDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProjectCustomerInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCustomerInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridInvoiceDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCustomerInvoices)).EndInit();
            this.layoutControlCustomerInvoices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboBillTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlInvoices.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlInvoices.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControlInvoices.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlInvoices.SplitContainer)).EndInit();
            this.gridTemplateControlInvoices.SplitContainer.ResumeLayout(false);
            this.gridTemplateControlInvoices.ResumeLayout(false);
            this.gridTemplateControlInvoices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlOrders.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlOrders.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControlOrders.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlOrders.SplitContainer)).EndInit();
            this.gridTemplateControlOrders.SplitContainer.ResumeLayout(false);
            this.gridTemplateControlOrders.ResumeLayout(false);
            this.gridTemplateControlOrders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomerInvoiceOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInvoiceOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridOrderStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridOrderTermsOfSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridBillTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderPaidPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderInvoicedPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectBacklog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectOutstanding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectDiscounts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectCredits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectInvoiced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectDeposits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderDeposits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderInvoiced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCredits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderDiscounts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderOutstanding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderBacklog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrdersGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOrderDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderInvoiced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderCredits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderDiscounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoicedPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderPaidPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderBillTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderBacklog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderOutstanding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrderDeposits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupProjectDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectInvoiced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectCredits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectDiscounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectOutstanding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectEndUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectNotYetInvoiced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectDeposits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnDeposit;
        private DevExpress.XtraBars.BarButtonItem btnNewInvoice;
        private DevExpress.XtraBars.BarButtonItem btnConfigureCustomInvoiceItems;
        private DevExpress.XtraBars.BarButtonItem btnEditInvoice;
        private DevExpress.XtraBars.BarButtonItem btnPrintInvoice;
        private DevExpress.XtraBars.BarButtonItem btnDeleteInvoice;
        private DevExpress.XtraBars.BarButtonItem btnApplyPayment;
        private DevExpress.XtraBars.BarButtonItem btnApplyCredit;
        private DevExpress.XtraBars.BarButtonItem btnDeletePaymentCredit;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPageInvoices;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupInvoices;
        private DevExpress.XtraBars.BarButtonItem btnEditPaymentCredit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupPayments;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup tbnGroupHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCustomerInvoicePayments;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsID;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsCreditAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsPaymentMethod;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsReferenceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsCreditReason;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsCreditTax;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsIsCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsReceivedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentsDelete;
        private DevExpress.XtraGrid.GridControl gridProjectCustomerInvoices;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCustomerInvoices;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesID;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesTax;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesInvoiceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesDueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesInvoiceType;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesSpecialText;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesSentToQuickBooks;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesQBInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesShowPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesQuickBooksInvoiceID;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesQBOnlineInvoiceID;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesCustomerPONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesHasLineItems;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesTotalPayments;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesTotalCredits;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesAppliedDeposits;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesDiscounts;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesBalance;
        private DevExpress.XtraLayout.LayoutControl layoutControlCustomerInvoices;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtOrderPaidPercent;
        private DevExpress.XtraEditors.TextEdit txtOrderInvoicedPercent;
        private DevExpress.XtraEditors.TextEdit txtProjectBacklog;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderPaidPercent;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoicedPercent;
        private DevExpress.XtraEditors.TextEdit txtProjectOutstanding;
        private DevExpress.XtraEditors.TextEdit txtProjectPaid;
        private DevExpress.XtraEditors.TextEdit txtProjectDiscounts;
        private DevExpress.XtraEditors.TextEdit txtProjectCredits;
        private DevExpress.XtraEditors.TextEdit txtProjectInvoiced;
        private DevExpress.XtraEditors.TextEdit txtProjectDeposits;
        private DevExpress.XtraEditors.TextEdit txtProjectTotal;
        private DevExpress.XtraEditors.TextEdit txtProjectTax;
        private DevExpress.XtraEditors.TextEdit txtProjectAmount;
        private DevExpress.XtraEditors.TextEdit txtOrderAmount;
        private DevExpress.XtraEditors.TextEdit txtOrderTax;
        private DevExpress.XtraEditors.TextEdit txtOrderTotal;
        private DevExpress.XtraEditors.TextEdit txtOrderDeposits;
        private DevExpress.XtraEditors.TextEdit txtOrderInvoiced;
        private DevExpress.XtraEditors.TextEdit txtOrderCredits;
        private DevExpress.XtraEditors.TextEdit txtOrderDiscounts;
        private DevExpress.XtraEditors.TextEdit txtOrderPaid;
        private DevExpress.XtraEditors.TextEdit txtOrderOutstanding;
        private DevExpress.XtraEditors.TextEdit txtOrderBacklog;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOrders;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupInvoices;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOrderDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderTax;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderTotal;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderInvoiced;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderCredits;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderDiscounts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderPaid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderOutstanding;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderBacklog;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderDeposits;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupProjectDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectTax;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectTotal;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectInvoiced;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectCredits;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectDiscounts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectPaid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectNotYetInvoiced;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectOutstanding;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectDeposits;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectEndUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderBillTo;
        private DevExpress.XtraGrid.GridControl gridCustomerInvoiceOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView viewInvoiceOrders;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersBookDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersExpectedComplete;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersFinalInvoiceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersComplete;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersCompletedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersUseForPortfolio;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersNote;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersInstallationCompletedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersLocked;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersAllProductReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersAllProductReceivedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersTermsOfSale;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersBillTo;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersTotalSale;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersTotalSaleTax;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersTotalSaleWithTax;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersTotalInvoiced;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersTotalInvoicedTax;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersTotalInvoicedWithTax;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersPayments;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersTotalCredited;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersTotalDiscounted;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersDepositTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersPercentInvoiced;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersPercentPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersOutstandingBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersBacklog;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrdersGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceGrid;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnGridPaymentsDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridInvoiceDiscount;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        public Grid_Template.GridTemplateControl gridTemplateControlInvoices;
        public Grid_Template.GridTemplateControl gridTemplateControlOrders;
        private DevExpress.XtraEditors.LookUpEdit cboBillTo;
        private DevExpress.XtraEditors.TextEdit txtEndUser;
        public DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridBillTo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboGridOrderStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboGridOrderTermsOfSale;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersFirstInstallDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersLastInstallDate;
    }
}
