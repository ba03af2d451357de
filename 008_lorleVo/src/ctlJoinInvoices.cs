/*
 * Links QuickBooks Online invoices to EM invoices. Loading reads QBO invoices page by page and
 * drops any whose Id already appears in ProjectPayments.QBListID or whose DocNumber starts with
 * "DEP". The rest are bound to the grid, and the EM Invoice lookup is filled from the repository's
 * unmigrated invoices. Choosing an EM invoice in a row records that row's QBO DocNumber in
 * _changedRows. Apply then walks that set, writes the EM invoice number into each QBO invoice,
 * stores the returned QBO Id on the EM invoice and deletes the rows that succeeded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Intuit.Ipp.Data;
using QBPIntegration;
using Invoice = Intuit.Ipp.Data.Invoice;
using DevExpress.XtraBars;
using Task = System.Threading.Tasks.Task;

namespace lorleVo
{
    public partial class ctlJoinInvoices : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Page size for the QBO query; paging ends when a page returns fewer invoices than this.
        /// </summary>
        private static readonly int MAXRESULTS = 1000;  // query max that QBO can handle

        private jalvoTec.EMDataContext _context;
        private EMCustomerInvoiceRepository _invoiceRepo;
        /// <summary>
        /// Pending joins keyed by QBO DocNumber, not row handle, so rows sharing a DocNumber
        /// collapse into one entry.
        /// </summary>
        private HashSet<string> _changedRows;

        public ctlJoinInvoices()
        {
            InitializeComponent();
            _context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            _invoiceRepo = new EMCustomerInvoiceRepository(_context);
            _changedRows = new HashSet<string>();
            layoutProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The load is started without waiting, so the constructor returns before any invoices
            // arrive.
            StartLoadJoinInvoicesForm();
        }

        /// <summary>
        /// Wrapper that lets the constructor start the awaitable load; because it cannot be
        /// awaited, any failure is shown in a message box instead of propagating.
        /// </summary>
        private async void StartLoadJoinInvoicesForm()
        {
            try
            {
                await LoadJoinInvoicesForm();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Invoice load failed");
            }
        }

        private void ctlJoinInvoices_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The lookup is filled only after the invoice load completes without throwing, and the
        /// wait cursor is cleared in the finally block even on failure.
        /// </summary>
        private async Task LoadJoinInvoicesForm()
        {
            Application.UseWaitCursor = true;
            try
            {
                await LoadEligibleInvoices();
                LoadDropDown();
            }
            finally
            {
                Application.UseWaitCursor = false;
            }
        }

        private async Task LoadEligibleInvoices()
        {
            // Clear out source to avoid index errors when we update our list of invoices
            gridJoinInvoices.DataSource = null;
            // Pending keys are dropped because the rows they pointed at are being replaced.
            _changedRows.Clear();

            List<EMJoinInvoicesHelper> filteredInvoiceList = new List<EMJoinInvoicesHelper>();

            // STARTPOSITION is 1-based in the QBO query language.
            int startPos = 1;
            int total = 0;

            // Load up existing ProjectPayments into hashset
            using (SqlConnection connection = new SqlConnection(QBOProxy.ConnStr))
            using (SqlCommand command = new SqlCommand("", connection))
            {
                connection.Open();
                List<string> existingInvoices = new List<string>();

                using (SqlCommand command2 = new SqlCommand("", connection))
                {
                    // QBO Ids already linked to a project payment; their invoices are left out of
                    // the grid.
                    command2.CommandText = "SELECT DISTINCT QBListID FROM ProjectPayments WHERE QBListID IS NOT NULL";
                    using (SqlDataReader reader = command2.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            existingInvoices.Add(reader.GetString(0));
                        }

                        HashSet<string> existingSet = new HashSet<string>(existingInvoices);

                        var start = System.DateTime.UtcNow;

                        while (true)
                        {
                            // With 2500 invoices the queries start at 1, 1001 and 2001; the third
                            // returns 500 rows, fewer than 1000, so the loop stops. With exactly
                            // 2000 the third query comes back empty and the null/zero check ends
                            // the loop.
                            var res = await QBOProxy.QueryAsync<List<Invoice>>($"SELECT * FROM Invoice STARTPOSITION {startPos} MAXRESULTS {MAXRESULTS}");
                            if (res == null || res.Count == 0) break;
                            foreach (var invoice in res)
                            {
                                total++;
                                // Filter all invoices from QBO that have a qb ID that exists in a pp
                                var docNum = (invoice.DocNumber ?? "").Trim();
                                // A null DocNumber becomes empty. The first three characters are
                                // compared case-insensitively, so "dep-12" is excluded, while a
                                // shorter value such as "DE" is compared whole and kept.
                                if (!existingSet.Contains(invoice.Id) && docNum.Substring(0, Math.Min(3, docNum.Length)).ToUpper() != "DEP")
                                    filteredInvoiceList.Add(new EMJoinInvoicesHelper(invoice, null));
                            }
                            if (res.Count < MAXRESULTS)
                                break;
                            startPos += MAXRESULTS;
                        }

                        var diff = System.DateTime.UtcNow - start;
                        // Count and elapsed time go only to the console.
                        System.Console.WriteLine($"{total} invoices, time: {diff}");
                        // The grid is rebound only after every page is read; if a query throws, it
                        // stays unbound.
                        gridJoinInvoices.DataSource = filteredInvoiceList;
                    }
                }
            }
        }

        private void LoadDropDown()
        {
            // The unmigrated EM invoices become the lookup's rows. With no ValueMember set, the
            // cell value is the selected EMCustomerInvoice object itself, which the cell-changed
            // handler casts.
            var emInvoices = _invoiceRepo.GetUnmigratedInvoices();

            cboEMInvoice.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo() { FieldName = "InvoiceNumber", Caption = "EM Invoice" }
            });

            cboEMInvoice.DataSource = emInvoices;
            cboEMInvoice.DisplayMember = "InvoiceNumber";
        }

        /// <summary>
        /// Only the EM Invoice column affects pending work. Clearing the selection, or picking an
        /// invoice with an empty number, removes the row's DocNumber from _changedRows; any other
        /// pick adds it.
        /// </summary>
        private void viewJoinInvoices_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            switch (e.Column.Name)
            {
                case "invoiceEMInvoice":
                    var rowData = viewJoinInvoices.GetRow(e.RowHandle) as EMJoinInvoicesHelper;
                    var invoice = viewJoinInvoices.GetRowCellValue(e.RowHandle, "EMInvoice") as EMCustomerInvoice;
                    if (invoice == null) { _changedRows.Remove(Convert.ToString(viewJoinInvoices.GetRowCellValue(e.RowHandle, viewJoinInvoices.Columns["QBInvoice.DocNumber"]))); return; }

                    if (!String.IsNullOrEmpty(invoice.InvoiceNumber))
                        _changedRows.Add(Convert.ToString(viewJoinInvoices.GetRowCellValue(e.RowHandle, viewJoinInvoices.Columns["QBInvoice.DocNumber"])));
                    else _changedRows.Remove(Convert.ToString(viewJoinInvoices.GetRowCellValue(e.RowHandle, viewJoinInvoices.Columns["QBInvoice.DocNumber"])));
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Returns at once when nothing is pending. Otherwise each pending row is joined in turn,
        /// and a row counts as done only if both the QBO update and the database update succeed.
        /// </summary>
        private async Task Apply()
        {
            if (_changedRows.Count == 0) return;

            // Set up progress bar
            layoutProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            pBar.Properties.Step = 1;
            pBar.Properties.Minimum = 0;
            pBar.PerformStep();
            pBar.Update();

            // One initial step plus one per row, so with 3 pending rows the maximum is 4 and the
            // bar fills after the last row.
            pBar.Properties.Maximum = 1 + _changedRows.Count;

            // Keep track of which rows are being updated for deletion post processing
            var updatedRowHandles = new HashSet<int>();

            // Loop through changed rows and update QBO invoices and EM invoices via DAL
            foreach (var invNum in _changedRows)
            {
                // Reference to whether row is successfully updated
                bool res = true;

                // Find the appropriate row objects
                int row = viewJoinInvoices.LocateByValue(0, viewJoinInvoices.Columns["QBInvoice.DocNumber"], invNum);
                // LocateByValue searches from handle 0 and returns the first row whose DocNumber
                // matches the key.
                var rowInvoice = viewJoinInvoices.GetRow(row) as EMJoinInvoicesHelper;
                var qbInvoice = rowInvoice.QBInvoice;
                var emInvoice = rowInvoice.EMInvoice;

                Invoice updatedQbInvoice = null;
                // Update QBO invoice to reflect relation to selected EMInvoice
                try
                {
                    // QuickBooks invoice sparse update to set the DocNumber to the emInvoice number
                    var inv = await QBOProxy.GetAsync<Invoice>("Invoice", qbInvoice.Id);
                    // The current invoice is fetched from QBO rather than reusing the grid copy. A
                    // sparse update then changes only DocNumber, set to the trimmed EM invoice
                    // number.
                    inv.DocNumber = emInvoice.InvoiceNumber.Trim();
                    inv.sparse = true;
                    inv.sparseSpecified = true;
                    updatedQbInvoice = await QBOProxy.UpdateAsync<Invoice>("Invoice", inv, inv.Id, true);
                }
                catch (Exception)
                {
                    // The exception is swallowed; the row stays pending and is reported as a
                    // failure.
                    res = false;
                }

                // Update database with QBID
                if (updatedQbInvoice == null ||
                    (updatedQbInvoice != null &&
                    !_invoiceRepo.UpdateEMInvoiceWithQBOId(emInvoice.ID, updatedQbInvoice.Id)))
                    res = false;

                // Add to list of rows that have been effectively updated
                if (res)
                    updatedRowHandles.Add(row);

                // Update progress bar
                pBar.PerformStep();
                pBar.Update();
                updatedQbInvoice = null;
            }

            // Remove rows in descending order to avoid index overflow issues
            List<int> rowsToRemove = updatedRowHandles.OrderByDescending(num => num).ToList();
            // Deleting the highest handles first keeps lower handles pointing at the same rows.
            // The DocNumber is read before each delete so its key can be removed.
            foreach (var rowHandle in rowsToRemove)
            {
                string invNum = Convert.ToString(viewJoinInvoices.GetRowCellValue(rowHandle, viewJoinInvoices.Columns["QBInvoice.DocNumber"]));
                viewJoinInvoices.DeleteRow(rowHandle);
                _changedRows.Remove(invNum);
            }

            // Whatever is still pending is the failure count; those rows stay in the grid with
            // their selections for another attempt.
            if (_changedRows.Count > 0)
            {
                XtraMessageBox.Show($"{_changedRows.Count} invoices failed to join, please check them and try again.", "Invoice join failed");
            }
            else
            {
                XtraMessageBox.Show($"Finished joining {rowsToRemove.Count} invoices(s).", "Invoice join completed");
            }

            layoutProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            AsyncButtonHelper.RunAsync(btnApply, () => Apply(), "Processing...");
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Refresh reruns the full load, which discards any selections not yet applied.
            AsyncButtonHelper.RunAsync(btnRefresh, () => LoadJoinInvoicesForm(), "Processing...");
        }
    }
}
