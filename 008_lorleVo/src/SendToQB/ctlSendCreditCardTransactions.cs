/*
 * Lists the credit card charges that the repository returns for one corporate division and lets
 * the user either send the selected ones to QuickBooks or only mark them as sent. The division
 * comes from the shared toolbar combo and is held in CorpDivID. LoadCCTransactions uses it to fill
 * the grid, and the grid's ChargeDetails relation shows each charge's detail lines below it. Each
 * path that changes data ends by reloading the grid or by deleting the affected rows, and it also
 * rewrites the accordion menu item's count. The loadVersion counter lets only the newest load
 * update the grid and the progress indicators.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Subs = lorleVo.Subs;
using NewExplorer63 = lorleVo.NewExplorer63;
using System.Threading.Tasks;

namespace lorleVo.SendToQB
{
    public partial class ctlSendCreditCardTransactions : XtraUserControl
    {
        /// <summary>
        /// Shared toolbar combo; its EditValue is read as an EMCorporateDivision, and a change of
        /// value reloads this grid.
        /// </summary>
        public BarEditItem cboCorp;
        /// <summary>
        /// Accordion menu item whose text shows the number of charges in the list, such as "Credit
        /// Card Charges (12)".
        /// </summary>
        private AccordionControlElement mnuCCTransactions;
        /// <summary>
        /// Zero means no division is chosen; LoadCCTransactions shows an error instead of loading.
        /// </summary>
        private int CorpDivID;

        /// <summary>
        /// Keeps references to the caller's menu item and toolbar combo and subscribes to the
        /// combo, so a division chosen anywhere on the toolbar reloads this control.
        /// </summary>
        public ctlSendCreditCardTransactions(ref AccordionControlElement ccMenu, BarEditItem corpDrop)
        {
            InitializeComponent();
            mnuCCTransactions = ccMenu;
            cboCorp = corpDrop;
            cboCorp.EditValueChanged += cboCorp_EditValueChanged;
        }

        private async void ctlSendCreditCardTransactions_Load(object sender, EventArgs e)
        {
            // When the combo is still empty, the logged-in user's default division is used for the
            // first load.
            CorpDivID = cboCorp.EditValue != null ? (cboCorp.EditValue as EMCorporateDivision).ID : Globals.LoggedInUser.DefaultDivision.ID;
            await LoadCCTransactions();
        }

        /// <summary>
        /// Incremented by each load. A load applies its result only while its number is still the
        /// newest. Suppose load 1 is awaiting and a division change starts load 2: when load 1
        /// returns, 1 != 2, so it leaves the grid and the loading indicators alone.
        /// </summary>
        private int loadVersion;

        /// <summary>
        /// Loads the CC Transactions into the grid from the Repository
        /// </summary>
        private async Task LoadCCTransactions()
        {
            // Also reached when a division change clears the combo, because
            // cboCorp_EditValueChanged then sets CorpDivID to 0.
            if (cboCorp == null || this.CorpDivID == 0)
            {
                XtraMessageBox.Show("Please select a Corporate Division from the Top Toolbar.", "No Division Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Taken before the first await so that a later call can supersede this one.
            int version = ++loadVersion;

            viewCCTransactions.LoadingPanelVisible = true;
            loadingBar.Text = "Loading Credit Card Transactions to Send";
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            try
            {
                // Load CC Transactions from the Repository
                using (var context = new EMDataContext())
                {
                    // Each load uses its own data context, which is disposed once the list has
                    // been bound.
                    var ccRepo = new EMCreditCardChargesRepository(context);
                    var ccTransactions = await ccRepo.GetCreditCardChargesForQBAsync(this.CorpDivID);
                    // A newer load has started, so this result is stale and is dropped.
                    if (version != loadVersion) return;
                    gridSentCreditCardTransactions.DataSource = ccTransactions;
                    gridSentCreditCardTransactions.Refresh();
                    mnuCCTransactions.Text = $"Credit Card Charges ({ccTransactions.Count})";
                }
            }
            catch (Exception ex)
            {
                // Log the Error
                XtraMessageBox.Show("An error occured while loading Credit Card Transactions to send\n\n" + ex.Message);
                // The grid keeps its previous data source after a failure; the finally block still
                // hides the indicators.
                Console.WriteLine("An error occured while loading Credit Card Transactions to send\n\n" + ex.Message);
            }
            finally
            {
                // Restore the buttons
                if (version == loadVersion)
                {
                    // Only the newest load hides the indicators, so an older load that finishes
                    // late cannot hide them while a newer one is still running.
                    viewCCTransactions.LoadingPanelVisible = false;
                    layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Records the selected charges as sent in the database without sending them to QuickBooks.
        /// </summary>
        private async void btnMarkAsSent_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Mark the selected Credit Card Transactions as Sent
            var rowCount = viewCCTransactions.SelectedRowsCount;

            // Confirm if user would actually like to mark selected rows as sent
            if (rowCount == 0)
            {
                XtraMessageBox.Show("Please select at least one Credit Card Transaction to Mark as Sent.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (XtraMessageBox.Show($"Are you sure you'd like to mark {rowCount} Credit Card Transactions as Sent?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                != DialogResult.Yes)
            {
                return; // No was pressed, return function
            }

            // A set, so each charge ID is sent to MarkAsSentAsync only once.
            HashSet<int> ids = new HashSet<int>();

            // Get The ID of selected rows
            foreach (var handle in viewCCTransactions.GetSelectedRows())
            {
                // Selected handles whose row is not an EMCreditCardCharge are skipped.
                if (viewCCTransactions.GetRow(handle) is EMCreditCardCharge charge)
                    ids.Add(charge.ID);
            }

            // Repeats the empty check because the selection may contain no charge rows at all.
            if (ids.Count == 0)
            {
                XtraMessageBox.Show("Please select at least one Credit Card Transaction to Mark as Sent.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Disabled while the await runs so that a second click cannot start a second update.
            btnMarkAsSent.Enabled = false;
            viewCCTransactions.LoadingPanelVisible = true;

            try
            {
                // Unlike the load and send paths, this context is built with the connection string
                // and the logged-in user's ID.
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var ccRepo = new EMCreditCardChargesRepository(context);
                    // Rows leave the view only after the database update succeeds. On failure the
                    // catch runs and the selection stays in the grid.
                    await ccRepo.MarkAsSentAsync(ids);
                }

                // Remove marked rows from the view
                viewCCTransactions.DeleteSelectedRows();
                // Update the tab text count without reloading (list will still contain them)
                mnuCCTransactions.Text = $"Credit Card Charges ({viewCCTransactions.RowCount})";
            }
            catch (Exception ex)
            {
                // Log Error
                Console.WriteLine("An error occured while marking Credit Card Transactions as sent:\n\n" + ex.Message);
                XtraMessageBox.Show("An error occured while marking Credit Card Transactions as sent:\n\n" + ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the button is always enabled again.
                viewCCTransactions.LoadingPanelVisible = false;
                btnMarkAsSent.Enabled = true;
            }
        }

        /// <summary>
        /// Reloads for the current CorpDivID; a click made while a load is running supersedes that
        /// load through loadVersion.
        /// </summary>
        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadCCTransactions();
        }

        /// <summary>
        /// Event that handles whenever the Corporate Division is selected from the dropbox at the top of the page
        /// </summary>
        private async void cboCorp_EditValueChanged(object sender, EventArgs e)
        {
            EMCorporateDivision selectedCorporateDivision = cboCorp.EditValue as EMCorporateDivision;
            // A cleared combo gives 0, which LoadCCTransactions reports as no division selected.
            CorpDivID = selectedCorporateDivision?.ID ?? 0;
            await LoadCCTransactions();
        }

        private async void btnSendToQB_ItemClick(object sender, ItemClickEventArgs e)
        {
            await SendSelectedCCTransactions();
        }

        /// <summary>
        /// Attempts to send the selected Credit Card Transactions to QB
        /// </summary>
        private async Task SendSelectedCCTransactions()
        {
            // Check if user has selected at least 1 record
            int rowCount = viewCCTransactions.SelectedRowsCount;
            // This count covers every selected row, and it is later used to count failures in the
            // summary.
            if (rowCount == 0)
            {
                XtraMessageBox.Show("Please select at least one Credit Card Transaction to send.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (XtraMessageBox.Show($"Are you sure you'd like to send {rowCount} Credit Card Transactions?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                != DialogResult.Yes)
            {
                return; // No was pressed, return function
            }

            // Lock down buttons while sending to QB
            viewCCTransactions.LoadingPanelVisible = true;
            // Only the Send button is disabled; Mark as Sent and Refresh stay usable while
            // sending.
            btnSendToQB.Enabled = false;
            loadingBar.Text = $"Attempting to Send {rowCount} Credit Card Transactions to QB";
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            try
            {
                // Get the QB Connection String
                await Subs.GetQBPath(this.CorpDivID);

                // Init the Credit Charge Interface and a Resale No Popup
                QBPIntegration.CreditCharge cr = new QBPIntegration.CreditCharge();
                // One instance is created for the whole batch and passed to every add call.
                var ResaleNumPopUpStr = new QBPIntegration.ResaleNumError();

                // We will now create a HashSet to hold the successful CC Transaction IDs
                var succesfulIds = new HashSet<int>();

                // Iterate through transactions and call the appropriate method
                foreach (int row in viewCCTransactions.GetSelectedRows())
                {
                    // A skipped row is never added to the success set, so the summary counts it as
                    // failed.
                    if (viewCCTransactions.GetRow(row) is not EMCreditCardCharge transaction)
                    {
                        continue;
                    }
                    try
                    {
                        Globals.GenericError = "AddCreditCardTransaction";
                        // PurchaseCharge is tried first. If it is false, or the charge call
                        // returns false, the RefundCredit branch is evaluated. A charge with
                        // neither flag is not sent and counts as failed.
                        if (transaction.PurchaseCharge && await cr.AddChargeAsync(transaction, ResaleNumPopUpStr))
                        {
                            succesfulIds.Add(transaction.ID);
                        }
                        else if (transaction.RefundCredit && await cr.AddCreditAsync(transaction, ResaleNumPopUpStr))
                        {
                            succesfulIds.Add(transaction.ID);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Log Error
                        Console.WriteLine("Error received from QB during AddCreditCardTransactionAsync:\n\n" + ex.Message);
                        // An exception affects only this transaction; the loop goes on with the
                        // next selected row.
                        NewExplorer63.QBExceptionLogger(ex);
                    }
                }

                // Now Check if any were succesfully sent, and mark them as sent
                if (succesfulIds.Count > 0)
                {
                    // Only the IDs that QuickBooks accepted are marked. If this step fails, those
                    // charges are already in QuickBooks but stay in the list, and the user is
                    // warned.
                    try
                    {
                        // Built with the parameterless constructor, as in LoadCCTransactions.
                        using (var context = new EMDataContext())
                        {
                            var creditRepo = new EMCreditCardChargesRepository(context);
                            await creditRepo.MarkAsSentAsync(succesfulIds);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Log error and inform user that they may need to manually mark them as sent
                        Console.WriteLine("Error received from QB during SendSelectedCCTransactions:\n\n" + ex.Message);
                        XtraMessageBox.Show($"{succesfulIds.Count} Credit Card Transactions were succesfully sent to QuickBooks but an error occured when marking them as Sent.\n\n" 
                            + "Please Note down the Credit Card Transactions and ensure you mark them as sent manually.\n\nError:\n\n" + ex.Message);
                    }
                }

                // Inform user of results
                string message = $"{succesfulIds.Count} Credit Card Transaction(s) were succesfully sent to QuickBooks.";
                // With 5 rows selected and 3 sent, the summary reports 3 sent and 2 failed; when
                // all 5 succeed, only the first sentence is shown.
                if (rowCount > 0 && succesfulIds.Count != rowCount)
                    message += $"\n{rowCount - succesfulIds.Count} Credit Card Transaction(s) failed to send to QuickBooks. Check the logs for more details.";
                XtraMessageBox.Show(message, "Credit Card Transactions Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Log the error and inform the user
                Console.WriteLine("CreditCardCharges - SendSelectedCCTransactions:\n\n" + ex.Message);
                // Reached when a failure escapes the per-row handling, for example from GetQBPath.
                // No summary is shown, but any success set already built has been handled above.
                XtraMessageBox.Show("An error occured while sending Credit Card Transactions:\n\n" + ex.Message);
            }
            finally
            {
                // Restore buttons and refresh grid
                viewCCTransactions.LoadingPanelVisible = false;
                // Runs before the reload, and the reload then shows the progress bar again with
                // its own loading text.
                btnSendToQB.Enabled = true;
                layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                
                // Reload
                await LoadCCTransactions();
            }
        }

        /// <summary>
        /// Supplies the unbound Balanced column, which is computed for each charge row from its
        /// detail lines.
        /// </summary>
        private void viewCCTransactions_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only reads are answered; a value written to this column is not stored.
            if (!e.IsGetData) return;

            // The field name matches the name the column is bound to in its designer setup.
            if (e.Column.FieldName != "colCreditBalanced") return;

            // Get the Transaction Record
            if (e.Row is not EMCreditCardCharge record) return;

            // Check if Charge Amount == Total Allocations
            var amount = record.Amount;
            // A charge with no ChargeDetails collection counts as zero allocated.
            var totalAllocations = record.ChargeDetails?.Sum(i => i.Amount) ?? 0M;
            // Differences of up to 0.01 still count as balanced. An amount of 100.00 with details
            // of 60.00 and 39.995 differs by 0.005 and is balanced, while details of 60.00 and
            // 39.98 differ by 0.02 and are not.
            if (Math.Abs(amount - totalAllocations) > 0.01M)
                // Transaction is not balanced
                e.Value = false;
            else
                e.Value = true;
        }

    }
}
