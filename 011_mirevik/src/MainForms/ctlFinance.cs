/*
 * Finance workspace: a hamburger-style accordion on the left opens finance screens, and a tab area
 * on the right holds Home, Account Posting Analysis and Cashflow Management pages. The constructor
 * enables accordion items according to the logged-in user's rights. Each item's click handler
 * creates a new screen and hands it to subs, either as an MDI window or as a titled tool window.
 * The Cashflow Management tab fills its grid the first time it is selected, with rows filtered by
 * the user ID read when the control is created.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using mirevik.Finance;
using DevExpress.XtraBars.Navigation;
using jalvoTec.BusinessObjects;

namespace mirevik.MainForms;

public partial class ctlFinance : DevExpress.XtraEditors.XtraUserControl
{

    #region Variables

    /// <summary>
    /// Read once when the instance is created and used in every cashflow query afterwards.
    /// </summary>
    private int UserID = Globals.LoggedInUser.ID;
    /// <summary>
    /// True selects salespeople the user manages (Manage = 1); false selects those the user is
    /// primary salesperson for.
    /// </summary>
    bool showManagedInGrids = true;

    #endregion

    #region Constructors

    public ctlFinance()
    {

        // Must run first, because the accordion elements whose Enabled flags are set below are
        // created here.
        InitializeComponent();

        // Set rights
        accCustomerInvoices.Enabled = accCustomerPayments.Enabled = Globals.LoggedInUser.CheckRight("Can Schedule Invoices and Payments");
        // The same right gates both QuickBooks Integration and Chart of Accounts.
        accQuickBooksIntegration.Enabled = Globals.LoggedInUser.CheckRight("Can Perform Bookkeeping Fucntions With Quick Books 2003");
        accChartOfAccounts.Enabled = Globals.LoggedInUser.CheckRight("Can Perform Bookkeeping Fucntions With Quick Books 2003");
        // One purchase-order right enables all three vendor-bill entries together.
        accInventoryVendorBills.Enabled = accGeneralVendorBills.Enabled = accProjectVendorBills.Enabled = Globals.LoggedInUser.CheckRight("Create Purchase Orders");
    }

    #endregion

    #region Events

    /// <summary>
    /// Only the Cashflow Management page does any work; Home and Account Posting Analysis
    /// selections fall through with no action.
    /// </summary>
    private async void tabControlFinance_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {
        switch (e.Page.Name)
        {
            case "tabPageHome":
                break;
            case "tabPageAccountPostingAnalysis":
                break;
            case "tabPageCashflowManagement":
                // A null DataSource means the grid has not been bound yet, so the query runs on
                // the first visit and later visits reuse the bound rows.
                if (gridCashflowManagement.DataSource == null)
                    await LoadCashflowManagement();
                break;
        }
    }

    /// <summary>
    /// For example, with UserID 42 and showManagedInGrids true, the query filters on "userid = 42
    /// and Manage = 1" inside the UserManagerOf subquery.
    /// </summary>
    private async Task LoadCashflowManagement()
    {
        string sql;

        if (showManagedInGrids) {
            sql = @"Select * from CashflowManagementSalesCredit " +
                $"where Salesperson in (Select Salesperson from UserManagerOf where userid = {UserID} and Manage = 1)";
        } else {
            sql = @"Select * from CashflowManagementSalesCredit " +
                $"where Salesperson in (Select Salesperson from UserManagerOf where userid = {UserID} and primarysalesperson = 1)";
        }
        
        // The template control is passed along with the grid and its view, so the grid inside its
        // second split panel is what gets bound.
        await subs.BindDevXSQLGridAsync(gridCashflowManagement, viewCashflowManagement, sql,
              "", "", false, "", gridTemplateCashflowManagement);
    }

    private void accJournalCosts_Click(object sender, EventArgs e)
    {
        ctlBatchJournalCosts ctl = new ctlBatchJournalCosts();
        subs.AddNewMDIWindowDevExpress(ctl);
    }

    private void accCreditCardCharges_Click(object sender, EventArgs e)
    {
        ctlBatchCreditCardCharges ctl = new ctlBatchCreditCardCharges();
        subs.AddNewMDIWindowDevExpress(ctl);
    }

    private void accCostReconciliation_Click(object sender, EventArgs e)
    {
        Finance.CostReconciliation ctl = new Finance.CostReconciliation();
        subs.AddNewMDIWindowDevExpress(ctl);
    }

    private void accProjectVendorBills_Click(object sender, EventArgs e)
    {
        Finance.ctlBatchProjectVendorInvoice ctlForm = new Finance.ctlBatchProjectVendorInvoice();
        // Vendor-bill and invoicing screens open as titled tool windows; most other items open as
        // MDI windows.
        subs.AddDXToolWindow(ctlForm, "Enter Vendor Bills (Projects)");
    }

    private void accInventoryVendorBills_Click(object sender, EventArgs e)
    {
        ctlBatchInvPOInvoice ctlForm = new ctlBatchInvPOInvoice();
        subs.AddDXToolWindow(ctlForm, "Enter Vendor Bills (Inventory)");
    }

    private void accGeneralVendorBills_Click(object sender, EventArgs e)
    {
        ctlOtherQBPayable ctl = new ctlOtherQBPayable(0);
        subs.AddDXToolWindow(ctl, "Enter Vendor Bills (General)");
    }

    private void accBillableTime_Click(object sender, EventArgs e)
    {
        BillableTimeEntry ctlForm = new BillableTimeEntry();
        subs.AddNewMDIWindowDevExpress(ctlForm);
    }

    private void accMarkCommissionsPaid_Click(object sender, EventArgs e)
    {
        ReportDateRange rdr = new ReportDateRange();
        // The window is hosted first, and then its run button is relabelled and tagged with the
        // same "Pay Commissions" text.
        subs.AddDXToolWindow(rdr, "Pay Commissions");
        rdr.btnRunReport.Tag = "Pay Commissions";
        rdr.btnRunReport.Text = "Pay Commissions";
    }

    private void accQuickBooksIntegration_Click(object sender, EventArgs e)
    {
        // The integration executable must sit in the application's startup folder; it receives the
        // sign-in token encrypted with Functions.strKey as its only argument.
        System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + @"\lorleVo.exe", Functions.strKey.Encrypt(Functions.frmLogin.JWT));
    }

    private void accChartOfAccounts_Click(object sender, EventArgs e)
    {
        ChartOfAccounts ctl = new ChartOfAccounts();
        subs.AddNewMDIWindowDevExpress(ctl);
    }

    private void accViewCollections_Click(object sender, EventArgs e)
    {
        Finance.ctlCollectionsWindow ctlForm = new Finance.ctlCollectionsWindow();
        subs.AddNewMDIWindowDevExpress(ctlForm);
    }

    private void accAging_Click(object sender, EventArgs e)
    {
        ReceivablesAging306090 ctl = new ReceivablesAging306090();
        subs.AddNewMDIWindowDevExpress(ctl);
    }

    private void accCustomerInvoices_Click(object sender, EventArgs e)
    {
        ctlBatchProjectInvoice ctlForm = new ctlBatchProjectInvoice();
        subs.AddDXToolWindow(ctlForm, "Batch Customer Invoicing Window");
    }

    private void accCustomerPayments_Click(object sender, EventArgs e)
    {
        // A user with no default division passes division ID 0.
        ctlBatchCustomerPayments ctlForm = new ctlBatchCustomerPayments(null, Globals.LoggedInUser.DefaultDivision?.ID ?? 0);
        subs.AddNewMDIWindowDevExpress(ctlForm);
    }

    private void accCustomerCreditReconciliation_Click(object sender, EventArgs e)
    {
        CreditMemoReconcile ctl = new CreditMemoReconcile();
        subs.AddNewMDIWindowDevExpress(ctl);
    }

    #endregion

}
