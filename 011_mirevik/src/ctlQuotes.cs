/*
 * Shows a project's quotes in a grouped master-detail grid next to an editable details pane.
 * LoadQuoteGrid is the central refresh. It fetches the quotes and swaps them into
 * MainBOMForm.ThisProject.Quotes by ID. After the first load it also rebuilds each quote's items,
 * then updates the project's approximate values and any open order-entry tabs before binding the
 * grid. Focus changes fill the pane through BuildFocusedQuoteTab, which parks the quote in
 * layoutItemDetails.Tag for btnSave_Click to write back. In-grid edits are saved one field at a
 * time by viewQuotesTab_CellValueChanged. The flags cellupdating and settingMostLikely stop the
 * handlers' own SetRowCellValue calls from re-entering them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraRichEdit;
using Infragistics.Win.UltraWinChart;
using jalvoTec.Repositories;
using System.Data;
using Microsoft.Data.SqlClient;
using Infragistics.Win.UltraWinTree;
using jalvoTec.BusinessObjects;
using DevExpress.XtraGrid.Views.Base;

namespace mirevik
{
    public partial class ctlQuotes : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// True while CellValueChanged runs its switch, so the SetRowCellValue calls it makes to
        /// revert Name or Valid are ignored when they raise the event again.
        /// </summary>
        private bool cellupdating;
        /// <summary>
        /// True while RowCountChanged writes MostLikely itself, so a row-count change raised by
        /// that write is ignored.
        /// </summary>
        private bool settingMostLikely;
        /// <summary>
        /// Project ID passed to UpdateProjectApproxValuesAsync after a Valid or MostLikely grid
        /// edit.
        /// </summary>
        private int PrID;
        /// <summary>
        /// Owning BOM window, set in the constructor. Its ThisProject is the shared project whose
        /// Quotes list and approximate values this control keeps in step. Most methods dereference
        /// it without a null check.
        /// </summary>
        private ctlMainBOMWindow MainBOMForm;
        /// <summary>
        /// optionId is forwarded unchanged to GetQuotesOnProjectForGridAsync. The finally block
        /// clears isInitialLoad and hides the loading panel even when a fetch or a background task
        /// throws.
        /// </summary>
        public async Task LoadQuoteGrid(int optionId = 0)
        {
            PleaseWait(true);
            try
            {
                List<EMQuote> quotes;
                // This context is disposed before the follow-up work; each task below opens its
                // own context, so they can run concurrently.
                using (var context = new jalvoTec.EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var quoteRepo = new EMQuoteRepository(context);
                    quotes = await quoteRepo.GetQuotesOnProjectForGridAsync(MainBOMForm.ThisProject, optionId);
                }

                // Background refresh of items per quote
                var tasks = new List<Task>();
                // Each fetched quote replaces any project entry with the same ID, so
                // ThisProject.Quotes holds the fresh objects that the grid will bind to.
                foreach (var quote in quotes)
                    AddRemoveQuoteFromParent(quote);

                // The first load after construction skips the per-quote item rebuild. Every later
                // load starts one rebuild per quote in parallel.
                if (!isInitialLoad)
                {
                    foreach (var quote in quotes)
                    {
                        tasks.Add(RebuildQuoteItemsAsync(quote));
                    }
                }
                // Convenient final step: update project values + refresh order entry
                tasks.Add(UpdateProjectApproxValuesAsync());
                tasks.Add(RefreshOrderEntryQuotes());

                // The grid is bound only after every task finishes. If any task throws, WhenAll
                // rethrows, the old data stays bound and the finally block still runs.
                await Task.WhenAll(tasks);

                gridQuotesTab.DataSource = quotes;
                // Ensure views rows are created
                this.gridQuotesTab.Refresh();
                // Forces the view to build its rows now, so DataRowCount is correct in the
                // deferred loop below.
                gridQuotesTab.ForceInitialize();

                var expand = !Globals.LoggedInUser.DoNotExpandQuotes;

                // Posted with BeginInvoke so expansion runs after the current message finishes.
                // Each master row is expanded, or collapsed when the user's DoNotExpandQuotes
                // setting is on.
                this.BeginInvoke((Action)(() => {
                    for (var i = 0; i < this.viewQuotesTab.DataRowCount; i++)
                    {
                        if (viewQuotesTab.IsMasterRow(i))
                            viewQuotesTab.SetMasterRowExpanded(i, expand);
                    }
                }));
            }
            finally
            {
                isInitialLoad = false;
                PleaseWait(false);
            }
        }
        /// <summary>
        /// Uses a private context so several rebuilds can run at once without sharing one context.
        /// </summary>
        private async Task RebuildQuoteItemsAsync(EMQuote quote)
        {
            using (var context = new jalvoTec.EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var quoteRepo = new EMQuoteRepository(context);
                await quoteRepo.RebuildQuoteItemsAsync(quote);
            }
        }

        /// <summary>
        /// Writes the recalculated values in the database, then copies ApproxValue and ApproxProfit
        /// onto the in-memory project. A null result leaves the project untouched.
        /// </summary>
        private async Task UpdateProjectApproxValuesAsync()
        {
            using (var context = new jalvoTec.EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var projRepo = new EMProjectRepository(context);
                var values = await projRepo.UpdateProjectApproxValuesAsync(MainBOMForm.ThisProject.ID);
                if (values != null)
                {
                    MainBOMForm.ThisProject.ApproxValue = values.ApproxValue;
                    MainBOMForm.ThisProject.ApproxProfit = values.ApproxProfit;

                }
            }
        }


        /// <summary>
        /// A quote that has never been modified (LastModifiedDate null) opens the settings window.
        /// Any other quote opens its BOM parts tab.
        /// </summary>
        private async void gridQuotesTab_DoubleClick(object sender, EventArgs e)
        {
            if (viewQuotesTab.GetFocusedRow() is EMQuote quote) {
                PleaseWait(true);
                if (quote.LastModifiedDate == null) {
                    await OpenQuote();
                    PleaseWait(false);
                }
                else
                {
                    await OpenRelatedBOMParts();
                    PleaseWait(false);
                }
            }
        }

        /// <summary>
        /// Group rows are skipped. The quote is reloaded by the focused ID and swapped into the
        /// project, and the tax rate is refreshed before the tab opens, titled for example "Quote
        /// 12-Main" for ID 12 named Main.
        /// </summary>
        public async Task OpenRelatedBOMParts()
        {
            if ((viewQuotesTab.GetFocusedRow() is not null) && !(viewQuotesTab.IsGroupRow(viewQuotesTab.FocusedRowHandle)))
            {
                using var context = new jalvoTec.EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                var quoteRepo = new EMQuoteRepository(context);
                EMQuote quote = await quoteRepo.GetBaseSettings(Convert.ToInt32(viewQuotesTab.GetFocusedRowCellValue("ID")), MainBOMForm.ThisProject);
                AddRemoveQuoteFromParent(quote);
                await MainBOMForm.FigureCurrentTaxRate();
                MainBOMForm.ActivateTab("BOMParts", string.Format("Quote {0}-{1}", quote.ID, quote.Name), quote);
            }
        }

        /// <summary>
        /// Run from the settings window's close handler. It is async void so that handler does not
        /// wait. After the reload the pane is refilled only if some row is focused.
        /// </summary>
        public async void RefreshQuotesAfterSettingsClose()
        {
            if (this is null || gridQuotesTab is null) return;
            await LoadQuoteGrid();
            if (viewQuotesTab.GetFocusedRow() is not null)
                BuildFocusedQuoteTab();
        }

        /// <summary>
        /// Any focus change, including onto a group row, rebuilds the details pane.
        /// </summary>
        private void viewQuotesTab_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            BuildFocusedQuoteTab();
        }

        /// <summary>
        /// True from the constructor until the first LoadQuoteGrid completes; it suppresses the
        /// item rebuild on that first load.
        /// </summary>
        private bool isInitialLoad;
        /// <summary>
        /// Saves a single grid cell edit onto its EMQuote. The switch applies field-specific rules,
        /// then every edit that gets this far is stamped with user and time, saved again, and a
        /// MostLikely or Valid change reloads the whole grid.
        /// </summary>
        private async void viewQuotesTab_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (this.cellupdating)
                return;
            EMQuote thisQuote = viewQuotesTab.GetRow(e.RowHandle) as EMQuote;

            // A missing row object throws instead of saving, and the message reports the old and
            // new values.
            if (thisQuote is null)
                throw new Exception(string.Format("Could not retrieve quote to save changes to the Column {0}.{1}The value was reverted from {2} back to {3}. Please Try again.",
                    e.Column.Caption, Environment.NewLine, e.Value, e.OldValue));

            // Set before the switch and cleared in finally, so only the switch's own reverts are
            // suppressed. The save that follows runs unguarded.
            this.cellupdating = true;
            using var context = new jalvoTec.EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);

            var columnName = e.Column.FieldName;

            try
            {
            switch (columnName)
            {
                case "Name":
                    var nameString = e.Value?.ToString();
                    if (string.IsNullOrEmpty(nameString))
                    {
                        // Reverts the cell. This raises CellValueChanged again, which cellupdating
                        // ignores.
                        viewQuotesTab.SetRowCellValue(e.RowHandle, e.Column, e.OldValue);
                        DevExpress.XtraEditors.XtraMessageBox.Show("A Name must be supplied for the quote.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                    // Trailing spaces are dropped, so "Quote A  " is stored as "Quote A".
                    thisQuote.Name = e.Value?.ToString()?.TrimEnd();
                    break;
                case "Description":
                    thisQuote.Description = e.Value?.ToString()?.TrimEnd();
                    break;
                case "SentToCustomerOn":
                    // A cleared date cell stores null rather than failing in Convert.ToDateTime.
                    thisQuote.SentToCustomerOn = e.Value is not null ? Convert.ToDateTime(e.Value) : null;
                    break;
                case "Valid":
                    // An ordered quote cannot be unchecked. With e.Value false, !(bool)e.Value is
                    // true, so Valid is forced back to true and written into the cell.
                    if (thisQuote.Accepted && (!Convert.ToBoolean(e.Value)))
                    {
                        thisQuote.Valid = !(bool)e.Value;
                        viewQuotesTab.SetRowCellValue(e.RowHandle, e.Column, thisQuote.Valid);
                        DevExpress.XtraEditors.XtraMessageBox.Show("This quote has already been ordered and cannot be marked as not valid.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                    thisQuote.Valid = Convert.ToBoolean(e.Value);
                    // Unchecking Valid also clears MostLikely. The quote is saved, then the
                    // project's approximate values are recalculated and copied onto ThisProject.
                    if (!Convert.ToBoolean(e.Value)) thisQuote.MostLikely = false;
                    await new EMQuoteRepository(context).UpdateValuesFromQuoteTabGrid(thisQuote);
                    var repo = new EMProjectRepository(context);
                    var values = await repo.UpdateProjectApproxValuesAsync(PrID);
                    if (MainBOMForm != null && values != null)
                    {
                        MainBOMForm.ThisProject.ApproxValue = values.ApproxValue;
                        MainBOMForm.ThisProject.ApproxProfit = values.ApproxProfit;
                    }
                    break;
                case "ExpiresOn":
                    // A blank date is not copied to ExpiresOn; the user only sees a message.
                    if (string.IsNullOrEmpty((e.Value?.ToString())))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Expired On can not be blank.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                    thisQuote.ExpiresOn = Convert.ToDateTime(e.Value);
                    break;
                case "MostLikely":
                    // Saved at once so the project recalculation below sees the new flag.
                    thisQuote.MostLikely = Convert.ToBoolean(e.Value);
                    await new EMQuoteRepository(context).UpdateValuesFromQuoteTabGrid(thisQuote);
                    var repository = new EMProjectRepository(context);
                    var thisValue = await repository.UpdateProjectApproxValuesAsync(PrID);
                    if (MainBOMForm != null && thisValue != null)
                    {
                        MainBOMForm.ThisProject.ApproxValue = thisValue.ApproxValue;
                        MainBOMForm.ThisProject.ApproxProfit = thisValue.ApproxProfit;
                    }
                    break;
            }
            }
            finally
            {
                // Cleared even when a save inside the switch throws.
                this.cellupdating = false;
            }

            // Every handled edit is stamped, including a Name edit that was reverted.
            thisQuote.LastModifiedBy = em7User.CurrentUser.FullName;
            thisQuote.LastModifiedDate = DateTime.Now;

            // make additional changes in the database if needed to be more efficient.
            var quoteRepo = new EMQuoteRepository(context);
            await quoteRepo.UpdateValuesFromQuoteTabGrid(thisQuote);

            // Only these two fields trigger a full reload, which also refreshes the project values
            // and the order-entry tabs.
            if (e.Column.FieldName == "MostLikely" || e.Column.FieldName == "Valid")
            {
                await LoadQuoteGrid();
            }
            
        }

        // Handle Strike-through for invalid quotes
        private void viewQuotesTab_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Negative handles are group rows and keep their style. Convert.ToBoolean turns a null
            // Valid into false, so such rows are struck through too.
            if (e.RowHandle >= 0)
            {
                var valid = Convert.ToBoolean(View.GetRowCellValue(e.RowHandle, "Valid"));
                if (!valid)
                {
                    e.Appearance.FontStyleDelta = FontStyle.Strikeout;
                }
            }
            
        }
     
        // Set Font for groupings
        private void viewQuotesTab_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            var groupInfo = e.Info as GridGroupRowInfo;
            // Only groups on the Accepted column are relabelled. A null or unparsable value shows
            // "Not Ordered".
            if (groupInfo != null && groupInfo.Column != null && groupInfo.Column.FieldName == "Accepted")
            {
                bool boolValue = false;
                if (groupInfo.EditValue != null && bool.TryParse(groupInfo.EditValue.ToString(), out var result))
                {
                    boolValue = result;
                }
                groupInfo.GroupText = boolValue ? "Ordered" : "Not Ordered";
            }
        }

        /// <summary>
        /// When the view holds exactly one data row, that quote is marked MostLikely automatically.
        /// The SetRowCellValue below raises CellValueChanged, which saves the flag and reloads the
        /// grid.
        /// </summary>
        private void viewQuotesTab_RowCountChanged(object sender, EventArgs e)
        {
            if (settingMostLikely)
                return;

            // We only care when there is exactly one row in the view
            if (viewQuotesTab.DataRowCount != 1)
                return;

            // Grouped layout row 0 may be a group row; the real data row is after its group(s)
            int rowHandle = GetFirstVisibleDataRowHandle(viewQuotesTab);
            // No data row is visible, so there is nothing to mark.
            if (rowHandle == int.MinValue)
                return;

            // With one data row, its data row handle is 0. Once it is already MostLikely the
            // handler stops, so the reload it triggers does not loop.
            var quote = viewQuotesTab.GetRow(0) as EMQuote;
            if (quote is null || quote.MostLikely)
                return;

            settingMostLikely = true;
            try
            {
                viewQuotesTab.SetRowCellValue(rowHandle, "MostLikely", true);
            }
            finally
            {
                settingMostLikely = false;
            }
        }

        /// <summary>
        /// Delete asks for confirmation inside DeleteQuote before anything is removed.
        /// </summary>
        private async void viewQuotesTab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                await DeleteQuote();
            }
        }

        /// <summary>
        /// Option rows in the detail view whose Current flag is false are struck through and
        /// greyed. Group and other negative handles are skipped.
        /// </summary>
        private void viewQuoteTabOptions_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.RowHandle < 0) return;

            var quote = view.GetRow(e.RowHandle) as EMOption;
            if (quote is null || quote.Current) return;

            e.Appearance.FontStyleDelta = FontStyle.Strikeout;
            e.Appearance.ForeColor = Color.Gray;
        }

        /// <summary>
        /// Copies the focused quote into the pane and keeps the same object in
        /// layoutItemDetails.Tag, so btnSave_Click edits the grid's own row object.
        /// </summary>
        private void BuildFocusedQuoteTab()
        {
            EMQuote thisQuote = (EMQuote)viewQuotesTab.GetRow(viewQuotesTab.FocusedRowHandle);

            if (thisQuote is null)
            {
                ClearQuoteSettingsPane();
                return;
            }

            txtName.Text = thisQuote.Name;
            txtDescription.Text = thisQuote.Description;
            txtCreated.Text = thisQuote.CreateDate.ToLongDateString();
            // Null dates give null text, which leaves the box empty.
            txtPrintedOn.Text = thisQuote.LastPrintDate?.ToLongDateString();
            dtSubmittedOn.EditValue = thisQuote.SentToCustomerOn;
            txtOrderedOn.Text = thisQuote.DateAccepted?.ToLongDateString();
            txtContract.Text = thisQuote.ContractType?.ToString();
            txtTotalSale.Text = thisQuote.TotalSalePrice.ToString();
            chkMostLikelyDetail.Checked = thisQuote.MostLikely;
            chkValidDetails.Checked = thisQuote.Valid;
            chkOrdered.Checked = thisQuote.Accepted;
            layoutItemDetails.Tag = thisQuote;
            listSelectedOptions.DataSource = thisQuote.SelectedOptions;
            listSelectedOptions.DisplayMember = "Name";
        }

        /// <summary>
        /// A null Tag makes btnSave_Click do nothing until another quote is focused.
        /// </summary>
        private void ClearQuoteSettingsPane()
        {
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
            txtCreated.Text = string.Empty;
            txtPrintedOn.Text = string.Empty;
            dtSubmittedOn.EditValue = null;
            txtOrderedOn.Text = string.Empty;
            txtContract.Text = string.Empty;
            txtTotalSale.Text = string.Empty;
            chkMostLikelyDetail.Checked = false;
            chkValidDetails.Checked = false;
            chkOrdered.Checked = false;
            listSelectedOptions.DataSource = null;
            layoutItemDetails.Tag = null;
        }

        /// <summary>
        /// Writes the pane's edits onto the tagged quote, saves it, and reloads the grid. It then
        /// shows the "Saved" flyout until saveTimer ticks, after its 2000 ms interval.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            EMQuote thisQuote = (EMQuote)layoutItemDetails.Tag;
            
            if (thisQuote is not null)
            {
                thisQuote.Name = txtName.Text;
                thisQuote.Description = txtDescription.Text;
                thisQuote.MostLikely = chkMostLikelyDetail.Checked;
                thisQuote.Valid = chkValidDetails.Checked;
                // The trimmed user name is stored here, while grid edits store it untrimmed.
                thisQuote.LastModifiedBy = em7User.CurrentUser.FullName.Trim();
                thisQuote.LastModifiedDate = DateTime.Now;
                // An empty date picker leaves SentToCustomerOn as it was instead of clearing it.
                if(dtSubmittedOn.EditValue is not null) { thisQuote.SentToCustomerOn = dtSubmittedOn.DateTime; }
                using (var context = new jalvoTec.EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var quoteRepo = new EMQuoteRepository(context);
                    await quoteRepo.UpdateValuesFromQuoteTabGrid(thisQuote);
                    await LoadQuoteGrid();
                }

                saveFlyoutPanel.ShowPopup();
                this.saveTimer.Start();
            }
            
        }

        /// <summary>
        /// Stopping the timer makes each save show the flyout for only one interval.
        /// </summary>
        private void saveTimer_Tick(object sender, EventArgs e)
        {
            this.saveFlyoutPanel.HidePopup();
            this.saveTimer.Stop();
        }

        /// <summary>
        /// Loads the focused quote's base settings, links it to the project, and opens
        /// QuoteSettings in a tool window. Closing that window reloads the grid. The wait panel is
        /// hidden once the window opens, not when it closes.
        /// </summary>
        public async Task OpenQuote()
        {
            PleaseWait(true);
            using (var context = new jalvoTec.EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var quoteRepo = new EMQuoteRepository(context);
                EMQuote quote = await quoteRepo.GetBaseSettings(Convert.ToInt32(viewQuotesTab.GetFocusedRowCellValue("ID")), MainBOMForm.ThisProject);
                AddRemoveQuoteFromParent(quote);
                quote.ParentProject = MainBOMForm.ThisProject;
                var quoteSettings = new QuoteSettings(quote, MainBOMForm);
                subs.AddDXToolWindow(quoteSettings, "Create / Edit Customer Quote",
                    new FormClosedEventHandler((_, __) => RefreshQuotesAfterSettingsClose()));
            }
            PleaseWait(false);

        }

        /// <summary>
        /// Deletes every selected quote that is not ordered. Each ordered one gets its own error
        /// box, and group rows yield null and are skipped.
        /// </summary>
        public async Task DeleteQuote()
        {
            if (XtraMessageBox.Show("Are you sure you want to delete the selected quotes?  This can not be undone.",
                    "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            PleaseWait(true);

            try
            {
                using var context = new jalvoTec.EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);

                var quoteRepo = new EMQuoteRepository(context);

                // Highest handles first, so deleting a row does not shift the handles still to be visited
                foreach (var id in viewQuotesTab.GetSelectedRows().OrderByDescending(handle => handle))
                {
                    var thisQuote = (EMQuote)viewQuotesTab.GetRow(id);
                    if (thisQuote is not null && !thisQuote.Accepted)
                    {
                        // The database delete runs first. If it throws, the row stays, the
                        // remaining selections are not visited, and the finally block still hides
                        // the panel.
                        await quoteRepo.DeleteQuoteAsync(thisQuote);
                        viewQuotesTab.DeleteRow(id);
                    }
                    else if (thisQuote is not null && thisQuote.Accepted)
                        XtraMessageBox.Show(string.Format("Quote {0}-{1} has already been ordered and cannot be deleted.", thisQuote.ID, thisQuote.Name),
                            "Delete Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                PleaseWait(false);
            }
        }
        

        /// <summary>
        /// Returns true when the repository reports no errors or an empty result, or when the user
        /// chooses to continue. For example, OptionNumberErrors = 3 with the others 0 lists "3
        /// Missing Option Numbers", and answering No returns false.
        /// </summary>
        public async Task<bool> ValidateWebServiceQuoteItems(EMQuote thisQuote, string vendorRef)
        {
            using var context = new jalvoTec.EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var quoteRepo = new EMQuoteRepository(context);
            var values = await quoteRepo.ValidateQuoteItemsForSubmission(thisQuote, vendorRef);
            if (values is not null && values.Any())
            {
                if (values["OptionDescriptionErrors"] > 0 || values["OptionNumberErrors"] > 0 ||
                    values["MFGCodeErrors"] > 0)
                {
                    var descMissText = values["OptionDescriptionErrors"] > 0
                        ? $"{Environment.NewLine}{values["OptionDescriptionErrors"]} Missing Option Descriptions"
                        : "";
                    var numMissText = values["OptionNumberErrors"] > 0
                        ? $"{Environment.NewLine}{values["OptionNumberErrors"]} Missing Option Numbers"
                        : "";
                    var mfgMissText = values["MFGCodeErrors"] > 0
                        ? $"{Environment.NewLine}{values["MFGCodeErrors"]} Missing CAT Codes"
                        : "";

                    // Lines appear in the order CAT codes, option numbers, descriptions. Each
                    // empty part contributes nothing.
                    if (XtraMessageBox.Show(
                            $@"You have items in the BOM with missing Information:{Environment.NewLine}{mfgMissText}{numMissText}{descMissText}{Environment.NewLine
                            }Would You like to continue anyways?",
                            "Missing Information", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) ==
                        DialogResult.Yes)
                    {
                        return true;
                    }

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Keeps ThisProject.Quotes at one object per quote ID. An existing match is removed and
        /// the new object appended, so a replaced quote moves to the end of the list.
        /// </summary>
        private void AddRemoveQuoteFromParent(EMQuote quote)
        {
            EMQuote found = MainBOMForm.ThisProject.Quotes.FirstOrDefault(q => q.ID == quote.ID);
            if (found is null)
            { MainBOMForm.ThisProject.Quotes.Add(quote); }
            else
            {
                MainBOMForm.ThisProject.Quotes.Remove(found);
                MainBOMForm.ThisProject.Quotes.Add(quote);
            }
        }

        

        /// <summary>
        /// Reloads quotes in every docked and floating document captioned exactly "Customer Orders
        /// / Order Entry", one after another. Each such document's control is cast to
        /// ctlOrderEntry.
        /// </summary>
        private async Task RefreshOrderEntryQuotes()
        {
            foreach (var document in MainBOMForm.MainProjectForm.TabbedView1.Documents)
            {
                if (document.Caption == "Customer Orders / Order Entry")
                {
                    ctlOrderEntry orderEntry = (ctlOrderEntry)document.Control;
                    await orderEntry.LoadQuotes();
                }
            }

            foreach (var floatDocument in MainBOMForm.MainProjectForm.TabbedView1.FloatDocuments)
            {
                if (floatDocument.Caption == "Customer Orders / Order Entry")
                {
                    ctlOrderEntry orderEntry = (ctlOrderEntry)floatDocument.Control;
                    await orderEntry.LoadQuotes();
                }
            }
        }
        /// <summary>
        /// The calls are not counted: the first false hides the loading panel even while an outer
        /// caller is still working, as when btnSave_Click's LoadQuoteGrid finishes.
        /// </summary>
        private void PleaseWait(bool wait) { this.viewQuotesTab.LoadingPanelVisible = wait;
        }
        /// <summary>
        /// InitializeComponent wires every grid, button and timer event before the BOM window is
        /// stored. The first LoadQuoteGrid skips the item rebuild.
        /// </summary>
        public ctlQuotes(ctlMainBOMWindow bom)
        {
            InitializeComponent();
            MainBOMForm = bom;
            isInitialLoad = true;
        }
        /// <summary>
        /// Walks the visible row indexes and returns the first data row's handle. When quotes are
        /// grouped by Accepted with one quote, index 0 is a group row with a negative handle and
        /// index 1 maps to handle 0, so 0 is returned. int.MinValue means no data row is visible.
        /// </summary>
        private static int GetFirstVisibleDataRowHandle(GridView view)
        {
            for (var handle = 0; handle < view.RowCount; handle++)
            {
                var viewHandle = view.GetVisibleRowHandle(handle);

                if (view.IsDataRow(viewHandle))
                    return viewHandle;
            }

            return int.MinValue;
        }
    }
}
