/*
 * Lists the deposits still to be sent to QuickBooks for one corporate division, and lets the user
 * send the selected ones or just mark them as sent. The constructor hooks the shared division
 * dropdown. Both the Load event and dropdown changes set CorpDivID and then call LoadDeposits,
 * which fills the grid and writes the count into the menu element. Sending posts the selected
 * deposits one at a time and writes a post log for each success. It then marks all successes as
 * sent in one batch and reloads the list. A version counter keeps a slower, older load from
 * overwriting the result of a newer one.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using QBPIntegration;
using Invoice = QBPIntegration.Invoice;

namespace lorleVo
{
    public partial class ctlSendDepoits : XtraUserControl
    {
        /// <summary>
        /// Division whose deposits are loaded; 0 means none is chosen, and LoadDeposits then shows
        /// a message instead of querying.
        /// </summary>
        public int CorpDivID;
        /// <summary>
        /// Menu entry whose text carries the count of deposits still to be sent; it is updated
        /// after every load, mark and send.
        /// </summary>
        private AccordionControlElement mnuDeposits;

        public BarEditItem cboCorp;


        /// <summary>
        /// Every later change of the shared division dropdown reloads this control's list through
        /// cboCorp_EditValueChanged.
        /// </summary>
        public ctlSendDepoits(ref AccordionControlElement depMenu, BarEditItem corpDrop)
        {
            InitializeComponent();
            cboCorp = corpDrop;
            mnuDeposits = depMenu;

            cboCorp.EditValueChanged += cboCorp_EditValueChanged;
        }

        private async void ctlSendDepoits_Load(object sender, EventArgs e)
        {
            // When the dropdown is empty, the logged-in user's default division is used instead.
            CorpDivID = cboCorp.EditValue != null ? (cboCorp.EditValue as EMCorporateDivision).ID : Globals.LoggedInUser.DefaultDivision.ID;
            await LoadDeposits();

        }

        /// <summary>
        /// Raised by one on each load that passes the division check, so each load knows whether it
        /// is still the newest.
        /// </summary>
        private int loadVersion;

        private async Task LoadDeposits()
        {
            // This check returns before loadVersion is raised, so a load already in flight still
            // owns the loading indicators.
            if (cboCorp == null || CorpDivID == 0)
            {
                XtraMessageBox.Show("Please select a Corporate Division from the Top Toolbar.", "No Division Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int version = ++loadVersion;
            viewSendDeposits.LoadingPanelVisible = true;
            loadingBar.Text = "Loading Deposits to Send";
            layoutItemLoadingBar.Visibility = LayoutVisibility.Always;

            try
            {
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var depRepo = new EMDepositsRepository(context);
                    var deposits = await depRepo.GetDepositsToSendToQBAsync(CorpDivID);
                    // Stale result: if load 1 is still awaiting when a dropdown change starts load
                    // 2, load 1 sees version 1 != 2 and returns without touching the grid.
                    if (version != loadVersion) return;

                    gridQBSendDeposits.DataSource = deposits;
                    gridQBSendDeposits.Refresh();
                    mnuDeposits.Text = $"Customer Deposits ({deposits.Count})";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured while loading Deposits to send\n\n" + ex.Message);
                Console.WriteLine("An error occured while loading Deposits to send\n\n" + ex.Message);
            }
            finally
            {
                // Only the newest load hides the indicators; otherwise an older load finishing
                // late would hide them while the newer one is still running.
                if (version == loadVersion)
                {
                    viewSendDeposits.LoadingPanelVisible = false;
                    layoutItemLoadingBar.Visibility = LayoutVisibility.Never;
                }
            }
        }

        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadDeposits();
        }

        private async void btnMarkAsSent_ItemClick(object sender, ItemClickEventArgs e)
        {
            var rowCount = viewSendDeposits.SelectedRowsCount;
            if (rowCount == 0)
            {
                XtraMessageBox.Show("Please select at least one deposit to Mark as Sent.",
                    "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (DialogResult.Yes != XtraMessageBox.Show($"Are you sure you'd like to mark {rowCount} Deposits as Sent?",
                "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            // A set, so each deposit ID is sent to MarkAsSentAsync only once.
            var ids = new HashSet<int>();

            foreach (var handle in viewSendDeposits.GetSelectedRows())
            {
                var dep = viewSendDeposits.GetRow(handle) as EMDeposit;
                if (dep != null) ids.Add(dep.ID);
            }

            // The selection can be non-empty yet hold no EMDeposit rows, so the check is repeated
            // on the collected IDs.
            if (ids.Count == 0)
            {
                XtraMessageBox.Show("Please select at least one deposit to Mark as Sent.",
                    "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            viewSendDeposits.LoadingPanelVisible = true;
            try
            {
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var depRepo = new EMDepositsRepository(context);
                    await depRepo.MarkAsSentAsync(ids);
                }
                // The selected rows are removed locally instead of reloading, and the count is
                // taken from the rows left. This is reached only if MarkAsSentAsync did not throw.
                viewSendDeposits.DeleteSelectedRows();
                mnuDeposits.Text = $"Customer Deposits ({viewSendDeposits.RowCount})";
            }
            catch (Exception ex)
            {
                Console.WriteLine("An error occured while marking Deposits as sent:\n\n" + ex.Message);
                XtraMessageBox.Show("An error occured while marking Deposits as sent:\n\n" + ex.Message);
            }
            finally
            {
                viewSendDeposits.LoadingPanelVisible = false;
            }
        }

        private async void cboCorp_EditValueChanged(object sender, EventArgs e)
        {
            var newDiv = cboCorp.EditValue as EMCorporateDivision;
            // Clearing the dropdown gives 0, so the reload below shows the "No Division Selected"
            // message.
            CorpDivID = newDiv?.ID ?? 0;

            await LoadDeposits();
        }

        private async void btnSendToQB_ItemClick(object sender, ItemClickEventArgs e) => await SendSelectedDeposits();

        private async Task SendSelectedDeposits()
        {
            var rowCount = viewSendDeposits.SelectedRowsCount;
            if (rowCount == 0)
            {
                XtraMessageBox.Show("Please select at least one Deposit to send.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (DialogResult.Yes != XtraMessageBox.Show("Are you sure you'd like to send " + rowCount + " Deposits?",
                "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            viewSendDeposits.LoadingPanelVisible = true;
            // Disabled until the finally block, so the same selection cannot be sent twice at
            // once.
            btnSendToQB.Enabled = false;
            loadingBar.Text = $"Attempting to Send {rowCount} Deposits to QB";
            layoutItemLoadingBar.Visibility = LayoutVisibility.Always;
            try
            {
                // Awaited before any deposit is posted; if it throws, the outer catch reports the
                // error and nothing is sent.
                await Subs.GetQBPath(CorpDivID);

                var inv = new Invoice();
                var ResaleNumPopUpStr = new ResaleNumError();

                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    Globals.GenericError = "AddDepositInvoice";
                    var succesfulIds = new HashSet<int>();

                    foreach (var row in viewSendDeposits.GetSelectedRows())
                    {
                        // Rows that are not an EMDeposit are skipped. They still count in
                        // rowCount, so they appear as failures in the summary.
                        if (!(viewSendDeposits.GetRow(row) is EMDeposit deposit))
                        {
                            continue;
                        }
                        // Each deposit has its own try, so one failure is logged and the loop
                        // moves on. A false result counts as a failure without any log entry.
                        try
                        {
                            if (await inv.AddDepositInvoiceAsync(ResaleNumPopUpStr, deposit))
                            {
                                succesfulIds.Add(deposit.ID);
                                // The post log is written for each deposit right after it
                                // succeeds, before the batch mark below.
                                await context.Database.ExecuteSqlInterpolatedAsync(
                                    $"EXEC InsertQBPostLogDeposit {deposit.ID}");
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Error received from QB during AddDepositInvoice:\n\n" + ex.Message);
                            NewExplorer63.QBExceptionLogger(ex);
                        }
                    }

                    // Only deposits that succeeded are marked as sent; failed ones stay in the
                    // list and can be sent again.
                    if (succesfulIds.Count > 0)
                    {
                        var depRepo = new EMDepositsRepository(context);
                        await depRepo.MarkAsSentAsync(succesfulIds);
                    }

                    var message = $"{succesfulIds.Count} Deposit(s) were succesfully sent to QuickBooks.";
                    // Example: with 5 selected and 3 sent, the message reads 3 sent and adds that
                    // 2 failed.
                    if (rowCount > 0 && succesfulIds.Count != rowCount)
                        message += $"\n{rowCount - succesfulIds.Count} Deposits(s) failed to send to QuickBooks. Check the logs for more details.";

                    XtraMessageBox.Show(message, "Deposits Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Customer Deposits - SentSelectedDeposits:\n\n" + ex.Message);
                XtraMessageBox.Show("An error occured while sending Deposits:\n\n" + ex.Message);
            }
            finally
            {
                viewSendDeposits.LoadingPanelVisible = false;
                btnSendToQB.Enabled = true;
                layoutItemLoadingBar.Visibility = LayoutVisibility.Never;
                // The list is reloaded even after an error, so the grid and the menu count show
                // what was actually marked as sent.
                await LoadDeposits();
            }
        }
    }
}
