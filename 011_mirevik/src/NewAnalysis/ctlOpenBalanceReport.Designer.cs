using jalvoTec;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;

namespace mirevik.NewAnalysis
{
    partial class ctlOpenBalanceReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlOpenBalanceReport));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.rbnOpenBalanceReport = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barAsOfDate = new DevExpress.XtraBars.BarEditItem();
            this.dtAsOfDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.btnRun = new DevExpress.XtraBars.BarButtonItem();
            this.barOpenAR = new DevExpress.XtraBars.BarEditItem();
            this.txtOpenAR = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barOpenAP = new DevExpress.XtraBars.BarEditItem();
            this.txtOpenAP = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barOpenBacklog = new DevExpress.XtraBars.BarEditItem();
            this.txtOpenBacklog = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barCorporateDivision = new DevExpress.XtraBars.BarEditItem();
            this.cboCorporateDivision = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barOpenWIP = new DevExpress.XtraBars.BarEditItem();
            this.txtOpenWIP = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rbnPageHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupRun = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupCorpDiv = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupOpenBalances = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControlOpenBalances = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateWIP = new mirevik.Grid_Template.GridTemplateControl();
            this.gridOpenBalancesWIP = new DevExpress.XtraGrid.GridControl();
            this.viewOpenWIP = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWIPID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPBooked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPExpectedComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPCompletedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPUseForPortfolio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPInstallationCompletedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPLocked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPAllProductReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPReceivedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPTermsOfSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPBillTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPTotalSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPTotalSaleTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPTotalSaleWithTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPInvoiced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPInvoicedTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPInvoicedWithTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPPercentInvoiced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPBacklog = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPCorporateDivisionID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPProject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPCorporateDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPWIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWIPVendorInvoiced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridTemplateOpenOrders = new mirevik.Grid_Template.GridTemplateControl();
            this.gridOpenBalancesOrders = new DevExpress.XtraGrid.GridControl();
            this.viewOpenOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.colOrdersBillTo = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colOrdersCorporateDivisionID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdersCorporateDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTemplateOpenVendorBalance = new mirevik.Grid_Template.GridTemplateControl();
            this.gridOpenBalancesBills = new DevExpress.XtraGrid.GridControl();
            this.viewOpenVendorBills = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBillsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillsInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillsInvoiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillsDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillsAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillsTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillsPaidOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillsRemitToAttention = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillsMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillsCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillsProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillsCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillsPOID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillsPONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillsVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillsVendorLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillsRemitTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillsRemitToLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillsCorporateDivisionID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTemplateOpenInvoiceBalance = new mirevik.Grid_Template.GridTemplateControl();
            this.gridOpenBalancesInvoices = new DevExpress.XtraGrid.GridControl();
            this.viewOpenCustomerInvoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvoicesID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesAttention = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesSpecialText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesInvoiceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesInvoiceNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesCustomerPONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesNonPaymentReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesInvoiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesServiceTicketID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesServiceAgreementID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesOutstandingBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesAppliedDeposits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesBillTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesBillToLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesTotalPayments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesTotalCredits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicesCorporateDivisionID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupOpenInvoices = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOpenInvoices = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupOpenBills = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOpenBills = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupBacklog = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemBacklogGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupOpenWIP = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemWIPGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.rbnOpenBalanceReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAsOfDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAsOfDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenAR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenBacklog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorporateDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenWIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOpenBalances)).BeginInit();
            this.layoutControlOpenBalances.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateWIP.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateWIP.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateWIP.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateWIP.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateWIP.SplitContainer.SuspendLayout();
            this.gridTemplateWIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOpenBalancesWIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOpenWIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenOrders.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenOrders.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenOrders.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateOpenOrders.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateOpenOrders.SplitContainer.SuspendLayout();
            this.gridTemplateOpenOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOpenBalancesOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOpenOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridOrderStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenVendorBalance.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenVendorBalance.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenVendorBalance.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateOpenVendorBalance.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateOpenVendorBalance.SplitContainer.SuspendLayout();
            this.gridTemplateOpenVendorBalance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOpenBalancesBills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOpenVendorBills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenInvoiceBalance.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenInvoiceBalance.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenInvoiceBalance.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateOpenInvoiceBalance.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateOpenInvoiceBalance.SplitContainer.SuspendLayout();
            this.gridTemplateOpenInvoiceBalance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOpenBalancesInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOpenCustomerInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOpenInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOpenInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOpenBills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOpenBills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBacklog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBacklogGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOpenWIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWIPGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnOpenBalanceReport
            // 
            this.rbnOpenBalanceReport.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.rbnOpenBalanceReport.ExpandCollapseItem.Id = 0;
            this.rbnOpenBalanceReport.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnOpenBalanceReport.ExpandCollapseItem,
            this.barAsOfDate,
            this.btnRun,
            this.barOpenAR,
            this.barOpenAP,
            this.btnHelp,
            this.barOpenBacklog,
            this.barCorporateDivision,
            this.barOpenWIP});
            this.rbnOpenBalanceReport.Location = new System.Drawing.Point(0, 0);
            this.rbnOpenBalanceReport.MaxItemId = 9;
            this.rbnOpenBalanceReport.Name = "rbnOpenBalanceReport";
            this.rbnOpenBalanceReport.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbnPageHome});
            this.rbnOpenBalanceReport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.dtAsOfDate,
            this.txtOpenAR,
            this.txtOpenAP,
            this.txtOpenBacklog,
            this.cboCorporateDivision,
            this.txtOpenWIP});
            this.rbnOpenBalanceReport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.rbnOpenBalanceReport.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnOpenBalanceReport.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnOpenBalanceReport.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnOpenBalanceReport.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnOpenBalanceReport.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnOpenBalanceReport.ShowQatLocationSelector = false;
            this.rbnOpenBalanceReport.ShowToolbarCustomizeItem = false;
            this.rbnOpenBalanceReport.Size = new System.Drawing.Size(1899, 86);
            this.rbnOpenBalanceReport.Toolbar.ShowCustomizeItem = false;
            this.rbnOpenBalanceReport.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barAsOfDate
            // 
            this.barAsOfDate.Caption = "As of Date";
            this.barAsOfDate.Edit = this.dtAsOfDate;
            this.barAsOfDate.EditWidth = 150;
            this.barAsOfDate.Id = 1;
            this.barAsOfDate.Name = "barAsOfDate";
            // 
            // dtAsOfDate
            // 
            this.dtAsOfDate.AutoHeight = false;
            this.dtAsOfDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAsOfDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAsOfDate.Name = "dtAsOfDate";
            // 
            // btnRun
            // 
            this.btnRun.Caption = "Run";
            this.btnRun.Id = 2;
            this.btnRun.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRun.ImageOptions.SvgImage")));
            this.btnRun.Name = "btnRun";
            this.btnRun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRun_ItemClick);
            // 
            // barOpenAR
            // 
            this.barOpenAR.Caption = "Open AR";
            this.barOpenAR.Edit = this.txtOpenAR;
            this.barOpenAR.EditWidth = 150;
            this.barOpenAR.Id = 3;
            this.barOpenAR.Name = "barOpenAR";
            // 
            // txtOpenAR
            // 
            this.txtOpenAR.AutoHeight = false;
            this.txtOpenAR.Name = "txtOpenAR";
            this.txtOpenAR.ReadOnly = true;
            this.txtOpenAR.UseReadOnlyAppearance = false;
            // 
            // barOpenAP
            // 
            this.barOpenAP.Caption = "Open AP";
            this.barOpenAP.Edit = this.txtOpenAP;
            this.barOpenAP.EditWidth = 150;
            this.barOpenAP.Id = 4;
            this.barOpenAP.Name = "barOpenAP";
            // 
            // txtOpenAP
            // 
            this.txtOpenAP.AutoHeight = false;
            this.txtOpenAP.Name = "txtOpenAP";
            this.txtOpenAP.ReadOnly = true;
            this.txtOpenAP.UseReadOnlyAppearance = false;
            // 
            // btnHelp
            // 
            this.btnHelp.Id = 5;
            this.btnHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelp.ImageOptions.SvgImage")));
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelp_ItemClick);
            // 
            // barOpenBacklog
            // 
            this.barOpenBacklog.Caption = "Backlog";
            this.barOpenBacklog.CaptionToEditorIndent = 9;
            this.barOpenBacklog.Edit = this.txtOpenBacklog;
            this.barOpenBacklog.EditWidth = 150;
            this.barOpenBacklog.Id = 6;
            this.barOpenBacklog.Name = "barOpenBacklog";
            // 
            // txtOpenBacklog
            // 
            this.txtOpenBacklog.AutoHeight = false;
            this.txtOpenBacklog.Name = "txtOpenBacklog";
            // 
            // barCorporateDivision
            // 
            this.barCorporateDivision.Caption = "Corporate Division";
            this.barCorporateDivision.Edit = this.cboCorporateDivision;
            this.barCorporateDivision.EditWidth = 150;
            this.barCorporateDivision.Id = 7;
            this.barCorporateDivision.Name = "barCorporateDivision";
            this.barCorporateDivision.EditValueChanged += new System.EventHandler(this.barCorporateDivision_EditValueChanged);
            // 
            // cboCorporateDivision
            // 
            this.cboCorporateDivision.AutoHeight = false;
            this.cboCorporateDivision.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCorporateDivision.Name = "cboCorporateDivision";
            this.cboCorporateDivision.NullText = "[All]";
            // 
            // barOpenWIP
            // 
            this.barOpenWIP.Caption = "WIP";
            this.barOpenWIP.CaptionToEditorIndent = 10;
            this.barOpenWIP.Edit = this.txtOpenWIP;
            this.barOpenWIP.EditWidth = 150;
            this.barOpenWIP.Id = 8;
            this.barOpenWIP.Name = "barOpenWIP";
            // 
            // txtOpenWIP
            // 
            this.txtOpenWIP.AutoHeight = false;
            this.txtOpenWIP.Name = "txtOpenWIP";
            this.txtOpenWIP.ReadOnly = true;
            this.txtOpenWIP.UseReadOnlyAppearance = false;
            // 
            // rbnPageHome
            // 
            this.rbnPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupRun,
            this.rbnGroupCorpDiv,
            this.rbnGroupOpenBalances,
            this.rbnGroupHelp});
            this.rbnPageHome.Name = "rbnPageHome";
            this.rbnPageHome.Text = "Home";
            // 
            // rbnGroupRun
            // 
            this.rbnGroupRun.ItemLinks.Add(this.barAsOfDate);
            this.rbnGroupRun.ItemLinks.Add(this.btnRun);
            this.rbnGroupRun.Name = "rbnGroupRun";
            this.rbnGroupRun.Text = "Run";
            // 
            // rbnGroupCorpDiv
            // 
            this.rbnGroupCorpDiv.ItemLinks.Add(this.barCorporateDivision);
            this.rbnGroupCorpDiv.Name = "rbnGroupCorpDiv";
            this.rbnGroupCorpDiv.Text = "Corporate Division";
            // 
            // rbnGroupOpenBalances
            // 
            this.rbnGroupOpenBalances.ItemLinks.Add(this.barOpenAR);
            this.rbnGroupOpenBalances.ItemLinks.Add(this.barOpenBacklog);
            this.rbnGroupOpenBalances.ItemLinks.Add(this.barOpenAP);
            this.rbnGroupOpenBalances.ItemLinks.Add(this.barOpenWIP);
            this.rbnGroupOpenBalances.Name = "rbnGroupOpenBalances";
            this.rbnGroupOpenBalances.Text = "Open Balances";
            // 
            // rbnGroupHelp
            // 
            this.rbnGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.rbnGroupHelp.ItemLinks.Add(this.btnHelp);
            this.rbnGroupHelp.Name = "rbnGroupHelp";
            this.rbnGroupHelp.Text = "Help";
            // 
            // layoutControlOpenBalances
            // 
            this.layoutControlOpenBalances.Controls.Add(this.gridTemplateWIP);
            this.layoutControlOpenBalances.Controls.Add(this.gridTemplateOpenOrders);
            this.layoutControlOpenBalances.Controls.Add(this.gridTemplateOpenVendorBalance);
            this.layoutControlOpenBalances.Controls.Add(this.gridTemplateOpenInvoiceBalance);
            this.layoutControlOpenBalances.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlOpenBalances.Location = new System.Drawing.Point(0, 86);
            this.layoutControlOpenBalances.Name = "layoutControlOpenBalances";
            this.layoutControlOpenBalances.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2454, 802, 975, 600);
            this.layoutControlOpenBalances.Root = this.Root;
            this.layoutControlOpenBalances.Size = new System.Drawing.Size(1899, 1154);
            this.layoutControlOpenBalances.TabIndex = 1;
            this.layoutControlOpenBalances.Text = "layoutControl1";
            // 
            // gridTemplateWIP
            // 
            this.gridTemplateWIP.Location = new System.Drawing.Point(973, 543);
            this.gridTemplateWIP.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateWIP.Name = "gridTemplateWIP";
            this.gridTemplateWIP.Size = new System.Drawing.Size(909, 594);
            // 
            // gridTemplateWIP.SplitContainer
            // 
            this.gridTemplateWIP.SplitContainer.Collapsed = true;
            this.gridTemplateWIP.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateWIP.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateWIP.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateWIP.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateWIP.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateWIP.SplitContainer.Panel1
            // 
            this.gridTemplateWIP.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateWIP.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateWIP.SplitContainer.Panel2
            // 
            this.gridTemplateWIP.SplitContainer.Panel2.Controls.Add(this.gridOpenBalancesWIP);
            this.gridTemplateWIP.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateWIP.SplitContainer.Size = new System.Drawing.Size(909, 594);
            this.gridTemplateWIP.SplitContainer.SplitterPosition = 378;
            this.gridTemplateWIP.SplitContainer.TabIndex = 1;
            this.gridTemplateWIP.TabIndex = 4;
            // 
            // gridOpenBalancesWIP
            // 
            this.gridOpenBalancesWIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOpenBalancesWIP.Location = new System.Drawing.Point(0, 0);
            this.gridOpenBalancesWIP.MainView = this.viewOpenWIP;
            this.gridOpenBalancesWIP.Name = "gridOpenBalancesWIP";
            this.gridOpenBalancesWIP.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.gridOpenBalancesWIP.Size = new System.Drawing.Size(891, 594);
            this.gridOpenBalancesWIP.TabIndex = 8;
            this.gridOpenBalancesWIP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewOpenWIP});
            // 
            // viewOpenWIP
            // 
            this.viewOpenWIP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWIPID,
            this.colWIPOrder,
            this.colWIPCreated,
            this.colWIPBooked,
            this.colWIPExpectedComplete,
            this.colWIPComplete,
            this.colWIPCompletedOn,
            this.colWIPUseForPortfolio,
            this.colWIPNote,
            this.colWIPInstallationCompletedOn,
            this.colWIPStatus,
            this.colWIPLocked,
            this.colWIPAllProductReceived,
            this.colWIPReceivedDate,
            this.colWIPTermsOfSale,
            this.colWIPBillTo,
            this.colWIPTotalSale,
            this.colWIPTotalSaleTax,
            this.colWIPTotalSaleWithTax,
            this.colWIPInvoiced,
            this.colWIPInvoicedTax,
            this.colWIPInvoicedWithTax,
            this.colWIPPercentInvoiced,
            this.colWIPBacklog,
            this.colWIPCorporateDivisionID,
            this.colWIPProject,
            this.colWIPCorporateDivision,
            this.colWIPWIP,
            this.colWIPVendorInvoiced});
            this.viewOpenWIP.GridControl = this.gridOpenBalancesWIP;
            this.viewOpenWIP.Name = "viewOpenWIP";
            this.viewOpenWIP.OptionsDetail.EnableMasterViewMode = false;
            this.viewOpenWIP.OptionsFind.AlwaysVisible = true;
            this.viewOpenWIP.OptionsView.ShowFooter = true;
            this.viewOpenWIP.OptionsView.ShowGroupPanel = false;
            this.viewOpenWIP.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewOpenWIP_RowClick);
            this.viewOpenWIP.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewOpenWIP_CustomColumnDisplayText);
            // 
            // colWIPID
            // 
            this.colWIPID.Caption = "ID";
            this.colWIPID.FieldName = "ID";
            this.colWIPID.MinWidth = 30;
            this.colWIPID.Name = "colWIPID";
            this.colWIPID.OptionsColumn.AllowEdit = false;
            this.colWIPID.OptionsColumn.ReadOnly = true;
            this.colWIPID.Width = 112;
            // 
            // colWIPOrder
            // 
            this.colWIPOrder.Caption = "Order";
            this.colWIPOrder.FieldName = "Name";
            this.colWIPOrder.MinWidth = 30;
            this.colWIPOrder.Name = "colWIPOrder";
            this.colWIPOrder.OptionsColumn.AllowEdit = false;
            this.colWIPOrder.Visible = true;
            this.colWIPOrder.VisibleIndex = 1;
            this.colWIPOrder.Width = 88;
            // 
            // colWIPCreated
            // 
            this.colWIPCreated.Caption = "Create Date";
            this.colWIPCreated.FieldName = "CreateDate";
            this.colWIPCreated.MinWidth = 30;
            this.colWIPCreated.Name = "colWIPCreated";
            this.colWIPCreated.OptionsColumn.AllowEdit = false;
            this.colWIPCreated.OptionsColumn.ReadOnly = true;
            this.colWIPCreated.Width = 212;
            // 
            // colWIPBooked
            // 
            this.colWIPBooked.Caption = "Book Date";
            this.colWIPBooked.FieldName = "OrderBookDate";
            this.colWIPBooked.MinWidth = 30;
            this.colWIPBooked.Name = "colWIPBooked";
            this.colWIPBooked.OptionsColumn.AllowEdit = false;
            this.colWIPBooked.OptionsColumn.ReadOnly = true;
            this.colWIPBooked.Visible = true;
            this.colWIPBooked.VisibleIndex = 10;
            this.colWIPBooked.Width = 167;
            // 
            // colWIPExpectedComplete
            // 
            this.colWIPExpectedComplete.Caption = "Expected Complete";
            this.colWIPExpectedComplete.FieldName = "ExpectedComplete";
            this.colWIPExpectedComplete.MinWidth = 30;
            this.colWIPExpectedComplete.Name = "colWIPExpectedComplete";
            this.colWIPExpectedComplete.OptionsColumn.AllowEdit = false;
            this.colWIPExpectedComplete.Width = 212;
            // 
            // colWIPComplete
            // 
            this.colWIPComplete.Caption = "Complete";
            this.colWIPComplete.FieldName = "Complete";
            this.colWIPComplete.MinWidth = 30;
            this.colWIPComplete.Name = "colWIPComplete";
            this.colWIPComplete.OptionsColumn.AllowEdit = false;
            this.colWIPComplete.Width = 78;
            // 
            // colWIPCompletedOn
            // 
            this.colWIPCompletedOn.Caption = "CompletedOn";
            this.colWIPCompletedOn.FieldName = "CompletedOn";
            this.colWIPCompletedOn.MinWidth = 30;
            this.colWIPCompletedOn.Name = "colWIPCompletedOn";
            this.colWIPCompletedOn.OptionsColumn.AllowEdit = false;
            this.colWIPCompletedOn.Width = 124;
            // 
            // colWIPUseForPortfolio
            // 
            this.colWIPUseForPortfolio.Caption = "Use For Portfolio";
            this.colWIPUseForPortfolio.FieldName = "UseForPortfolio";
            this.colWIPUseForPortfolio.MinWidth = 30;
            this.colWIPUseForPortfolio.Name = "colWIPUseForPortfolio";
            this.colWIPUseForPortfolio.OptionsColumn.AllowEdit = false;
            this.colWIPUseForPortfolio.Width = 112;
            // 
            // colWIPNote
            // 
            this.colWIPNote.Caption = "Note";
            this.colWIPNote.FieldName = "Note";
            this.colWIPNote.MinWidth = 30;
            this.colWIPNote.Name = "colWIPNote";
            this.colWIPNote.OptionsColumn.AllowEdit = false;
            this.colWIPNote.Visible = true;
            this.colWIPNote.VisibleIndex = 12;
            this.colWIPNote.Width = 120;
            // 
            // colWIPInstallationCompletedOn
            // 
            this.colWIPInstallationCompletedOn.Caption = "Installation Completed On";
            this.colWIPInstallationCompletedOn.FieldName = "InstallationCompletedOn";
            this.colWIPInstallationCompletedOn.MinWidth = 30;
            this.colWIPInstallationCompletedOn.Name = "colWIPInstallationCompletedOn";
            this.colWIPInstallationCompletedOn.OptionsColumn.AllowEdit = false;
            this.colWIPInstallationCompletedOn.OptionsColumn.ReadOnly = true;
            this.colWIPInstallationCompletedOn.Width = 223;
            // 
            // colWIPStatus
            // 
            this.colWIPStatus.Caption = "Status";
            this.colWIPStatus.FieldName = "Status";
            this.colWIPStatus.MinWidth = 30;
            this.colWIPStatus.Name = "colWIPStatus";
            this.colWIPStatus.OptionsColumn.AllowEdit = false;
            this.colWIPStatus.Visible = true;
            this.colWIPStatus.VisibleIndex = 11;
            this.colWIPStatus.Width = 77;
            // 
            // colWIPLocked
            // 
            this.colWIPLocked.Caption = "Locked";
            this.colWIPLocked.FieldName = "Locked";
            this.colWIPLocked.MinWidth = 30;
            this.colWIPLocked.Name = "colWIPLocked";
            this.colWIPLocked.OptionsColumn.AllowEdit = false;
            this.colWIPLocked.Width = 71;
            // 
            // colWIPAllProductReceived
            // 
            this.colWIPAllProductReceived.Caption = "All Product Received";
            this.colWIPAllProductReceived.FieldName = "AllProductReceived";
            this.colWIPAllProductReceived.MinWidth = 30;
            this.colWIPAllProductReceived.Name = "colWIPAllProductReceived";
            this.colWIPAllProductReceived.OptionsColumn.AllowEdit = false;
            this.colWIPAllProductReceived.OptionsColumn.ReadOnly = true;
            this.colWIPAllProductReceived.Width = 112;
            // 
            // colWIPReceivedDate
            // 
            this.colWIPReceivedDate.Caption = "Received Date";
            this.colWIPReceivedDate.FieldName = "AllProductReceivedDate";
            this.colWIPReceivedDate.MinWidth = 30;
            this.colWIPReceivedDate.Name = "colWIPReceivedDate";
            this.colWIPReceivedDate.OptionsColumn.AllowEdit = false;
            this.colWIPReceivedDate.OptionsColumn.ReadOnly = true;
            this.colWIPReceivedDate.Width = 112;
            // 
            // colWIPTermsOfSale
            // 
            this.colWIPTermsOfSale.Caption = "Terms Of Sale";
            this.colWIPTermsOfSale.FieldName = "TermsOfSale";
            this.colWIPTermsOfSale.MinWidth = 30;
            this.colWIPTermsOfSale.Name = "colWIPTermsOfSale";
            this.colWIPTermsOfSale.OptionsColumn.AllowEdit = false;
            this.colWIPTermsOfSale.Width = 248;
            // 
            // colWIPBillTo
            // 
            this.colWIPBillTo.Caption = "Bill To";
            this.colWIPBillTo.FieldName = "BillTo.Name";
            this.colWIPBillTo.MinWidth = 30;
            this.colWIPBillTo.Name = "colWIPBillTo";
            this.colWIPBillTo.OptionsColumn.AllowEdit = false;
            this.colWIPBillTo.Visible = true;
            this.colWIPBillTo.VisibleIndex = 7;
            this.colWIPBillTo.Width = 210;
            // 
            // colWIPTotalSale
            // 
            this.colWIPTotalSale.Caption = "Total Sale";
            this.colWIPTotalSale.DisplayFormat.FormatString = "C2";
            this.colWIPTotalSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWIPTotalSale.FieldName = "TotalSale";
            this.colWIPTotalSale.MinWidth = 30;
            this.colWIPTotalSale.Name = "colWIPTotalSale";
            this.colWIPTotalSale.OptionsColumn.AllowEdit = false;
            this.colWIPTotalSale.OptionsColumn.ReadOnly = true;
            this.colWIPTotalSale.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalSale", "{0:C2}")});
            this.colWIPTotalSale.Visible = true;
            this.colWIPTotalSale.VisibleIndex = 2;
            this.colWIPTotalSale.Width = 108;
            // 
            // colWIPTotalSaleTax
            // 
            this.colWIPTotalSaleTax.Caption = "Total Sale Tax";
            this.colWIPTotalSaleTax.DisplayFormat.FormatString = "C2";
            this.colWIPTotalSaleTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWIPTotalSaleTax.FieldName = "TotalSaleTax";
            this.colWIPTotalSaleTax.MinWidth = 30;
            this.colWIPTotalSaleTax.Name = "colWIPTotalSaleTax";
            this.colWIPTotalSaleTax.OptionsColumn.AllowEdit = false;
            this.colWIPTotalSaleTax.OptionsColumn.ReadOnly = true;
            this.colWIPTotalSaleTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalSaleTax", "{0:C2}")});
            this.colWIPTotalSaleTax.Width = 127;
            // 
            // colWIPTotalSaleWithTax
            // 
            this.colWIPTotalSaleWithTax.Caption = "Total Sale With Tax";
            this.colWIPTotalSaleWithTax.DisplayFormat.FormatString = "C2";
            this.colWIPTotalSaleWithTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWIPTotalSaleWithTax.FieldName = "TotalSaleWithTax";
            this.colWIPTotalSaleWithTax.MinWidth = 30;
            this.colWIPTotalSaleWithTax.Name = "colWIPTotalSaleWithTax";
            this.colWIPTotalSaleWithTax.OptionsColumn.AllowEdit = false;
            this.colWIPTotalSaleWithTax.OptionsColumn.ReadOnly = true;
            this.colWIPTotalSaleWithTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalSaleWithTax", "{0:C2}")});
            this.colWIPTotalSaleWithTax.Width = 248;
            // 
            // colWIPInvoiced
            // 
            this.colWIPInvoiced.Caption = "Total Invoiced";
            this.colWIPInvoiced.DisplayFormat.FormatString = "C2";
            this.colWIPInvoiced.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWIPInvoiced.FieldName = "TotalInvoiced";
            this.colWIPInvoiced.MinWidth = 30;
            this.colWIPInvoiced.Name = "colWIPInvoiced";
            this.colWIPInvoiced.OptionsColumn.AllowEdit = false;
            this.colWIPInvoiced.OptionsColumn.ReadOnly = true;
            this.colWIPInvoiced.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalInvoiced", "{0:C2}")});
            this.colWIPInvoiced.Visible = true;
            this.colWIPInvoiced.VisibleIndex = 3;
            this.colWIPInvoiced.Width = 112;
            // 
            // colWIPInvoicedTax
            // 
            this.colWIPInvoicedTax.Caption = "Total Invoiced Tax";
            this.colWIPInvoicedTax.DisplayFormat.FormatString = "C2";
            this.colWIPInvoicedTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWIPInvoicedTax.FieldName = "TotalInvoicedTax";
            this.colWIPInvoicedTax.MinWidth = 30;
            this.colWIPInvoicedTax.Name = "colWIPInvoicedTax";
            this.colWIPInvoicedTax.OptionsColumn.AllowEdit = false;
            this.colWIPInvoicedTax.OptionsColumn.ReadOnly = true;
            this.colWIPInvoicedTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalInvoicedTax", "{0:C2}")});
            this.colWIPInvoicedTax.Width = 112;
            // 
            // colWIPInvoicedWithTax
            // 
            this.colWIPInvoicedWithTax.Caption = "Total Invoiced With Tax";
            this.colWIPInvoicedWithTax.DisplayFormat.FormatString = "C2";
            this.colWIPInvoicedWithTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWIPInvoicedWithTax.FieldName = "TotalInvoicedWithTax";
            this.colWIPInvoicedWithTax.MinWidth = 30;
            this.colWIPInvoicedWithTax.Name = "colWIPInvoicedWithTax";
            this.colWIPInvoicedWithTax.OptionsColumn.AllowEdit = false;
            this.colWIPInvoicedWithTax.OptionsColumn.ReadOnly = true;
            this.colWIPInvoicedWithTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalInvoicedWithTax", "{0:C2}")});
            this.colWIPInvoicedWithTax.Width = 131;
            // 
            // colWIPPercentInvoiced
            // 
            this.colWIPPercentInvoiced.Caption = "% Invoiced";
            this.colWIPPercentInvoiced.DisplayFormat.FormatString = "p2";
            this.colWIPPercentInvoiced.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWIPPercentInvoiced.FieldName = "PercentInvoiced";
            this.colWIPPercentInvoiced.MinWidth = 30;
            this.colWIPPercentInvoiced.Name = "colWIPPercentInvoiced";
            this.colWIPPercentInvoiced.OptionsColumn.AllowEdit = false;
            this.colWIPPercentInvoiced.OptionsColumn.ReadOnly = true;
            this.colWIPPercentInvoiced.Visible = true;
            this.colWIPPercentInvoiced.VisibleIndex = 4;
            this.colWIPPercentInvoiced.Width = 112;
            // 
            // colWIPBacklog
            // 
            this.colWIPBacklog.Caption = "Backlog";
            this.colWIPBacklog.DisplayFormat.FormatString = "C2";
            this.colWIPBacklog.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWIPBacklog.FieldName = "Backlog";
            this.colWIPBacklog.MinWidth = 30;
            this.colWIPBacklog.Name = "colWIPBacklog";
            this.colWIPBacklog.OptionsColumn.AllowEdit = false;
            this.colWIPBacklog.OptionsColumn.ReadOnly = true;
            this.colWIPBacklog.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Backlog", "{0:C2}")});
            this.colWIPBacklog.Width = 138;
            // 
            // colWIPCorporateDivisionID
            // 
            this.colWIPCorporateDivisionID.Caption = "Corporate Division ID";
            this.colWIPCorporateDivisionID.FieldName = "CorporateDivisionID";
            this.colWIPCorporateDivisionID.MinWidth = 30;
            this.colWIPCorporateDivisionID.Name = "colWIPCorporateDivisionID";
            this.colWIPCorporateDivisionID.Visible = true;
            this.colWIPCorporateDivisionID.VisibleIndex = 8;
            this.colWIPCorporateDivisionID.Width = 121;
            // 
            // colWIPProject
            // 
            this.colWIPProject.Caption = "Project";
            this.colWIPProject.FieldName = "ParentProject.ProjectName";
            this.colWIPProject.MinWidth = 30;
            this.colWIPProject.Name = "colWIPProject";
            this.colWIPProject.OptionsColumn.AllowEdit = false;
            this.colWIPProject.Visible = true;
            this.colWIPProject.VisibleIndex = 0;
            this.colWIPProject.Width = 88;
            // 
            // colWIPCorporateDivision
            // 
            this.colWIPCorporateDivision.Caption = "Corporate Division";
            this.colWIPCorporateDivision.FieldName = "ParentProject.CorporateDivision.Name";
            this.colWIPCorporateDivision.MinWidth = 30;
            this.colWIPCorporateDivision.Name = "colWIPCorporateDivision";
            this.colWIPCorporateDivision.OptionsColumn.AllowEdit = false;
            this.colWIPCorporateDivision.Visible = true;
            this.colWIPCorporateDivision.VisibleIndex = 9;
            this.colWIPCorporateDivision.Width = 104;
            // 
            // colWIPWIP
            // 
            this.colWIPWIP.Caption = "WIP";
            this.colWIPWIP.DisplayFormat.FormatString = "C2";
            this.colWIPWIP.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWIPWIP.FieldName = "OpenWIPAmount";
            this.colWIPWIP.MinWidth = 30;
            this.colWIPWIP.Name = "colWIPWIP";
            this.colWIPWIP.OptionsColumn.AllowEdit = false;
            this.colWIPWIP.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OpenWIPAmount", "{0:C2}")});
            this.colWIPWIP.Visible = true;
            this.colWIPWIP.VisibleIndex = 6;
            this.colWIPWIP.Width = 79;
            // 
            // colWIPVendorInvoiced
            // 
            this.colWIPVendorInvoiced.Caption = "Vendor Invoiced";
            this.colWIPVendorInvoiced.DisplayFormat.FormatString = "C2";
            this.colWIPVendorInvoiced.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWIPVendorInvoiced.FieldName = "VendorInvoiced";
            this.colWIPVendorInvoiced.MinWidth = 30;
            this.colWIPVendorInvoiced.Name = "colWIPVendorInvoiced";
            this.colWIPVendorInvoiced.OptionsColumn.AllowEdit = false;
            this.colWIPVendorInvoiced.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VendorInvoiced", "{0:C2}")});
            this.colWIPVendorInvoiced.Visible = true;
            this.colWIPVendorInvoiced.VisibleIndex = 5;
            this.colWIPVendorInvoiced.Width = 112;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // gridTemplateOpenOrders
            // 
            this.gridTemplateOpenOrders.Location = new System.Drawing.Point(973, 54);
            this.gridTemplateOpenOrders.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateOpenOrders.Name = "gridTemplateOpenOrders";
            this.gridTemplateOpenOrders.Size = new System.Drawing.Size(909, 420);
            // 
            // gridTemplateOpenOrders.SplitContainer
            // 
            this.gridTemplateOpenOrders.SplitContainer.Collapsed = true;
            this.gridTemplateOpenOrders.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateOpenOrders.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateOpenOrders.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateOpenOrders.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateOpenOrders.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateOpenOrders.SplitContainer.Panel1
            // 
            this.gridTemplateOpenOrders.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateOpenOrders.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateOpenOrders.SplitContainer.Panel2
            // 
            this.gridTemplateOpenOrders.SplitContainer.Panel2.Controls.Add(this.gridOpenBalancesOrders);
            this.gridTemplateOpenOrders.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateOpenOrders.SplitContainer.Size = new System.Drawing.Size(909, 420);
            this.gridTemplateOpenOrders.SplitContainer.SplitterPosition = 378;
            this.gridTemplateOpenOrders.SplitContainer.TabIndex = 1;
            this.gridTemplateOpenOrders.TabIndex = 2;
            // 
            // gridOpenBalancesOrders
            // 
            this.gridOpenBalancesOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOpenBalancesOrders.Location = new System.Drawing.Point(0, 0);
            this.gridOpenBalancesOrders.MainView = this.viewOpenOrders;
            this.gridOpenBalancesOrders.Name = "gridOpenBalancesOrders";
            this.gridOpenBalancesOrders.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboGridOrderStatus});
            this.gridOpenBalancesOrders.Size = new System.Drawing.Size(891, 420);
            this.gridOpenBalancesOrders.TabIndex = 7;
            this.gridOpenBalancesOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewOpenOrders});
            // 
            // viewOpenOrders
            // 
            this.viewOpenOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.colOrdersCorporateDivisionID,
            this.colOrdersProjectName,
            this.colOrdersCorporateDivision});
            this.viewOpenOrders.GridControl = this.gridOpenBalancesOrders;
            this.viewOpenOrders.Name = "viewOpenOrders";
            this.viewOpenOrders.OptionsDetail.EnableMasterViewMode = false;
            this.viewOpenOrders.OptionsFind.AlwaysVisible = true;
            this.viewOpenOrders.OptionsView.ShowFooter = true;
            this.viewOpenOrders.OptionsView.ShowGroupPanel = false;
            this.viewOpenOrders.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewOpenOrders_RowClick);
            this.viewOpenOrders.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewOpenOrders_CustomColumnDisplayText);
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
            this.colOrdersName.Caption = "Order";
            this.colOrdersName.FieldName = "Name";
            this.colOrdersName.MinWidth = 30;
            this.colOrdersName.Name = "colOrdersName";
            this.colOrdersName.OptionsColumn.AllowEdit = false;
            this.colOrdersName.Visible = true;
            this.colOrdersName.VisibleIndex = 1;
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
            this.colOrdersBookDate.Visible = true;
            this.colOrdersBookDate.VisibleIndex = 2;
            this.colOrdersBookDate.Width = 212;
            // 
            // colOrdersExpectedComplete
            // 
            this.colOrdersExpectedComplete.Caption = "Expected Complete";
            this.colOrdersExpectedComplete.FieldName = "ExpectedComplete";
            this.colOrdersExpectedComplete.MinWidth = 30;
            this.colOrdersExpectedComplete.Name = "colOrdersExpectedComplete";
            this.colOrdersExpectedComplete.OptionsColumn.AllowEdit = false;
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
            this.colOrdersFinalInvoiceDate.Width = 135;
            // 
            // colOrdersComplete
            // 
            this.colOrdersComplete.Caption = "Complete";
            this.colOrdersComplete.FieldName = "Complete";
            this.colOrdersComplete.MinWidth = 30;
            this.colOrdersComplete.Name = "colOrdersComplete";
            this.colOrdersComplete.OptionsColumn.AllowEdit = false;
            this.colOrdersComplete.Width = 78;
            // 
            // colOrdersCompletedOn
            // 
            this.colOrdersCompletedOn.Caption = "CompletedOn";
            this.colOrdersCompletedOn.FieldName = "CompletedOn";
            this.colOrdersCompletedOn.MinWidth = 30;
            this.colOrdersCompletedOn.Name = "colOrdersCompletedOn";
            this.colOrdersCompletedOn.OptionsColumn.AllowEdit = false;
            this.colOrdersCompletedOn.Width = 124;
            // 
            // colOrdersUseForPortfolio
            // 
            this.colOrdersUseForPortfolio.Caption = "Use For Portfolio";
            this.colOrdersUseForPortfolio.FieldName = "UseForPortfolio";
            this.colOrdersUseForPortfolio.MinWidth = 30;
            this.colOrdersUseForPortfolio.Name = "colOrdersUseForPortfolio";
            this.colOrdersUseForPortfolio.OptionsColumn.AllowEdit = false;
            this.colOrdersUseForPortfolio.Width = 112;
            // 
            // colOrdersNote
            // 
            this.colOrdersNote.Caption = "Note";
            this.colOrdersNote.FieldName = "Note";
            this.colOrdersNote.MinWidth = 30;
            this.colOrdersNote.Name = "colOrdersNote";
            this.colOrdersNote.OptionsColumn.AllowEdit = false;
            this.colOrdersNote.Visible = true;
            this.colOrdersNote.VisibleIndex = 3;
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
            this.colOrdersStatus.FieldName = "Status";
            this.colOrdersStatus.MinWidth = 30;
            this.colOrdersStatus.Name = "colOrdersStatus";
            this.colOrdersStatus.OptionsColumn.AllowEdit = false;
            this.colOrdersStatus.Visible = true;
            this.colOrdersStatus.VisibleIndex = 4;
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
            this.colOrdersLocked.OptionsColumn.AllowEdit = false;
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
            this.colOrdersTermsOfSale.FieldName = "TermsOfSale";
            this.colOrdersTermsOfSale.MinWidth = 30;
            this.colOrdersTermsOfSale.Name = "colOrdersTermsOfSale";
            this.colOrdersTermsOfSale.OptionsColumn.AllowEdit = false;
            this.colOrdersTermsOfSale.Width = 248;
            // 
            // colOrdersBillTo
            // 
            this.colOrdersBillTo.Caption = "Bill To";
            this.colOrdersBillTo.FieldName = "BillTo.Name";
            this.colOrdersBillTo.MinWidth = 30;
            this.colOrdersBillTo.Name = "colOrdersBillTo";
            this.colOrdersBillTo.OptionsColumn.AllowEdit = false;
            this.colOrdersBillTo.Visible = true;
            this.colOrdersBillTo.VisibleIndex = 11;
            this.colOrdersBillTo.Width = 293;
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
            this.colOrdersTotalSale.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalSale", "{0:C2}")});
            this.colOrdersTotalSale.Visible = true;
            this.colOrdersTotalSale.VisibleIndex = 5;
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
            this.colOrdersTotalSaleTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalSaleTax", "{0:C2}")});
            this.colOrdersTotalSaleTax.Visible = true;
            this.colOrdersTotalSaleTax.VisibleIndex = 6;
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
            this.colOrdersTotalSaleWithTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalSaleWithTax", "{0:C2}")});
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
            this.colOrdersTotalInvoiced.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalInvoiced", "{0:C2}")});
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
            this.colOrdersTotalInvoicedTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalInvoicedTax", "{0:C2}")});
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
            this.colOrdersTotalInvoicedWithTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalInvoicedWithTax", "{0:C2}")});
            this.colOrdersTotalInvoicedWithTax.Visible = true;
            this.colOrdersTotalInvoicedWithTax.VisibleIndex = 7;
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
            this.colOrdersPayments.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Payments", "{0:C2}")});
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
            this.colOrdersTotalCredited.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCredited", "{0:C2}")});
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
            this.colOrdersTotalDiscounted.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalDiscounted", "{0:C2}")});
            this.colOrdersTotalDiscounted.Width = 112;
            // 
            // colOrdersDepositTotal
            // 
            this.colOrdersDepositTotal.Caption = "Deposit";
            this.colOrdersDepositTotal.DisplayFormat.FormatString = "C2";
            this.colOrdersDepositTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrdersDepositTotal.FieldName = "DepositTotal";
            this.colOrdersDepositTotal.MinWidth = 30;
            this.colOrdersDepositTotal.Name = "colOrdersDepositTotal";
            this.colOrdersDepositTotal.OptionsColumn.AllowEdit = false;
            this.colOrdersDepositTotal.OptionsColumn.ReadOnly = true;
            this.colOrdersDepositTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DepositTotal", "{0:C2}")});
            this.colOrdersDepositTotal.Visible = true;
            this.colOrdersDepositTotal.VisibleIndex = 8;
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
            this.colOrdersOutstandingBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Balance", "{0:C2}")});
            this.colOrdersOutstandingBalance.Visible = true;
            this.colOrdersOutstandingBalance.VisibleIndex = 10;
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
            this.colOrdersBacklog.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Backlog", "{0:C2}")});
            this.colOrdersBacklog.Visible = true;
            this.colOrdersBacklog.VisibleIndex = 9;
            this.colOrdersBacklog.Width = 267;
            // 
            // colOrdersCorporateDivisionID
            // 
            this.colOrdersCorporateDivisionID.Caption = "Corporate Division ID";
            this.colOrdersCorporateDivisionID.FieldName = "CorporateDivisionID";
            this.colOrdersCorporateDivisionID.MinWidth = 30;
            this.colOrdersCorporateDivisionID.Name = "colOrdersCorporateDivisionID";
            this.colOrdersCorporateDivisionID.Visible = true;
            this.colOrdersCorporateDivisionID.VisibleIndex = 12;
            this.colOrdersCorporateDivisionID.Width = 112;
            // 
            // colOrdersProjectName
            // 
            this.colOrdersProjectName.Caption = "Project";
            this.colOrdersProjectName.FieldName = "ParentProject.ProjectName";
            this.colOrdersProjectName.MinWidth = 30;
            this.colOrdersProjectName.Name = "colOrdersProjectName";
            this.colOrdersProjectName.OptionsColumn.AllowEdit = false;
            this.colOrdersProjectName.Visible = true;
            this.colOrdersProjectName.VisibleIndex = 0;
            this.colOrdersProjectName.Width = 112;
            // 
            // colOrdersCorporateDivision
            // 
            this.colOrdersCorporateDivision.Caption = "Corporate Division";
            this.colOrdersCorporateDivision.FieldName = "ParentProject.CorporateDivision.Name";
            this.colOrdersCorporateDivision.MinWidth = 30;
            this.colOrdersCorporateDivision.Name = "colOrdersCorporateDivision";
            this.colOrdersCorporateDivision.OptionsColumn.AllowEdit = false;
            this.colOrdersCorporateDivision.Visible = true;
            this.colOrdersCorporateDivision.VisibleIndex = 13;
            this.colOrdersCorporateDivision.Width = 112;
            // 
            // gridTemplateOpenVendorBalance
            // 
            this.gridTemplateOpenVendorBalance.Location = new System.Drawing.Point(17, 543);
            this.gridTemplateOpenVendorBalance.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateOpenVendorBalance.Name = "gridTemplateOpenVendorBalance";
            this.gridTemplateOpenVendorBalance.Size = new System.Drawing.Size(924, 594);
            // 
            // gridTemplateOpenVendorBalance.SplitContainer
            // 
            this.gridTemplateOpenVendorBalance.SplitContainer.Collapsed = true;
            this.gridTemplateOpenVendorBalance.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateOpenVendorBalance.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateOpenVendorBalance.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateOpenVendorBalance.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateOpenVendorBalance.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateOpenVendorBalance.SplitContainer.Panel1
            // 
            this.gridTemplateOpenVendorBalance.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateOpenVendorBalance.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateOpenVendorBalance.SplitContainer.Panel2
            // 
            this.gridTemplateOpenVendorBalance.SplitContainer.Panel2.Controls.Add(this.gridOpenBalancesBills);
            this.gridTemplateOpenVendorBalance.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateOpenVendorBalance.SplitContainer.Size = new System.Drawing.Size(924, 594);
            this.gridTemplateOpenVendorBalance.SplitContainer.SplitterPosition = 378;
            this.gridTemplateOpenVendorBalance.SplitContainer.TabIndex = 1;
            this.gridTemplateOpenVendorBalance.TabIndex = 3;
            // 
            // gridOpenBalancesBills
            // 
            this.gridOpenBalancesBills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOpenBalancesBills.Location = new System.Drawing.Point(0, 0);
            this.gridOpenBalancesBills.MainView = this.viewOpenVendorBills;
            this.gridOpenBalancesBills.MenuManager = this.rbnOpenBalanceReport;
            this.gridOpenBalancesBills.Name = "gridOpenBalancesBills";
            this.gridOpenBalancesBills.Size = new System.Drawing.Size(906, 594);
            this.gridOpenBalancesBills.TabIndex = 0;
            this.gridOpenBalancesBills.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewOpenVendorBills});
            // 
            // viewOpenVendorBills
            // 
            this.viewOpenVendorBills.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBillsID,
            this.colBillsInvoiceNumber,
            this.colBillsInvoiceDate,
            this.colBillsDueDate,
            this.colBillsAmount,
            this.colBillsTax,
            this.colBillsPaidOn,
            this.colBillsRemitToAttention,
            this.colBillsMemo,
            this.colBillsCreateDate,
            this.colBillsProjectID,
            this.colBillsCreatedBy,
            this.colBillsPOID,
            this.colBillsPONumber,
            this.colBillsVendor,
            this.colBillsVendorLocation,
            this.colBillsRemitTo,
            this.colBillsRemitToLocation,
            this.colBillsCorporateDivisionID});
            this.viewOpenVendorBills.GridControl = this.gridOpenBalancesBills;
            this.viewOpenVendorBills.Name = "viewOpenVendorBills";
            this.viewOpenVendorBills.OptionsFind.AlwaysVisible = true;
            this.viewOpenVendorBills.OptionsView.ShowFooter = true;
            this.viewOpenVendorBills.OptionsView.ShowGroupPanel = false;
            this.viewOpenVendorBills.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewOpenVendorBills_RowClick);
            this.viewOpenVendorBills.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewOpenVendorBills_CustomColumnDisplayText);
            // 
            // colBillsID
            // 
            this.colBillsID.Caption = "ID";
            this.colBillsID.FieldName = "ID";
            this.colBillsID.MinWidth = 30;
            this.colBillsID.Name = "colBillsID";
            this.colBillsID.OptionsColumn.AllowEdit = false;
            this.colBillsID.Width = 112;
            // 
            // colBillsInvoiceNumber
            // 
            this.colBillsInvoiceNumber.Caption = "Invoice #";
            this.colBillsInvoiceNumber.FieldName = "InvoiceNumber";
            this.colBillsInvoiceNumber.MinWidth = 30;
            this.colBillsInvoiceNumber.Name = "colBillsInvoiceNumber";
            this.colBillsInvoiceNumber.OptionsColumn.AllowEdit = false;
            this.colBillsInvoiceNumber.Visible = true;
            this.colBillsInvoiceNumber.VisibleIndex = 1;
            this.colBillsInvoiceNumber.Width = 112;
            // 
            // colBillsInvoiceDate
            // 
            this.colBillsInvoiceDate.Caption = "Invoice Date";
            this.colBillsInvoiceDate.FieldName = "InvoiceDate";
            this.colBillsInvoiceDate.MinWidth = 30;
            this.colBillsInvoiceDate.Name = "colBillsInvoiceDate";
            this.colBillsInvoiceDate.OptionsColumn.AllowEdit = false;
            this.colBillsInvoiceDate.Visible = true;
            this.colBillsInvoiceDate.VisibleIndex = 2;
            this.colBillsInvoiceDate.Width = 112;
            // 
            // colBillsDueDate
            // 
            this.colBillsDueDate.Caption = "Due Date";
            this.colBillsDueDate.FieldName = "DueDate";
            this.colBillsDueDate.MinWidth = 30;
            this.colBillsDueDate.Name = "colBillsDueDate";
            this.colBillsDueDate.OptionsColumn.AllowEdit = false;
            this.colBillsDueDate.Visible = true;
            this.colBillsDueDate.VisibleIndex = 5;
            this.colBillsDueDate.Width = 112;
            // 
            // colBillsAmount
            // 
            this.colBillsAmount.Caption = "Amount";
            this.colBillsAmount.DisplayFormat.FormatString = "C2";
            this.colBillsAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBillsAmount.FieldName = "Amount";
            this.colBillsAmount.MinWidth = 30;
            this.colBillsAmount.Name = "colBillsAmount";
            this.colBillsAmount.OptionsColumn.AllowEdit = false;
            this.colBillsAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:C2}")});
            this.colBillsAmount.Visible = true;
            this.colBillsAmount.VisibleIndex = 3;
            this.colBillsAmount.Width = 112;
            // 
            // colBillsTax
            // 
            this.colBillsTax.Caption = "Tax";
            this.colBillsTax.DisplayFormat.FormatString = "C2";
            this.colBillsTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBillsTax.FieldName = "Tax";
            this.colBillsTax.MinWidth = 30;
            this.colBillsTax.Name = "colBillsTax";
            this.colBillsTax.OptionsColumn.AllowEdit = false;
            this.colBillsTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tax", "{0:C2}")});
            this.colBillsTax.Visible = true;
            this.colBillsTax.VisibleIndex = 4;
            this.colBillsTax.Width = 112;
            // 
            // colBillsPaidOn
            // 
            this.colBillsPaidOn.Caption = "Paid On";
            this.colBillsPaidOn.FieldName = "PaidOn";
            this.colBillsPaidOn.MinWidth = 30;
            this.colBillsPaidOn.Name = "colBillsPaidOn";
            this.colBillsPaidOn.OptionsColumn.AllowEdit = false;
            this.colBillsPaidOn.Visible = true;
            this.colBillsPaidOn.VisibleIndex = 6;
            this.colBillsPaidOn.Width = 112;
            // 
            // colBillsRemitToAttention
            // 
            this.colBillsRemitToAttention.Caption = "Remit To Attention";
            this.colBillsRemitToAttention.FieldName = "RemitToAttention";
            this.colBillsRemitToAttention.MinWidth = 30;
            this.colBillsRemitToAttention.Name = "colBillsRemitToAttention";
            this.colBillsRemitToAttention.OptionsColumn.AllowEdit = false;
            this.colBillsRemitToAttention.Width = 112;
            // 
            // colBillsMemo
            // 
            this.colBillsMemo.Caption = "Memo";
            this.colBillsMemo.FieldName = "Memo";
            this.colBillsMemo.MinWidth = 30;
            this.colBillsMemo.Name = "colBillsMemo";
            this.colBillsMemo.OptionsColumn.AllowEdit = false;
            this.colBillsMemo.Visible = true;
            this.colBillsMemo.VisibleIndex = 7;
            this.colBillsMemo.Width = 112;
            // 
            // colBillsCreateDate
            // 
            this.colBillsCreateDate.Caption = "Create Date";
            this.colBillsCreateDate.FieldName = "CreateDate";
            this.colBillsCreateDate.MinWidth = 30;
            this.colBillsCreateDate.Name = "colBillsCreateDate";
            this.colBillsCreateDate.OptionsColumn.AllowEdit = false;
            this.colBillsCreateDate.Visible = true;
            this.colBillsCreateDate.VisibleIndex = 10;
            this.colBillsCreateDate.Width = 112;
            // 
            // colBillsProjectID
            // 
            this.colBillsProjectID.Caption = "Project ID";
            this.colBillsProjectID.FieldName = "ProjectID";
            this.colBillsProjectID.MinWidth = 30;
            this.colBillsProjectID.Name = "colBillsProjectID";
            this.colBillsProjectID.OptionsColumn.AllowEdit = false;
            this.colBillsProjectID.Width = 112;
            // 
            // colBillsCreatedBy
            // 
            this.colBillsCreatedBy.Caption = "Created By";
            this.colBillsCreatedBy.FieldName = "CreatedBy.FullName";
            this.colBillsCreatedBy.MinWidth = 30;
            this.colBillsCreatedBy.Name = "colBillsCreatedBy";
            this.colBillsCreatedBy.OptionsColumn.AllowEdit = false;
            this.colBillsCreatedBy.Visible = true;
            this.colBillsCreatedBy.VisibleIndex = 11;
            this.colBillsCreatedBy.Width = 112;
            // 
            // colBillsPOID
            // 
            this.colBillsPOID.Caption = "POID";
            this.colBillsPOID.FieldName = "PurchaseOrder.ID";
            this.colBillsPOID.MinWidth = 30;
            this.colBillsPOID.Name = "colBillsPOID";
            this.colBillsPOID.OptionsColumn.AllowEdit = false;
            this.colBillsPOID.Width = 112;
            // 
            // colBillsPONumber
            // 
            this.colBillsPONumber.Caption = "PO #";
            this.colBillsPONumber.FieldName = "PurchaseOrder.Number";
            this.colBillsPONumber.MinWidth = 30;
            this.colBillsPONumber.Name = "colBillsPONumber";
            this.colBillsPONumber.OptionsColumn.AllowEdit = false;
            this.colBillsPONumber.Visible = true;
            this.colBillsPONumber.VisibleIndex = 0;
            this.colBillsPONumber.Width = 112;
            // 
            // colBillsVendor
            // 
            this.colBillsVendor.Caption = "Vendor";
            this.colBillsVendor.FieldName = "PurchaseOrder.Vendor.Name";
            this.colBillsVendor.MinWidth = 30;
            this.colBillsVendor.Name = "colBillsVendor";
            this.colBillsVendor.OptionsColumn.AllowEdit = false;
            this.colBillsVendor.Visible = true;
            this.colBillsVendor.VisibleIndex = 8;
            this.colBillsVendor.Width = 112;
            // 
            // colBillsVendorLocation
            // 
            this.colBillsVendorLocation.Caption = "Vendor Location";
            this.colBillsVendorLocation.FieldName = "PurchaseOrder.Vendor.Location";
            this.colBillsVendorLocation.MinWidth = 30;
            this.colBillsVendorLocation.Name = "colBillsVendorLocation";
            this.colBillsVendorLocation.OptionsColumn.AllowEdit = false;
            this.colBillsVendorLocation.Width = 112;
            // 
            // colBillsRemitTo
            // 
            this.colBillsRemitTo.Caption = "Remit To";
            this.colBillsRemitTo.FieldName = "RemitTo.Name";
            this.colBillsRemitTo.MinWidth = 30;
            this.colBillsRemitTo.Name = "colBillsRemitTo";
            this.colBillsRemitTo.OptionsColumn.AllowEdit = false;
            this.colBillsRemitTo.Visible = true;
            this.colBillsRemitTo.VisibleIndex = 9;
            this.colBillsRemitTo.Width = 112;
            // 
            // colBillsRemitToLocation
            // 
            this.colBillsRemitToLocation.Caption = "Remit To Location";
            this.colBillsRemitToLocation.FieldName = "RemitTo.Location";
            this.colBillsRemitToLocation.MinWidth = 30;
            this.colBillsRemitToLocation.Name = "colBillsRemitToLocation";
            this.colBillsRemitToLocation.OptionsColumn.AllowEdit = false;
            this.colBillsRemitToLocation.Width = 112;
            // 
            // colBillsCorporateDivisionID
            // 
            this.colBillsCorporateDivisionID.Caption = "Corporate Division ID";
            this.colBillsCorporateDivisionID.FieldName = "CorporateDivisionID";
            this.colBillsCorporateDivisionID.MinWidth = 30;
            this.colBillsCorporateDivisionID.Name = "colBillsCorporateDivisionID";
            this.colBillsCorporateDivisionID.OptionsColumn.AllowEdit = false;
            this.colBillsCorporateDivisionID.Visible = true;
            this.colBillsCorporateDivisionID.VisibleIndex = 12;
            this.colBillsCorporateDivisionID.Width = 112;
            // 
            // gridTemplateOpenInvoiceBalance
            // 
            this.gridTemplateOpenInvoiceBalance.Location = new System.Drawing.Point(17, 54);
            this.gridTemplateOpenInvoiceBalance.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateOpenInvoiceBalance.Name = "gridTemplateOpenInvoiceBalance";
            this.gridTemplateOpenInvoiceBalance.Size = new System.Drawing.Size(924, 420);
            // 
            // gridTemplateOpenInvoiceBalance.SplitContainer
            // 
            this.gridTemplateOpenInvoiceBalance.SplitContainer.Collapsed = true;
            this.gridTemplateOpenInvoiceBalance.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateOpenInvoiceBalance.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateOpenInvoiceBalance.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateOpenInvoiceBalance.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateOpenInvoiceBalance.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateOpenInvoiceBalance.SplitContainer.Panel1
            // 
            this.gridTemplateOpenInvoiceBalance.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateOpenInvoiceBalance.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateOpenInvoiceBalance.SplitContainer.Panel2
            // 
            this.gridTemplateOpenInvoiceBalance.SplitContainer.Panel2.Controls.Add(this.gridOpenBalancesInvoices);
            this.gridTemplateOpenInvoiceBalance.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateOpenInvoiceBalance.SplitContainer.Size = new System.Drawing.Size(924, 420);
            this.gridTemplateOpenInvoiceBalance.SplitContainer.SplitterPosition = 378;
            this.gridTemplateOpenInvoiceBalance.SplitContainer.TabIndex = 1;
            this.gridTemplateOpenInvoiceBalance.TabIndex = 0;
            // 
            // gridOpenBalancesInvoices
            // 
            this.gridOpenBalancesInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOpenBalancesInvoices.Location = new System.Drawing.Point(0, 0);
            this.gridOpenBalancesInvoices.MainView = this.viewOpenCustomerInvoices;
            this.gridOpenBalancesInvoices.MenuManager = this.rbnOpenBalanceReport;
            this.gridOpenBalancesInvoices.Name = "gridOpenBalancesInvoices";
            this.gridOpenBalancesInvoices.Size = new System.Drawing.Size(906, 420);
            this.gridOpenBalancesInvoices.TabIndex = 0;
            this.gridOpenBalancesInvoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewOpenCustomerInvoices});
            // 
            // viewOpenCustomerInvoices
            // 
            this.viewOpenCustomerInvoices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvoicesID,
            this.colInvoicesInvoiceNumber,
            this.colInvoicesDueDate,
            this.colInvoicesCreateDate,
            this.colInvoicesAttention,
            this.colInvoicesSpecialText,
            this.colInvoicesInvoiceType,
            this.colInvoicesInvoiceNote,
            this.colInvoicesCustomerPONumber,
            this.colInvoicesNonPaymentReason,
            this.colInvoicesInvoiceDate,
            this.colInvoicesAmount,
            this.colInvoicesTax,
            this.colInvoicesProjectID,
            this.colInvoicesServiceTicketID,
            this.colInvoicesServiceAgreementID,
            this.colInvoicesOutstandingBalance,
            this.colInvoicesAppliedDeposits,
            this.colInvoicesDiscount,
            this.colInvoicesCreatedBy,
            this.colInvoicesBillTo,
            this.colInvoicesBillToLocation,
            this.colInvoicesProjectName,
            this.colInvoicesOrderID,
            this.colInvoicesOrder,
            this.colInvoicesTotalPayments,
            this.colInvoicesTotalCredits,
            this.colInvoicesCorporateDivisionID});
            this.viewOpenCustomerInvoices.GridControl = this.gridOpenBalancesInvoices;
            this.viewOpenCustomerInvoices.Name = "viewOpenCustomerInvoices";
            this.viewOpenCustomerInvoices.OptionsFind.AlwaysVisible = true;
            this.viewOpenCustomerInvoices.OptionsView.ShowFooter = true;
            this.viewOpenCustomerInvoices.OptionsView.ShowGroupPanel = false;
            this.viewOpenCustomerInvoices.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewOpenCustomerInvoices_RowClick);
            this.viewOpenCustomerInvoices.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewOpenCustomerInvoices_CustomColumnDisplayText);
            // 
            // colInvoicesID
            // 
            this.colInvoicesID.Caption = "ID";
            this.colInvoicesID.FieldName = "ID";
            this.colInvoicesID.MinWidth = 30;
            this.colInvoicesID.Name = "colInvoicesID";
            this.colInvoicesID.OptionsColumn.AllowEdit = false;
            this.colInvoicesID.Width = 112;
            // 
            // colInvoicesInvoiceNumber
            // 
            this.colInvoicesInvoiceNumber.Caption = "Invoice #";
            this.colInvoicesInvoiceNumber.FieldName = "InvoiceNumber";
            this.colInvoicesInvoiceNumber.MinWidth = 30;
            this.colInvoicesInvoiceNumber.Name = "colInvoicesInvoiceNumber";
            this.colInvoicesInvoiceNumber.OptionsColumn.AllowEdit = false;
            this.colInvoicesInvoiceNumber.Visible = true;
            this.colInvoicesInvoiceNumber.VisibleIndex = 0;
            this.colInvoicesInvoiceNumber.Width = 112;
            // 
            // colInvoicesDueDate
            // 
            this.colInvoicesDueDate.Caption = "Due Date";
            this.colInvoicesDueDate.FieldName = "DueDate";
            this.colInvoicesDueDate.MinWidth = 30;
            this.colInvoicesDueDate.Name = "colInvoicesDueDate";
            this.colInvoicesDueDate.OptionsColumn.AllowEdit = false;
            this.colInvoicesDueDate.Visible = true;
            this.colInvoicesDueDate.VisibleIndex = 9;
            this.colInvoicesDueDate.Width = 112;
            // 
            // colInvoicesCreateDate
            // 
            this.colInvoicesCreateDate.Caption = "Create Date";
            this.colInvoicesCreateDate.FieldName = "CreateDate";
            this.colInvoicesCreateDate.MinWidth = 30;
            this.colInvoicesCreateDate.Name = "colInvoicesCreateDate";
            this.colInvoicesCreateDate.OptionsColumn.AllowEdit = false;
            this.colInvoicesCreateDate.Visible = true;
            this.colInvoicesCreateDate.VisibleIndex = 10;
            this.colInvoicesCreateDate.Width = 112;
            // 
            // colInvoicesAttention
            // 
            this.colInvoicesAttention.Caption = "Attention";
            this.colInvoicesAttention.FieldName = "Attention";
            this.colInvoicesAttention.MinWidth = 30;
            this.colInvoicesAttention.Name = "colInvoicesAttention";
            this.colInvoicesAttention.OptionsColumn.AllowEdit = false;
            this.colInvoicesAttention.Visible = true;
            this.colInvoicesAttention.VisibleIndex = 16;
            this.colInvoicesAttention.Width = 112;
            // 
            // colInvoicesSpecialText
            // 
            this.colInvoicesSpecialText.Caption = "Special Text";
            this.colInvoicesSpecialText.FieldName = "SpecialText";
            this.colInvoicesSpecialText.MinWidth = 30;
            this.colInvoicesSpecialText.Name = "colInvoicesSpecialText";
            this.colInvoicesSpecialText.OptionsColumn.AllowEdit = false;
            this.colInvoicesSpecialText.Width = 112;
            // 
            // colInvoicesInvoiceType
            // 
            this.colInvoicesInvoiceType.Caption = "Type";
            this.colInvoicesInvoiceType.FieldName = "InvoiceType";
            this.colInvoicesInvoiceType.MinWidth = 30;
            this.colInvoicesInvoiceType.Name = "colInvoicesInvoiceType";
            this.colInvoicesInvoiceType.OptionsColumn.AllowEdit = false;
            this.colInvoicesInvoiceType.Width = 112;
            // 
            // colInvoicesInvoiceNote
            // 
            this.colInvoicesInvoiceNote.Caption = "Note";
            this.colInvoicesInvoiceNote.FieldName = "InvoiceNote";
            this.colInvoicesInvoiceNote.MinWidth = 30;
            this.colInvoicesInvoiceNote.Name = "colInvoicesInvoiceNote";
            this.colInvoicesInvoiceNote.OptionsColumn.AllowEdit = false;
            this.colInvoicesInvoiceNote.Width = 112;
            // 
            // colInvoicesCustomerPONumber
            // 
            this.colInvoicesCustomerPONumber.Caption = "Customer PO";
            this.colInvoicesCustomerPONumber.FieldName = "CustomerPONumber";
            this.colInvoicesCustomerPONumber.MinWidth = 30;
            this.colInvoicesCustomerPONumber.Name = "colInvoicesCustomerPONumber";
            this.colInvoicesCustomerPONumber.OptionsColumn.AllowEdit = false;
            this.colInvoicesCustomerPONumber.Width = 112;
            // 
            // colInvoicesNonPaymentReason
            // 
            this.colInvoicesNonPaymentReason.Caption = "Non Payment Reason";
            this.colInvoicesNonPaymentReason.FieldName = "NonPaymentReason";
            this.colInvoicesNonPaymentReason.MinWidth = 30;
            this.colInvoicesNonPaymentReason.Name = "colInvoicesNonPaymentReason";
            this.colInvoicesNonPaymentReason.OptionsColumn.AllowEdit = false;
            this.colInvoicesNonPaymentReason.Width = 112;
            // 
            // colInvoicesInvoiceDate
            // 
            this.colInvoicesInvoiceDate.Caption = "Invoice Date";
            this.colInvoicesInvoiceDate.FieldName = "InvoiceDate";
            this.colInvoicesInvoiceDate.MinWidth = 30;
            this.colInvoicesInvoiceDate.Name = "colInvoicesInvoiceDate";
            this.colInvoicesInvoiceDate.OptionsColumn.AllowEdit = false;
            this.colInvoicesInvoiceDate.Visible = true;
            this.colInvoicesInvoiceDate.VisibleIndex = 1;
            this.colInvoicesInvoiceDate.Width = 112;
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
            this.colInvoicesAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:C2}")});
            this.colInvoicesAmount.Visible = true;
            this.colInvoicesAmount.VisibleIndex = 2;
            this.colInvoicesAmount.Width = 112;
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
            this.colInvoicesTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tax", "{0:C2}")});
            this.colInvoicesTax.Visible = true;
            this.colInvoicesTax.VisibleIndex = 3;
            this.colInvoicesTax.Width = 112;
            // 
            // colInvoicesProjectID
            // 
            this.colInvoicesProjectID.Caption = "Project ID";
            this.colInvoicesProjectID.FieldName = "ProjectID";
            this.colInvoicesProjectID.MinWidth = 30;
            this.colInvoicesProjectID.Name = "colInvoicesProjectID";
            this.colInvoicesProjectID.OptionsColumn.AllowEdit = false;
            this.colInvoicesProjectID.Visible = true;
            this.colInvoicesProjectID.VisibleIndex = 11;
            this.colInvoicesProjectID.Width = 112;
            // 
            // colInvoicesServiceTicketID
            // 
            this.colInvoicesServiceTicketID.Caption = "Service Ticket ID";
            this.colInvoicesServiceTicketID.FieldName = "ServiceTicketID";
            this.colInvoicesServiceTicketID.MinWidth = 30;
            this.colInvoicesServiceTicketID.Name = "colInvoicesServiceTicketID";
            this.colInvoicesServiceTicketID.OptionsColumn.AllowEdit = false;
            this.colInvoicesServiceTicketID.Width = 112;
            // 
            // colInvoicesServiceAgreementID
            // 
            this.colInvoicesServiceAgreementID.Caption = "Service Agreement ID";
            this.colInvoicesServiceAgreementID.FieldName = "ServiceAgreementID";
            this.colInvoicesServiceAgreementID.MinWidth = 30;
            this.colInvoicesServiceAgreementID.Name = "colInvoicesServiceAgreementID";
            this.colInvoicesServiceAgreementID.OptionsColumn.AllowEdit = false;
            this.colInvoicesServiceAgreementID.Width = 112;
            // 
            // colInvoicesOutstandingBalance
            // 
            this.colInvoicesOutstandingBalance.Caption = "Balance";
            this.colInvoicesOutstandingBalance.DisplayFormat.FormatString = "C2";
            this.colInvoicesOutstandingBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoicesOutstandingBalance.FieldName = "OutstandingBalance";
            this.colInvoicesOutstandingBalance.MinWidth = 30;
            this.colInvoicesOutstandingBalance.Name = "colInvoicesOutstandingBalance";
            this.colInvoicesOutstandingBalance.OptionsColumn.AllowEdit = false;
            this.colInvoicesOutstandingBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OutstandingBalance", "{0:C2}")});
            this.colInvoicesOutstandingBalance.Visible = true;
            this.colInvoicesOutstandingBalance.VisibleIndex = 8;
            this.colInvoicesOutstandingBalance.Width = 112;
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
            this.colInvoicesAppliedDeposits.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AppliedDeposits", "{0:C2}")});
            this.colInvoicesAppliedDeposits.Visible = true;
            this.colInvoicesAppliedDeposits.VisibleIndex = 4;
            this.colInvoicesAppliedDeposits.Width = 112;
            // 
            // colInvoicesDiscount
            // 
            this.colInvoicesDiscount.Caption = "Discounted";
            this.colInvoicesDiscount.DisplayFormat.FormatString = "C2";
            this.colInvoicesDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoicesDiscount.FieldName = "DiscountAmount";
            this.colInvoicesDiscount.MinWidth = 30;
            this.colInvoicesDiscount.Name = "colInvoicesDiscount";
            this.colInvoicesDiscount.OptionsColumn.AllowEdit = false;
            this.colInvoicesDiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DiscountAmount", "{0:C2}")});
            this.colInvoicesDiscount.Visible = true;
            this.colInvoicesDiscount.VisibleIndex = 7;
            this.colInvoicesDiscount.Width = 112;
            // 
            // colInvoicesCreatedBy
            // 
            this.colInvoicesCreatedBy.Caption = "Created By";
            this.colInvoicesCreatedBy.FieldName = "CreatedByUser.FullName";
            this.colInvoicesCreatedBy.MinWidth = 30;
            this.colInvoicesCreatedBy.Name = "colInvoicesCreatedBy";
            this.colInvoicesCreatedBy.OptionsColumn.AllowEdit = false;
            this.colInvoicesCreatedBy.Visible = true;
            this.colInvoicesCreatedBy.VisibleIndex = 17;
            this.colInvoicesCreatedBy.Width = 112;
            // 
            // colInvoicesBillTo
            // 
            this.colInvoicesBillTo.Caption = "Bill To";
            this.colInvoicesBillTo.FieldName = "BillTo.Name";
            this.colInvoicesBillTo.MinWidth = 30;
            this.colInvoicesBillTo.Name = "colInvoicesBillTo";
            this.colInvoicesBillTo.OptionsColumn.AllowEdit = false;
            this.colInvoicesBillTo.Visible = true;
            this.colInvoicesBillTo.VisibleIndex = 14;
            this.colInvoicesBillTo.Width = 112;
            // 
            // colInvoicesBillToLocation
            // 
            this.colInvoicesBillToLocation.Caption = "Bill To Location";
            this.colInvoicesBillToLocation.FieldName = "BillTo.Location";
            this.colInvoicesBillToLocation.MinWidth = 30;
            this.colInvoicesBillToLocation.Name = "colInvoicesBillToLocation";
            this.colInvoicesBillToLocation.OptionsColumn.AllowEdit = false;
            this.colInvoicesBillToLocation.Visible = true;
            this.colInvoicesBillToLocation.VisibleIndex = 15;
            this.colInvoicesBillToLocation.Width = 112;
            // 
            // colInvoicesProjectName
            // 
            this.colInvoicesProjectName.Caption = "Project";
            this.colInvoicesProjectName.FieldName = "Project.Name";
            this.colInvoicesProjectName.MinWidth = 30;
            this.colInvoicesProjectName.Name = "colInvoicesProjectName";
            this.colInvoicesProjectName.OptionsColumn.AllowEdit = false;
            this.colInvoicesProjectName.Visible = true;
            this.colInvoicesProjectName.VisibleIndex = 12;
            this.colInvoicesProjectName.Width = 112;
            // 
            // colInvoicesOrderID
            // 
            this.colInvoicesOrderID.Caption = "Order ID";
            this.colInvoicesOrderID.FieldName = "Order.ID";
            this.colInvoicesOrderID.MinWidth = 30;
            this.colInvoicesOrderID.Name = "colInvoicesOrderID";
            this.colInvoicesOrderID.OptionsColumn.AllowEdit = false;
            this.colInvoicesOrderID.Width = 112;
            // 
            // colInvoicesOrder
            // 
            this.colInvoicesOrder.Caption = "Order";
            this.colInvoicesOrder.FieldName = "Order.Name";
            this.colInvoicesOrder.MinWidth = 30;
            this.colInvoicesOrder.Name = "colInvoicesOrder";
            this.colInvoicesOrder.OptionsColumn.AllowEdit = false;
            this.colInvoicesOrder.Visible = true;
            this.colInvoicesOrder.VisibleIndex = 13;
            this.colInvoicesOrder.Width = 112;
            // 
            // colInvoicesTotalPayments
            // 
            this.colInvoicesTotalPayments.Caption = "Paid";
            this.colInvoicesTotalPayments.DisplayFormat.FormatString = "C2";
            this.colInvoicesTotalPayments.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoicesTotalPayments.FieldName = "TotalPayments";
            this.colInvoicesTotalPayments.MinWidth = 30;
            this.colInvoicesTotalPayments.Name = "colInvoicesTotalPayments";
            this.colInvoicesTotalPayments.OptionsColumn.AllowEdit = false;
            this.colInvoicesTotalPayments.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalPayments", "{0:C2}")});
            this.colInvoicesTotalPayments.Visible = true;
            this.colInvoicesTotalPayments.VisibleIndex = 5;
            this.colInvoicesTotalPayments.Width = 112;
            // 
            // colInvoicesTotalCredits
            // 
            this.colInvoicesTotalCredits.Caption = "Credited";
            this.colInvoicesTotalCredits.DisplayFormat.FormatString = "C2";
            this.colInvoicesTotalCredits.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoicesTotalCredits.FieldName = "TotalCredits";
            this.colInvoicesTotalCredits.MinWidth = 30;
            this.colInvoicesTotalCredits.Name = "colInvoicesTotalCredits";
            this.colInvoicesTotalCredits.OptionsColumn.AllowEdit = false;
            this.colInvoicesTotalCredits.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCredits", "{0:C2}")});
            this.colInvoicesTotalCredits.Visible = true;
            this.colInvoicesTotalCredits.VisibleIndex = 6;
            this.colInvoicesTotalCredits.Width = 112;
            // 
            // colInvoicesCorporateDivisionID
            // 
            this.colInvoicesCorporateDivisionID.Caption = "Corporate Division ID";
            this.colInvoicesCorporateDivisionID.FieldName = "CorporateDivisionID";
            this.colInvoicesCorporateDivisionID.MinWidth = 30;
            this.colInvoicesCorporateDivisionID.Name = "colInvoicesCorporateDivisionID";
            this.colInvoicesCorporateDivisionID.OptionsColumn.AllowEdit = false;
            this.colInvoicesCorporateDivisionID.UnboundDataType = typeof(string);
            this.colInvoicesCorporateDivisionID.Visible = true;
            this.colInvoicesCorporateDivisionID.VisibleIndex = 18;
            this.colInvoicesCorporateDivisionID.Width = 112;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupOpenInvoices,
            this.layoutGroupOpenBills,
            this.layoutGroupBacklog,
            this.layoutGroupOpenWIP,
            this.splitterItem1,
            this.splitterItem2,
            this.splitterItem3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.Root.Size = new System.Drawing.Size(1899, 1154);
            this.Root.TextVisible = false;
            // 
            // layoutGroupOpenInvoices
            // 
            this.layoutGroupOpenInvoices.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupOpenInvoices.CaptionImageOptions.SvgImage")));
            this.layoutGroupOpenInvoices.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupOpenInvoices.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Fullscreen", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, false, true, "btnFullscreen", -1)});
            this.layoutGroupOpenInvoices.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupOpenInvoices.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemOpenInvoices});
            this.layoutGroupOpenInvoices.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupOpenInvoices.Name = "layoutGroupOpenInvoices";
            this.layoutGroupOpenInvoices.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupOpenInvoices.Size = new System.Drawing.Size(938, 471);
            this.layoutGroupOpenInvoices.Text = "Open Customer Invoices";
            this.layoutGroupOpenInvoices.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.FullscreenGroupGrid);
            // 
            // layoutItemOpenInvoices
            // 
            this.layoutItemOpenInvoices.Control = this.gridTemplateOpenInvoiceBalance;
            this.layoutItemOpenInvoices.Location = new System.Drawing.Point(0, 0);
            this.layoutItemOpenInvoices.Name = "layoutItemOpenInvoices";
            this.layoutItemOpenInvoices.Size = new System.Drawing.Size(930, 426);
            this.layoutItemOpenInvoices.TextVisible = false;
            // 
            // layoutGroupOpenBills
            // 
            this.layoutGroupOpenBills.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupOpenBills.CaptionImageOptions.SvgImage")));
            this.layoutGroupOpenBills.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupOpenBills.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Fullscreen", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, false, true, "btnFullscreen", -1)});
            this.layoutGroupOpenBills.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupOpenBills.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemOpenBills});
            this.layoutGroupOpenBills.Location = new System.Drawing.Point(0, 489);
            this.layoutGroupOpenBills.Name = "layoutGroupOpenBills";
            this.layoutGroupOpenBills.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupOpenBills.Size = new System.Drawing.Size(938, 645);
            this.layoutGroupOpenBills.Text = "Open Vendor Bills";
            this.layoutGroupOpenBills.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.FullscreenGroupGrid);
            // 
            // layoutItemOpenBills
            // 
            this.layoutItemOpenBills.Control = this.gridTemplateOpenVendorBalance;
            this.layoutItemOpenBills.Location = new System.Drawing.Point(0, 0);
            this.layoutItemOpenBills.Name = "layoutItemOpenBills";
            this.layoutItemOpenBills.Size = new System.Drawing.Size(930, 600);
            this.layoutItemOpenBills.TextVisible = false;
            // 
            // layoutGroupBacklog
            // 
            this.layoutGroupBacklog.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupBacklog.CaptionImageOptions.SvgImage")));
            this.layoutGroupBacklog.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions3.SvgImage")));
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupBacklog.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Fullscreen", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, false, true, "btnFullscreen", -1)});
            this.layoutGroupBacklog.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupBacklog.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemBacklogGrid});
            this.layoutGroupBacklog.Location = new System.Drawing.Point(956, 0);
            this.layoutGroupBacklog.Name = "layoutGroupBacklog";
            this.layoutGroupBacklog.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupBacklog.Size = new System.Drawing.Size(923, 471);
            this.layoutGroupBacklog.Text = "Backlog";
            this.layoutGroupBacklog.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.FullscreenGroupGrid);
            // 
            // layoutItemBacklogGrid
            // 
            this.layoutItemBacklogGrid.Control = this.gridTemplateOpenOrders;
            this.layoutItemBacklogGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemBacklogGrid.Name = "layoutItemBacklogGrid";
            this.layoutItemBacklogGrid.Size = new System.Drawing.Size(915, 426);
            this.layoutItemBacklogGrid.TextVisible = false;
            // 
            // layoutGroupOpenWIP
            // 
            this.layoutGroupOpenWIP.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupOpenWIP.CaptionImageOptions.SvgImage")));
            this.layoutGroupOpenWIP.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions4.SvgImage")));
            buttonImageOptions4.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupOpenWIP.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Fullscreen", -1, true, ((DevExpress.Utils.SuperToolTip)(null)), true, false, true, "btnFullscreen", -1)});
            this.layoutGroupOpenWIP.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupOpenWIP.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemWIPGrid});
            this.layoutGroupOpenWIP.Location = new System.Drawing.Point(956, 489);
            this.layoutGroupOpenWIP.Name = "layoutGroupOpenWIP";
            this.layoutGroupOpenWIP.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupOpenWIP.Size = new System.Drawing.Size(923, 645);
            this.layoutGroupOpenWIP.Text = "WIP";
            this.layoutGroupOpenWIP.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.FullscreenGroupGrid);
            // 
            // layoutItemWIPGrid
            // 
            this.layoutItemWIPGrid.Control = this.gridTemplateWIP;
            this.layoutItemWIPGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemWIPGrid.Name = "layoutItemWIPGrid";
            this.layoutItemWIPGrid.Size = new System.Drawing.Size(915, 600);
            this.layoutItemWIPGrid.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(938, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(18, 1134);
            // 
            // splitterItem2
            // 
            this.splitterItem2.Location = new System.Drawing.Point(956, 471);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(923, 18);
            // 
            // splitterItem3
            // 
            this.splitterItem3.Location = new System.Drawing.Point(0, 471);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(938, 18);
            // 
            // ctlOpenBalanceReport
            // 
            this.AccessibleDescription = "Open Balance Report";
            this.AccessibleName = "Open Balance Report";
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlOpenBalances);
            this.Controls.Add(this.rbnOpenBalanceReport);
            this.Name = "ctlOpenBalanceReport";
            this.Size = new System.Drawing.Size(1899, 1240);
            this.Load += new System.EventHandler(this.ctlOpenBalanceReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rbnOpenBalanceReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAsOfDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAsOfDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenBacklog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorporateDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpenWIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOpenBalances)).EndInit();
            this.layoutControlOpenBalances.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateWIP.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateWIP.SplitContainer.Panel2)).EndInit();
            this.gridTemplateWIP.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateWIP.SplitContainer)).EndInit();
            this.gridTemplateWIP.SplitContainer.ResumeLayout(false);
            this.gridTemplateWIP.ResumeLayout(false);
            this.gridTemplateWIP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOpenBalancesWIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOpenWIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenOrders.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenOrders.SplitContainer.Panel2)).EndInit();
            this.gridTemplateOpenOrders.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenOrders.SplitContainer)).EndInit();
            this.gridTemplateOpenOrders.SplitContainer.ResumeLayout(false);
            this.gridTemplateOpenOrders.ResumeLayout(false);
            this.gridTemplateOpenOrders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOpenBalancesOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOpenOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridOrderStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenVendorBalance.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenVendorBalance.SplitContainer.Panel2)).EndInit();
            this.gridTemplateOpenVendorBalance.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenVendorBalance.SplitContainer)).EndInit();
            this.gridTemplateOpenVendorBalance.SplitContainer.ResumeLayout(false);
            this.gridTemplateOpenVendorBalance.ResumeLayout(false);
            this.gridTemplateOpenVendorBalance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOpenBalancesBills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOpenVendorBills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenInvoiceBalance.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenInvoiceBalance.SplitContainer.Panel2)).EndInit();
            this.gridTemplateOpenInvoiceBalance.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenInvoiceBalance.SplitContainer)).EndInit();
            this.gridTemplateOpenInvoiceBalance.SplitContainer.ResumeLayout(false);
            this.gridTemplateOpenInvoiceBalance.ResumeLayout(false);
            this.gridTemplateOpenInvoiceBalance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOpenBalancesInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOpenCustomerInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOpenInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOpenInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOpenBills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOpenBills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBacklog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBacklogGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOpenWIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWIPGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraBars.Ribbon.RibbonControl rbnOpenBalanceReport;
        private DevExpress.XtraBars.BarEditItem barAsOfDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtAsOfDate;
        private DevExpress.XtraBars.BarButtonItem btnRun;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPageHome;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupRun;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupOpenBalances;
        private DevExpress.XtraBars.BarEditItem barOpenAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtOpenAR;
        private DevExpress.XtraBars.BarEditItem barOpenAP;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtOpenAP;
        private DevExpress.XtraLayout.LayoutControl layoutControlOpenBalances;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateOpenVendorBalance;
        private DevExpress.XtraGrid.GridControl gridOpenBalancesBills;
        private DevExpress.XtraGrid.Views.Grid.GridView viewOpenVendorBills;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateOpenInvoiceBalance;
        private DevExpress.XtraGrid.GridControl gridOpenBalancesInvoices;
        private DevExpress.XtraGrid.Views.Grid.GridView viewOpenCustomerInvoices;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOpenInvoices;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOpenInvoices;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOpenBills;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOpenBills;
        private DevExpress.XtraGrid.Columns.GridColumn colBillsID;
        private DevExpress.XtraGrid.Columns.GridColumn colBillsInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colBillsInvoiceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillsDueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillsAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBillsTax;
        private DevExpress.XtraGrid.Columns.GridColumn colBillsPaidOn;
        private DevExpress.XtraGrid.Columns.GridColumn colBillsRemitToAttention;
        private DevExpress.XtraGrid.Columns.GridColumn colBillsMemo;
        private DevExpress.XtraGrid.Columns.GridColumn colBillsCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillsProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colBillsCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colBillsPOID;
        private DevExpress.XtraGrid.Columns.GridColumn colBillsPONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colBillsVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colBillsVendorLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colBillsRemitTo;
        private DevExpress.XtraGrid.Columns.GridColumn colBillsRemitToLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesID;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesDueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesAttention;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesSpecialText;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesInvoiceType;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesInvoiceNote;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesCustomerPONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesNonPaymentReason;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesInvoiceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesTax;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesServiceTicketID;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesServiceAgreementID;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesBillTo;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesBillToLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesOutstandingBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesAppliedDeposits;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesTotalPayments;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesTotalCredits;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupHelp;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateOpenOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBacklogGrid;
        private DevExpress.XtraGrid.GridControl gridOpenBalancesOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView viewOpenOrders;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboGridOrderStatus;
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
        private DevExpress.XtraBars.BarEditItem barOpenBacklog;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtOpenBacklog;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupBacklog;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersCorporateDivisionID;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesCorporateDivisionID;
        private DevExpress.XtraGrid.Columns.GridColumn colBillsCorporateDivisionID;
        private DevExpress.XtraBars.BarEditItem barCorporateDivision;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboCorporateDivision;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupCorpDiv;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateWIP;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOpenWIP;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemWIPGrid;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraBars.BarEditItem barOpenWIP;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtOpenWIP;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdersCorporateDivision;
        private DevExpress.XtraGrid.GridControl gridOpenBalancesWIP;
        private DevExpress.XtraGrid.Views.Grid.GridView viewOpenWIP;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPID;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPCreated;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPBooked;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPExpectedComplete;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPComplete;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPCompletedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPUseForPortfolio;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPNote;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPInstallationCompletedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPLocked;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPAllProductReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPReceivedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPTermsOfSale;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPBillTo;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPTotalSale;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPTotalSaleTax;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPTotalSaleWithTax;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPInvoiced;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPInvoicedTax;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPInvoicedWithTax;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPPercentInvoiced;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPBacklog;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPCorporateDivisionID;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPProject;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPCorporateDivision;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPWIP;
        private DevExpress.XtraGrid.Columns.GridColumn colWIPVendorInvoiced;
    }
}
