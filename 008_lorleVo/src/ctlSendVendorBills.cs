/*
 * Lists a corporate division's vendor bills in a master-detail grid with their account postings,
 * and lets the user send selected bills to QuickBooks, mark them as sent, open one for editing, or
 * pull paid-bill status back. The division comes from a toolbar combo passed in by the host, and
 * loads, sends and marks write the bill count into a navigation menu element's caption. LoadBills
 * is the shared reload path: it runs on load, on division change, on refresh and after a send, and
 * a version counter keeps only the newest reload's result. Long operations show the grid's loading
 * panel and progress bar and hide them in finally blocks.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Columns;
using jalvoTec.Repositories;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace lorleVo
{
    public partial class ctlSendVendorBills : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Mode switch read by CheckForPaidBills; each of the two paid-bill buttons sets it
        /// immediately before calling that method.
        /// </summary>
        private bool FullCheckForBills = false;
        private short NewBillsPaid = 0;

        /// <summary>
        /// Division whose bills are shown and sent; 0 means none selected, and LoadBills then
        /// refuses to run.
        /// </summary>
        public int CorpDivID;
        public DevExpress.XtraBars.BarEditItem cboCorp;
        /// <summary>
        /// Navigation element owned by the host; its caption is overwritten with "Vendor Bills (n)"
        /// whenever the count changes here.
        /// </summary>
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuBills;

        /// <summary>
        /// The combo's EditValueChanged subscription made here stays attached for the control's
        /// lifetime, so each division change triggers a reload.
        /// </summary>
        public ctlSendVendorBills(ref DevExpress.XtraBars.Navigation.AccordionControlElement billMenu, DevExpress.XtraBars.BarEditItem corpDrop)
        {
            InitializeComponent();
            mnuBills = billMenu;
            cboCorp = corpDrop;
            cboCorp.EditValueChanged += cboCorp_EditValueChanged;
        }

        /// <summary>
        /// Falls back to the logged-in user's default division when the combo has no value yet, so
        /// the first load has a nonzero CorpDivID.
        /// </summary>
        private async void ctlSendVendorBills_Load(object sender, EventArgs e)
        {
            // Get initial corp
            CorpDivID = cboCorp.EditValue != null ? (cboCorp.EditValue as EMCorporateDivision).ID : Globals.LoggedInUser.DefaultDivision.ID;
            bool doNotUpdateQbVendor = false;
            // A missing key gives a null key, a null value and a failed TryParse, so the checkbox
            // stays unchecked unless the stored text parses as true.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\VB and VBA Program Settings\emanage\Startup"))
            {
                string val = key?.GetValue("DoNotUpdateQBVendor", "False")?.ToString();
                doNotUpdateQbVendor = bool.TryParse(val, out var b) && b;
            }
            if (doNotUpdateQbVendor)
            {
                // The handler is detached while Checked is set so that restoring the saved value
                // does not write it straight back to the registry.
                this.chkDoNotUpdateQBVendor.CheckedChanged -= chkDoNotUpdateQBVendor_CheckedChanged;
                this.chkDoNotUpdateQBVendor.Checked = doNotUpdateQbVendor;
                this.chkDoNotUpdateQBVendor.CheckedChanged += chkDoNotUpdateQBVendor_CheckedChanged;
            }
            await LoadBills();
        }

        /// <summary>
        /// Clearing the combo sets CorpDivID to 0, which makes LoadBills show its "No Division
        /// Selected" message instead of loading.
        /// </summary>
        private async void cboCorp_EditValueChanged(object sender, EventArgs e)
        {
            var corpDiv = cboCorp.EditValue as EMCorporateDivision;
            CorpDivID = corpDiv?.ID ?? 0;
            await LoadBills();
        }

        /// <summary>
        /// Incremented by each LoadBills call; a load whose captured number no longer matches has
        /// been overtaken by a newer one.
        /// </summary>
        private int loadVersion;

        private async Task LoadBills()
        {
            if (cboCorp == null || CorpDivID == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"Please select a Corporate Division from the Top Toolbar.", "No Division Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Example: two quick division changes start loads 1 and 2; when load 1 finishes, 1 !=
            // 2, so it neither binds its bills nor hides the loading UI that load 2 still needs.
            int version = ++loadVersion;

            // Set up UI for load
            viewSendBills.LoadingPanelVisible = true;
            loadingBar.Text = $"Loading Vendor Bills to Send";
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            try
            {
                using var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                var billRepo = new EMVendorInvoiceRepository(context);
                var bills = await billRepo.GetEMObjectListAsync(CorpDivID);
                // Checked after the await, since another load may have started while this one
                // waited on the database.
                if (version != loadVersion) return;
                gridQBSendBills.DataSource = bills;
                gridQBSendBills.Refresh();
                // Uses the list's count, so the caption matches exactly what was bound.
                mnuBills.Text = $"Vendor Bills ({bills.Count})";
                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured while loading bills to send\n\n" + ex.Message);
                Console.WriteLine("An error occured while loading bills to send\n\n" + ex.Message);
            }
            finally
            {
                // Restore UI Loading settings afterward
                if (version == loadVersion)
                {
                    viewSendBills.LoadingPanelVisible = false;
                    layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        private async void btnMarkAsSent_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowCount = viewSendBills.SelectedRowsCount;
            if (rowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"Please select at least one Vendor Bill to Mark as Sent.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The count shown is the raw selection count, which can be larger than the number of
            // bills actually marked below.
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show($"Are you sure you'd like to mark {rowCount} Vendor Bills as Sent?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
                return;

            // Gather selected EMVendorInvoices
            var ids = new HashSet<int>();
            // Selected handles whose row is not an EMVendorInvoice are skipped, and the HashSet
            // keeps each bill ID once.
            foreach (int handle in viewSendBills.GetSelectedRows())
            {
                if (viewSendBills.GetRow(handle) is EMVendorInvoice bill)
                    ids.Add(bill.ID);
            }
            // Guards the case where the selection held rows but none resolved to a bill.
            if (ids.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"Please select at least one Vendor Bill to Mark as Sent.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Set loading UI settings
            viewSendBills.LoadingPanelVisible = true;

            try
            {
                using var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                var billRepo = new EMVendorInvoiceRepository(context);
                await billRepo.MarkAsSentAsync(ids);
                // Rows are removed from the grid only after the repository call returns; if it
                // throws, the selection stays visible and nothing is removed.
                viewSendBills.DeleteSelectedRows();
                mnuBills.Text = $"Vendor Bills ({viewSendBills.RowCount})";
            }
            catch (Exception ex)
            {
                Console.WriteLine("An error occured while marking Vendor Bills as sent:\n\n" + ex.Message);
                XtraMessageBox.Show("An error occured while marking Vendor Bills as sent:\n\n" + ex.Message);
            }
            finally
            {
                viewSendBills.LoadingPanelVisible = false;
            }
        }

        private void btnViewBill_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenVendorInvoice();
        }

        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadBills();
        }

        private async void btnSendToQB_ItemClick(object sender, ItemClickEventArgs e)
            => await SendSelectedVendorBills();

        private async void btnCheckForPaidBills_ItemClick(object sender, ItemClickEventArgs e)
        {
            FullCheckForBills = false;
            await CheckForPaidBills();
        }

        private async void btnFullCheckForPaidBills_ItemClick(object sender, ItemClickEventArgs e)
        {
            FullCheckForBills = true;
            await CheckForPaidBills();
        }

        /// <summary>
        /// Stores the flag as the text "True" or "False", the same form that bool.TryParse reads
        /// back on load; CreateSubKey opens the key or creates it if absent.
        /// </summary>
        private void chkDoNotUpdateQBVendor_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Save to registry
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\VB and VBA Program Settings\emanage\Startup"))
            {
                key.SetValue("DoNotUpdateQBVendor", chkDoNotUpdateQBVendor.Checked.ToString(), RegistryValueKind.String);
            }
        }

        private async Task SendSelectedVendorBills()
        {
            int rowCount = viewSendBills.SelectedRowsCount;
            if (rowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"Please select at least one Vendor Bill to send.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // rowCount is also the denominator of the final failure count.
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show($"Are you sure you'd like to send {rowCount} Vendor Bills?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
                return;

            // Set up UI for QB Progress
            viewSendBills.LoadingPanelVisible = true;
            // Disabling the button keeps a second send from starting while this loop is still
            // running.
            btnSendToQB.Enabled = false;
            loadingBar.Text = $"Attempting to Send {rowCount} Vendor Bills to QB";
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            try
            {
                // Called before any bill is processed; an exception here skips the whole loop and
                // goes to the outer catch.
                await Subs.GetQBPath(CorpDivID);
                // The checkbox state is passed in once, so toggling it during a send does not
                // affect bills already in progress.
                var bill = new QBPIntegration.Bill(chkDoNotUpdateQBVendor.Checked);
                var resaleNumPopup = new QBPIntegration.ResaleNumError();

                using var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                var succesfulIds = new HashSet<int>();

                foreach (int rowHandle in viewSendBills.GetSelectedRows())
                {
                    // Selected handles that are not bills are skipped and never reach
                    // succesfulIds, so they count as failures in the summary.
                    if (viewSendBills.GetRow(rowHandle) is not EMVendorInvoice venBill)
                        continue;
                    try
                    {
                        bool sent = false;
                        // Credits and ordinary bills go through different calls, and GenericError
                        // records which call is running in a shared global before it starts.
                        if (!venBill.IsCredit)
                        {
                            Globals.GenericError = "AddBill";
                            sent = await bill.AddBillAsync(resaleNumPopup, venBill);
                        }
                        else
                        {
                            Globals.GenericError = "AddVendorCredit";
                            sent = await bill.AddVendorCreditAsync(resaleNumPopup, venBill);
                        }
                        if (sent)
                        {
                            // The ID becomes a SQL parameter through ExecuteSqlInterpolatedAsync;
                            // the log row is written only when QuickBooks reports success.
                            FormattableString formattableSql = $"EXEC InsertQBPostLogPayable {venBill.ID}";
                            await RelationalDatabaseFacadeExtensions.ExecuteSqlInterpolatedAsync(context.Database, formattableSql);
                            succesfulIds.Add(venBill.ID);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Error for specific bill - continue to next bill
                        Console.WriteLine("Error received from QB during AddBillAsync:\n\n" + ex.Message);
                        // A failure on one bill is logged and the loop moves to the next, so one
                        // bad bill does not stop the batch.
                        NewExplorer63.QBExceptionLogger(ex);
                    }
                }
                var message = $"{succesfulIds.Count} Vendor Bill(s) were succesfully sent to QuickBooks.";
                // Example: 5 selected and 3 succeeded gives "3 ... succesfully sent" plus "2 ...
                // failed".
                if (rowCount > 0 && succesfulIds.Count != rowCount)
                    message += $"\n{rowCount - succesfulIds.Count} Vendor Bills(s) failed to send to QuickBooks. Check the logs for more details.";
                XtraMessageBox.Show(message, "Vendor Bills Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                // Error opening QBO or another error - stop running all bills
                Console.WriteLine("Vendor Bills - SendSelectedVendorBills:\n\n" + exc.Message);
                XtraMessageBox.Show("An error occured while sending Vendor Bills:\n\n" + exc.Message);
            }
            finally
            {
                viewSendBills.LoadingPanelVisible = false;
                btnSendToQB.Enabled = true;
                // The grid is reloaded even after a failure, and LoadBills runs its own loading UI
                // and version check.
                layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Refresh to show sent bills
                await LoadBills();
            }
        }

        private void viewSendBillAccounts_RowCountChanged(object sender, EventArgs e)
        {
            // Although raised by the account-postings detail view, it writes the master bill
            // view's row count.
            mnuBills.Text = $"Vendor Bills ({viewSendBills.RowCount})";
        }

        private void viewSendBills_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Only read requests for the unbound Balanced column are answered; the designer sets
            // that column's FieldName to "colSendBillsBalanced".
            if (!e.IsGetData) return;
            if (e.Column.FieldName != "colSendBillsBalanced") return;

            var vendorBill = e.Row as EMVendorInvoice;
            if (vendorBill == null) return;

            // A bill is balanced when its postings add up to Amount plus Tax within one cent; no
            // postings counts as a sum of 0.
            decimal invoiceTotal = vendorBill.Amount + vendorBill.Tax;
            decimal postingsSum = vendorBill.AccountPostings?.Sum(i => i.Amount) ?? 0m;
            // Example: Amount 100 and Tax 8 give 108; postings of 107.995 differ by 0.005 and are
            // balanced, while postings of 107.98 differ by 0.02 and are not.
            if (Math.Abs(invoiceTotal - postingsSum) > 0.01m)
                e.Value = false;
            else
                e.Value = true;
        }

        private async Task CheckForPaidBills()
        {
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you'd like to check for Paid Bills in QuickBooks now?\n\nThis process may take several minutes depending on the number of Bills to check.", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
                return;

            // Set up UI
            viewSendBills.LoadingPanelVisible = true;
            // Both paid-bill buttons are disabled together, since each of them changes
            // FullCheckForBills and starts this same method.
            btnCheckForPaidBills.Enabled = false;
            btnFullCheckForPaidBills.Enabled = false;
            loadingBar.Text = $"Checking for Paid Bills in QuickBooks...";
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // Stays 0 if the check throws, but it is only shown on success.
            int paidCount = 0;

            try
            {
                await Subs.GetQBPath(CorpDivID);
                // Unlike sending, this always passes true rather than the checkbox value.
                var bill = new QBPIntegration.Bill(true);
                // FullCheckForBills is set by the two ribbon buttons right before this call. When
                // it is true the "All" update runs, and when it is false the date-based update
                // runs.
                if (FullCheckForBills)
                {
                    paidCount = await bill.UpdatePaidBillsAllAsync(CorpDivID);
                }
                else
                {
                    paidCount = await bill.UpdatePaidBillsForDateAsync(CorpDivID);
                }

                // The count shown is whatever the selected update method returned.
                XtraMessageBox.Show($"Check Complete.\n\n{paidCount} Payments in QuickBooks were added to e-manage.", "Check Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error checking for Paid Bills in QuickBooks:\n\n" + ex.Message);
                XtraMessageBox.Show("Error checking for Paid Bills in QuickBooks:\n\n" + ex.Message);
            }
            finally
            {
                viewSendBills.LoadingPanelVisible = false;
                layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                btnCheckForPaidBills.Enabled = true;
                btnFullCheckForPaidBills.Enabled = true;
            }
        }

        private void viewSendBills_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Open row on doubleclick
            if (e.Clicks == 2)
                OpenVendorInvoice();
        }

        private void OpenVendorInvoice()
        {
            // Uses the focused row, not the multi-row selection, so only one bill opens.
            var bill = viewSendBills.GetFocusedRow() as EMVendorInvoice;
            if (bill == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"Please select a Vendor Bill to Open / View.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Set up form based on "RecordType"
            switch (bill.RecordType)
            {
                // RecordType picks the editor; any value other than these four strings falls to
                // the default message.
                case "Project":
                    // Open in Edit Mode i.e. with BillingID (i.e. bill.ID)
                    QBVendorInvoice f = new QBVendorInvoice(bill.POID, CorpDivID, bill.ID);
                    // Call LoadBills once window closes
                    Subs.AddDXToolWindow(f, "Add / Edit Vendor Bill", () => LoadBills());
                    break;
                case "ServiceTicket":
                    // ServiceTicket and Other pass 0 as the last argument, while Inventory passes
                    // ProjectID, or 0 when it is null.
                    POInvoice f1 = new POInvoice(CorpDivID, bill.ID, bill.POID, 0);
                    Subs.AddDXToolWindow(f1, "Add / Edit Vendor Bill");
                    // After the window is added, each type calls its own sequence of setup methods
                    // on the form, which varies per type.
                    f1.LoadExisting();
                    f1.StartMe();
                    break;
                case "Other":
                    POInvoice f2 = new POInvoice(CorpDivID, bill.ID, bill.POID, 0);
                    Subs.AddDXToolWindow(f2, "Add / Edit Vendor Bill");
                    f2.LoadQBAccountList();
                    f2.LoadExisting();
                    break;
                // Only the project case passes a reload callback, so the other editors leave the
                // grid unchanged until Refresh is clicked.
                case "Inventory": // Added this for Inventory
                    POInvoice f3 = new POInvoice(CorpDivID, bill.ID, bill.POID, bill.ProjectID.GetValueOrDefault());
                    Subs.AddDXToolWindow(f3, "Add / Edit Vendor Bill");
                    f3.LoadQBAccountList();
                    f3.LoadExisting();
                    break;
                default:
                    DevExpress.XtraEditors.XtraMessageBox.Show($"This is not a valid type of Vendor Bill to open. You may only open bills from:\nProjects\nService Tickets\nOther Bills\nInventory");
                    break;
            }
        }
    }
}
