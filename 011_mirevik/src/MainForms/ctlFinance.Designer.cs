using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace mirevik.MainForms;

partial class ctlFinance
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
        if ((disposing) && (components != null))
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlFinance));
        this.tabControlFinance = new DevExpress.XtraTab.XtraTabControl();
        this.tabPageHome = new DevExpress.XtraTab.XtraTabPage();
        this.tabPageAccountPostingAnalysis = new DevExpress.XtraTab.XtraTabPage();
        this.tabPageCashflowManagement = new DevExpress.XtraTab.XtraTabPage();
        this.gridTemplateCashflowManagement = new Grid_Template.SQLGridTemplateControl();
        this.gridCashflowManagement = new DevExpress.XtraGrid.GridControl();
        this.viewCashflowManagement = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.accFinance = new DevExpress.XtraBars.Navigation.AccordionControl();
        this.accQuickBooks = new DevExpress.XtraBars.Navigation.AccordionControlElement();
        this.accQuickBooksIntegration = new DevExpress.XtraBars.Navigation.AccordionControlElement();
        this.accChartOfAccounts = new DevExpress.XtraBars.Navigation.AccordionControlElement();
        this.accRevenue = new DevExpress.XtraBars.Navigation.AccordionControlElement();
        this.accCustomerInvoices = new DevExpress.XtraBars.Navigation.AccordionControlElement();
        this.accCustomerPayments = new DevExpress.XtraBars.Navigation.AccordionControlElement();
        this.accCustomerCreditReconciliation = new DevExpress.XtraBars.Navigation.AccordionControlElement();
        this.accCosts = new DevExpress.XtraBars.Navigation.AccordionControlElement();
        this.accJournalCosts = new DevExpress.XtraBars.Navigation.AccordionControlElement();
        this.accCreditCardCharges = new DevExpress.XtraBars.Navigation.AccordionControlElement();
        this.accCostReconciliation = new DevExpress.XtraBars.Navigation.AccordionControlElement();
        this.accordionControlSeparator1 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
        this.accProjectVendorBills = new DevExpress.XtraBars.Navigation.AccordionControlElement();
        this.accInventoryVendorBills = new DevExpress.XtraBars.Navigation.AccordionControlElement();
        this.accGeneralVendorBills = new DevExpress.XtraBars.Navigation.AccordionControlElement();
        this.accordionControlSeparator2 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
        this.accBillableTime = new DevExpress.XtraBars.Navigation.AccordionControlElement();
        this.accMarkCommissionsPaid = new DevExpress.XtraBars.Navigation.AccordionControlElement();
        this.accCollections = new DevExpress.XtraBars.Navigation.AccordionControlElement();
        this.accViewCollections = new DevExpress.XtraBars.Navigation.AccordionControlElement();
        this.accAging = new DevExpress.XtraBars.Navigation.AccordionControlElement();
        this.pnlMain = new DevExpress.XtraEditors.PanelControl();
        ((System.ComponentModel.ISupportInitialize)(this.tabControlFinance)).BeginInit();
        this.tabControlFinance.SuspendLayout();
        this.tabPageCashflowManagement.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCashflowManagement.SplitContainer)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCashflowManagement.SplitContainer.Panel1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCashflowManagement.SplitContainer.Panel2)).BeginInit();
        this.gridTemplateCashflowManagement.SplitContainer.Panel2.SuspendLayout();
        this.gridTemplateCashflowManagement.SplitContainer.SuspendLayout();
        this.gridTemplateCashflowManagement.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridCashflowManagement)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewCashflowManagement)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.accFinance)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
        this.pnlMain.SuspendLayout();
        this.SuspendLayout();
        // 
        // tabControlFinance
        // 
        this.tabControlFinance.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabControlFinance.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
        this.tabControlFinance.Location = new System.Drawing.Point(2, 2);
        this.tabControlFinance.Name = "tabControlFinance";
        this.tabControlFinance.SelectedTabPage = this.tabPageHome;
        this.tabControlFinance.Size = new System.Drawing.Size(1936, 1141);
        this.tabControlFinance.TabIndex = 5;
        this.tabControlFinance.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageHome,
            this.tabPageAccountPostingAnalysis,
            this.tabPageCashflowManagement});
        this.tabControlFinance.SelectedPageChanged += tabControlFinance_SelectedPageChanged;
            
            // 
            // tabPageHome
            // 
            this.tabPageHome.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPageHome.ImageOptions.SvgImage")));
            this.tabPageHome.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.tabPageHome.Name = "tabPageHome";
            this.tabPageHome.Size = new System.Drawing.Size(1934, 1099);
            this.tabPageHome.Text = "Home";
            // 
            // tabPageAccountPostingAnalysis
            // 
            this.tabPageAccountPostingAnalysis.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPageAccountPostingAnalysis.ImageOptions.SvgImage")));
            this.tabPageAccountPostingAnalysis.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.tabPageAccountPostingAnalysis.Name = "tabPageAccountPostingAnalysis";
            this.tabPageAccountPostingAnalysis.Size = new System.Drawing.Size(1892, 1081);
            this.tabPageAccountPostingAnalysis.Text = "Account Posting Analysis";

            // 
            // tabPageCashflowManagement
            //
            this.tabPageCashflowManagement.Controls.Add(this.gridTemplateCashflowManagement);
            this.tabPageCashflowManagement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPageCashflowManagement.ImageOptions.SvgImage")));
            this.tabPageCashflowManagement.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.tabPageCashflowManagement.Name = "tabPageCashflowManagement";
            this.tabPageCashflowManagement.Size = new System.Drawing.Size(1892, 1081);
            this.tabPageCashflowManagement.Text = "Cashflow Management";
            // 
            // gridTemplateCashflowManagement
            // 
            this.gridTemplateCashflowManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateCashflowManagement.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateCashflowManagement.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateCashflowManagement.Name = "gridTemplateCashflowManagement";
            this.gridTemplateCashflowManagement.Size = new System.Drawing.Size(1892, 1081);
            // 
            // gridTemplateCashflowManagement.SplitContainer
            // 
            this.gridTemplateCashflowManagement.SplitContainer.Collapsed = true;
            this.gridTemplateCashflowManagement.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateCashflowManagement.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateCashflowManagement.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateCashflowManagement.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateCashflowManagement.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateCashflowManagement.SplitContainer.Panel1
            // 
            this.gridTemplateCashflowManagement.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateCashflowManagement.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateCashflowManagement.SplitContainer.Panel2
            // 
            this.gridTemplateCashflowManagement.SplitContainer.Panel2.Controls.Add(this.gridCashflowManagement);
            this.gridTemplateCashflowManagement.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateCashflowManagement.SplitContainer.Size = new System.Drawing.Size(1892, 1081);
            this.gridTemplateCashflowManagement.SplitContainer.SplitterPosition = 378;
            this.gridTemplateCashflowManagement.SplitContainer.TabIndex = 1;
            this.gridTemplateCashflowManagement.SQLQuery = null;
            this.gridTemplateCashflowManagement.TabIndex = 0;
            // 
            // gridCashflowManagement
            // 
            this.gridCashflowManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCashflowManagement.Location = new System.Drawing.Point(0, 0);
            this.gridCashflowManagement.MainView = this.viewCashflowManagement;
            this.gridCashflowManagement.Name = "gridCashflowManagement";
            this.gridCashflowManagement.Size = new System.Drawing.Size(1496, 1081);
            this.gridCashflowManagement.TabIndex = 0;
            this.gridCashflowManagement.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCashflowManagement});
            // 
            // viewCashflowManagement
            // 
            this.viewCashflowManagement.GridControl = this.gridCashflowManagement;
            this.viewCashflowManagement.Name = "viewCashflowManagement";
            // 
            // accFinance
            // 
            this.accFinance.Dock = System.Windows.Forms.DockStyle.Left;
            this.accFinance.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accQuickBooks,
            this.accRevenue,
            this.accCosts,
            this.accJournalCosts,
            this.accCreditCardCharges,
            this.accCostReconciliation,
            this.accordionControlSeparator1,
            this.accProjectVendorBills,
            this.accInventoryVendorBills,
            this.accGeneralVendorBills,
            this.accordionControlSeparator2,
            this.accBillableTime,
            this.accMarkCommissionsPaid,
            this.accCollections});
            this.accFinance.Location = new System.Drawing.Point(0, 0);
            this.accFinance.Name = "accFinance";
            this.accFinance.Size = new System.Drawing.Size(249, 1145);
            this.accFinance.TabIndex = 4;
            this.accFinance.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            // 
            // accQuickBooks
            // 
            this.accQuickBooks.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accQuickBooksIntegration,
            this.accChartOfAccounts});
            this.accQuickBooks.Expanded = true;
            this.accQuickBooks.ImageOptions.Image = mirevik.My.Resources.Resources.qbIcon;
            this.accQuickBooks.Name = "accQuickBooks";
            this.accQuickBooks.Text = "Quickbooks";
            // 
            // accQuickBooksIntegration
            // 
            this.accQuickBooksIntegration.ImageOptions.Image = mirevik.My.Resources.Resources.qbIcon;
            this.accQuickBooksIntegration.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.accQuickBooksIntegration.Name = "accQuickBooksIntegration";
            this.accQuickBooksIntegration.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accQuickBooksIntegration.Text = "QuickBooks Integration";
            this.accQuickBooksIntegration.Click += accQuickBooksIntegration_Click;
            // 
            // accChartOfAccounts
            // 
            this.accChartOfAccounts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accChartOfAccounts.ImageOptions.SvgImage")));
            this.accChartOfAccounts.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.accChartOfAccounts.Name = "accChartOfAccounts";
            this.accChartOfAccounts.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accChartOfAccounts.Text = "Chart of Accounts";
            this.accChartOfAccounts.Click += accChartOfAccounts_Click;
            // 
            // accRevenue
            // 
            this.accRevenue.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accCustomerInvoices,
            this.accCustomerPayments,
            this.accCustomerCreditReconciliation});
            this.accRevenue.Expanded = true;
            this.accRevenue.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accRevenue.ImageOptions.SvgImage")));
            this.accRevenue.Name = "accRevenue";
            this.accRevenue.Text = "Revenue";
            // 
            // accCustomerInvoices
            // 
            this.accCustomerInvoices.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accCustomerInvoices.ImageOptions.SvgImage")));
            this.accCustomerInvoices.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.accCustomerInvoices.Name = "accCustomerInvoices";
            this.accCustomerInvoices.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accCustomerInvoices.Text = "Customer Invoices";
            this.accCustomerInvoices.Click += accCustomerInvoices_Click;
            // 
            // accCustomerPayments
            // 
            this.accCustomerPayments.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accCustomerPayments.ImageOptions.SvgImage")));
            this.accCustomerPayments.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.accCustomerPayments.Name = "accCustomerPayments";
            this.accCustomerPayments.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accCustomerPayments.Text = "Customer Payments";
            this.accCustomerPayments.Click += accCustomerPayments_Click;
            // 
            // accCustomerCreditReconciliation
            // 
            this.accCustomerCreditReconciliation.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accCustomerCreditReconciliation.ImageOptions.SvgImage")));
            this.accCustomerCreditReconciliation.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.accCustomerCreditReconciliation.Name = "accCustomerCreditReconciliation";
            this.accCustomerCreditReconciliation.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accCustomerCreditReconciliation.Text = "Customer Credit Reconciliation";
            this.accCustomerCreditReconciliation.Click += accCustomerCreditReconciliation_Click;
            // 
            // accCosts
            // 
            this.accCosts.Expanded = true;
            this.accCosts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accCosts.ImageOptions.SvgImage")));
            this.accCosts.Name = "accCosts";
            this.accCosts.Text = "Costing";
            // 
            // accJournalCosts
            // 
            this.accJournalCosts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accJournalCosts.ImageOptions.SvgImage")));
            this.accJournalCosts.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.accJournalCosts.Name = "accJournalCosts";
            this.accJournalCosts.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accJournalCosts.Text = "Journal Costs";
            this.accJournalCosts.Click += accJournalCosts_Click;
            // 
            // accCreditCardCharges
            // 
            this.accCreditCardCharges.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accCreditCardCharges.ImageOptions.SvgImage")));
            this.accCreditCardCharges.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.accCreditCardCharges.Name = "accCreditCardCharges";
            this.accCreditCardCharges.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accCreditCardCharges.Text = "Credit Card Charges";
            this.accCreditCardCharges.Click += accCreditCardCharges_Click;
            // 
            // accCostReconciliation
            // 
            this.accCostReconciliation.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accCostReconciliation.ImageOptions.SvgImage")));
            this.accCostReconciliation.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.accCostReconciliation.Name = "accCostReconciliation";
            this.accCostReconciliation.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accCostReconciliation.Text = "Cost Reconciliation";
            this.accCostReconciliation.Click += accCostReconciliation_Click;
            // 
            // accordionControlSeparator1
            // 
            this.accordionControlSeparator1.Name = "accordionControlSeparator1";
            // 
            // accProjectVendorBills
            // 
            this.accProjectVendorBills.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accProjectVendorBills.ImageOptions.SvgImage")));
            this.accProjectVendorBills.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.accProjectVendorBills.Name = "accProjectVendorBills";
            this.accProjectVendorBills.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accProjectVendorBills.Text = "Vendor Bills (Projects)";
            this.accProjectVendorBills.Click += accProjectVendorBills_Click;
            // 
            // accInventoryVendorBills
            // 
            this.accInventoryVendorBills.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accInventoryVendorBills.ImageOptions.SvgImage")));
            this.accInventoryVendorBills.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.accInventoryVendorBills.Name = "accInventoryVendorBills";
            this.accInventoryVendorBills.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accInventoryVendorBills.Text = "Vendor Bills (Inventory)";
            this.accInventoryVendorBills.Click += accInventoryVendorBills_Click;
            // 
            // accGeneralVendorBills
            // 
            this.accGeneralVendorBills.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accGeneralVendorBills.ImageOptions.SvgImage")));
            this.accGeneralVendorBills.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.accGeneralVendorBills.Name = "accGeneralVendorBills";
            this.accGeneralVendorBills.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accGeneralVendorBills.Text = "Vendor Bills (General)";
            this.accGeneralVendorBills.Click += accGeneralVendorBills_Click;
            // 
            // accordionControlSeparator2
            // 
            this.accordionControlSeparator2.Name = "accordionControlSeparator2";
            // 
            // accBillableTime
            // 
            this.accBillableTime.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accBillableTime.ImageOptions.SvgImage")));
            this.accBillableTime.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.accBillableTime.Name = "accBillableTime";
            this.accBillableTime.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accBillableTime.Text = "Billable Time";
            this.accBillableTime.Click += accBillableTime_Click;
            // 
            // accMarkCommissionsPaid
            // 
            this.accMarkCommissionsPaid.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accMarkCommissionsPaid.ImageOptions.SvgImage")));
            this.accMarkCommissionsPaid.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.accMarkCommissionsPaid.Name = "accMarkCommissionsPaid";
            this.accMarkCommissionsPaid.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accMarkCommissionsPaid.Text = "Mark Commissions Paid";
            this.accMarkCommissionsPaid.Click += accMarkCommissionsPaid_Click;
            // 
            // accCollections
            // 
            this.accCollections.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accViewCollections,
            this.accAging});
            this.accCollections.Expanded = true;
            this.accCollections.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accCollections.ImageOptions.SvgImage")));
            this.accCollections.Name = "accCollections";
            this.accCollections.Text = "Collections";
            // 
            // accViewCollections
            // 
            this.accViewCollections.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accViewCollections.ImageOptions.SvgImage")));
            this.accViewCollections.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.accViewCollections.Name = "accViewCollections";
            this.accViewCollections.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accViewCollections.Text = "Collections";
            this.accViewCollections.Click += accViewCollections_Click;
            // 
            // accAging
            // 
            this.accAging.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accAging.ImageOptions.SvgImage")));
            this.accAging.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.accAging.Name = "accAging";
            this.accAging.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accAging.Text = "Aging & Statements";
            this.accAging.Click += accAging_Click;
            // 
            // pnlMain
            // 
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.Controls.Add(this.tabControlFinance);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(249, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1940, 1145);
            this.pnlMain.TabIndex = 6;
            // 
            // ctlFinance
            // 
            this.AccessibleName = "Finance";
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.accFinance);
            this.Name = "ctlFinance";
            this.Size = new System.Drawing.Size(2189, 1145);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlFinance)).EndInit();
            this.tabControlFinance.ResumeLayout(false);
            this.tabPageCashflowManagement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCashflowManagement.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCashflowManagement.SplitContainer.Panel2)).EndInit();
            this.gridTemplateCashflowManagement.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCashflowManagement.SplitContainer)).EndInit();
            this.gridTemplateCashflowManagement.SplitContainer.ResumeLayout(false);
            this.gridTemplateCashflowManagement.ResumeLayout(false);
            this.gridTemplateCashflowManagement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCashflowManagement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCashflowManagement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accFinance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

    }

    #endregion

    private XtraTabControl tabControlFinance;
    private XtraTabPage tabPageHome;
    private XtraTabPage tabPageAccountPostingAnalysis;
    private XtraTabPage tabPageCashflowManagement;
    private DevExpress.XtraBars.Navigation.AccordionControl accFinance;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accQuickBooks;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accQuickBooksIntegration;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accChartOfAccounts;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accCosts;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accCollections;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accJournalCosts;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accCreditCardCharges;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accCostReconciliation;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accProjectVendorBills;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accViewCollections;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accAging;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accRevenue;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accCustomerInvoices;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accCustomerPayments;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accCustomerCreditReconciliation;
    private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator1;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accInventoryVendorBills;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accGeneralVendorBills;
    private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator2;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accBillableTime;
    private DevExpress.XtraBars.Navigation.AccordionControlElement accMarkCommissionsPaid;
    private PanelControl pnlMain;
    private DevExpress.XtraGrid.GridControl gridCashflowManagement;
    private DevExpress.XtraGrid.Views.Grid.GridView viewCashflowManagement;
    private Grid_Template.SQLGridTemplateControl gridTemplateCashflowManagement;
}
