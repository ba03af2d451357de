/*
 * Lets a user apply one incoming customer payment across that customer's open invoices within a
 * corporate division. Choosing a division clears the screen and loads four things in parallel:
 * customers with open invoices, discount accounts, accounting classes and the Paid By values. The
 * company type radio switches between Bill To and End User and reloads the customer list. Choosing
 * a customer name loads the invoices of every company ID that shares that name. customerGroups
 * maps names to ID sets, and invoiceRows feeds the header totals. Two version counters let only
 * the newest background load touch the UI, and suppressEvents stops changes made by code from
 * firing the change handlers.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using mirevik.CustomizableLayoutControl;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static mirevik.subs;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik.Finance
{
    public partial class ctlBatchCustomerPayments : DevExpress.XtraEditors.XtraUserControl
    {
        // The division where the payment is entered
        private int SelectedDivisionId =>
            (cboCorporateDivision.EditValue as EMCorporateDivision)?.ID ?? 0;

        /// <summary>
        /// Company ID passed to the constructor; null when the caller passes none.
        /// </summary>
        private readonly int? preselectCompanyId;
        private readonly int initialDivisionId;
        /// <summary>
        /// Read once when the control is constructed, from the user logged in at that moment.
        /// </summary>
        private readonly int UserID = Globals.LoggedInUser.ID;

        /// <summary>
        /// Serves both as the list requested from GetActiveDropDownValuesCombinedAsync and as the
        /// key looked up in its result, so the two uses always match.
        /// </summary>
        private const string PaidByListName = "Project Payment Paid By";

        /// <summary>
        /// The right is checked once at construction, so a change to the user's rights afterwards
        /// is not seen by this control.
        /// </summary>
        private readonly bool CanCompleteProjects = Globals.LoggedInUser.CheckRight("Can Complete Projects");

        // Bill To vs End User
        private bool BillToMode =>
            !string.Equals(rgCompanyType.EditValue as string, "End User", StringComparison.Ordinal);

        /// <summary>
        /// BindCustomers sets the combo's value member to Name, so this is a key of customerGroups,
        /// or null when no customer is chosen.
        /// </summary>
        private string SelectedCustomerName => cboCustomer.EditValue as string;

        /// <summary>
        /// Null counts as zero; any other value goes through Convert.ToDecimal, which throws if it
        /// cannot be converted.
        /// </summary>
        private decimal HeaderTotalPayment => txtTotalPayment.EditValue == null ? 0m : Convert.ToDecimal(txtTotalPayment.EditValue);
        private decimal HeaderDiscountPercent => txtDiscountPercent.EditValue == null ? 0m : Convert.ToDecimal(txtDiscountPercent.EditValue);
        /// <summary>
        /// The as int? cast gives null when nothing is chosen or the value is not a boxed int.
        /// </summary>
        private int? HeaderDiscountAccountID => cboDiscountAccount.EditValue as int?;
        private int? HeaderDiscountClassID => cboDiscountClass.EditValue as int?;

        private decimal HeaderApplied =>
            invoiceRows.Where(r => r.Apply).Sum(r => r.PaymentAmount);
        /// <summary>
        /// Example: a total of 1000 with applied rows of 600 and 250 gives applied 850 and
        /// remaining 150; the result goes negative when the applied amounts exceed the total.
        /// </summary>
        private decimal HeaderRemaining => HeaderTotalPayment - HeaderApplied;

        private bool hasDiscountAccounts = false;
        /// <summary>
        /// Set to true around EditValue and DataSource changes made by code so the three
        /// EditValueChanged handlers return early, and always reset in a finally block.
        /// </summary>
        private bool suppressEvents = false;
        private bool processing;
        /// <summary>
        /// Key is the trimmed company name, compared without case; value is every company ID with
        /// that name. The map is only ever replaced whole, never changed in place, so an ID set
        /// taken before an await stays intact.
        /// </summary>
        private Dictionary<string, HashSet<int>> customerGroups =
            new Dictionary<string, HashSet<int>>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Rows behind the invoice grid; HeaderApplied sums PaymentAmount over those with Apply
        /// set.
        /// </summary>
        private List<EMCollectionsInvoiceRow> invoiceRows = new List<EMCollectionsInvoiceRow>();

        // Version tokens so a slow background load can't overwrite newer results
        private int invoiceLoadVersion;
        /// <summary>
        /// Every division change, company type reload and post-process reload increments this. Each
        /// load keeps its own number and, after awaiting, drops its results if the counter has
        /// moved on.
        /// </summary>
        private int customerLoadVersion;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPhoneMessages;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesID;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesHighPriority;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesRequiredCallBackDate;
        private RepositoryItemDateEdit dtGridRequiredCallBack;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesCallBackDateTime;
        private RepositoryItemDateEdit dtGridCalledBack;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesMessageType;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesNotes;
        private RepositoryItemMemoEdit txtGridPhoneNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesCreatedByName;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesAssignedToName;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesAssignedToGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneMessagesCalledBackByName;
        private DevExpress.XtraGrid.GridControl gridBatchCustomerPaymentInvoices;
        private DevExpress.XtraGrid.Views.Grid.GridView viewInvoices;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesApply;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesCompleteOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesCompleteProject;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesInvoiceType;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesParentName;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesEndUser;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesBillTo;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesContact;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesBillToPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesInvoiceDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesDueBy;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesCredited;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesAppliedDeposits;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesDiscountPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesDiscountAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesPaymentAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesRemaining;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesDiscountAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesDiscountClass;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesCurrent;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesThirty;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesSixty;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesNinety;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesOverNinety;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesCustomerPO;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesSalesperson;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicesNote;
        private RepositoryItemCheckEdit repoCheck;
        private RepositoryItemCalcEdit repoCalcMoney;
        private RepositoryItemSpinEdit repoSpinPercent;
        private RepositoryItemLookUpEdit repoDiscountAccount;
        private RepositoryItemLookUpEdit repoDiscountClass;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbnBatchPayments;
        private DevExpress.XtraBars.BarButtonItem btnProcessPayments;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.BarButtonItem btnOpenInvoice;
        private DevExpress.XtraBars.BarButtonItem btnOpenParent;
        private DevExpress.XtraBars.BarButtonItem btnAddNoteAlert;
        private DevExpress.XtraBars.BarButtonItem btnPhoneMessage;
        private DevExpress.XtraBars.BarButtonItem btnCompleteOrder;
        private DevExpress.XtraBars.BarButtonItem btnCompleteProject;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPageMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupProcess;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupQuickActions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupComplete;
        private DevExpress.XtraLayout.LayoutControl lcBatchCustomerPayments;
        private LookUpEdit cboCorporateDivision;
        private RadioGroup rgCompanyType;
        private ComboBoxEdit cboPaidBy;
        private TextEdit txtReference;
        private DateEdit dteReceived;
        private CalcEdit txtTotalPayment;
        private SpinEdit txtDiscountPercent;
        private TextEdit txtApplied;
        private TextEdit txtRemaining;
        private DevExpress.XtraLayout.LayoutControlGroup lcgHeader;
        private DevExpress.XtraLayout.LayoutControlItem lciCorporateDivision;
        private DevExpress.XtraLayout.LayoutControlItem lciCompanyType;
        private DevExpress.XtraLayout.LayoutControlItem lciCustomer;
        private DevExpress.XtraLayout.LayoutControlItem lciPaidBy;
        private DevExpress.XtraLayout.LayoutControlItem lciReference;
        private DevExpress.XtraLayout.LayoutControlItem lciReceivedOn;
        private DevExpress.XtraLayout.LayoutControlItem lciTotalPayment;
        private DevExpress.XtraLayout.LayoutControlItem lciDiscountPercent;
        private DevExpress.XtraLayout.LayoutControlItem lciApplied;
        private DevExpress.XtraLayout.LayoutControlItem lciRemaining;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateBatchPayments;
        private PanelControl pnlMain;
        private DevExpress.XtraLayout.LayoutControlItem lciGrid;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgGrid;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCompanyInfo;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPaymentInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupApplied;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraBars.BarButtonItem btnApplyCredit;
        private LookUpEdit cboDiscountClass;
        private LookUpEdit cboDiscountAccount;
        private LookUpEdit cboCustomer;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem lciDiscountAccount;
        private DevExpress.XtraLayout.LayoutControlItem lciDiscountClass;

        /// <summary>
        /// Only stores the arguments and sets up the layout; no data is loaded here.
        /// InitializeComponent must run first because it creates lcBatchCustomerPayments.
        /// </summary>
        public ctlBatchCustomerPayments(int? companyId, int corporateDivisionId)
        {
            InitializeComponent();
            preselectCompanyId = companyId;
            initialDivisionId = corporateDivisionId;
            lcBatchCustomerPayments.EnableEmanageCustomization();
        }

        // ---------------------------------------------------------------
        // Event handlers
        // ---------------------------------------------------------------

        private async void cboCorporateDivision_EditValueChanged(object sender, EventArgs e)
        {
            // Returns without loading when code set the division under suppressEvents.
            if (suppressEvents) return;
            // The bool result of OnDivisionChangedAsync is not used here.
            await OnDivisionChangedAsync();
        }

        private async void rgCompanyType_EditValueChanged(object sender, EventArgs e)
        {
            if (suppressEvents) return;
            // Switching Bill To and End User reloads the customer list for the same division.
            await ReloadCustomersAsync();
        }

        private async void cboCustomer_EditValueChanged(object sender, EventArgs e)
        {
            if (suppressEvents) return;
            // Loads the invoices for the newly chosen customer name.
            await LoadInvoicesAsync();
        }

        // ---------------------------------------------------------------
        // Loading
        // ---------------------------------------------------------------

        private async Task<List<EMCollectionsInvoiceRow>> LoadInvoices(HashSet<int> companyIds, bool billTo, int divId)
        {
            // Each call gets its own data context, disposed after the query completes, so parallel
            // loads never share one; MapAll turns the query result into grid rows.
            using (var context = new EMDataContext())
                return EMCollectionsInvoiceRow.MapAll(
                    await new EMCustomerInvoiceRepository(context).GetInvoiceInfoForCollectionsAsync(companyIds, billTo, divId));
        }

        /// <summary>
        /// Scans every group and returns the first name whose ID set holds companyId, or null. A
        /// company with a blank name is never in any group, so it always gives null.
        /// </summary>
        private string FindCustomerName(int companyId) =>
            customerGroups.Where(g => g.Value.Contains(companyId)).Select(g => g.Key).FirstOrDefault();

        private void ClearCustomerSelection()
        {
            // The map is replaced before the combo is cleared, so no lookup can find a name from
            // the previous list.
            customerGroups = new Dictionary<string, HashSet<int>>(StringComparer.OrdinalIgnoreCase);
            // Without this, clearing EditValue would start LoadInvoicesAsync for a null name.
            suppressEvents = true;
            try
            {
                cboCustomer.Properties.DataSource = null;
                cboCustomer.EditValue = null;
            }
            finally { suppressEvents = false; }
        }

        /// <summary>
        /// Companies with blank names are dropped. Names group on their trimmed form without case:
        /// "Acme " with ID 4 and "ACME" with ID 9 become one key, "Acme", the first spelling seen,
        /// holding {4, 9}.
        /// </summary>
        private void BindCustomers(List<EMCompany> companies, string keepSelectedName)
        {
            // Each DISTINCT name is one customer row in the combo.
            customerGroups = companies
                .Where(c => !string.IsNullOrWhiteSpace(c.Name))
                .GroupBy(c => c.Name.Trim(), StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => new HashSet<int>(g.Select(c => c.ID)),
                              StringComparer.OrdinalIgnoreCase);

            // The old selection survives only if that name still has open invoices after the
            // reload; the lookup ignores case.
            bool keepName = keepSelectedName != null && customerGroups.ContainsKey(keepSelectedName);

            suppressEvents = true;
            try
            {
                // Names are sorted with the default string comparer and wrapped as NameItem so the
                // lookup shows and returns the Name field.
                var items = customerGroups.Keys.OrderBy(k => k).Select(k => new NameItem<string>(k)).ToList();
                subs.LoadDevExpressDropDown(cboCustomer, items,
                    new[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name") }, "Name", "Name", 0);
                // Done under suppression so that restoring the selection does not start a second
                // invoice load.
                cboCustomer.EditValue = keepName ? keepSelectedName : null;
            }
            finally { suppressEvents = false; }

            // The handler was suppressed, so invoices for a selection that was dropped are cleared
            // here instead.
            if (!keepName) ClearInvoices();
        }

        /// <summary>
        /// Companies on the chosen Bill To or End User side that have open invoices in the
        /// division.
        /// </summary>
        private async Task<List<EMCompany>> LoadCustomers(int divId, bool billTo)
        {
            using (var context = new EMDataContext())
                return await new EMCustomerInvoiceRepository(context).GetCustomersWithOpenInvoicesAsync(divId, billTo);
        }

        /// <summary>
        /// Active accounts of the division, for the discount account lists.
        /// </summary>
        private async Task<List<EMAccount>> LoadAccounts(int divId)
        {
            using (var context = new EMDataContext())
                return await new EMAccountRepository(context).GetAllActiveAccountsForCorpDiv(divId);
        }

        /// <summary>
        /// Accounting classes of the division, for the discount class lists.
        /// </summary>
        private async Task<List<EMAccountingClasses>> LoadClasses(int divId)
        {
            using (var context = new EMDataContext())
                return await new EMAccountingClassesRepository(context).GetAllAccountingClassesForDropDownAsync(divId);
        }

        // Reloads the customers and the selected customer's invoices after the
        // payments were processed. Everything keyed by customer is resolved BEFORE
        // the first await.
        private async Task ReloadAfterProcessAsync()
        {
            // Both counters are claimed. The customer claim supersedes any pending division or
            // company type load, and the invoice claim makes any in-flight LoadInvoicesAsync drop
            // its rows.
            int version = ++customerLoadVersion;
            int invoiceVersion = ++invoiceLoadVersion;
            int divId = SelectedDivisionId;
            bool billTo = BillToMode;
            string name = SelectedCustomerName;
            // Resolved from the current map before awaiting; because BindCustomers replaces the
            // map, this set is still valid afterwards. It is null when no customer is chosen.
            HashSet<int> companyIds = (name != null && customerGroups.TryGetValue(name, out var ids)) ? ids : null;

            // Locked so the user cannot start another customer or type change mid-reload; the
            // finally block unlocks them only for the current round.
            rgCompanyType.Enabled = false;
            cboCustomer.Enabled = false;
            try
            {
                viewInvoices.LoadingPanelVisible = true;

                Task<List<EMCompany>> customersTask = LoadCustomers(divId, billTo);
                // With no customer, an already-finished empty list keeps the WhenAll call uniform.
                Task<List<EMCollectionsInvoiceRow>> invoicesTask = companyIds != null
                    ? LoadInvoices(companyIds, billTo, divId)
                    : Task.FromResult(new List<EMCollectionsInvoiceRow>());

                // WhenAll rethrows the failure; the message appears only if this round is still
                // current.
                try { await Task.WhenAll(customersTask, invoicesTask); }
                catch (Exception ex)
                {
                    if (version == customerLoadVersion)
                        XtraMessageBox.Show("Payments were saved, but reloading failed.\n\nDetails: " + ex.Message,
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The return still passes through the finally block, which restores the
                    // controls for the current round.
                    return;
                }

                if (version != customerLoadVersion) return; // switched while reloading

                // Passing the old name restores the selection if it survived; otherwise
                // BindCustomers clears the invoices itself.
                BindCustomers(customersTask.Result, name);

                // Rebind only when THIS invoice load still owns the grid and a customer
                // is still selected.
                if (invoiceVersion == invoiceLoadVersion && SelectedCustomerName != null && companyIds != null)
                    BindInvoices(invoicesTask.Result);
            }
            finally
            {
                // Only the current version re-enables or hides: a superseded load must
                // not stomp a newer load started after it.
                if (version == customerLoadVersion && SelectedDivisionId > 0)
                {
                    rgCompanyType.Enabled = true;
                    cboCustomer.Enabled = true;
                }
                // A superseded round leaves the loading panel to the newer round.
                if (version == customerLoadVersion) viewInvoices.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Requests only the Paid By list for the division and returns null when the combined
        /// result has no entry for it.
        /// </summary>
        private async Task<EMDropDownListItemData> loadDropDowns(int divId)
        {
            using (var context = new EMDataContext())
            {
                var lists = await new EMDropDownValues(context).GetActiveDropDownValuesCombinedAsync(new[] { PaidByListName }, divId);
                return lists.TryGetValue(PaidByListName, out var paidBy) ? paidBy : null;
            }
        }

        /// <summary>
        /// Returns true only when the division is still selected and no newer customer load has
        /// started.
        /// </summary>
        private async Task<bool> OnDivisionChangedAsync()
        {
            int version = ++customerLoadVersion;

            int divId = SelectedDivisionId;

            // captured BEFORE any await
            bool billTo = BillToMode;

            try
            {
                // Cleared before any await so the previous division's customers and invoices are
                // not shown during loading.
                ClearInvoices();
                ClearCustomerSelection();

                // The header stays disabled until the new division's lists are bound.
                SetHeaderEnabled(false);

                // SelectedDivisionId gives 0 when nothing is chosen; the header then stays
                // disabled and the finally block still runs.
                if (divId <= 0)
                    return false;

                viewInvoices.LoadingPanelVisible = true;

                // All four loads start before the await so they run at the same time, each in its
                // own context.
                Task<List<EMCompany>> customersTask = LoadCustomers(divId, billTo);
                Task<List<EMAccount>> accountsTask = LoadAccounts(divId);
                Task<List<EMAccountingClasses>> classesTask = LoadClasses(divId);
                Task<EMDropDownListItemData> paidByTask = loadDropDowns(divId);

                try
                {
                    await Task.WhenAll(customersTask, accountsTask, classesTask, paidByTask);
                    // Division can change during awaits. If so, any results are stale.
                    bool stillCurrentDivision = divId == SelectedDivisionId;

                    // Two separate checks apply. If the user moves from division 3 to 5 mid-load,
                    // 3 ≠ 5 and nothing from division 3 is bound. A company type change keeps the
                    // division, so these lists still bind, but the version test below leaves the
                    // customer list to ReloadCustomersAsync.
                    if (stillCurrentDivision)
                    {
                        BindDiscountAccounts(accountsTask.Result);
                        BindDiscountClasses(classesTask.Result);
                        BindPaidBy(paidByTask.Result);
                        SetHeaderEnabled(true);
                    }

                    if (version == customerLoadVersion) BindCustomers(customersTask.Result, null);
                    return stillCurrentDivision && version == customerLoadVersion;
                }
                catch (Exception ex)
                {
                    // On failure, a still-current division gets empty lists and an enabled header
                    // so entry can continue without discounts or Paid By values.
                    bool stillCurrentDivision = divId == SelectedDivisionId;

                    if (stillCurrentDivision)
                    {
                        BindDiscountAccounts(new List<EMAccount>());
                        BindDiscountClasses(new List<EMAccountingClasses>());
                        BindPaidBy(null);
                        SetHeaderEnabled(true);
                    }

                    // Only the current round may clear customers; a newer round may already have
                    // bound its own.
                    if (version == customerLoadVersion) ClearCustomerSelection();

                    if (stillCurrentDivision)
                        XtraMessageBox.Show("An error occurred while loading the division lists.\n\nDetails: " + ex.Message,
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }
            }
            finally
            {
                // The panel was never shown on the no-division path; hiding it there is harmless.
                if (version == customerLoadVersion) viewInvoices.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Reloads only the customer list when the company type changes; the division lists stay as
        /// bound.
        /// </summary>
        private async Task ReloadCustomersAsync()
        {
            int version = ++customerLoadVersion;   // supersede in-flight, claim this round

            int divId = SelectedDivisionId;
            bool billTo = BillToMode;              // capture before awaiting

            try
            {
                ClearInvoices();
                ClearCustomerSelection();
                // Without a division there is nothing to load; the combo stays empty.
                if (divId <= 0) return;

                viewInvoices.LoadingPanelVisible = true;
                try
                {
                    var companies = await LoadCustomers(divId, billTo);
                    if (version != customerLoadVersion) return;   // superseded: newer round owns UI
                    BindCustomers(companies, null);
                }
                catch (Exception ex)
                {
                    // A failure in a superseded round is silent because a newer round owns the
                    // combo.
                    if (version == customerLoadVersion)
                    {
                        ClearCustomerSelection();
                        XtraMessageBox.Show("An error occurred while loading customers.\n\nDetails: " + ex.Message,
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            finally
            {
                if (version == customerLoadVersion) viewInvoices.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Needs customerGroups already filled for the current side. It searches that side, then
        /// End User, and gives up with a message if neither has the company.
        /// </summary>
        private async Task PreselectCustomerAsync(int companyId)
        {
            // not found among the Bill To customers: try the End User side
            string name = FindCustomerName(companyId);
            if (name == null && BillToMode)
            {
                suppressEvents = true;
                // Set under suppression so the reload is awaited here instead of being started by
                // the handler; the lookup on the next line needs the reloaded map.
                try { rgCompanyType.EditValue = "End User"; }
                finally { suppressEvents = false; }
                await ReloadCustomersAsync();
                // If that reload was superseded or failed, the map may be empty and the name stays
                // null.
                name = FindCustomerName(companyId);
            }

            // not found on either side: go back to Bill To and tell the user
            if (name == null)
            {
                // Switches to Bill To whenever the radio is not already there, including when it
                // started on End User.
                if (!BillToMode)
                {
                    suppressEvents = true;
                    try { rgCompanyType.EditValue = "Bill To"; }
                    finally { suppressEvents = false; }
                    await ReloadCustomersAsync();
                }
                XtraMessageBox.Show("This customer has no open invoices in this division.",
                    "No Open Invoices", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Not suppressed, so the customer change handler runs and loads this customer's
            // invoices.
            cboCustomer.EditValue = name;
        }

        private async Task LoadInvoicesAsync()
        {
            // An empty or unknown name clears the grid without claiming a new invoice version.
            string name = SelectedCustomerName;
            if (string.IsNullOrEmpty(name) || !customerGroups.TryGetValue(name, out var companyIds))
            {
                ClearInvoices();
                return;
            }

            // Claiming a new version makes any earlier load still in flight drop its rows.
            int version = ++invoiceLoadVersion;
            viewInvoices.LoadingPanelVisible = true;
            try
            {
                // BillToMode and SelectedDivisionId are read when the call is made, before its
                // first await.
                var rows = await LoadInvoices(companyIds, BillToMode, SelectedDivisionId);
                // A newer invoice load or a post-process reload has taken over, so these rows are
                // dropped.
                if (version != invoiceLoadVersion) return;
                BindInvoices(rows);
            }
            catch (Exception ex)
            {
                if (version == invoiceLoadVersion)
                    XtraMessageBox.Show("An error occurred while loading invoices.\n\nDetails: " + ex.Message,
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Only the owning load hides the panel, since a newer load still needs it visible.
                if (version == invoiceLoadVersion) viewInvoices.LoadingPanelVisible = false;
            }
        }
    }
}
