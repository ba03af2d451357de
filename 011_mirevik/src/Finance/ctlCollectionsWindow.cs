/*
 * Runs a collections screen: a grid of outstanding invoices, each of which can expand to show its
 * phone messages. Ribbon actions act on the checked rows, and some cell edits are written back to
 * the database. On Load, LoadGrid fetches and maps invoice rows off the UI thread and binds them.
 * LoadNonPaymentReasons then chooses the editor for the NonPaymentReason column. Every place that
 * touches the database opens its own EMDataContext in a using block and disposes it there. The
 * ribbon handlers loop over the selected rows, skip rows without a usable parent or invoice ID,
 * and branch on ParentType: Project, ServiceTicket or ServiceAgreement. Selection and focus
 * changes recompute which completion buttons are enabled, and both completion handlers reload the
 * grid once they finish without an early exit or error.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using mirevik.Grid_Template;
using mirevik.Project.Modules.Accounting;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.Finance
{
    /// <summary>
    /// Collections Window UserControl displaying outstanding invoices grid
    /// </summary>
    public partial class ctlCollectionsWindow : XtraUserControl
    {
        // ── Stored repository items (created once in LoadNonPaymentReasons) ──
        private RepositoryItemMemoEdit repoMemoNonPayment;
        /// <summary>
        /// Both editors are created only the first time they are needed and are then added to the
        /// grid's RepositoryItems. Later calls reuse the same instance instead of registering
        /// another. The combo's item list is filled only when it is created, so a later change to
        /// the drop-down values is not picked up by an open window.
        /// </summary>
        private RepositoryItemComboBox repoComboNonPayment;

        // ── Complete button privilege ─────────────────────────────────────────
        private readonly bool CanCompleteProjects =
            jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Complete Projects");

        /// <summary>
        /// CanCompleteProjects is a field initializer, so it runs before this constructor body and
        /// reads the logged-in user's right once per control instance. Changing the right
        /// afterwards does not affect a window that is already open.
        /// </summary>
        public ctlCollectionsWindow()
        {
            // Wires every grid, ribbon and Load handler declared in the designer. No data is
            // fetched here; loading waits for the Load event.
            InitializeComponent();
        }

        /// <summary>
        /// Handles control load event
        /// </summary>
        private async void ctlCollectionsWindow_Load(object sender, EventArgs e)
        {
            // LoadGrid catches and reports its own errors, so the non-payment reasons still load
            // even when the invoice query fails.
            await LoadGrid();
            try
            {
                // LoadNonPaymentReasons has no handler of its own. This catch is where its
                // database or lookup errors are reported, since this is an async void handler with
                // no caller to observe a fault.
                await LoadNonPaymentReasons();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(
                    "An error occurred while loading non-payment reasons.\n\nDetails: " + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the collections grid with invoice data
        /// </summary>
        private async Task LoadGrid()
        {
            // The loading panel is shown before the first await so it is visible while the query
            // runs. The finally block hides it again on both success and failure.
            viewCollections.LoadingPanelVisible = true;
            try
            {
                // The query runs on a pool thread with its own context, which keeps the UI
                // responsive. The context is disposed once the awaited query has completed and
                // before the result comes back.
                var rawInvoices = await Task.Run(async () =>
                {
                    using (var context = new EMDataContext())
                    {
                        var invRepo = new EMCustomerInvoiceRepository(context);
                        return await invRepo.GetInvoiceInfoForCollectionsAsync(null, true);
                    }
                });

                // Map EF entities → flat UI rows on the thread-pool thread
                var invoices = await Task.Run(() => EMCollectionsInvoiceRow.MapAll(rawInvoices));

                // The await resumes on the UI thread, so the binding is set there. The whole list
                // is replaced on every call, which is how Refresh and the completion handlers show
                // fresh data.
                gridCollectionsGrid.DataSource = invoices;
                gridCollectionsGrid.Refresh();
            }
            catch (Exception ex)
            {
                // Any failure in the query or the mapping ends up here. The grid keeps whatever it
                // was bound to before.
                XtraMessageBox.Show(
                    "An error occurred while loading invoices.\n\nDetails: " + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                viewCollections.LoadingPanelVisible = false;
                // This runs even after a failed load, so the Complete buttons always match the
                // rows selected after the rebind.
                UpdateCompleteButtonStates();
            }
        }

        /// <summary>
        /// Loads non-payment reasons dropdown for the NonPaymentReason column
        /// </summary>
        private async Task LoadNonPaymentReasons()
        {
            // With a using declaration, the context lives until the method returns, which covers
            // both the lookup and the editor assignment below.
            using var context = new EMDataContext();
            var dropDownValues = new EMDropDownValues(context);
            var dropDownItems = await dropDownValues.GetActiveDropDownValuesCombinedNoCorpAsync(
                new List<string> { "Invoice Non Payment Reason" });

            // When the key is absent, TryGetValue leaves nonPaymentData null, and that case falls
            // into the free-form branch below.
            dropDownItems.TryGetValue("Invoice Non Payment Reason", out var nonPaymentData);

            // The column is found by field name. If no column carries that field, the method
            // returns without assigning an editor.
            var column = viewCollections.Columns["NonPaymentReason"];
            if (column == null)
            {
                return;
            }

            // A missing entry or IsFreeForm == 1 gives a word-wrapping memo. Any other IsFreeForm
            // value with a non-null Items list gives a pick-list combo. A non-free-form entry with
            // null Items leaves the column's editor as it is, which is no ColumnEdit as set in the
            // designer.
            if (nonPaymentData == null || nonPaymentData.IsFreeForm == 1)
            {
                if (repoMemoNonPayment == null)
                {
                    repoMemoNonPayment = new RepositoryItemMemoEdit();
                    repoMemoNonPayment.WordWrap = true;
                    repoMemoNonPayment.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                    repoMemoNonPayment.Appearance.Options.UseTextOptions = true;
                    // The editor is registered with the grid once, before the column is pointed at
                    // it; the null check above prevents a second registration.
                    gridCollectionsGrid.RepositoryItems.Add(repoMemoNonPayment);
                }
                column.ColumnEdit = repoMemoNonPayment;
            }
            else if (nonPaymentData?.Items != null)
            {
                if (repoComboNonPayment == null)
                {
                    // DisableTextEditor stops free typing, so a reason can only be chosen from the
                    // list.
                    repoComboNonPayment = new RepositoryItemComboBox
                    {
                        TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor
                    };
                    // Distinct drops repeated values. For example, a source of "Disputed",
                    // "Disputed", "Lost PO" yields two combo entries.
                    var items = nonPaymentData.Items.Distinct().ToList();
                    repoComboNonPayment.Items.AddRange(items);
                    gridCollectionsGrid.RepositoryItems.Add(repoComboNonPayment);
                }
                column.ColumnEdit = repoComboNonPayment;
            }
        }

        /// <summary>
        /// Handles Refresh button click
        /// </summary>
        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloads only the invoice rows. The NonPaymentReason editor chosen at Load is kept.
            await LoadGrid();
        }

        // ──────────────────────────────────────────────────────────────────────
        // Quick Action Handlers
        // ──────────────────────────────────────────────────────────────────────

        /// <summary>
        /// Prints the selected invoice using the appropriate Telerik report.
        /// </summary>
        private void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With checkbox multi-select, SelectedRowsCount counts the checked rows. Zero means
            // nothing to act on.
            if (viewCollections.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Please select at least one invoice to print.",
                    "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // One report is opened per qualifying selected row. The as cast and null check skip
            // any handle whose row is not an invoice row, and rows without a positive ParentID are
            // skipped silently.
            foreach (int rowHandle in viewCollections.GetSelectedRows())
            {
                var row = viewCollections.GetRow(rowHandle) as EMCollectionsInvoiceRow;
                if (row == null || !row.ParentID.HasValue || row.ParentID.Value <= 0)
                    continue;

                // Use the row's ParentType to determine the report
                string reportName =
                    row.ParentType switch
                    {
                        CollectionsParentType.Project          => "Invoice",
                        CollectionsParentType.ServiceTicket    => "ServiceTicketInvoice",
                        CollectionsParentType.ServiceAgreement => "ServiceAgreementInvoice",
                        _ => null
                    };

                // A null name comes from the switch's default arm, which means an unrecognised
                // parent type. Such rows are skipped.
                if (string.IsNullOrEmpty(reportName))
                    continue;

                string invoiceId = row.InvoiceID.ToString();
                string parentId  = row.ParentID.Value.ToString();

                // The last argument becomes a title such as "Customer Invoice for Project 42",
                // built from the enum name and the parent ID. The fifth argument is passed as an
                // empty string.
                subs.OpenReport(
                    reportName,
                    Globals.LoggedInUser.ID.ToString(),
                    invoiceId,
                    parentId,
                    "",
                    $"Customer Invoice for {row.ParentType} {parentId}"
                );
            }
        }

        /// <summary>
        /// Opens the main Invoice window for the selected invoice.
        /// Uses the parent's ParentType to route to the correct editor.
        /// </summary>
        private void btnOpenInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Every action handler starts with the same empty-selection guard. Each then handles
            // every checked row independently, so selecting three rows can open three windows.
            if (viewCollections.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Please select at least one invoice to edit.",
                    "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            foreach (int rowHandle in viewCollections.GetSelectedRows())
            {
                var row = viewCollections.GetRow(rowHandle) as EMCollectionsInvoiceRow;
                if (row == null) continue;

                if (row.InvoiceID <= 0)
                    continue;

                // Project rows need a positive division and an Order, because the invoice window
                // takes Order.ParentProject.ID and Order.ID. Ticket rows need only a division.
                // Agreement rows go by parent ID. Rows that fail their check open nothing.
                switch (row.ParentType)
                {
                    case CollectionsParentType.Project:
                        if (row.CorporateDivisionID > 0 && row.Order != null)
                        {
                            var pInv = new ctlCustomerInvoice(row.InvoiceID, row.Order.ParentProject.ID, row.Order.ID, row.CorporateDivisionID, null);
                            subs.AddDXToolWindow(pInv, "Edit Project Invoice");
                            // Focus is set only after the window has been passed to
                            // AddDXToolWindow, since a control cannot take focus before it is
                            // displayed.
                            pInv.cboBillingType.Focus();
                        }
                        break;

                    case CollectionsParentType.ServiceTicket:
                        if (row.CorporateDivisionID > 0)
                        {
                            var stInv = new STInvoice(row.InvoiceID, row.CorporateDivisionID, null);
                            subs.AddDXToolWindow(stInv, "Edit Service Ticket Invoice");
                            // Same order as the project case: add the window first, then focus its
                            // field.
                            stInv.AxAeEntryBox7.Focus();
                        }
                        break;

                    case CollectionsParentType.ServiceAgreement:
                        // Agreement rows do not open an invoice editor. They go to the agreement's
                        // invoicing area, keyed by the parent ID rather than the invoice ID.
                        if (row.ParentID.HasValue && row.ParentID.Value > 0)
                            subs.ServiceAgreementInvoicing(row.ParentID.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// Opens a Note / Alert window for the selected invoice's parent record
        /// (Project, Service Ticket, or Service Agreement).
        /// </summary>
        private void btnAddNoteAlert_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewCollections.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Please select at least one invoice.",
                    "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            foreach (int rowHandle in viewCollections.GetSelectedRows())
            {
                var row = viewCollections.GetRow(rowHandle) as EMCollectionsInvoiceRow;
                if (row == null) continue;
                if (!row.ParentID.HasValue || row.ParentID.Value <= 0) continue;

                CtlNote noteWindow;
                string windowTitle;

                // Each parent type maps to its own HistoryType and window title, and the note is
                // attached to the parent ID, not the invoice. The second constructor argument is
                // always 0 here.
                switch (row.ParentType)
                {
                    case CollectionsParentType.Project:
                        noteWindow  = new CtlNote(HistoryType.Project, 0, row.ParentID.Value);
                        windowTitle = "Add Project Note";
                        break;
                    case CollectionsParentType.ServiceTicket:
                        noteWindow  = new CtlNote(HistoryType.ServiceTicket, 0, row.ParentID.Value);
                        windowTitle = "Add Service Ticket Note";
                        break;
                    case CollectionsParentType.ServiceAgreement:
                        noteWindow  = new CtlNote(HistoryType.ServiceAgreement, 0, row.ParentID.Value);
                        windowTitle = "Add Service Agreement Note";
                        break;
                    // An unknown parent type skips the row. That also keeps noteWindow and
                    // windowTitle from being used unassigned below.
                    default:
                        continue;
                }

                subs.AddDXToolWindow(noteWindow, windowTitle);
            }
        }

        /// <summary>
        /// Opens the Phone Message window attached to the selected invoice's parent record.
        /// </summary>
        private void btnPhoneMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewCollections.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Please select at least one invoice.",
                    "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            foreach (int rowHandle in viewCollections.GetSelectedRows())
            {
                var row = viewCollections.GetRow(rowHandle) as EMCollectionsInvoiceRow;
                if (row == null) continue;
                if (!row.ParentID.HasValue || row.ParentID.Value <= 0) continue;
                // Phone messages also need a positive invoice ID, because it is copied into the
                // window below.
                if (row.InvoiceID <= 0) continue;

                string tableName;
                switch (row.ParentType)
                {
                    case CollectionsParentType.Project:
                        tableName = "Project";
                        break;
                    case CollectionsParentType.ServiceTicket:
                        tableName = "ServiceTicket";
                        break;
                    case CollectionsParentType.ServiceAgreement:
                        tableName = "ServiceAgreement";
                        break;
                    default: continue;
                }

                // The message is tied to the parent record through its ID and a table name string.
                // InvoiceID is set in the initializer so the message also refers back to this
                // invoice.
                var messageWindow = new ctlMessage(row.ParentID.Value, tableName)
                {
                    InvoiceID = row.InvoiceID
                };
                subs.AddDXToolWindow(messageWindow, "Phone Message");
            }
        }

        /// <summary>
        /// Opens the Record Payment window for the selected invoice.
        /// </summary>
        private void btnApplyPayment_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewCollections.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Please select at least one invoice.",
                    "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            foreach (int rowHandle in viewCollections.GetSelectedRows())
            {
                var row = viewCollections.GetRow(rowHandle) as EMCollectionsInvoiceRow;
                if (row == null) continue;
                if (!row.ParentID.HasValue || row.ParentID.Value <= 0) continue;

                // Every parent type requires a positive InvoiceID and CorporateDivisionID. The
                // ticket case passes an extra true. The agreement case passes the parent ID in
                // both the second and third positions.
                switch (row.ParentType)
                {
                    case CollectionsParentType.Project:
                        if (row.InvoiceID > 0 && row.CorporateDivisionID > 0)
                        {
                            var pmtProj = new ProjectPayment(row.InvoiceID, row.ParentID.Value, row.CorporateDivisionID);
                            subs.AddDXToolWindow(pmtProj, "View / Edit Received Payment");
                            // After the window is added, AxAeEntrybox6 is prefilled with the
                            // current date and time and focus moves to AxAeEntryBox8. The same two
                            // steps repeat for each parent type.
                            pmtProj.AxAeEntrybox6.Value = DateTime.Now;
                            pmtProj.AxAeEntryBox8.Focus();
                        }
                        break;

                    case CollectionsParentType.ServiceTicket:
                        if (row.InvoiceID > 0 && row.CorporateDivisionID > 0)
                        {
                            var pmtTicket = new ProjectPayment(row.InvoiceID, row.ParentID.Value,
                                                               row.CorporateDivisionID, true);
                            subs.AddDXToolWindow(pmtTicket, "View / Edit Received Payment");
                            pmtTicket.AxAeEntrybox6.Value = DateTime.Now;
                            pmtTicket.AxAeEntryBox8.Focus();
                        }
                        break;

                    case CollectionsParentType.ServiceAgreement:
                        if (row.InvoiceID > 0 && row.CorporateDivisionID > 0)
                        {
                            var pmtSA = new ProjectPayment(row.InvoiceID, row.ParentID.Value,
                                                           row.ParentID.Value,
                                                           row.CorporateDivisionID);
                            subs.AddDXToolWindow(pmtSA, "View / Edit Received Payment");
                            pmtSA.AxAeEntrybox6.Value = DateTime.Now;
                            pmtSA.AxAeEntryBox8.Focus();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the Credit window for the selected invoice.
        /// </summary>
        private void btnApplyCredit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewCollections.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Please select at least one invoice.",
                    "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            foreach (int rowHandle in viewCollections.GetSelectedRows())
            {
                var row = viewCollections.GetRow(rowHandle) as EMCollectionsInvoiceRow;
                if (row == null) continue;
                if (!row.ParentID.HasValue || row.ParentID.Value <= 0) continue;

                // Only project rows open a credit window directly. Ticket and agreement rows are
                // sent to their parent's invoicing area, through the same calls the Open Parent
                // action uses.
                switch (row.ParentType)
                {
                    case CollectionsParentType.Project:
                        if (row.InvoiceID > 0)
                        {
                            var cred = new CustomerCredit(row.InvoiceID, row.ParentID.Value,
                                                           row.CorporateDivisionID, 0);
                            // The credit window is shown with Show rather than being passed to
                            // subs.AddDXToolWindow as the other windows are.
                            cred.Show();
                        }
                        break;

                    case CollectionsParentType.ServiceTicket:
                        subs.OpenTicketSubWindow(row.ParentID.Value, "Invoicing");
                        break;

                    case CollectionsParentType.ServiceAgreement:
                        subs.ServiceAgreementInvoicing(row.ParentID.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// Navigates to the parent record's invoicing sub-module for each
        /// selected invoice in the grid.
        /// </summary>
        private void btnOpenParent_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewCollections.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Please select at least one invoice.",
                    "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            foreach (int rowHandle in viewCollections.GetSelectedRows())
            {
                var row = viewCollections.GetRow(rowHandle) as EMCollectionsInvoiceRow;
                if (row == null) continue;
                if (!row.ParentID.HasValue || row.ParentID.Value <= 0) continue;

                switch (row.ParentType)
                {
                    case CollectionsParentType.Project:
                        if (row.InvoiceID > 0)
                        {
                            // Sets the shared Functions.ProjectID before opening the project. When
                            // several project rows are selected, it ends up holding the last one
                            // processed.
                            Functions.ProjectID = row.ParentID.Value;
                            subs.OpenProjectSubWindow(row.ParentID.Value, "Invoicing");
                        }
                        break;

                    case CollectionsParentType.ServiceTicket:
                        subs.OpenTicketSubWindow(row.ParentID.Value, "Invoicing");
                        break;

                    case CollectionsParentType.ServiceAgreement:
                        subs.ServiceAgreementInvoicing(row.ParentID.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the emanage help guide page for the Collections Window in a browser.
        /// </summary>
        private void btnHelpGuide_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Needs no selection; this handler ignores the grid state entirely.
            System.Diagnostics.Process.Start("https://help.example/wiki/x/AwArpg");
        }

        // ──────────────────────────────────────────────────────────────────────
        // Grid Event Handlers
        // ──────────────────────────────────────────────────────────────────────

        private void viewCollections_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            // Only ExpectedCompleteDate is checked here. Every other column follows its designer
            // AllowEdit setting.
            string fieldName = view.FocusedColumn.FieldName;
            if (fieldName != "ExpectedCompleteDate") return;

            // The cancel applies to non-Project rows because the saved value lives on the row's
            // Order, as the ExpectedCompleteDate case in viewCollections_CellValueChanged shows.
            var row = view.GetFocusedRow() as EMCollectionsInvoiceRow;
            if (row == null) return;

            // Cancel if the row is not a Project Invoice
            if (fieldName == "ExpectedCompleteDate" && row.ParentType != CollectionsParentType.Project)
                e.Cancel = true;
        }

        private void viewCollections_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            // Only the Note and NonPaymentReason editors are enlarged. NonPaymentReason has a
            // MemoEdit only when the free-form branch was taken; a combo fails the is test and is
            // left alone.
            if (view.FocusedColumn.FieldName != "Note" && view.FocusedColumn.FieldName != "NonPaymentReason") return;
            
            if (view.ActiveEditor is MemoEdit activeMemo)
            {
                // Use Tag to only resize once per editor instance
                if (activeMemo.Tag == null)
                {
                    // For example, a 112×20 editor becomes 224×120. Without the Tag check,
                    // reopening the same editor instance would double it again to 448 wide.
                    activeMemo.Width *= 2;
                    activeMemo.Height *= 6;
                    activeMemo.Tag = "Resized";
                }
                
                // The memo's Bottom is measured in its parent's coordinates and compared with the
                // grid's full height. If the grid is 600 high and the memo ends at 680, the memo
                // moves up 80 so its bottom lines up with the grid's bottom.
                int gridWindowBottom = view.GridControl.Height;
                int memoBottom = activeMemo.Bottom;
                
                if (memoBottom > gridWindowBottom)
                {
                    int upwardShift = memoBottom - gridWindowBottom;
                    var loc = activeMemo.Location;
                    activeMemo.Location = new System.Drawing.Point(loc.X, loc.Y - upwardShift);
                }
            }
        }

        private async void viewCollections_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The grid has already written the new value into the bound row, so the properties
            // read below are the edited values.
            var thisInv = viewCollections.GetRow(e.RowHandle) as EMCollectionsInvoiceRow;
            if (thisInv == null) return;

            // Each case attaches a stub that holds only the key and flags one property as
            // modified. The UPDATE therefore sets just that column without loading the row first.
            // Edits to columns not listed here change only the in-memory row.
            try
            {
                using (var context = new EMDataContext())
                {
                    switch (e.Column.FieldName)
                    {
                        case "Note":
                            // Notes can be updated for Project, SA, and ST invoices.
                            // The Invoice IS the ProjectPayments record for all 3 types, so InvoiceID
                            // is the correct PK target in the shared table.
                            var pStub = new jalvoTec.ProjectPayments { ProjectPaymentId = thisInv.InvoiceID };
                            context.ProjectPayments.Attach(pStub);
                            context.Entry(pStub).Property(x => x.Note).CurrentValue  = thisInv.Note;
                            context.Entry(pStub).Property(x => x.Note).IsModified    = true;
                            await context.SaveChangesAsync();
                            break;

                        case "NonPaymentReason":
                            // Non Payment Reason can be updated for Project, SA, and ST invoices.
                            var nStub = new jalvoTec.ProjectPayments { ProjectPaymentId = thisInv.InvoiceID };
                            context.ProjectPayments.Attach(nStub);
                            context.Entry(nStub).Property(x => x.NonPaymentReason).CurrentValue = thisInv.NonPaymentReason;
                            context.Entry(nStub).Property(x => x.NonPaymentReason).IsModified   = true;
                            await context.SaveChangesAsync();
                            break;

                        case "ExpectedPayDate":
                            // Expected Pay Date can be updated for Project, SA, and ST invoices.
                            var ptStub = new jalvoTec.ProjectPayments { ProjectPaymentId = thisInv.InvoiceID };
                            context.ProjectPayments.Attach(ptStub);
                            context.Entry(ptStub).Property(x => x.ExpectedPayDate).CurrentValue = thisInv.ExpectedPayDate;
                            context.Entry(ptStub).Property(x => x.ExpectedPayDate).IsModified   = true;
                            await context.SaveChangesAsync();
                            break;

                        case "LastCallDate":
                            // Last Call Date can be updated for Project, SA, and ST invoices.
                            var lcStub = new jalvoTec.ProjectPayments { ProjectPaymentId = thisInv.InvoiceID };
                            context.ProjectPayments.Attach(lcStub);
                            context.Entry(lcStub).Property(x => x.LastCallDate).CurrentValue = thisInv.LastCallDate;
                            context.Entry(lcStub).Property(x => x.LastCallDate).IsModified   = true;
                            await context.SaveChangesAsync();
                            break;

                        case "ExpectedCompleteDate":
                            // This value goes to the order, keyed by Order.ID. It writes
                            // thisInv.Order.ExpectedComplete, not a property of the invoice row.
                            if (thisInv.Order == null || thisInv.Order.ID == 0)
                            {
                                XtraMessageBox.Show("Expected Complete Date can only be set on Invoices with a valid Order.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Leaving the case only shows the message. The edited value stays
                                // in the grid and is not saved.
                                break;
                            }
                            var oStub = new ProjectOrderEntry { ProjectOrderId = thisInv.Order.ID };
                            context.ProjectOrderEntry.Attach(oStub);
                            context.Entry(oStub).Property(x => x.ExpectedComplete).CurrentValue = thisInv.Order.ExpectedComplete;
                            context.Entry(oStub).Property(x => x.ExpectedComplete).IsModified   = true;
                            await context.SaveChangesAsync();
                            break;

                        case "DueBy":
                            // DueBy may be blank in some instances for SA and ST Invoices, but not for Project 
                            // Invoices, so I'm leaving this validation check to veto any null value.
                            if (!thisInv.DueBy.HasValue)
                            {
                                // As with the order check, a cleared Due By stays cleared on
                                // screen but nothing is written.
                                XtraMessageBox.Show("An Invoice must have a Due Date.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            }
                            var dStub = new jalvoTec.ProjectPayments { ProjectPaymentId = thisInv.InvoiceID };
                            context.ProjectPayments.Attach(dStub);
                            context.Entry(dStub).Property(x => x.DueBy).CurrentValue = thisInv.DueBy ?? DateTime.Now;
                            context.Entry(dStub).Property(x => x.DueBy).IsModified   = true;
                            await context.SaveChangesAsync();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // After a failed save, the grid still shows the edited value. A Refresh reloads
                // what is actually stored.
                XtraMessageBox.Show(
                    "An error occurred while saving your changes.\n\nDetails: " + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ──────────────────────────────────────────────────────────────────────
        // Phone Message Grid Events
        // ──────────────────────────────────────────────────────────────────────

        /// <summary>
        /// Opens the ctlMessage window for the phone message row that was clicked (double-click).
        /// </summary>
        private void viewPhoneMessages_RowClick(object sender, RowClickEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            // The sender is the detail view for this expanded invoice, not the viewPhoneMessages
            // pattern field, so the row is read from the sender.
            var msg = view.GetRow(e.RowHandle) as jalvoTec.BusinessObjects.EMPhoneMessage;
            if (msg == null) return;

            // Only act on double-click
            if (e.Clicks != 2) return;

            // A double-click opens the message by its own ID, without the parent or invoice
            // context used when adding a message.
            var messageWindow = new ctlMessage(msg.ID);
            subs.AddDXToolWindow(messageWindow, "Phone Message");
        }

        /// <summary>
        /// Persists edits made directly in the sub-grid cells (HighPriority, RequiredCallBackDate, CallBackDateTime, Notes).
        /// </summary>
        private async void viewPhoneMessages_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            // As in the row click handler, the edited row comes from the sender detail view.
            var currentMessage = view.GetRow(e.RowHandle) as jalvoTec.BusinessObjects.EMPhoneMessage;
            if (currentMessage == null) return;

            try
            {
                using (var context = new EMDataContext())
                {
                    switch (e.Column.FieldName)
                    {
                        case "HighPriority":
                            var hpStub = new jalvoTec.PhoneMessages { PhoneMessageId = currentMessage.ID };
                            context.PhoneMessages.Attach(hpStub);
                            // The row's bool becomes a short for the database: checked gives 1,
                            // unchecked gives 0.
                            context.Entry(hpStub).Property(x => x.HighPriority).CurrentValue =
                                currentMessage.HighPriority ? (short)1 : (short)0;
                            context.Entry(hpStub).Property(x => x.HighPriority).IsModified = true;
                            await context.SaveChangesAsync();
                            break;

                        case "RequiredCallBackDate":
                            var rcStub = new jalvoTec.PhoneMessages { PhoneMessageId = currentMessage.ID };
                            context.PhoneMessages.Attach(rcStub);
                            context.Entry(rcStub).Property(x => x.RequiredCallBackDate).CurrentValue = currentMessage.RequiredCallBackDate;
                            context.Entry(rcStub).Property(x => x.RequiredCallBackDate).IsModified = true;
                            await context.SaveChangesAsync();
                            break;

                        case "CallBackDateTime":
                            var cbStub = new jalvoTec.PhoneMessages { PhoneMessageId = currentMessage.ID };
                            context.PhoneMessages.Attach(cbStub);
                            // The names differ in case: the row's CallBackDateTime is written to
                            // the entity's CallbackDateTime.
                            context.Entry(cbStub).Property(x => x.CallbackDateTime).CurrentValue = currentMessage.CallBackDateTime;
                            context.Entry(cbStub).Property(x => x.CallbackDateTime).IsModified = true;
                            await context.SaveChangesAsync();
                            break;

                        case "Notes":
                            var nStub = new jalvoTec.PhoneMessages { PhoneMessageId = currentMessage.ID };
                            context.PhoneMessages.Attach(nStub);
                            context.Entry(nStub).Property(x => x.Notes).CurrentValue = currentMessage.Notes;
                            context.Entry(nStub).Property(x => x.Notes).IsModified = true;
                            await context.SaveChangesAsync();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(
                    "An error occurred while saving your changes.\n\nDetails: " + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Makes sure a Notes memo editor inside the phone message sub-grid can grow upward if needed.
        /// </summary>
        private void viewPhoneMessages_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            // Uses the same resize-and-shift steps as the invoice grid. view.GridControl is the
            // shared gridCollectionsGrid, so the memo is kept inside the whole grid's height.
            if (view.FocusedColumn.FieldName != "Notes") return;

            if (view.ActiveEditor is MemoEdit activeMemo)
            {
                if (activeMemo.Tag == null)
                {
                    activeMemo.Width *= 2;
                    activeMemo.Height *= 6;
                    activeMemo.Tag = "Resized";
                }

                int gridWindowBottom = view.GridControl.Height;
                int memoBottom = activeMemo.Bottom;

                if (memoBottom > gridWindowBottom)
                {
                    int upwardShift = memoBottom - gridWindowBottom;
                    var loc = activeMemo.Location;
                    activeMemo.Location = new System.Drawing.Point(loc.X, loc.Y - upwardShift);
                }
            }
        }

        // ──────────────────────────────────────────────────────────────────────
        // Order / Project Complete Handlers
        // ──────────────────────────────────────────────────────────────────────

        /// <summary>Returns all selected invoice rows as <see cref="EMCollectionsInvoiceRow"/>.</summary>
        private List<EMCollectionsInvoiceRow> GetSelectedInvoiceRows()
        {
            var rows = new List<EMCollectionsInvoiceRow>();
            foreach (int handle in viewCollections.GetSelectedRows())
            {
                // Negative handles are group rows, not data rows, so they are skipped before
                // casting.
                if (handle < 0) continue;
                if (viewCollections.GetRow(handle) is EMCollectionsInvoiceRow r)
                    rows.Add(r);
            }
            return rows;
        }

        /// <summary>Enables or disables the Complete Order / Complete Project ribbon buttons
        /// based on the current grid selection and user privilege.</summary>
        private void UpdateCompleteButtonStates()
        {
            var selected = GetSelectedInvoiceRows();
            // For example, two Project rows with ParentID 12 give true. Adding a ServiceTicket
            // row, or selecting nothing, gives false. The buttons do not require a single project;
            // the handlers check that.
            bool allProject = selected.Count > 0 &&
                              selected.All(r => r.ParentType == CollectionsParentType.Project &&
                                                r.ParentID.HasValue && r.ParentID.Value > 0);

            btnCompleteProject.Enabled = CanCompleteProjects && allProject;
            // Complete Order also needs every selected row to carry an Order with a positive ID.
            btnCompleteOrder.Enabled   = CanCompleteProjects && allProject &&
                                         selected.All(r => r.Order != null && r.Order.ID > 0);
        }

        private void viewCollections_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Checkbox selection and the focused row can change separately, so both events
            // recompute the button states.
            UpdateCompleteButtonStates();
        }

        private void viewCollections_FocusedRowChanged(object sender,
            FocusedRowChangedEventArgs e)
        {
            UpdateCompleteButtonStates();
        }

        // ── Helper: get single selected ProjectId or show error ──────────────
        private int? GetSingleSelectedProjectId(List<EMCollectionsInvoiceRow> selected)
        {
            // One message covers both an empty selection and a selection that includes any row
            // that is not a Project or lacks a positive parent ID.
            if (selected.Count == 0 ||
                selected.Any(r => r.ParentType != CollectionsParentType.Project ||
                                  !r.ParentID.HasValue || r.ParentID.Value <= 0))
            {
                XtraMessageBox.Show(
                    "Please select at least one Project invoice. This action is only available for Project invoices.",
                    "Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            // For example, rows for projects 12, 12 and 12 give the single ID 12. Rows for 12 and
            // 15 give two IDs, which is rejected below.
            var projectIds = selected.Select(r => r.ParentID!.Value).Distinct().ToList();
            if (projectIds.Count > 1)
            {
                XtraMessageBox.Show(
                    "The selected invoices belong to more than one Project. Please select invoices from a single Project.",
                    "Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            return projectIds[0];
        }

        // ── Complete Order ───────────────────────────────────────────────────
        private async void btnCompleteOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The right is checked again here, not just through the button's Enabled state.
            if (!CanCompleteProjects) return;

            var selected = GetSelectedInvoiceRows();
            int? projectId = GetSingleSelectedProjectId(selected);
            if (projectId == null) return;

            // All unique orders tied to selected invoices (must be on same project)
            var orderIds = selected
                .Where(r => r.Order != null && r.Order.ID > 0)
                .Select(r => r.Order!.ID)
                .Distinct()
                .ToList();

            // This is reached when every selected row lacks an Order, even though the rows are
            // valid Project invoices.
            if (orderIds.Count == 0)
            {
                XtraMessageBox.Show("The selected invoice(s) are not tied to a valid Order.",
                    "Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                using (var context = new EMDataContext())
                {
                    var orderRepo = new EMOrderRepository(context);

                    // Each use of the context is awaited before the next one starts, so two
                    // threads never use it at once.
                    var toComplete = await Task.Run(() =>
                        context.ProjectOrderEntry
                            .Where(o => orderIds.Contains(o.ProjectOrderId) && o.OrderComplete != (short)1)
                            .Select(o => o.ProjectOrderId)
                            .ToList());

                    // Orders with OrderComplete == 1 are filtered out. For example, selecting
                    // orders 7 and 9 when 9 is already done leaves only 7 to complete.
                    if (toComplete.Count == 0)
                    {
                        XtraMessageBox.Show("The selected Order(s) are already marked complete.",
                            "Complete Order", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // The project's incomplete-order count is taken before any change. For
                    // example, with 3 incomplete orders, completing all 3 matches the count and
                    // offers project completion. Completing only 1 of them does not.
                    int notCompleteBefore = await Task.Run(() =>
                        orderRepo.GetProjectOrderNotCompletedCount(projectId.Value));

                    // Declining exits before any write, and the return inside the using block also
                    // skips the grid reload.
                    var confirm = XtraMessageBox.Show(
                        "Marking this order complete will set the Unbilled Cost to $0.00.\n\n" +
                        "Be sure that you have received all vendor bills before marking an order Complete.\n\n" +
                        "Would you like to continue?",
                        "Confirm", MessageBoxButtons.YesNo);

                    if (confirm != DialogResult.Yes) return;

                    // Orders are completed one at a time. If one throws, the ones before it stay
                    // completed, the catch reports the error, and the grid is not reloaded.
                    foreach (int orderId in toComplete)
                        await orderRepo.CompleteOrder(orderId, 1, DateTime.Now);

                    // Check for "last order removed" flow
                    if (notCompleteBefore == toComplete.Count)
                    {
                        if (XtraMessageBox.Show(
                                "This is the last order on this Project to complete. Would you " +
                                "also like to mark the Project as complete?",
                                "Complete Project",
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            var projRepo = new EMProjectRepository(context);
                            await Task.Run(() => projRepo.CompleteProject(projectId.Value, true));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(
                    "An error occurred while completing the order.\n\nDetails: " + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reached only after a run that finished without an early return or an exception.
            await LoadGrid();
        }

        // ── Complete Project ─────────────────────────────────────────────────
        private async void btnCompleteProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CanCompleteProjects) return;

            var selected = GetSelectedInvoiceRows();
            int? projectId = GetSingleSelectedProjectId(selected);
            if (projectId == null) return;

            try
            {
                using (var context = new EMDataContext())
                {
                    var orderRepo = new EMOrderRepository(context);
                    var projRepo  = new EMProjectRepository(context);

                    // Check current project completion status
                    bool alreadyComplete = await Task.Run(() =>
                        context.Projects
                            .Where(p => p.ProjectId == projectId.Value)
                            .Select(p => p.Completed)
                            .FirstOrDefault() == 1);

                    // FirstOrDefault yields the default value when no project matches, so a
                    // missing project reads as not complete.
                    if (alreadyComplete)
                    {
                        XtraMessageBox.Show("This Project is already marked complete.",
                            "Complete Project", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    int notCompleteCount = await Task.Run(() =>
                        orderRepo.GetProjectOrderNotCompletedCount(projectId.Value));

                    // This count covers every order on the project, not only those behind the
                    // selected invoices.
                    if (notCompleteCount > 0)
                    {
                        var confirm = XtraMessageBox.Show(
                            "You can not complete a project until all orders are complete.\n\n" +
                            "Would you like to mark all orders Complete?",
                            "Complete Project", MessageBoxButtons.YesNo);

                        if (confirm != DialogResult.Yes) return;

                        // Complete all incomplete orders first
                        var incompleteOrderIds = await Task.Run(() =>
                            context.ProjectOrderEntry
                                .Where(o => o.ProjectId == projectId.Value && o.OrderComplete != (short)1)
                                .Select(o => o.ProjectOrderId)
                                .ToList());

                        // Completes all of the project's incomplete orders in sequence, each
                        // awaited. A failure part-way leaves the earlier ones completed.
                        foreach (int orderId in incompleteOrderIds)
                            await orderRepo.CompleteOrder(orderId, 1, DateTime.Now);
                    }
                    else
                    {
                        // When no orders are outstanding, a plain confirmation is all that stands
                        // before completing the project.
                        var confirm = XtraMessageBox.Show(
                            "Are you sure you want to mark this Project as complete?",
                            "Complete Project", MessageBoxButtons.YesNo);

                        if (confirm != DialogResult.Yes) return;
                    }

                    // Complete the project itself
                    await Task.Run(() => projRepo.CompleteProject(projectId.Value, true));
                }
            }
            catch (Exception ex)
            {
                // Any orders completed before the failure stay completed, and the grid is not
                // reloaded.
                XtraMessageBox.Show(
                    "An error occurred while completing the project.\n\nDetails: " + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The reload drops or updates the rows affected by the completed project and its
            // orders.
            await LoadGrid();
        }
    }
}
