/*
 * Shows the customer invoices of one corporate division that are waiting to go to QuickBooks, and
 * offers ribbon actions to send them, mark them as sent, open one, or pull payments back. The
 * division id in CorpDivID is set from the toolbar dropdown (or the user's default division on
 * load) and feeds every load, send and payment check. LoadInvoices fills the grid from the
 * repository and writes the count into the menu caption that was handed in through the
 * constructor. The loadVersion counter keeps overlapping loads from overwriting each other.
 * Sending loops over the selected rows, logs each success, and then reloads the grid.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using QBPIntegration;
using Invoice = QBPIntegration.Invoice;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using ArgumentException = System.ArgumentException;
using CellValueChangedEventArgs = DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs;
using Math = System.Math;
using MessageBox = System.Windows.Forms.MessageBox;
using SystemException = System.SystemException;

namespace lorleVo
{
    public partial class ctlSendCustomerInvoices : XtraUserControl
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates the grid and ribbon that later
        /// handlers use. The menu element is kept only so its caption can show the invoice count.
        /// Subscribing to the dropdown makes each later division change trigger a reload.
        /// </summary>
        public ctlSendCustomerInvoices(ref AccordionControlElement invMenu, BarEditItem corpDrop)
        {
            InitializeComponent();
            cboCorp = corpDrop;
            mnuInvoices = invMenu;
            cboCorp.EditValueChanged += cboCorp_EditValueChanged;
        }

        private async void ctlSendCustomerInvoices_Load(object sender, EventArgs e)
        {
            // A null dropdown value falls back to the logged-in user's default division, so the
            // first load still has an id.
            CorpDivID = cboCorp.EditValue != null ? (cboCorp.EditValue as EMCorporateDivision).ID : Globals.LoggedInUser.DefaultDivision.ID;

            await LoadInvoices();
        }

        /// <summary>
        /// Raised once per load that passes the division check. Each load keeps its own number, and
        /// only the load that is still the latest may fill the grid or hide the loading indicators.
        /// </summary>
        private int loadVersion;

        private async Task LoadInvoices()
        {
            // CorpDivID is 0 when the dropdown is cleared (see cboCorp_EditValueChanged). In that
            // case nothing is loaded and loadVersion is left alone, so any load already running
            // still completes.
            if (cboCorp == null || CorpDivID == 0)
            {
                XtraMessageBox.Show("Please select a Corporate Division from the Top Toolbar.", "No Division Selected", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }
            // The increment happens before the first await, on the UI thread. Example: load 1 is
            // awaiting, the user changes division, and load 2 sets loadVersion to 2; when load 1
            // resumes, 1 != 2.
            int version = ++loadVersion;

            viewSendInvoices.LoadingPanelVisible = true;

            loadingBar.Text = "Loading Customer Invoices to Send";

            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            try
            {
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var invRepo = new EMCustomerInvoiceRepository(context);

                    var invoices = await invRepo.GetCustomerInvoicesToSendToQBAsync(CorpDivID);
                    // A superseded load returns here without touching the grid. Its finally block
                    // sees the same mismatch and leaves the indicators visible for the newer load.
                    if (version != loadVersion) return;

                    gridQBSendInvoices.DataSource = invoices;
                    gridQBSendInvoices.Refresh();

                    mnuInvoices.Text = $"Customer Invoices ({invoices.Count})";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured while loading Invoices to send\n\n" + ex.Message);
                Console.WriteLine("An error occured while loading Invoices to send\n\n" + ex.Message);
            }
            finally
            {
                // If an older load hid the panel and bar here, they would vanish while the current
                // load is still running.
                if (version == loadVersion)
                {
                    viewSendInvoices.LoadingPanelVisible = false;

                    layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        private async void cboCorp_EditValueChanged(object sender, EventArgs e)
        {
            var corp = cboCorp.EditValue as EMCorporateDivision;
            // A cleared selection maps to 0, which LoadInvoices rejects with a message instead of
            // querying.
            CorpDivID = corp?.ID ?? 0;
            await LoadInvoices();
        }

        private async void btnMarkAsSent_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowCount = viewSendInvoices.SelectedRowsCount;

            if (rowCount == 0)
            {
                XtraMessageBox.Show("Please select at least one Invoice to Mark as Sent.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (XtraMessageBox.Show($"Are you sure you'd like to mark {rowCount} Invoices as Sent?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The HashSet drops repeated ids. The pattern match skips rows that are not
            // EMCustomerInvoice, such as group rows.
            HashSet<int> ids = new HashSet<int>();

            foreach (var row in viewSendInvoices.GetSelectedRows())
            {
                if (viewSendInvoices.GetRow(row) is EMCustomerInvoice inv)
                {
                    ids.Add(inv.ID);
                }
            }

            // This second check covers a selection that held only non-invoice rows, even though
            // SelectedRowsCount was not zero.
            if (ids.Count == 0)
            {
                XtraMessageBox.Show("Please select at least one Invoice to Mark as Sent.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            viewSendInvoices.LoadingPanelVisible = true;

            try
            {
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var invRepo = new EMCustomerInvoiceRepository(context);
                    // The grid rows are deleted only after this call returns. If it throws, the
                    // catch runs and the grid and menu count stay unchanged.
                    await invRepo.MarkAsSentAsync(ids);
                }

                // Remove the rows that were just marked as sent from the grid
                viewSendInvoices.DeleteSelectedRows();

                // Update our Grid Menu Header
                mnuInvoices.Text = $"Customer Invoices ({viewSendInvoices.RowCount})";
            }
            catch (Exception ex)
            {
                Console.WriteLine("An error occured while marking Invoices as sent:\n\n" + ex.Message);
                XtraMessageBox.Show("An error occured while marking Invoices as sent:\n\n" + ex.Message);
            }
            finally
            {
                viewSendInvoices.LoadingPanelVisible = false;
            }
        }

        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadInvoices();
        }

        private async void btnSendToQB_ItemClick(object sender, ItemClickEventArgs e)
        {
            await SendSelectedInvoices();
        }

        private async Task SendSelectedInvoices()
        {
            int rowCount = viewSendInvoices.SelectedRowsCount;

            if (rowCount == 0)
            {
                XtraMessageBox.Show("Please select at least one Invoice to send.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (XtraMessageBox.Show($"Are you sure you'd like to send {rowCount} Invoices?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            viewSendInvoices.LoadingPanelVisible = true;

            // Disabled while the awaited QuickBooks calls run, so a second click cannot start
            // another pass over the same selection. The finally block re-enables it.
            btnSendToQB.Enabled = false;

            loadingBar.Text = $"Attempting to Send {rowCount} Invoices to QB";

            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            try
            {
                // Awaited with the division before any invoice is sent. If it throws, the outer
                // catch reports the error and the loop never runs.
                await Subs.GetQBPath(CorpDivID);

                // One Invoice and one ResaleNumError object are shared by every row in the loop
                // below.
                Invoice inv = new Invoice();
                ResaleNumError ResaleNumPopUpStr = new ResaleNumError();
                
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    // Only invoices whose send returned true and whose log insert also completed
                    // end up here.
                    HashSet<int> succesfulIds = new HashSet<int>();

                    foreach (var row in viewSendInvoices.GetSelectedRows())
                    {                       
                        if (! (viewSendInvoices.GetRow(row) is EMCustomerInvoice invoice))
                        {
                            continue;
                        }

                        // A positive Amount is sent through AddInvoice, while zero or negative
                        // amounts go through AddCreditMemo. For example, Amount -50 or 0 takes the
                        // credit memo branch. Note the two calls take their arguments in opposite
                        // order.
                        if (invoice.Amount > 0)
                        { 
                            try
                            {
                                // A shared global is set to the current operation name before each
                                // call.
                                Globals.GenericError = "AddInvoice";

                                if (await inv.AddInvoice(ResaleNumPopUpStr, invoice))
                                {
                                    // The log procedure runs only after a true result. If this
                                    // statement throws, the catch below handles it and the id is
                                    // not counted, even though the add itself succeeded.
                                    await context.Database.ExecuteSqlInterpolatedAsync($"EXEC InsertQBPostLogIncome {invoice.ID}");
                                    succesfulIds.Add(invoice.ID);
                                }

                            }
                            catch (Exception ex)
                            {
                                // Error adding Invoice
                                Console.WriteLine("Error received from QB during AddInvoice:\n\n" + ex.Message);
                                // Per-invoice failures are logged and the loop moves on to the
                                // next row.
                                NewExplorer63.QBExceptionLogger(ex);
                            }
                        }
                        else  // Credit Memo being sent
                        {
                            try
                            {
                                Globals.GenericError = "AddCreditMemo";

                                if (await inv.AddCreditMemo(invoice, ResaleNumPopUpStr))
                                {
                                    await context.Database.ExecuteSqlInterpolatedAsync($"EXEC InsertQBPostLogIncome {invoice.ID}");
                                    succesfulIds.Add(invoice.ID);
                                }

                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine("Error received from QB during AddCreditMemo:\n\n" + ex.Message);
                                NewExplorer63.QBExceptionLogger(ex);
                            }
                        }

                    }

                    string message = $"{succesfulIds.Count} Invoice(s) were succesfully sent to QuickBooks.";

                    // The failure count is the selected row count minus the successes, so skipped
                    // non-invoice rows also count as failed. Example: 5 selected and 3 sent gives
                    // "2 Invoices(s) failed".
                    if (rowCount > 0 && succesfulIds.Count != rowCount)
                        message += $"\n{rowCount - succesfulIds.Count} Invoices(s) failed to send to QuickBooks. Check the logs for more details.";

                    XtraMessageBox.Show(message, "Invoices Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine("Customer Invoices - SendSelectedInvoices:\n\n" + ex.Message);
                XtraMessageBox.Show("An error occured while sending Invoices:\n\n" + ex.Message);
            }
            finally
            {
                // This cleanup runs whether sending succeeded or threw. The reload at the end
                // replaces the grid contents with fresh data from the repository.
                viewSendInvoices.LoadingPanelVisible = false;
                btnSendToQB.Enabled = true;

                layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                await LoadInvoices();
            }
        }

        private void btnViewInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the focused row, not the multi-row selection. Only one invoice opens, even when
            // several are selected.
            var viewInv = viewSendInvoices.GetFocusedRow() as EMCustomerInvoice;

            if (viewInv == null)
            {
                XtraMessageBox.Show("Please select either a Project or Service Ticket Invoice to Open / View.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Only "Project" and "ServiceTicket" record types open a window; any other value does
            // nothing. The project window gets the invoice's own division id, while the service
            // ticket window gets the control's CorpDivID.
            if (viewInv.RecordType == "Project")
            {
                ProjectInvoice invTabPro = new ProjectInvoice(viewInv.ID, viewInv.CorporateDivisionID, viewInv.Project.JobNumber);
                Subs.AddDXToolWindow(invTabPro, "Modify Existing Invoice", null);

                invTabPro.AxAeEntryBox7.Focus();
            }
            else if(viewInv.RecordType == "ServiceTicket")
            {
                STInvoice invTab = new STInvoice(viewInv.ID, CorpDivID, (ServiceTicketPayments)null);
                Subs.AddDXToolWindow(invTab, "Modify Existing Invoice", null);

                invTab.AxAeEntryBox7.Focus();
            }
        }

        private async void btnCheckForQBPayments_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult chk = XtraMessageBox.Show("Are you sure you'd like to check for Paid Invoices in QuickBooks now?\n\n" +
                    "This process may take several minutes depending on the number of Invoices to check.", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (chk != DialogResult.Yes)
                return;

            viewSendInvoices.LoadingPanelVisible = true;

            loadingBar.Text = "Checking for Paid Invoices in QuickBooks...";

            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            int paidCount = 0;

            try
            {
                await Subs.GetQBPath(CorpDivID);

                ReceivePayment rcv = new ReceivePayment();

                // Nothing here reloads the grid. The returned count is only reported in the
                // message below.
                paidCount = await rcv.CheckPaidInvoicesAsync(CorpDivID);

                XtraMessageBox.Show($"Check Complete.\n\n{paidCount} Payments in QuickBooks were added to e-manage.", "Check Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error checking for Paid Invoices in QuickBooks:\n\n" + ex.Message);
                XtraMessageBox.Show($"Error checking for Paid Invoices in QuickBooks:\n\n" + ex.Message);
            }
            finally
            {
                viewSendInvoices.LoadingPanelVisible = false;
                layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void viewSendInvoices_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The handler only supplies values; set-data requests are ignored.
            if (!e.IsGetData) return;

            // This matches the FieldName that the designer gives the unbound Balanced column, so
            // renaming either one breaks the link.
            if (e.Column.FieldName != "colQBSendInvoicesBalanced")
                return;

            var inv = e.Row as EMCustomerInvoice;

            if (inv == null)
                return; // skip group rows and errors

            var headerTotal =
                inv.Amount + inv.Tax;

            var lines = inv.LineItems;
            // Missing line items sum to 0, so such an invoice shows as balanced only when Amount +
            // Tax is within 0.01 of zero.
            var linesTotal = lines?.Sum(i => i.Amount) ?? 0m;

            // Tolerance helps with rounding
            if (Math.Abs(headerTotal - linesTotal) > 0.01m)
                e.Value = false;
            else
                e.Value = true;
        }

        private async void viewSendInvoices_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Fires after an edit in the main view. Only the InvoiceNumber, InvoiceDate and
            // DueDate columns lack AllowEdit = false in the designer, which matches the cases
            // below.
            var inv = viewSendInvoices.GetRow(e.RowHandle) as EMCustomerInvoice;

            if (inv == null)
                return;

            // Unlike the other handlers, this one builds the context with the parameterless
            // constructor.
            using (var context = new EMDataContext())
            {
                var invRepo = new EMCustomerInvoiceRepository(context);

                switch (e.Column.FieldName)
                {
                    case "InvoiceNumber":
                    case "InvoiceDate":
                    case "DueDate":
                        try
                        {
                            // All three fields go through one repository call. If it fails, the
                            // error is shown but the edited value stays in the grid.
                            await invRepo.UpdateInvoiceNumberAndDate(inv);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("An error occured while updating the Invoice:\n\n" + ex.Message);
                            XtraMessageBox.Show("An error occured while updating the Invoice:\n\n" + ex.Message);
                        }
                        break;
                }
            }
        }
    }
}
