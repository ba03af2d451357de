// ctlSendJournalCosts — page for sending Journal Enteries to QuickBooks
// (selection-based send + Mark as Sent).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using mirevik.Grid_Template;
using jalvoTec.Repositories;
using QBPIntegration;

namespace lorleVo
{
    public partial class ctlSendJournalCosts : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Shared division dropdown from the top toolbar; its EditValue is read as an
        /// EMCorporateDivision to pick which division's entries are listed and sent.
        /// </summary>
        public DevExpress.XtraBars.BarEditItem cboCorp;
        /// <summary>
        /// Menu element whose Text is rewritten with the current entry count after every load and
        /// every Mark as Sent.
        /// </summary>
        private AccordionControlElement mnuJournalCosts;
        /// <summary>
        /// Division used for loading and sending; 0 means no division, and LoadJournalCosts then
        /// shows an error instead of querying.
        /// </summary>
        private int CorpDivID;

        /// <summary>
        /// The menu element and dropdown are only stored. Subscribing here means any later change
        /// of the dropdown reloads this page's list.
        /// </summary>
        public ctlSendJournalCosts(ref AccordionControlElement journalMenu, BarEditItem corpDrop)
        {
            InitializeComponent();
            mnuJournalCosts = journalMenu;
            cboCorp = corpDrop;
            cboCorp.EditValueChanged += cboCorp_EditValueChanged;
        }

        /// <summary>
        /// Uses the dropdown's division when one is set, otherwise the logged-in user's default
        /// division, then loads the grid.
        /// </summary>
        private async void ctlSendJournalCosts_Load(object sender, EventArgs e)
        {
            CorpDivID = cboCorp.EditValue != null
                ? (cboCorp.EditValue as EMCorporateDivision).ID
                : Globals.LoggedInUser.DefaultDivision.ID;
            await LoadJournalCosts();
        }

        /// <summary>
        /// Clearing the dropdown gives a null division, so CorpDivID becomes 0 and the reload below
        /// stops at its "No Division Selected" message, leaving the grid as it was.
        /// </summary>
        private async void cboCorp_EditValueChanged(object sender, EventArgs e)
        {
            EMCorporateDivision selectedCorpDiv = cboCorp.EditValue as EMCorporateDivision;
            CorpDivID = selectedCorpDiv?.ID ?? 0;
            await LoadJournalCosts();
        }

        /// <summary>
        /// Load counter: each LoadJournalCosts call takes the next number, and only the call
        /// holding the latest number may fill the grid or hide the loading indicators.
        /// </summary>
        private int loadVersion;

