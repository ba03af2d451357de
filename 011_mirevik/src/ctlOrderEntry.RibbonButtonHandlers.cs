using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Microsoft.Kiota.Abstractions.Extensions;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    public partial class ctlOrderEntry : XtraUserControl
    {
        #region --- Ribbon Button Handlers ----------------------------------------------------------

        /// <summary>
        /// Opens ProjectDeposit to record a customer prepayment against the selected order.
        /// </summary>
        private void btnAddDeposit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.CurrentOrder == null)
            {
                XtraMessageBox.Show("Please select an Order to add a Deposit to.", "Select Order", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The order's total with tax is passed as a double together with its terms of sale.
            // Division, project and order IDs tie the deposit to this order. After the window, the
            // order grid is reloaded.
            var x = new ProjectDeposit(CurrentOrder.ID, 0, ParentProject.CorporateDivision.ID, ParentProject.ID, CurrentOrder.TermsOfSale, (double)CurrentOrder.TotalSaleWithTax);
            // Reloading the grid with true when the window reports back shows the new deposit on
            // the order.
            subs.AddDXToolWindow(x, "Add Customer Deposit to " + this.CurrentOrder.Name, async (s, args) => await this.LoadOrderGrid(true));
        }

        /// <summary>
        /// Opens a new customer invoice pre-linked to the currently selected order.
        /// </summary>
        private void btnAddInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.CurrentOrder == null)
            {
                XtraMessageBox.Show("Please select an Order to Invoice.", "Select Order", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var x = new ctlCustomerInvoice(0, ParentProject.ID, this.CurrentOrder.ID, ParentProject.CorporateDivision.ID, ProjMainForm);
            subs.AddDXToolWindow(x, "Create New Invoice");
            // The invoice date defaults to now, and focus moves to billing type, after the control
            // has been placed in its window.
            x.dtInvoiceDate.EditValue = DateTime.Now;
            x.cboBillingType.Focus();
        }

        /// <summary>
        /// Reloads the order grid from the database.
        /// </summary>
        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadOrderGrid(true);
        }

        /// <summary>
        /// Opens the parts search panel so the user can add additional line items
        /// to the current order from the master parts catalog.
        /// </summary>
        private void btnAddParts_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.CurrentOrder == null) return;

            // Locked orders reject new parts before the search panel opens, so no parts can be
            // chosen for them.
            if (CurrentOrder.Locked)
            {
                XtraMessageBox.Show("This order is locked because it has been 100% invoiced.\n\nIn order to make changes or delete this order, please delete the corresponding invoice(s) and try again.", "Delete Aborted", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only companies whose Type is "Vendor" are offered to the part search.
            var vendors = Companies.Values.Where(v => v.Type == "Vendor").ToList();

            // Build a lookup from CompanyID to company name for the part search panel.
            var companyNameLookup = vendors.ToDictionary(x => x.ID, x => x.Name);

            var x = new mirevik.MasterParts.ctlSearchParts(companyNameLookup);
            // Chosen parts are added to whichever order is current when the callback runs.
            x.OnPartsChosen = async parts =>
            {
                await AddPartsFromSearchAsync(parts);
            };
            subs.AddDXToolWindow(x, "Add Parts to Order From Search");
        }

        /// <summary>
        /// Opens the packing slip report for the currently selected order.
        /// </summary>
        private void btnPackingSlip_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.CurrentOrder == null) return;

            // The report receives the user, order and project IDs as strings. The tab title uses
            // the trimmed order name.
            subs.OpenReport(
                "PackingSlip",
                this.UserID.ToString(),
                CurrentOrder.ID.ToString(),
                ParentProject.ID.ToString(),
                "Packing Slip " + this.CurrentOrder.Name?.Trim(),
                "Packing Slip for Order: " + this.CurrentOrder.Name
            );
        }

        /// <summary>
        /// Opens the order acknowledgment report for the currently selected order.
        /// </summary>
        private void btnPrintOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.CurrentOrder == null) return;

            subs.OpenReport(
                "Acknowledgment",
                this.UserID.ToString(),
                CurrentOrder.ID.ToString(),
                ParentProject.ID.ToString(),
                "Order Acknowledgment " + this.CurrentOrder.Name?.Trim(),
                "Order Acknowledgment for Order: " + this.CurrentOrder.Name
            );
        }

        /// <summary>
        /// Prompts the user to pick an existing order, then moves the selected
        /// line items to that order.
        /// </summary>
        private async void btnMoveToAnotherOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.CurrentOrder == null) return;
            // At least two orders are needed, so the list that excludes the current order has at
            // least one entry and moveOrders[0] can serve as the default.
            if (Orders.Count < 2)
            {
                XtraMessageBox.Show("There is no Order to move the selected line items to.");
                return;
            }

            var orderCols = new[]
            {
                new LookUpColumnInfo("Name"),
                new LookUpColumnInfo("TotalSaleWithTax")
            };

            var edit = new LookUpEdit();
            // The current order is excluded so items cannot be moved onto the order they are
            // already on.
            var moveOrders = Orders.Where(o => o.ID != this.CurrentOrder.ID).ToList();
            subs.LoadDevExpressDropDown(edit, moveOrders, orderCols, "", "Name", 0);
            edit.Width = 400;

            var args = new XtraInputBoxArgs
            {
                Caption = "Select an Order",
                Prompt = "Select an Order to move the selected items to.",
                Editor = edit,
                DefaultResponse = moveOrders[0],
                DefaultButtonIndex = 0,
            };

            // The input box returns null when the user cancels. Anything that is not an EMOrder
            // ends the move.
            if (DevExpress.XtraEditors.XtraInputBox.Show(args) is not EMOrder newOrder) return;

            if (XtraMessageBox.Show("Are you sure you would like to move items to the Order: " + newOrder.Name + "?", "Confirm Move", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // false means the target order already exists; its ID is passed through.
            await MoveItemsToOrder(false, newOrder.ID);
        }

        /// <summary>
        /// Moves the selected line items to a brand-new order.
        /// </summary>
        private async void btnMoveToNewOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            // true with an ID of 0 asks for a new order to be created as the target.
            await MoveItemsToOrder(true, 0);
        }

        /// <summary>
        /// Opens the order rating panel so the user can attach a star rating and
        /// description to the current order.
        /// </summary>
        private void btnRateOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.CurrentOrder == null) return;
            // The rating window is bound to the order's ID at the time of the click.
            ctlOrderRatings x = new ctlOrderRatings(this.CurrentOrder.ID);
            subs.AddDXToolWindow(x, "Add Rating and Description for " + this.CurrentOrder.Name);
        }

        /// <summary>
        /// Confirms and deletes all currently selected order line items.
        /// </summary>
        private async void btnDeleteLineItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            await DeleteSelectedOrderItems();
        }
        #endregion

        #region --- Layout Group Custom Buttons -----------------------------------------------------

        /// <summary>
        /// Handles all custom button clicks on the tabbed company-type panel.
        /// "btnOpen" opens the company sub-window; "btnCopy" copies the address
        /// info text to the clipboard.
        /// </summary>
        private void layoutGroupCompanies_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            LayoutControlGroup activeTab = layoutGroupTabbedCompanies.SelectedTabPage as LayoutControlGroup;

            // Each tab carries its company group in Tag. Tabs without one are ignored.
            if (activeTab?.Tag is not CompanyTabGroup group) return;

            EMCompany selectedCompany = group.CompanyLookup.EditValue as EMCompany;
            string companyType = group.CompanyType;
            MemoEdit addrInfo = group.CompanyAddressInfo;

            if (selectedCompany == null)
            {
                XtraMessageBox.Show(
                    $"Please select a {companyType} from the drop down before clicking this button.",
                    "No Company Selected",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            // Buttons are told apart by their Tag string. Unknown tags do nothing.
            switch (e.Button.Properties.Tag?.ToString())
            {
                case "btnOpen":
                    subs.OpenCompanySubWindow(selectedCompany.ID, "CompanyInformation");
                    break;
                case "btnCopy":
                    if (addrInfo != null)
                    {
                        addrInfo.SelectAll();
                        addrInfo.Copy();
                        // Setting the selection length to 0 removes the highlight left by
                        // SelectAll.
                        addrInfo.SelectionLength = 0; // clears the highlight after copy
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens a Scope Builder tool window for the Order Note memo.
        /// </summary>
        private void layoutGroupOrderNote_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The scope builder writes back into txtOrderNote.
            subs.AddDXToolWindow(new NewScopeBuilder(this.txtOrderNote, "", "Order Note"), "Order Note - Scope Builder");
        }

        /// <summary>
        /// Creates a new blank quote using either the project's quote settings template
        /// or the dealer default template, adds it to the in-memory dictionary, and
        /// binds it to cboQuote.
        /// </summary>
        private async void layoutGroupChosenQuote_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Disable the button while the async create is running to prevent
            // duplicate clicks firing multiple inserts.
            e.Button.Properties.Enabled = false;
            // Disabling the button and changing its caption stop a second click from starting
            // another insert while this one runs.
            e.Button.Properties.Caption = "Creating...";

            try
            {
                using var context = new jalvoTec.EMDataContext(Conn, UserID);
                var quoteRepo = new jalvoTec.Repositories.EMQuoteRepository(context);
                var quoteSettingsRepo = new jalvoTec.Repositories.EMQuoteSettingsTemplateRepository(context);

                // Use the project-level template if one is set; otherwise fall back to dealer default.
                jalvoTec.BusinessObjects.EMQuoteSettingsTemplate defaultSettings = new();
                // A template ID of 0 and a null ID are both treated as "no project template", so
                // the dealer default is used.
                if (ParentProject.Company.QuoteTemplateId != 0 && ParentProject.Company.QuoteTemplateId != null)
                {
                    defaultSettings = await quoteSettingsRepo.GetAsync((int)ParentProject.Company.QuoteTemplateId);
                }
                else
                {
                    defaultSettings = await quoteSettingsRepo.GetDealerDefaultAsync();
                }

                string priceType = em7User.CurrentUser.DefaultPricingType;

                EMQuote emQuote = await quoteRepo.CreateNewBaseQuoteAsync(ParentProject, priceType, defaultSettings, "Blank Quote Option", "Blank Quote Phase", true);
                // TryAdd leaves any entry that already has this ID unchanged.
                Quotes.TryAdd(emQuote.ID, emQuote);

                var quotes = Quotes.Values.ToList();
                // The lookup is rebound to a fresh list of all cached quotes so the new quote is
                // available before it is selected.
                cboQuote.Properties.DataSource = quotes;
                cboQuote.EditValue = emQuote;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured while creating a blank Quote:\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The finally block re-enables the button and restores its caption even when
                // creation throws. The exception is reported by the catch above.
                e.Button.Properties.Enabled = true;
                e.Button.Properties.Caption = "Create Blank Quote";
            }
        }

        /// <summary>
        /// Toggles the items grid between embedded and full-screen display.
        /// </summary>
        private void layoutGroupItemsGrid_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            ToggleFullScreen(layoutGroupItemsGrid);
        }
        #endregion

        #region --- Process Change Overlay ----------------------------------------------------------

        /// <summary>
        /// Hides the process-change flyout panel without applying any changes.
        /// </summary>
        private void btnCancelProcess_Click(object sender, EventArgs e)
        {
            flyoutProcessPanel.HidePopup();
        }
        #endregion

        #region --- Finish Management ---------------------------------------------------------------

        /// <summary>
        /// Opens a tool window for changing finishes on the order's items.
        ///
        /// Requires a row to be focused in the Finishes grid. Opens a
        /// ctlMultiOrderOptions child control (as a DX tool window) pre-populated
        /// with the code from the selected finish.
        /// </summary>
        private void btnMultipleFinishes_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.CurrentOrder == null) return;

            // A null view means no Finishes grid currently has focus.
            GridView activeFinishesView = GetActiveFinishesView();

            if (activeFinishesView == null)
            {
                XtraMessageBox.Show("Please click inside the Finishes grid and select an Finish to Modify.");
                return;
            }

            EMPartOption finish = activeFinishesView.GetFocusedRow() as EMPartOption;

            if (finish == null)
            {
                XtraMessageBox.Show("Please select one Finish to modify.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ctlMultiOrderOptions x = new ctlMultiOrderOptions(this.CurrentOrder.ID);
            subs.AddDXToolWindow(x, "Change Finishes for Items");
            // The old finish code is filled in after the window opens and is trimmed of padding.
            x.txtOldON.Text = finish.Code?.Trim();
        }

        /// <summary>
        /// Adds a new blank finish option to every selected order item.
        ///
        /// Requires at least one row to be selected in the items grid. The new
        /// finishes are saved immediately and appended to each item's Finishes
        /// collection. The grids are then refreshed to display the new entries.
        /// </summary>
        private async void btnAddFinish_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Collect every selected row handle and its corresponding order item.
            int[] selectedRows = viewItems.GetSelectedRows();

            int selectCount = selectedRows.Length;

            if (selectCount == 0)
            {
                XtraMessageBox.Show("Please select at least one item to add a new Finish too.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Keyed by item ID, with the current maximum finish sequence as the value.
            Dictionary<int, int> itemIdAndPriority = new();
            foreach (int row in selectedRows)
            {
                EMOrderItem item = viewItems.GetRow(row) as EMOrderItem;
                if (item == null) continue;

                // The value sent per item is its current highest finish Sequence, or 0 if it has
                // no finishes. For an item with finishes at sequences 1, 2 and 5, 5 is sent; the
                // repository receives that number, not the next one.
                int curMax = item.Finishes.Count > 0 ? item.Finishes.Max(x => x.Sequence) : 0;
                // TryAdd keeps the first entry if the same item ID appears under more than one
                // selected row, so each item gets only one new finish.
                itemIdAndPriority.TryAdd(item.ID, curMax);
            }

            // Selected handles can map to non-item rows, such as group rows, so the check is
            // repeated after filtering.
            if (itemIdAndPriority.Count == 0)
            {
                XtraMessageBox.Show("Please select at least one item to add a new Finish too.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // The loading panel is hidden in finally whatever the outcome.
                viewItems.LoadingPanelVisible = true;
                List<EMPartOption> newFinishes = new();
                using (var context = new jalvoTec.EMDataContext(Conn, UserID))
                {
                    var orderRepo = new jalvoTec.Repositories.EMOrderRepository(context);
                    newFinishes = await orderRepo.AddFinishesToItemsAsync(itemIdAndPriority);
                }

                // A null or empty result leaves the grids and buttons untouched.
                if (newFinishes != null && newFinishes.Count > 0)
                {
                    // Groups the saved finishes by OrderItemID so each selected item picks up only
                    // the finishes created for it.
                    var finishesByItemID = newFinishes.GroupBy(f => f.OrderItemID).ToDictionary(g => g.Key, g => g.ToList());
                    foreach (int row in selectedRows)
                    {
                        EMOrderItem item = viewItems.GetRow(row) as EMOrderItem;
                        if (item == null)
                        {
                            continue;
                        }

                        // Rows are read again from the grid rather than reusing the earlier loop,
                        // so an item must still be at the same row handle after the await.
                        List<EMPartOption> curFinishes = finishesByItemID[item.ID];
                        if (curFinishes == null || curFinishes.Count == 0)
                        {
                            continue;
                        }

                        item.Finishes.AddRange(curFinishes);
                    }
                    viewItems.RefreshData();
                    viewFinishes.RefreshData();
                    // With at least one finish now present, the edit and delete finish buttons are
                    // shown.
                    btnMultipleFinishes.Visibility = BarItemVisibility.Always;
                    btnDeleteFinish.Visibility = BarItemVisibility.Always;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while add finishes to items.\n\nDetails: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                viewItems.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Confirms and deletes the focused finish from the currently selected order item.
        /// </summary>
        private async void btnDeleteFinish_ItemClick(object sender, ItemClickEventArgs e)
        {
            await DeleteSelectedFinishes();
        }
        #endregion

        #region --- un-mapped parts -----------------------------------------------------------------

        /// <summary>
        /// Adds a new blank un-mapped part line item to the currently selected order.
        ///
        /// The part is persisted immediately to the database via a separate context,
        /// using the project's tax rate. The grid is refreshed to show the new line
        /// item once the save completes.
        ///
        /// This provides a fast path for adding ad-hoc items without opening the full part
        /// search panel — useful for misc line items that don't match any master part.
        /// </summary>
        private async void btnAddUnMappedPart_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The loading panel is shown before the try, and the finally block always hides it.
            viewItems.LoadingPanelVisible = true;
            try
            {
                // Treats any rate above 1 as a percentage and converts it to a fraction, so 8.25
                // becomes 0.0825, while 0.0825 passes through unchanged. A rate of exactly 1 is
                // kept as 1.
                decimal taxRate = ProjMainForm.TaxRate > 1 ? ProjMainForm.TaxRate / 100 : ProjMainForm.TaxRate;
                using (var context = new jalvoTec.EMDataContext())
                {
                    var orderRepo = new jalvoTec.Repositories.EMOrderRepository(context);
                    await orderRepo.AddUnMappedPartToOrderAsync(CurrentOrder.ID, ParentProject.ID, taxRate);
                }

                // Refresh the order items grid to display the new blank part.
                await LoadOrderItems();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An Error occured while adding an un-mapped part to this Order:\n\n" + ex.Message);
            }
            finally
            {
                viewItems.LoadingPanelVisible = false;
            }
        }
        #endregion

        #region --- Toggle Print On Reports ---------------------------------------------------------

        /// <summary>
        /// Toggles the "Print on Reports" flag for all selected order line items.
        ///
        /// Performs a single bulk update via a separate EM context, then flips the local
        /// row values while the isRunning guard is set.
        /// </summary>
        private async void btnTogglePrintOnReports_ItemClick(object sender, ItemClickEventArgs e)
        {
            int[] selectedRows = viewItems.GetSelectedRows();

            if (selectedRows.Length == 0)
            {
                XtraMessageBox.Show("Please select at least one item to toggle Print on Reports for", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Dictionary<int, bool> toggleDict = new();
            foreach (int row in selectedRows)
            {
                EMOrderItem item = viewItems.GetRow(row) as EMOrderItem;
                // Stores each item's current PrintOnPackingSlip value, keyed by ID, so the bulk
                // update knows what it is flipping. Items with an ID of 0 or less are left out and
                // never sent.
                if (item != null && item.ID > 0) toggleDict[item.ID] = item.PrintOnPackingSlip;
            }
            // The selection may hold only unsaved or non-item rows, and in that case nothing is
            // sent.
            if (toggleDict.Count == 0)
            {
                XtraMessageBox.Show("Please select at least one item to toggle Print on Reports for", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            viewItems.LoadingPanelVisible = true;
            try
            {
                using (var context = new jalvoTec.EMDataContext())
                {
                    var orderRepo = new jalvoTec.Repositories.EMOrderRepository(context);
                    await orderRepo.TogglePrintOnReportsBulkAsync(toggleDict);
                }

                // The local rows are flipped only after the bulk save returns. If the save throws,
                // the catch runs and the grid keeps its old values.
                viewItems.BeginUpdate();
                viewItems.BeginDataUpdate();                
                // isRunning stays true only while these programmatic cell writes happen, and the
                // finally block clears it even if a write fails.
                isRunning = true;
                try
                {
                    foreach (int rowHandle in selectedRows)
                    {
                        EMOrderItem item = viewItems.GetRow(rowHandle) as EMOrderItem;
                        if (item == null) continue;

                        // Each row is flipped from its own current value, which matches the
                        // per-item toggle sent to the database.
                        bool newVal = !item.PrintOnPackingSlip;
                        viewItems.SetRowCellValue(rowHandle, "PrintOnPackingSlip", newVal);
                    }
                }
                finally
                {
                    viewItems.EndDataUpdate();
                    viewItems.EndUpdate();
                    isRunning = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured while bulk updating the value for Print On Reports.\n\n" + ex.Message);
            }
            finally
            {
                viewItems.LoadingPanelVisible = false;
            }
        }
        #endregion

        #region --- QuoteID selection ---------------------------------------------------------------

        /// <summary>
        /// Reloads the quotes dropdown on demand when the refresh button
        /// on the cboQuote lookup is clicked.
        /// </summary>
        private async void cboQuote_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Tag?.ToString())
            {
                case "btnRefreshQuotes":
                    try
                    {
                        e.Button.Enabled = false;

                        using var context = new jalvoTec.EMDataContext();
                        var quoteRepo = new jalvoTec.Repositories.EMQuoteRepository(context);
                        var quotes = await quoteRepo.GetFilteredByProjectAsync(ParentProject.ID);

                        var quoteCols = new[]
                        {
                            new LookUpColumnInfo("Name"),
                            new LookUpColumnInfo("TotalSalePrice", "Total Amount")
                        };
                        subs.LoadDevExpressDropDown(cboQuote, quotes, quoteCols, "", "Name", 0);

                        // The cached dictionary is rebuilt from the same list bound to the
                        // dropdown, so both stay in step after a refresh.
                        Quotes = quotes.ToDictionary(q => q.ID, q => q);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("An error occured when reloading Quotes from the database:\n\n" + ex.Message);
                    }
                    finally
                    {
                        // The refresh button is re-enabled whether the reload succeeds or fails.
                        e.Button.Enabled = true;
                    }
                    break;
            }
        }
        #endregion

        #region --- Order Locking -------------------------------------------------------------------

        /// <summary>
        /// Toggles the manual lock flag on the selected order.
        ///
        /// Prompts the user to confirm before applying. Toggling the lock immediately
        /// re-applies field editability and refreshes the order info so the change takes
        /// effect visually without requiring a manual refresh.
        /// </summary>
        private async void btnLockUnlockOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.CurrentOrder == null) return;

            if (CurrentOrder.Locked)
            {
                if (XtraMessageBox.Show("The Order " + this.CurrentOrder.Name + " is currently locked as it has been 100% Invoiced or manually locked by a User.\n\nAre you sure you would like to unlock it?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            }
            else if (!CurrentOrder.Locked)
            {
                if (XtraMessageBox.Show("Are you sure you would like to lock the Order " + this.CurrentOrder.Name + "?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            }

            // The new state is taken after the user confirms, as the opposite of the current flag.
            bool newLocked = !CurrentOrder.Locked;

            try
            {
                btnLockUnlockOrder.Enabled = false;

                // Save the new lock state first, then apply it to the in-memory object.
                if (EMGridUpdateRegistry.TryGetUpdater(CurrentOrder.GetType(), nameof(EMOrder.Locked), out var updater))
                {
                    using (var context = new jalvoTec.EMDataContext())
                    {
                        await updater(context, CurrentOrder, newLocked);
                    }

                    // The in-memory flag changes only after the updater's await completes, so a
                    // failed save leaves the order's state unchanged.
                    CurrentOrder.Locked = newLocked;

                    // Editability is reapplied before the info refresh so the grid reflects the
                    // new lock state immediately.
                    ApplyItemsEditability();
                    RefreshOrderInfo();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured when trying to Lock or Unlock this Order:\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The lock button is always re-enabled, including after an error or when no
                // updater was found.
                btnLockUnlockOrder.Enabled = true;
            }
        }
        #endregion

        #region --- Invoice Configuration -----------------------------------------------------------

        /// <summary>
        /// Opens the ctlConfigureInvoiceItems tool window so the user can define custom
        /// line items that appear on invoices generated from the current order.
        /// </summary>
        private void btnConfigureCustomInvoiceItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            ctlConfigureInvoiceItems x = new ctlConfigureInvoiceItems(this.CurrentOrder, ParentProject, ProjMainForm);
            subs.AddDXToolWindow(x, "Configure Custom Invoice Items");
        }
        #endregion
    }
}
