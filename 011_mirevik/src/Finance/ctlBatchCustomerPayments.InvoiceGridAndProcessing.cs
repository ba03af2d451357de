/*
 * Drives the invoice grid of the batch customer payment screen: it loads the discount account,
 * discount class and paid-by choices, keeps per-row payment and discount edits in step with the
 * header totals, and saves the applied rows as one batch. Grid edits pass through
 * viewInvoices_CellValueChanged into the row's own change methods, and then RecalculateTotals
 * refreshes the applied and remaining boxes and the Process button. The suppressEvents flag, set
 * by the bind methods, stops the header discount handlers from overwriting rows while the
 * dropdowns reload. The processing flag blocks a second save while one is running. The toolbar
 * handlers walk the selected grid rows and open a report, editor, note or message for each row's
 * parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using jalvoTec.BusinessObjects;
using jalvoTec;
using jalvoTec.Repositories;

namespace mirevik.Finance
{
    /// <summary>
    /// Batch Customer Payments — one payment that covers one or more invoices of any type
    /// (Project / Service Ticket / Service Agreement) for a single customer.  Supports
    /// discount accounts and order/project completion from the grid.
    /// </summary>
    public partial class ctlBatchCustomerPayments : XtraUserControl
    {
        // ================================================================
        // Data loading helpers
        // ================================================================

        private void BindDiscountAccounts(List<EMAccount> accounts)
        {
            // ValidateBatch reads this flag, so the discount-account check is enforced only when
            // at least one account was loaded.
            hasDiscountAccounts = accounts.Count > 0;
            // The display member and the sort key below read the same user setting, so the list is
            // sorted by what it shows: by number when AccountDisplay is true, otherwise by name.
            string displayMember = em7User.CurrentUser.AccountDisplay
                ? "AccountDisplayByNumber"
                : "AccountDisplayByName";

            List<EMAccount> ordered = accounts
                .OrderBy(a => em7User.CurrentUser.AccountDisplay
                    ? a.AccountNumber
                    : a.Name)
                .ToList();

            // Clearing the columns first stops a second load from adding another display column
            // next to the one from the first load.
            repoDiscountAccount.Columns.Clear();
            // This repository editor serves the per-row discount account cells in the grid, while
            // the header dropdown below gets the same ordered list.
            subs.LoadDevExpressRepositoryLookUpEdit(
                repoDiscountAccount,
                ordered,
                new LookUpColumnInfo[] { new LookUpColumnInfo(displayMember) },
                "ID",
                displayMember,
                0);

            // Loading the header dropdown raises its value-changed event, and
            // cboDiscountAccount_EditValueChanged would then push an account onto every applied
            // row, so the flag mutes it for the reload.
            suppressEvents = true;
            try
            {
                subs.LoadDevExpressDropDown(
                    cboDiscountAccount,
                    ordered,
                    new LookUpColumnInfo[] { new LookUpColumnInfo(displayMember) },
                    "ID",
                    displayMember,
                    0);
                // The header starts with no account, so no row takes a header account until the
                // user picks one.
                cboDiscountAccount.EditValue = null;
            }
            finally
            {
                // Resetting the flag in finally keeps the header handler working even if the load
                // throws.
                suppressEvents = false;
            }
        }

        /// <summary>
        /// Mirrors BindDiscountAccounts for accounting classes: it fills both the grid cell editor
        /// and the header dropdown, shown by ClassFullName and keyed by ID, in the order the caller
        /// supplied.
        /// </summary>
        private void BindDiscountClasses(List<EMAccountingClasses> classes)
        {
            repoDiscountClass.Columns.Clear();
            subs.LoadDevExpressRepositoryLookUpEdit(
                repoDiscountClass,
                classes,
                new LookUpColumnInfo[] { new LookUpColumnInfo("ClassFullName") },
                "ID",
                "ClassFullName",
                0);

            // Muted so cboDiscountClass_EditValueChanged does not stamp a class onto applied rows
            // while the list reloads.
            suppressEvents = true;
            try
            {
                subs.LoadDevExpressDropDown(
                    cboDiscountClass,
                    classes,
                    new LookUpColumnInfo[] { new LookUpColumnInfo("ClassFullName") },
                    "ID",
                    "ClassFullName",
                    0);
                cboDiscountClass.EditValue = null;
            }
            finally
            {
                suppressEvents = false;
            }
        }

        /// <summary>
        /// With null data the list ends up empty, typing is disabled and no value is selected.
        /// </summary>
        private void BindPaidBy(EMDropDownListItemData data)
        {
            cboPaidBy.Properties.Items.Clear();

            if (data?.Items != null)
            {
                cboPaidBy.Properties.Items.AddRange(data.Items);
            }

            // Only IsFreeForm equal to 1 lets the user type a value that is not in the list; any
            // other value allows picking from the list only.
            cboPaidBy.Properties.TextEditStyle = (data != null && data.IsFreeForm == 1)
                ? DevExpress.XtraEditors.Controls.TextEditStyles.Standard
                : DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            // An empty or missing default leaves the box blank, which ValidateBatch then rejects
            // as a missing Paid By.
            cboPaidBy.EditValue = string.IsNullOrEmpty(data?.DefaultValue) ? null : data.DefaultValue;
        }

        private void BindInvoices(List<EMCollectionsInvoiceRow> rows)
        {
            // The grid is bound to this same list, so cell edits change the objects that
            // RecalculateTotals and the save read.
            invoiceRows = rows;
            gridBatchCustomerPaymentInvoices.DataSource = invoiceRows;
            RecalculateTotals();
            UpdateCompleteButtonStates();
        }

        private void ClearInvoices()
        {
            // The load counter is bumped before the rows are replaced.
            invoiceLoadVersion++;
            // A fresh empty list, not null, keeps the LINQ calls in RecalculateTotals and the
            // handlers working.
            invoiceRows = new List<EMCollectionsInvoiceRow>();
            gridBatchCustomerPaymentInvoices.DataSource = invoiceRows;
            // Hides a loading panel that a pending load may have left showing.
            viewInvoices.LoadingPanelVisible = false;
            RecalculateTotals();
            UpdateCompleteButtonStates();
        }

        /// <summary>
        /// Covers the header inputs only; the division box and grid editability are switched
        /// separately by btnProcessPayments_ItemClick.
        /// </summary>
        private void SetHeaderEnabled(bool enabled)
        {
            rgCompanyType.Enabled = enabled;
            cboCustomer.Enabled = enabled;
            cboPaidBy.Enabled = enabled;
            txtReference.Enabled = enabled;
            dteReceived.Enabled = enabled;
            txtTotalPayment.Enabled = enabled;
            txtDiscountPercent.Enabled = enabled;
            cboDiscountAccount.Enabled = enabled;
            cboDiscountClass.Enabled = enabled;
        }

        /// <summary>
        /// Turns the grid's selected row handles into row objects and leaves out anything that is
        /// not an invoice row.
        /// </summary>
        private List<EMCollectionsInvoiceRow> GetSelectedInvoiceRows()
        {
            List<EMCollectionsInvoiceRow> selected = new List<EMCollectionsInvoiceRow>();

            foreach (int visibleRowIndex in viewInvoices.GetSelectedRows())
            {
                // Group rows in a DevExpress grid have negative handles and carry no data row, so
                // they are skipped.
                if (visibleRowIndex < 0)
                {
                    continue;
                }

                EMCollectionsInvoiceRow row = viewInvoices.GetRow(visibleRowIndex) as EMCollectionsInvoiceRow;

                if (row != null)
                {
                    selected.Add(row);
                }
            }

            return selected;
        }

        /// <summary>
        /// Both buttons need every selected row, not just one, to be a project invoice with a
        /// positive parent ID; an empty selection disables both. Complete Order also needs every
        /// selected row to have an order with a positive ID. Example: one project row plus one
        /// service ticket row selected leaves both buttons disabled.
        /// </summary>
        private void UpdateCompleteButtonStates()
        {
            List<EMCollectionsInvoiceRow> selected = GetSelectedInvoiceRows();
            bool anyProjectRow = selected.Count > 0 && selected.All(r =>
                r.ParentType == CollectionsParentType.Project &&
                r.ParentID.HasValue &&
                r.ParentID.Value > 0);

            btnCompleteProject.Enabled = CanCompleteProjects && anyProjectRow;
            btnCompleteOrder.Enabled = CanCompleteProjects && anyProjectRow && selected.All(r => r.Order != null && r.Order.ID > 0);
        }

        // ================================================================
        // Event handlers
        // ================================================================

        private void viewInvoices_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Blocks the checkbox editors on rows that could not be completed, using the same
            // tests as UpdateCompleteButtonStates; other columns are left alone.
            EMCollectionsInvoiceRow row = viewInvoices.GetFocusedRow() as EMCollectionsInvoiceRow;

            if (row == null)
            {
                return;
            }

            switch (viewInvoices.FocusedColumn.FieldName)
            {
                case "CompleteOrder":
                    // CompleteOrder is editable only for a project row with a saved order, and
                    // only when CanCompleteProjects allows it.
                    e.Cancel = !CanCompleteProjects ||
                               row.ParentType != CollectionsParentType.Project ||
                               row.Order == null ||
                               row.Order.ID <= 0;
                    break;
                case "CompleteProject":
                    // CompleteProject is editable only for a project row with a positive parent
                    // ID.
                    e.Cancel = !CanCompleteProjects ||
                               row.ParentType != CollectionsParentType.Project ||
                               !row.ParentID.HasValue ||
                               row.ParentID.Value <= 0;
                    break;
                default:
                    break;
            }
        }

        private void viewInvoices_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Looked up by the event's row handle rather than the focused row, because the changed
            // cell may not be in the focused row.
            EMCollectionsInvoiceRow row = viewInvoices.GetRow(e.RowHandle) as EMCollectionsInvoiceRow;

            if (row == null)
            {
                return;
            }

            switch (e.Column.FieldName)
            {
                // Checking Apply hands the header discount percent to the row; when the row ends
                // up applied it also takes the header discount account and class.
                case "Apply":
                    row.OnApplyChanged(HeaderDiscountPercent);
                    if (row.Apply)
                    {
                        ApplyHeaderDiscountCoding(row);
                    }
                    break;
                case "DiscountPercent":
                    row.OnDiscountPercentChanged();
                    break;
                case "DiscountAmount":
                    row.OnDiscountAmountChanged();
                    break;
                // The Apply state is read before the change because a new payment amount can
                // switch the row to applied. Only a row that goes from unapplied to applied takes
                // the header coding, so rows that were already applied keep any account or class
                // set on them.
                case "PaymentAmount":
                    bool wasPaid = row.Apply;
                    row.OnPaymentAmountChanged();
                    if (!wasPaid && row.Apply)
                    {
                        ApplyHeaderDiscountCoding(row);
                    }
                    break;
                case "CompleteProject":
                    // Completing a project checks Complete Order on every loaded row of the same
                    // project that has a saved order. Example: rows for orders 7 and 9 under
                    // project 42 both get CompleteOrder = true when project 42's box is ticked.
                    // Unticking the project leaves those order boxes as they are.
                    if (row.CompleteProject && row.ParentID.HasValue)
                    {
                        foreach (EMCollectionsInvoiceRow sibling in invoiceRows.Where(r =>
                            r.ParentType == CollectionsParentType.Project &&
                            r.ParentID == row.ParentID &&
                            r.Order != null && r.Order.ID > 0))
                        {
                            sibling.CompleteOrder = true;
                        }
                    }
                    break;
                default:
                    // Columns not listed above return here and skip the refresh and total
                    // recalculation.
                    return;
            }

            // The refresh is queued on the UI message loop, so it runs after the grid finishes
            // handling the current cell change.
            BeginInvoke((Action)(() => viewInvoices.RefreshData()));
            RecalculateTotals();
        }

        private void txtTotalPayment_EditValueChanged(object sender, EventArgs e)
        {
            RecalculateTotals();
        }

        private void cboDiscountAccount_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared header account (null) changes nothing, so rows keep whatever account they
            // already had.
            if (suppressEvents || !HeaderDiscountAccountID.HasValue)
            {
                return;
            }

            // Only applied rows are recoded; unapplied rows take the header values later, through
            // ApplyHeaderDiscountCoding, when they become applied.
            foreach (EMCollectionsInvoiceRow row in invoiceRows.Where(r => r.Apply))
            {
                row.DiscountAccountID = HeaderDiscountAccountID;
            }

            viewInvoices.RefreshData();
        }

        private void cboDiscountClass_EditValueChanged(object sender, EventArgs e)
        {
            // Same rules as the account handler: skipped during a reload or when the header class
            // is cleared.
            if (suppressEvents || !HeaderDiscountClassID.HasValue)
            {
                return;
            }

            foreach (EMCollectionsInvoiceRow row in invoiceRows.Where(r => r.Apply))
            {
                row.DiscountClassID = HeaderDiscountClassID;
            }

            viewInvoices.RefreshData();
        }

        /// <summary>
        /// Copies only the header values that are set, so a blank header account or class does not
        /// erase a value already on the row.
        /// </summary>
        private void ApplyHeaderDiscountCoding(EMCollectionsInvoiceRow row)
        {
            if (HeaderDiscountAccountID.HasValue)
            {
                row.DiscountAccountID = HeaderDiscountAccountID;
            }

            if (HeaderDiscountClassID.HasValue)
            {
                row.DiscountClassID = HeaderDiscountClassID;
            }
        }

        private void RecalculateTotals()
        {
            txtApplied.EditValue = HeaderApplied;
            txtRemaining.EditValue = HeaderRemaining;
            // The Process button needs at least one applied row and no save in progress; it is not
            // gated on the remaining amount, which ValidateBatch checks instead.
            btnProcessPayments.Enabled = !processing && invoiceRows.Any(r => r.Apply);
        }

        private void viewInvoices_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            UpdateCompleteButtonStates();
        }

        private void viewInvoices_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            UpdateCompleteButtonStates();
        }

        /// <summary>
        /// Async void event handler. The processing flag makes a second click during the save
        /// return at once, and the finally block clears the flag on every exit path, including
        /// validation failure, a declined confirmation and a save error.
        /// </summary>
        private async void btnProcessPayments_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (processing)
            {
                return;
            }

            processing = true;

            try
            {
                // Commits any value still in an open cell editor so the applied list and totals
                // below include the last edit.
                viewInvoices.CloseEditor();
                viewInvoices.UpdateCurrentRow();
                RecalculateTotals();

                List<EMCollectionsInvoiceRow> applied =
                    invoiceRows.Where(r => r.Apply).ToList();

                // Returns the first failed rule as a message, or null when the batch can be saved.
                string validationError = ValidateBatch(applied);

                if (validationError != null)
                {
                    XtraMessageBox.Show(
                        validationError,
                        "Cannot Process Payments",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }

                // Completion IDs are gathered from every loaded row, not only applied ones, and
                // the set counts each order once. Example: three rows ticked for order 12 give
                // orderIds = {12} and a count of 1 in the prompt.
                HashSet<int> orderIds = new HashSet<int>(
                    invoiceRows.Where(r => r.CompleteOrder && r.Order != null && r.Order.ID > 0)
                        .Select(r => r.Order.ID));

                HashSet<int> projectIds = new HashSet<int>(
                    invoiceRows.Where(r => r.CompleteProject && r.ParentID.HasValue && r.ParentID.Value > 0)
                        .Select(r => r.ParentID.Value));

                // The confirmation appears only when something will be completed; a payment-only
                // batch goes straight to saving.
                if (orderIds.Count > 0 || projectIds.Count > 0)
                {
                    string msg = string.Format(
                        "{0} order(s) and {1} project(s) will be marked complete. " +
                        "Completing a project also completes all of its remaining incomplete orders.\n\n" +
                        "Marking an order complete will set the Unbilled Cost to $0.00. " +
                        "Be sure that you have received all vendor bills before marking an order Complete.\n\n" +
                        "Would you like to continue?",
                        orderIds.Count,
                        projectIds.Count);

                    if (XtraMessageBox.Show(
                        msg,
                        "Confirm",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }
                }

                string paidBy = cboPaidBy.Text.Trim();
                string reference = txtReference.Text.Trim();
                // Only the date part of the received date is kept, and CreateDate is read once so
                // every payment in the batch shares the same timestamp.
                DateTime received = dteReceived.DateTime.Date;
                string receivedBy = Globals.LoggedInUser.FullName;
                DateTime now = DateTime.Now;

                // One payment per applied row. The row's parent ID goes into exactly one of the
                // project, service ticket or service agreement fields, chosen by its parent type,
                // and the other two stay null.
                List<EMCustomerPayment> payments = applied
                    .Select(row => new EMCustomerPayment
                    {
                        InvoiceID = row.InvoiceID,
                        ProjectID = row.ParentType == CollectionsParentType.Project ? row.ParentID : null,
                        ServiceTicketID = row.ParentType == CollectionsParentType.ServiceTicket ? row.ParentID : null,
                        ServiceAgreementID = row.ParentType == CollectionsParentType.ServiceAgreement ? row.ParentID : null,
                        Amount = row.PaymentAmount,
                        ReferenceNumber = reference,
                        PaymentMethod = paidBy,
                        ReceivedDate = received,
                        ReceivedBy = receivedBy,
                        UserId = Globals.LoggedInUser.ID,
                        CreateDate = now,
                        DiscountAmount = row.DiscountAmount,
                        DiscountAccountID = row.DiscountAccountID,
                        DiscountClassID = row.DiscountClassID
                    })
                    .ToList();

                // Inputs are locked while the save runs so the rows and header cannot change under
                // the pending batch.
                cboCorporateDivision.Enabled = false;
                SetHeaderEnabled(false);
                viewInvoices.OptionsBehavior.Editable = false;
                viewInvoices.LoadingPanelVisible = true;

                try
                {
                    // The payment batch, the order completions and the project completions (with
                    // their remaining orders) are saved together.
                    using (var context = new EMDataContext())
                    {
                        // One data context and one repository call carry the payments together
                        // with both ID sets.
                        await new EMCustomerPaymentRepository(context).SaveBatchPaymentsAsync(payments, orderIds, projectIds);
                    }
                }
                catch (Exception ex)
                {
                    // On failure the inputs are unlocked, the header is enabled only when a
                    // division is selected, and the grid keeps its rows so the user can correct
                    // them and retry.
                    viewInvoices.LoadingPanelVisible = false;
                    cboCorporateDivision.Enabled = true;
                    SetHeaderEnabled(SelectedDivisionId > 0);
                    viewInvoices.OptionsBehavior.Editable = true;
                    XtraMessageBox.Show(
                        "No payments were saved.\n\nDetails: " + ex.Message,
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                // After a successful save the grid and the header amounts are reset before the
                // reload.
                ClearInvoices();
                txtTotalPayment.EditValue = 0m;
                txtReference.EditValue = null;
                txtDiscountPercent.EditValue = 0m;

                cboCorporateDivision.Enabled = true;
                viewInvoices.OptionsBehavior.Editable = true;
                SetHeaderEnabled(SelectedDivisionId > 0);

                // This await runs while processing is still true, so the Process button stays
                // disabled until the reload finishes and the finally block runs.
                await ReloadAfterProcessAsync();
            }
            finally
            {
                processing = false;

                RecalculateTotals();
            }
        }

        /// <summary>
        /// The checks run in a fixed order and the first failure is the only message shown: no
        /// applied rows, a nonzero remaining amount, Paid By, the received date, discount accounts,
        /// then overpayment.
        /// </summary>
        private string ValidateBatch(List<EMCollectionsInvoiceRow> applied)
        {
            if (applied.Count == 0)
            {
                return "Select at least one Invoices to apply Payment to.";
            }

            // The batch must be exactly balanced. Example: a remaining amount of -25 gives
            // "over-applied by $25.00" (currency format follows the current culture), and +25
            // gives "under-applied".
            if (HeaderRemaining != 0)
            {
                string state = HeaderRemaining < 0
                    ? "over-applied"
                    : "under-applied";

                return string.Format(
                    "The payment is {0} by {1:c2}. The remaining amount to apply must be {2:c2} before processing.",
                    state,
                    Math.Abs(HeaderRemaining),
                    0m);
            }

            if (string.IsNullOrWhiteSpace(cboPaidBy.Text))
            {
                return "Select how the payment was made (Paid By).";
            }

            if (dteReceived.EditValue == null)
            {
                return "Enter the date the payment was received.";
            }

            // A row needs a discount account only when its discount is above zero and accounts
            // exist for this context; without accounts any discount passes this check.
            if (hasDiscountAccounts)
            {
                EMCollectionsInvoiceRow missing = applied.FirstOrDefault(
                    r => r.DiscountAmount > 0m && !r.DiscountAccountID.HasValue);

                if (missing != null)
                {
                    return "Invoice " + missing.InvoiceNumber + " has a discount but no QuickBooks "
                         + "discount account. Please select one before continuing.";
                }
            }

            // Each row's payment is capped at its MaxPayment; the first row over its cap is
            // reported.
            EMCollectionsInvoiceRow overPaid = applied.FirstOrDefault(
                r => r.PaymentAmount > r.MaxPayment);

            if (overPaid != null)
            {
                return string.Format(
                    "Invoice {0} is being paid {1:c2}, which is more than the {2:c2} it owes. " +
                    "Overpayments must be entered as a customer credit.",
                    overPaid.InvoiceNumber,
                    overPaid.PaymentAmount,
                    overPaid.MaxPayment);
            }

            return null;
        }

        /// <summary>
        /// Opens one report per selected row whose parent ID is positive, picking the report by
        /// parent type and skipping rows of any other type.
        /// </summary>
        private void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            int[] selectedRows = viewInvoices.GetSelectedRows();

            if (selectedRows.Length == 0)
            {
                XtraMessageBox.Show(
                    "Please select at least one invoice to print.",
                    "No Selection",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            for (int i = 0; i < selectedRows.Length; i++)
            {
                EMCollectionsInvoiceRow invoice = viewInvoices.GetRow(selectedRows[i]) as EMCollectionsInvoiceRow;
                if (invoice == null)
                {
                    continue;
                }
                if ((invoice.ParentID == null || invoice.ParentID.Value <= 0))
                {
                    continue;
                }

                string reportName;
                switch (invoice.ParentType)
                {
                    case CollectionsParentType.Project:
                        reportName = "Invoice";
                        break;
                    case CollectionsParentType.ServiceTicket:
                        reportName = "ServiceTicketInvoice";
                        break;
                    case CollectionsParentType.ServiceAgreement:
                        reportName = "ServiceAgreementInvoice";
                        break;
                    default:
                        reportName = null;
                        break;
                }
                if (string.IsNullOrEmpty(reportName))
                {
                    continue;
                }

                string invoiceId = invoice.InvoiceID.ToString();
                string parentId = invoice.ParentID.Value.ToString();

                subs.OpenReport(
                    reportName,
                    UserID.ToString(),
                    invoiceId,
                    parentId,
                    "",
                    string.Format("Customer Invoice for {0} {1}", invoice.ParentType, parentId));
            }
        }
        /// <summary>
        /// Opens an editor window for each selected invoice with a positive invoice ID; rows whose
        /// type or data do not meet the case below are skipped without a message.
        /// </summary>
        private void btnOpenInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            int[] selectedRows = viewInvoices.GetSelectedRows();

            if (selectedRows.Length == 0)
            {
                XtraMessageBox.Show(
                    "Please select at least one invoice to edit.",
                    "No Selection",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            for (int i = 0; i < selectedRows.Length; i++)
            {
                EMCollectionsInvoiceRow invoice = viewInvoices.GetRow(selectedRows[i]) as EMCollectionsInvoiceRow;
                if (invoice == null)
                {
                    continue;
                }
                if (invoice.InvoiceID <= 0)
                {
                    continue;
                }

                switch (invoice.ParentType)
                {
                    case CollectionsParentType.Project:
                        // A project invoice needs a positive division and an order, because the
                        // editor takes the order's ID and its parent project's ID.
                        if (invoice.CorporateDivisionID > 0 && invoice.Order != null)
                        {
                            var cstInvoice = new ctlCustomerInvoice(invoice.InvoiceID, invoice.Order.ParentProject.ID, invoice.Order.ID, invoice.CorporateDivisionID, null);
                            subs.AddDXToolWindow(cstInvoice, "Edit Project Invoice", null);
                            cstInvoice.cboBillingType.Focus();
                        }
                        break;
                    case CollectionsParentType.ServiceTicket:
                        if (invoice.CorporateDivisionID > 0)
                        {
                            STInvoice stInvoice = new STInvoice(invoice.InvoiceID, invoice.CorporateDivisionID, null);
                            subs.AddDXToolWindow(stInvoice, "Edit Service Ticket Invoice", null);
                            stInvoice.AxAeEntryBox7.Focus();
                        }
                        break;
                    case CollectionsParentType.ServiceAgreement:
                        // Service agreement invoices open through the agreement's invoicing
                        // screen, keyed by parent ID rather than invoice ID.
                        if (invoice.ParentID.HasValue && invoice.ParentID.Value > 0)
                        {
                            subs.ServiceAgreementInvoicing(invoice.ParentID.Value);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the invoicing view of each selected row's parent; rows without a positive parent
        /// ID are skipped.
        /// </summary>
        private void btnOpenParent_ItemClick(object sender, ItemClickEventArgs e)
        {
            int[] selectedRows = viewInvoices.GetSelectedRows();

            if (selectedRows.Length == 0)
            {
                XtraMessageBox.Show(
                    "Please select at least one invoice.",
                    "No Selection",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            for (int i = 0; i < selectedRows.Length; i++)
            {
                EMCollectionsInvoiceRow invoice = viewInvoices.GetRow(selectedRows[i]) as EMCollectionsInvoiceRow;
                if (invoice == null)
                {
                    continue;
                }
                if (invoice.ParentID == null || invoice.ParentID.Value <= 0)
                {
                    continue;
                }

                switch (invoice.ParentType)
                {
                    case CollectionsParentType.Project:
                        // Project rows also need a positive invoice ID, and the current project ID
                        // is set before the project window opens.
                        if (invoice.InvoiceID > 0)
                        {
                            Functions.ProjectID = invoice.ParentID.Value;
                            subs.OpenProjectSubWindow(
                                invoice.ParentID.Value, "Invoicing");
                        }
                        break;
                    case CollectionsParentType.ServiceTicket:
                        subs.OpenTicketSubWindow(
                            invoice.ParentID.Value, "Invoicing");
                        break;
                    case CollectionsParentType.ServiceAgreement:
                        subs.ServiceAgreementInvoicing(invoice.ParentID.Value);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Opens a separate note window for each selected row that has a parent, using the history
        /// type that matches its parent type.
        /// </summary>
        private void btnAddNoteAlert_ItemClick(object sender, ItemClickEventArgs e)
        {
            int[] selectedRows = viewInvoices.GetSelectedRows();

            if (selectedRows.Length == 0)
            {
                XtraMessageBox.Show(
                    "Please select at least one invoice.",
                    "No Selection",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            for (int i = 0; i < selectedRows.Length; i++)
            {
                EMCollectionsInvoiceRow invoice = viewInvoices.GetRow(selectedRows[i]) as EMCollectionsInvoiceRow;
                if (invoice == null)
                {
                    continue;
                }
                if (invoice.ParentID == null || invoice.ParentID.Value <= 0)
                {
                    continue;
                }

                CtlNote ctlNote;
                string title;

                switch (invoice.ParentType)
                {
                    case CollectionsParentType.Project:
                        ctlNote = new CtlNote(HistoryType.Project, 0, invoice.ParentID.Value);
                        title = "Add Project Note";
                        break;
                    case CollectionsParentType.ServiceTicket:
                        ctlNote = new CtlNote(HistoryType.ServiceTicket, 0, invoice.ParentID.Value);
                        title = "Add Service Ticket Note";
                        break;
                    case CollectionsParentType.ServiceAgreement:
                        ctlNote = new CtlNote(HistoryType.ServiceAgreement, 0, invoice.ParentID.Value);
                        title = "Add Service Agreement Note";
                        break;
                    default:
                        // Inside the switch, continue moves to the next selected row, so an
                        // unknown parent type adds no note window.
                        continue;
                }

                subs.AddDXToolWindow(ctlNote, title, null);
            }
        }

        /// <summary>
        /// Opens a phone message window per selected row and needs both a positive parent ID and a
        /// positive invoice ID.
        /// </summary>
        private void btnPhoneMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            int[] selectedRows = viewInvoices.GetSelectedRows();

            if (selectedRows.Length == 0)
            {
                XtraMessageBox.Show(
                    "Please select at least one invoice.",
                    "No Selection",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return;
            }

            for (int i = 0; i < selectedRows.Length; i++)
            {
                EMCollectionsInvoiceRow invoice = viewInvoices.GetRow(selectedRows[i]) as EMCollectionsInvoiceRow;
                if (invoice == null)
                {
                    continue;
                }
                if (invoice.ParentID == null || invoice.ParentID.Value <= 0 || invoice.InvoiceID <= 0)
                {
                    continue;
                }

                string parentType;
                switch (invoice.ParentType)
                {
                    case CollectionsParentType.Project:
                        parentType = "Project";
                        break;
                    case CollectionsParentType.ServiceTicket:
                        parentType = "ServiceTicket";
                        break;
                    case CollectionsParentType.ServiceAgreement:
                        parentType = "ServiceAgreement";
                        break;
                    default:
                        parentType = null;
                        break;
                }
                if (string.IsNullOrEmpty(parentType))
                {
                    continue;
                }

                ctlMessage ctlMessage = new ctlMessage(invoice.ParentID.Value, parentType);
                // The invoice ID is set on the control after construction, since the constructor
                // takes only the parent ID and type.
                ctlMessage.InvoiceID = invoice.InvoiceID;
                subs.AddDXToolWindow(ctlMessage, "Phone Message", null);
            }
        }
    }
}