        /// <summary>
        /// Fetches the division's journal costs to send and binds them to the grid; it is called on
        /// load, on division change, on Refresh and after every send.
        /// </summary>
        private async Task LoadJournalCosts()
        {
            if (cboCorp == null || CorpDivID == 0)
            {
                XtraMessageBox.Show(
                    "Please select a Corporate Division from the Top Toolbar.",
                    "No Division Selected",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return;
            }
            // Example: load 1 starts, the user switches division and load 2 starts; load 1
            // finishes with version 1 ≠ 2, so it returns without binding stale rows and its
            // finally leaves the indicators up for load 2.
            int version = ++loadVersion;
            viewJournalCosts.LoadingPanelVisible = true;
            loadingBar.Text = "Loading Journal Enteries to Send";
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            try
            {
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    EMJournalCostRepository invRepo = new EMJournalCostRepository(context);
                    // The check after the await is what drops a result that a newer load has
                    // overtaken.
                    List<EMJournalCost> journals = await invRepo.GetJournalCostsToSendToQBAsync(CorpDivID);
                    if (version != loadVersion) return;
                    gridQBSendJournalCosts.DataSource = journals;
                    gridQBSendJournalCosts.Refresh();
                    mnuJournalCosts.Text = $"Journal Enteries ({journals.Count})";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(
                    $"An error occured while loading Journal Enteries to send\n\n{ex.Message}"
                );
                Console.WriteLine(
                    $"An error occured while loading Journal Enteries to send\n\n{ex.Message}"
                );
            }
            finally
            {
                if (version == loadVersion)
                {
                    viewJournalCosts.LoadingPanelVisible = false;
                    layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Marks the selected entries as sent in the database only, without contacting QuickBooks,
        /// after a count confirmation.
        /// </summary>
        private async void btnMarkAsSent_ItemClick(object sender, ItemClickEventArgs e)
        {
            int[] selectedRows = viewJournalCosts.GetSelectedRows();
            int rowCount = viewJournalCosts.SelectedRowsCount;
            if (rowCount == 0)
            {
                XtraMessageBox.Show(
                    "Please select at least one Journal Entry to Mark as Sent.",
                    "No Selection",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return;
            }
            DialogResult result = XtraMessageBox.Show(
                $"Are you sure you'd like to mark {rowCount} Journal Entries as Sent?",
                "Confirm",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question
            );
            if (result != DialogResult.Yes)
                return;

            // Rows that are not EMJournalCost objects give null from the cast and are skipped; the
            // set collapses duplicate IDs.
            HashSet<int> ids = new HashSet<int>();
            foreach (var handle in selectedRows)
            {
                var journal = viewJournalCosts.GetRow(handle) as EMJournalCost;
                if (journal != null)
                    ids.Add(journal.ID);
            }
            // Reached when every selected row was skipped above, so nothing is written.
            if (ids.Count == 0)
            {
                XtraMessageBox.Show(
                    "Please select at least one Journal Entry to Mark as Sent.",
                    "No Selection",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return;
            }
            // The button stays disabled across the await so a second click cannot start an
            // overlapping update.
            btnMarkAsSent.Enabled = false;
            viewJournalCosts.LoadingPanelVisible = true;
            try
            {
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    EMJournalCostRepository journalRepo = new EMJournalCostRepository(context);
                    await journalRepo.MarkAsSentAsync(ids);
                }
                // After the database update succeeds, the rows are removed from the grid locally
                // instead of reloading, and the menu count is taken from the remaining rows.
                viewJournalCosts.DeleteSelectedRows();
                mnuJournalCosts.Text = $"Journal Enteries ({viewJournalCosts.RowCount})";
            }
            catch (Exception ex)
            {
                Console.WriteLine($"An error occured while marking Journal Enteries as sent:\n\n{ex.Message}");
                XtraMessageBox.Show(
                    $"An error occured while marking Journal Enteries as sent:\n\n{ex.Message}"
                );
            }
            finally
            {
                viewJournalCosts.LoadingPanelVisible = false;
                btnMarkAsSent.Enabled = true;
            }
        }

        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadJournalCosts();
        }

        private async void btnSendToQB_ItemClick(object sender, ItemClickEventArgs e)
        {
            await SendSelectedJournalEnteries();
        }

        /// <summary>
        /// Sends each selected entry to QuickBooks one at a time, so one failure does not stop the
        /// rest; the successful IDs are then marked as sent in one batch, a summary is shown, and
        /// the list is always reloaded at the end.
        /// </summary>
        private async Task SendSelectedJournalEnteries()
        {
            int[] selectedRows = viewJournalCosts.GetSelectedRows();
            int rowCount = viewJournalCosts.SelectedRowsCount;
            if (rowCount == 0)
            {
                XtraMessageBox.Show(
                    "Please select at least one Jounral Entry to send.",
                    "No Selection",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return;
            }
            DialogResult result = XtraMessageBox.Show(
                $"Are you sure you'd like to send {rowCount} Jounral Entries?",
                "Confirm",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question
            );
            if (result != DialogResult.Yes)
                return;

            viewJournalCosts.LoadingPanelVisible = true;
            btnSendToQB.Enabled = false;
            loadingBar.Text = $"Attempting to Send {rowCount} Jounral Entries to QB";
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            try
            {
                // Awaited before any entry is sent; if it throws, the outer catch reports the
                // error and no entry is attempted.
                await Subs.GetQBPath(CorpDivID);
                Journal j = new Journal();
                // One instance is passed to every AddJournalEntryAsync call in the loop, not one
                // per entry.
                ResaleNumError ResaleNumPopUpStr = new ResaleNumError();
                HashSet<int> succesfulIds = new HashSet<int>();
                // Row handles were captured before the confirmation dialog, so the loop works on
                // that selection.
                foreach (var row in selectedRows)
                {
                    EMJournalCost entry = viewJournalCosts.GetRow(row) as EMJournalCost;
                    if (entry == null)
                    {
                        continue;
                    }

                    // An entry missing either account gets its own message and is skipped; it is
                    // later counted among the failures in the summary.
                    if (entry.CreditAccount == null)
                    {
                        XtraMessageBox.Show(
                            $"Journal Entry with ID:{entry.ID} does not have a Credit Account assigned and therefore can not be sent to QB."
                        );
                        continue;
                    }
                    if (entry.DebitAccount == null)
                    {
                        XtraMessageBox.Show(
                            $"Journal Entry with ID:{entry.ID} does not have a Debit Account assigned and therefore can not be sent to QB."
                        );
                        continue;
                    }

                    try
                    {
                        Globals.GenericError = "AddJournalEntry";
                        // An entry counts as sent only when the call returns true; a false return
                        // or an exception leaves it out of succesfulIds, and exceptions are logged
                        // rather than rethrown.
                        if (await j.AddJournalEntryAsync(entry, ResaleNumPopUpStr))
                        {
                            succesfulIds.Add(entry.ID);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"Error received from QB during AddJournalEntryAsync:\n\n{ex.Message}");
                        NewExplorer63.QBExceptionLogger(ex);
                    }
                }

                // With zero successes no database write happens and no summary is shown.
                if (succesfulIds.Count > 0)
                {
                    try
                    {
                        using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                        {
                            EMJournalCostRepository journalRepo = new EMJournalCostRepository(context);
                            await journalRepo.MarkAsSentAsync(succesfulIds);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"Error received from QB during AddJournalEntryAsync - MarkAsSentAsync:\n\n{ex.Message}");
                        XtraMessageBox.Show(
                            $"{succesfulIds.Count} Journal Enteries were succesfully sent to QuickBooks but an error occured when marking them as Sent.\n\n" +
                            $"Please Note down the Journal Enteries and ensure you mark them as sent manually.\n\nError:\n\n{ex.Message}"
                        );
                    }
                    // Example: 5 rows selected, 3 sent → "3 … sent" plus "2 … failed". rowCount
                    // includes rows skipped for missing accounts or null casts, so those count as
                    // failed.
                    string message = $"{succesfulIds.Count} Jounral Entry(ies) were succesfully sent to QuickBooks.";
                    if ((rowCount > 0) && (succesfulIds.Count != rowCount))
                        message += $"\n{rowCount - succesfulIds.Count} Journal Entry(ies) failed to send to QuickBooks. Check the logs for more details.";
                    XtraMessageBox.Show(message, "Journal Entries Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"JournalCosts - SendSelectedJournalEnteries:\n\n{ex.Message}");
                XtraMessageBox.Show(
                    $"An error occured while sending Journal Enteries:\n\n{ex.Message}"
                );
            }
            finally
            {
                // Runs on success and failure alike; the closing reload rebinds the grid from the
                // database and resets the menu count.
                viewJournalCosts.LoadingPanelVisible = false;
                btnSendToQB.Enabled = true;
                layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                await LoadJournalCosts();
            }
        }
    }
}
